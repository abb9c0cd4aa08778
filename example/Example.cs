#:package log4net@3.6.0
#:project ../src/RecordSystem.Log.csproj
// Plays the caller's part: log4net is configured here, not by the library.
using RecordSystem.Log;

log4net.Config.BasicConfigurator.Configure();
LogManager.StartLog(true);
LogEvent.WriteLog("first message");
LogEvent.WriteLog("second message");
LogEvent.WriteLog("");
LogManager.StartLog(false);
LogEvent.WriteLog("written after StartLog(false)");
