using Common.Params;
using System.Globalization;
using System.Resources;

namespace Common.LangStrResource
{
    /// <summary>
    /// 多语言字符串
    /// </summary>
    public static class ModeBase
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Common.LangStrResource.LangStr", typeof(ModeBase).Assembly);

        /// <summary>
        /// 按程序运行时的语言取字符串：中文时返回所给文本，其他语言按键取该语言的字符串，没有时返回所给文本
        /// </summary>
        public static string GetLangStrEx(string str, string key)
        {
            // CurLang is still null while ConstValue's static fields are being set.
            string lang = ConstValue.CurLang;
            if (string.IsNullOrEmpty(lang) || lang == "zh-CN")
            {
                return str;
            }
            return resourceManager.GetString(key, new CultureInfo(lang)) ?? str;
        }
    }
}
