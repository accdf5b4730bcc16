namespace Common.Log
{
    /// <summary>
    /// 日志消息
    /// </summary>
    public class MsgInfo
    {
        /// <summary>
        /// 日志内容
        /// </summary>
        public string Content { get; set; }
    }
}
