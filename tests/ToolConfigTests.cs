/*
 * Round-trips ToolConfig through SaveConfigFile and LoadConfigFile and checks which files load. A
 * root element with no children loads with zh-CN as the language. A missing file, a wrong root or
 * malformed XML makes LoadConfigFile return false with a null config.
 */
using Common.Params;
using System.IO;
using Xunit;

namespace Common.Tests
{
    public class ToolConfigTests
    {
        /// <summary>
        /// xunit creates a new instance per test, so each test gets its own random temp folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        [Fact]
        public void SavedConfigLoadsBack()
        {
            // The sub folder does not exist yet, so the save must create the directories itself.
            string file = Path.Combine(folder, "sub", "ToolConfig.ini");

            Assert.True(ToolConfig.SaveConfigFile(file, new ToolConfig { LastLangExtern = "en-US" }));
            Assert.True(ToolConfig.LoadConfigFile(file, out ToolConfig config));
            Assert.Equal("en-US", config.LastLangExtern);

            // An empty ToolConfig element still loads and yields zh-CN as LastLangExtern.
            File.WriteAllText(file, "<ToolConfig />");
            Assert.True(ToolConfig.LoadConfigFile(file, out config));
            Assert.Equal("zh-CN", config.LastLangExtern);

            // A bare file name saves into the working directory, covering a path with no folder
            // part.
            string bareName = Path.GetRandomFileName();
            Assert.True(ToolConfig.SaveConfigFile(bareName, new ToolConfig { LastLangExtern = "en-US" }));
            Assert.True(ToolConfig.LoadConfigFile(bareName, out config));
            File.Delete(bareName);
            Assert.Equal("en-US", config.LastLangExtern);
        }

        [Fact]
        public void MissingWrongRootOrMalformedFileIsNotLoaded()
        {
            Directory.CreateDirectory(folder);
            string wrongRoot = Path.Combine(folder, "wrong.ini");
            File.WriteAllText(wrongRoot, "<Other><LastLangExtern>en-US</LastLangExtern></Other>");
            string malformed = Path.Combine(folder, "bad.ini");
            File.WriteAllText(malformed, "<ToolConfig><LastLangExtern>");

            foreach (string file in new[] { Path.Combine(folder, "missing.ini"), wrongRoot, malformed })
            {
                Assert.False(ToolConfig.LoadConfigFile(file, out ToolConfig config));
                Assert.Null(config);
            }
        }
    }
}
