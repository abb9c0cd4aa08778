/*
 * Tests that LogEvent.WriteLog raises OnEventLog only for non-empty messages, and that
 * LogManager.StartLog switches forwarding to log4net on and off.
 */
using System;
using System.Collections.Generic;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using RecordSystem.Log;
using Xunit;

// One class, so the tests sharing the static log state never run in parallel.
public class LogTests
{
    [Fact]
    public void WriteLogRaisesMessagesButNotNullOrEmpty()
    {
        var got = new List<string>();
        Action<string> handler = got.Add;
        LogEvent.OnEventLog += handler;
        LogEvent.WriteLog("hello");
        LogEvent.WriteLog(null);
        LogEvent.WriteLog("");
        // Unsubscribing keeps the static event from adding to this list in later tests.
        LogEvent.OnEventLog -= handler;
        Assert.Equal(new[] { "hello" }, got);
    }

    [Fact]
    public void StartLogGatesForwardingToLog4net()
    {
        var memory = new MemoryAppender();
        // Sends log4net output to an in-memory appender so the logged events can be inspected.
        BasicConfigurator.Configure(memory);
        LogManager.StartLog(true);
        LogEvent.WriteLog("on");
        LogManager.StartLog(false);
        LogEvent.WriteLog("off");
        // Only "on" reaches log4net, because StartLog(false) stops forwarding "off".
        var e = Assert.Single(memory.GetEvents());
        Assert.Equal(("LogFileAppender", Level.Info, "on"), (e.LoggerName, e.Level, e.RenderedMessage));
    }
}
