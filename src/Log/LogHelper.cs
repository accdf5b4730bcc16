/*
 * Appends each message as one line to a per-day file in a Log folder under the application data
 * path, stamped with local time to the millisecond. The folder is created when missing.
 */
using Common.Params;
using System;
using System.IO;

namespace Common.Log
{
    /// <summary>
    /// 日志帮助类
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 日志文件夹，每天一个文件
        /// </summary>
        private static readonly string LOG_FOLDER = ConstPathValue.APPDATA_PATH + "Log\\";

        /// <summary>
        /// 写日志：时间（毫秒）和内容追加到当天的日志文件
        /// </summary>
        public static void WriteLog(MsgInfo msg)
        {
            if (!Directory.Exists(LOG_FOLDER))
            {
                Directory.CreateDirectory(LOG_FOLDER);
            }
            // One clock reading keeps the file name and the line stamp on the same date.
            DateTime now = DateTime.Now;
            File.AppendAllText(LOG_FOLDER + now.ToString("yyyy-MM-dd") + ".log",
                now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg.Content + Environment.NewLine);
        }
    }
}
