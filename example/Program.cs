/*
 * Runs one start-to-exit pass over the shared settings. It loads the tool config file, or uses a
 * new ToolConfig when loading fails, and restores the last language. It hooks a console writer to
 * language switches, prints the layout and config values, and sets the controller name from the
 * arguments. Last, it writes the current language back into the config and saves it.
 */
using Common.Params;
using System;

namespace Example
{
    /// <summary>
    /// 调用程序示例：启动时读取配置和语言，设置控制器名称，关闭时保存语言
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (!ToolConfig.LoadConfigFile(ConstPathValue.APPLICATION_CONFIG_FILE, out ConstValue.ProgramConfig))
            {
                ConstValue.ProgramConfig = new ToolConfig();
            }

            ConstValue.LastLang = ConstValue.ProgramConfig.LastLangExtern;
            ConstValue.SwitchLanguage += () => Console.WriteLine("language: " + ConstValue.CurLang);
            // The first argument, when given, overrides the remembered language; with no arguments
            // CurLang becomes LastLang.
            ConstValue.CurLang = args.Length > 0 ? args[0] : ConstValue.LastLang;
            ConstValue.SwitchLanguageFun();

            LangParamsValue layout = LangParamsValue.Instance;
            Console.WriteLine("version: " + ConstValue.Version);
            Console.WriteLine("max controls: " + ConstValue.MaxLengthControls);
            Console.WriteLine("force adjust: " + ConstValue.Instance.IsForceAdjust);
            Console.WriteLine("widths: " + layout.TitleWidth + "/" + layout.TabItemWidth + "/" + layout.CorrectWidth);
            Console.WriteLine("login url: " + ConstValueHardwareApi.LoginUrl);

            // With no second argument the name is empty, which the tests show reads back as a
            // device-selection prompt in the current language.
            ConstValue.Instance.ControlName = args.Length > 1 ? args[1] : "";
            Console.WriteLine("controller: " + ConstValue.Instance.ControlName);

            // Storing CurLang here means a language given on the command line becomes the next
            // start's LastLang.
            ConstValue.ProgramConfig.LastLangExtern = ConstValue.CurLang;
            bool saved = ToolConfig.SaveConfigFile(ConstPathValue.APPLICATION_CONFIG_FILE, ConstValue.ProgramConfig);
            Console.WriteLine(saved ? "saved" : "not saved");
        }
    }
}
