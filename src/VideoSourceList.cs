/*
 * A shared instance holding the current video source bit depth and gamma mode. Its setters raise
 * no notifications, so bindings do not see later changes.
 */
using GalaSoft.MvvmLight;

namespace Common.Params
{
    public class VideoSourceList:ViewModelBase
    {
        public static VideoSourceList Instance = new VideoSourceList();
        private VideoSourceList()
        { }
        /// <summary>
        /// Starts at Bit8, the zero member. gammaState likewise starts at OrdinaryGamma.
        /// </summary>
        VideoSourceFormatEnum videoSourceFormat;

        public VideoSourceFormatEnum VideoSourceFormat
        {
            get { return videoSourceFormat; }
            set { videoSourceFormat = value; }
        }
        GammaStateEnum gammaState;

        public GammaStateEnum GammaState
        {
            get { return gammaState; }
            set { gammaState = value; }
        }
    }
    /// <summary>
    /// 视频源格式
    /// </summary>
    public enum VideoSourceFormatEnum
    {
        Bit8 = 0,
        Bit10
    }
    /// <summary>
    /// HDR状态
    /// </summary>
    public enum GammaStateEnum
    {
        /// <summary>
        /// HDRGamma and HLGGamma follow as 1 and 2.
        /// </summary>
        OrdinaryGamma = 0,
        HDRGamma,
        HLGGamma
    }
}
