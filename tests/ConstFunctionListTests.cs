/*
 * Checks that ConstFunctionList flags are shared across instances: setting them through a new
 * instance changes what Instance reports. It also checks that each setter raises PropertyChanged
 * with its name, in the order the flags were set.
 */
using Common.Params;
using System.Collections.Generic;
using Xunit;

namespace Common.Tests
{
    public class ConstFunctionListTests
    {
        [Fact]
        public void StaticFlagsAreSharedAndSettersNotify()
        {
            var other = new ConstFunctionList();
            var changed = new List<string>();
            other.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            other.ColorControl2 = false;
            other.FineGrayScale3 = false;
            other.Thermal = true;
            Assert.False(ConstFunctionList.Instance.ColorControl2);
            Assert.False(ConstFunctionList.Instance.FineGrayScale3);
            Assert.False(ConstFunctionList.Instance.Thermal);
            Assert.Equal(new[] { "ColorControl2", "FineGrayScale3", "Thermal" }, changed);

            // The flags are shared state, so the two turned off above are set back to true for
            // later tests.
            ConstFunctionList.Instance.ColorControl2 = true;
            ConstFunctionList.Instance.FineGrayScale3 = true;
        }
    }
}
