/*
 * Holds display-capability flags as one shared view-model. Thermal, ColorControl2, FineGrayScale3,
 * IsSupport18Bit and IsSupport22Bit raise property-change notifications when set, so bound UI
 * refreshes. The other four flags are set silently. ColorControl2 and FineGrayScale3 keep their
 * values in static fields, while all other flags belong to each instance.
 */
namespace Common.Params
{
    public class ConstFunctionList : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// The constructor is public, so other instances can exist. Those instances share the two
        /// static flags with this one, but each has its own copy of the instance flags.
        /// </summary>
        public static ConstFunctionList Instance = new ConstFunctionList();

        private bool isSupport18Bit = false;
        public ConstFunctionList()
        {
        }
        public bool Thermal
        {
            get { return thermal; }
            set { thermal = value; base.RaisePropertyChanged("Thermal"); }
        }
        /// <summary>
        /// Static, so a value set through any instance is seen by all of them. Only the instance it
        /// was set through raises the notification.
        /// </summary>
        static bool colorControl2 = true;
        public bool ColorControl2
        {
            get { return colorControl2; }
            set { colorControl2 = value; base.RaisePropertyChanged("ColorControl2"); }
        }
        static bool fineGrayScale3 = true;
        public bool FineGrayScale3
        {
            get { return fineGrayScale3; }
            set { fineGrayScale3 = value; base.RaisePropertyChanged("FineGrayScale3"); }
        }
        /// <summary>
        /// 是否支持24Bit 多模式图片增强灰度索取布尔值
        /// </summary>
        bool isMultiModeHighBitGamma;
        /// <summary>
        /// The setter raises no PropertyChanged, so a binding reading this flag keeps showing its
        /// old value after a later change.
        /// </summary>
        public bool IsMultiModeHighBitGamma
        {
            get { return isMultiModeHighBitGamma; }
            set { isMultiModeHighBitGamma = value; }
        }
        /// <summary>
        /// Backing field for Thermal, declared below its property. It starts false.
        /// </summary>
        bool thermal;
        /// <summary>
        /// 是否支持18Bit 屏优化索取布尔值
        /// </summary>
        public bool IsSupport18Bit
        {
            get { return isSupport18Bit; }
            set { isSupport18Bit = value; base.RaisePropertyChanged("IsSupport18Bit"); }
        }
        bool isSupport18BitGamma;

        /// <summary>
        /// 是否支持18Bit 图片增强灰度索取布尔值
        /// </summary>
        public bool IsSupport18BitGamma
        {
            get { return isSupport18BitGamma; }
            set { isSupport18BitGamma = value; }
        }
        /// <summary>
        /// Starts true, while the 18-bit flag starts false.
        /// </summary>
        bool isSupport22Bit = true;
        /// <summary>
        /// 是否支持22Bit 屏优化索取布尔值
        /// </summary>
        public bool IsSupport22Bit
        {
            get { return isSupport22Bit; }
            set { isSupport22Bit = value; base.RaisePropertyChanged("IsSupport22Bit"); }
        }
        bool isSupportHighBitDepth;
        /// <summary>
        /// 是否支持高位深技术
        /// </summary>
        public bool IsSupportHighBitDepth
        {
            get { return isSupportHighBitDepth; }
            set { isSupportHighBitDepth = value; }
        }
        bool low_effect;
        public bool Low_effect
        {
            get { return low_effect; }
            set { low_effect = value; }
        }
    }
}
