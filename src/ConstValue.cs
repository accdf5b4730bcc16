/*
 * Holds application-wide runtime state in two forms: a single view-model instance with bindable
 * properties, and static settings. Several statics read App.config when the type is first touched.
 * A missing VersionReplenish or MaxLengthControl key throws, which makes the whole type unusable.
 * The language is kept in statics. Setting CurLang resizes the layout through LangParamsValue, and
 * SwitchLanguageFun lets subscribers refresh their text.
 */
using Common.Log;
using GalaSoft.MvvmLight;
using System;
using System.Configuration;
using System.Windows;

namespace Common.Params
{
    public class ConstValue : ViewModelBase
    {
        /// <summary>
        /// The constructor is private, so this is the only instance. Creating it reads
        /// IsForceAdjust and loads the initial controller-name text.
        /// </summary>
        public static ConstValue Instance = new ConstValue();
        /// <summary>
        /// Stays null until some code assigns a loaded configuration.
        /// </summary>
        public static ToolConfig ProgramConfig = null;
        public static Window MainView = null;
        /// <summary>
        /// 版本
        /// </summary>
        public static string Version = ConfigurationManager.AppSettings["VersionReplenish"].ToString();
        /// <summary>
        /// 限制箱体编辑器的设备数量
        /// </summary>
        public static readonly int MaxLengthControls = int.Parse(ConfigurationManager.AppSettings["MaxLengthControl"]);

        public static string ChildTitleName = string.Empty;

        private string showTipByImageQulity;
        private string showTip;
        /// <summary>
        /// 灰阶测试是否使能
        /// </summary>
        private bool isEnableQualityEnable;
        private ConstValue()
        {
            // If the key is missing or is not "true" or "false" (case-insensitive), TryParse fails
            // and IsForceAdjust stays false.
            var v= ConfigurationManager.AppSettings["IsForceAdjust"];
            if(bool.TryParse(v, out bool res))
            {
                IsForceAdjust= res;
            }
        }
      public  bool IsForceAdjust
        {
            get; set;
        }
        /// <summary>
        /// 是否是箱体工具
        /// </summary>
        private bool isCabinetTool = true;

        public bool IsCabinetTool
        {
            get { return isCabinetTool; }
            set
            {
                isCabinetTool = value;
                base.RaisePropertyChanged("IsCabinetTool");
            }
        }
        private bool isSupportOrNot = true;


        public bool IsSupportOrNot
        {
            get { return isSupportOrNot; }
            set
            {
                isSupportOrNot = value;
                RaisePropertyChanged("IsSupportOrNot");
            }
        }
        /// <summary>
        /// LastLang and CurLang are independent. Setting LastLang does nothing else, while setting
        /// CurLang also changes the layout.
        /// </summary>
        static string _lastLang = "zh-CN";
        /// <summary>
        /// 程序关闭时保存的语言
        /// </summary>
        public static string LastLang
        {
            get { return _lastLang; }
            set { _lastLang = value; }
        }
        static string _curLang = "zh-CN";
        /// <summary>
        /// 程序运行时切换的语言
        /// </summary>
        public static string CurLang
        {
            get { return _curLang; }
            set
            {
                // The field is stored first, then layout widths are switched. "zh-CN" gives the
                // narrow set, and any other string gives the wide set.
                _curLang = value;
                LangParamsValue.Instance.SetLangChange(_curLang);
            }
        }

        /// <summary>
        /// The null-conditional call makes this a no-op when nothing is subscribed. Handlers run
        /// synchronously on the caller's thread.
        /// </summary>
        public static void SwitchLanguageFun()
        {
            SwitchLanguage?.Invoke();
        }

        public static event Action SwitchLanguage;

        /// <summary>
        /// The placeholder is fetched once, when the instance is built, so it is in the language
        /// active at that moment.
        /// </summary>
        private string controlName = LangStrResource.ModeBase.GetLangStrEx("请刷新并选择设备!", "Device_RefreshAndSelect");
        /// <summary>
        /// 控制器名称
        /// </summary>

        public string ControlName
        {
            get { return controlName; }
            set
            {
                // Every assignment is logged, including null and empty values.
                LogHelper.WriteLog(new MsgInfo() { Content = "控制器名称赋值：" + value });
                controlName = value;
                // An assigned null or empty name is replaced by the placeholder text before the
                // notification is raised.
                if (string.IsNullOrEmpty(value))
                {
                    controlName = LangStrResource.ModeBase.GetLangStrEx("请刷新并选择设备!", "Device_RefreshAndSelect");
                }
                RaisePropertyChanged("ControlName");
            }
        }
        /// <summary>
        /// 控制板选择还是单屏模式
        /// </summary>
        private bool isSelectControl = false;
        /// <summary>
        /// 确认按钮展示内容
        /// </summary>

        public string ShowTipByImageQulity
        {
            get { return showTipByImageQulity; }
            set
            {
                showTipByImageQulity = value;
                RaisePropertyChanged("ShowTipByImageQulity");
            }
        }
        /// <summary>
        /// 控制板选择还是单屏模式
        /// </summary>

        public bool IsSelectControl
        {
            get { return isSelectControl; }
            set
            {
                isSelectControl = value;
                RaisePropertyChanged("IsSelectControl");
            }
        }
        /// <summary>
        /// 是否是立体屏 Tip
        /// </summary>

        public string ShowTip
        {
            get { return showTip; }
            set
            {
                showTip = value;
                base.RaisePropertyChanged("ShowTip");
            }
        }
        private bool imageQualityIsStart = true;
        /// <summary>
        /// 校正中图片调整启动状态布尔值下发
        /// </summary>

        public bool ImageQualityIsStart
        {
            get { return imageQualityIsStart; }
            set
            {
                imageQualityIsStart = value;
                base.RaisePropertyChanged("ImageQualityIsStart");
            }
        }
        bool isEditing = false;

        /// <summary>
        /// Setting this raises no notification.
        /// </summary>
        public bool IsEditing
        {
            get { return isEditing; }
            set { isEditing = value; }
        }
        bool isShowLightGunSwitchHz = false;
        /// <summary>
        /// 是否显示动态扫描功能
        /// </summary>
        public bool IsShowLightGunSwitchHz
        {
            get { return isShowLightGunSwitchHz; }
            set { isShowLightGunSwitchHz = value; base.RaisePropertyChanged("IsShowLightGunSwitchHz"); }
        }

        public bool IsEnableQualityEnable
        {
            get { return isEnableQualityEnable; }
            set { isEnableQualityEnable = value; base.RaisePropertyChanged("IsEnableQualityEnable"); }
        }
    }
}
