/*
 * Holds widths for language-dependent layout elements in a lazily created singleton. SetLangChange
 * switches all three widths between the set used for Chinese and a wider set used for every other
 * language. It goes through the property setters, so each change raises a notification and bound
 * layouts resize.
 */
using GalaSoft.MvvmLight;
using System.Windows;

namespace Common.Params
{
    /// <summary>
    /// 多语言界面动态布局
    /// </summary>
    public class LangParamsValue : ViewModelBase
    {
        private static readonly object syncRoot = new object();
        private static LangParamsValue instance;
        public static LangParamsValue Instance
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both passed the outer check from
                // creating two instances.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new LangParamsValue();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// These starting values match the zh-CN set in SetLangChange.
        /// </summary>
        private double _titleWidth = 35;
        private int tabItemWidth = 85;
        private int correctWidth = 68;
        private LangParamsValue()
        { }

        /// <summary>
        /// 第三列宽度控制
        /// </summary>

        public double TitleWidth
        {
            get { return _titleWidth; }
            set
            {
                _titleWidth = value;
                RaisePropertyChanged("TitleWidth");
            }
        }

        /// <summary>
        /// 语言选择TabItem宽度
        /// </summary>

        public int TabItemWidth
        {
            get { return tabItemWidth; }
            set
            {
                tabItemWidth = value;
                RaisePropertyChanged("TabItemWidth");
            }
        }
        /// <summary>
        /// 校正界面宽度
        /// </summary>

        public int CorrectWidth
        {
            get { return correctWidth; }
            set { correctWidth = value; RaisePropertyChanged("CorrectWidth"); }
        }


        public void SetLangChange(string lang)
        {
            // The comparison is exact and case-sensitive. For example, "zh-cn" or "en-US" both get
            // the wide set: 70, 130 and 88.
            if (lang == "zh-CN")
            {
                TitleWidth = 35;
                TabItemWidth = 85;
                CorrectWidth = 68;
            }
            else
            {
                TitleWidth = 70;
                TabItemWidth = 130;
                CorrectWidth = 88;
            }
        }
    }
}
