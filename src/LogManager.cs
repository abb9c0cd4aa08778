/*
 * Forwards messages raised through LogEvent to a log4net logger as Info entries, gated by a flag
 * set through StartLog.
 */
namespace RecordSystem.Log
{
    public class LogManager
    {
        //系统是否开启写日志功能
        static bool _LogOpen;
        static log4net.ILog log;
        static LogManager()
        {
            log = log4net.LogManager.GetLogger("LogFileAppender");

            // Runs only once LogManager is first used, for example by StartLog; messages raised
            // earlier have no subscriber and are lost.
            LogEvent.OnEventLog += LogEvent_OnEventLog;
        }

        private static void LogEvent_OnEventLog(string msg)
        {
            WriteLog(msg);
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="logMessage"></param>
        static void WriteLog(string logMessage)
        {
            if (_LogOpen)
            {
                log.Info(logMessage);
            }
        }
        /// <summary>
        /// 启停日志系统
        /// </summary>
        public static void StartLog(bool LogOpen)
        {
            _LogOpen = LogOpen;
        }
    }
}
