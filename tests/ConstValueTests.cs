/*
 * Exercises the static language and settings state. Switching CurLang recomputes the
 * LangParamsValue widths and notifies once per width, and SwitchLanguageFun invokes every
 * subscriber. Settings are read from the host's app config. ControlName logs each assignment and
 * puts a localized prompt in place of an empty or null name.
 */
using Common.Params;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// ConstValue and LangParamsValue hold static state: every test that changes the language stays
    /// in this class, so that xunit runs them one after another.
    /// </summary>
    public class ConstValueTests
    {
        /// <summary>
        /// Expected ControlName when it is empty under Chinese, or when no string is found for the
        /// current language.
        /// </summary>
        private const string Prompt = "请刷新并选择设备!";

        [Fact]
        public void SwitchingLanguageChangesLayoutAndCallsSubscribers()
        {
            LangParamsValue layout = LangParamsValue.Instance;
            var changed = new List<string>();
            layout.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            ConstValue.CurLang = "en-US";
            // en-US gives widths 70/130/88, and switching back to zh-CN below gives 35/85/68.
            Assert.Equal(new double[] { 70, 130, 88 }, new double[] { layout.TitleWidth, layout.TabItemWidth, layout.CorrectWidth });
            Assert.Equal(new[] { "TitleWidth", "TabItemWidth", "CorrectWidth" }, changed);

            ConstValue.CurLang = "zh-CN";
            Assert.Equal(new double[] { 35, 85, 68 }, new double[] { layout.TitleWidth, layout.TabItemWidth, layout.CorrectWidth });

            ConstValue.SwitchLanguageFun();
            int calls = 0;
            Action first = () => calls++, second = () => calls += 10;
            ConstValue.SwitchLanguage += first;
            ConstValue.SwitchLanguage += second;
            ConstValue.SwitchLanguageFun();
            ConstValue.SwitchLanguage -= first;
            ConstValue.SwitchLanguage -= second;
            // 11 proves the single call reached each handler once: 1 from first plus 10 from
            // second.
            Assert.Equal(11, calls);
        }

        [Fact]
        public void SettingsComeFromTheHostsAppConfig()
        {
            Assert.Equal("V1.0.0.1", ConstValue.Version);
            Assert.Equal(16, ConstValue.MaxLengthControls);
            Assert.True(ConstValue.Instance.IsForceAdjust);
            Assert.Equal("http://localhost:5000/Account/Login", ConstValueHardwareApi.LoginUrl);
        }

        [Fact]
        public void ControlNameIsLoggedAndEmptyGivesPromptInCurrentLanguage()
        {
            ConstValue values = ConstValue.Instance;
            // Expects the prompt before any assignment, so this relies on nothing having set
            // ControlName earlier in the run.
            Assert.Equal(Prompt, values.ControlName);
            var changed = new List<string>();
            values.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // A GUID makes the name unique, so a match in the shared daily log can only come from
            // this assignment.
            string name = "Cabinet " + Guid.NewGuid();

            values.ControlName = name;
            Assert.Equal(name, values.ControlName);
            Assert.Equal(new[] { "ControlName" }, changed);
            // Built the same way as the logger's path, so it names today's file.
            string log = ConstPathValue.APPDATA_PATH + "Log\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            Assert.Contains("控制器名称赋值：" + name, File.ReadAllText(log));

            values.ControlName = "";
            Assert.Equal(Prompt, values.ControlName);
            try
            {
                ConstValue.CurLang = "en-US";
                values.ControlName = null;
                Assert.Equal("Please refresh and select the device!", values.ControlName);

                ConstValue.CurLang = "ja-JP";
                // With ja-JP, GetLangStrEx returns the given text, as it does whenever no string
                // is found for the key in that language.
                Assert.Equal(Prompt, LangStrResource.ModeBase.GetLangStrEx(Prompt, "Device_RefreshAndSelect"));
            }
            finally
            {
                // Resetting in finally leaves later tests starting from Chinese even when an
                // assertion above fails.
                ConstValue.CurLang = "zh-CN";
            }
        }
    }
}
