/*
 * Raises log messages to whichever handlers subscribe, such as LogManager.
 */
using System;

namespace RecordSystem.Log
{
    public static class LogEvent
    {
        //日志信息事件
        public static event Action<string> OnEventLog;
        /// <summary>
        /// 信息事件
        /// </summary>
        /// <param name="msg"></param>
        public static void WriteLog(string msg)
        {
            // Null or empty messages never reach handlers.
            if (string.IsNullOrEmpty(msg))
                return;

            // With no subscriber the message is simply discarded.
            if (OnEventLog != null)
                OnEventLog(msg);
        }
    }
}
