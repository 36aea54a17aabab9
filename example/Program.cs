/*
 * Configures NLog in code to write Debug through Fatal to the console, gets a logger of the custom
 * Logger type named Example, prints which levels it reports as enabled, then logs one formatted
 * message per level.
 */
using System;
using NLog;
using NLog.Config;
using NLog.Targets;

// Send Debug and above to the console; Trace stays off.
var config = new LoggingConfiguration();
config.AddRule(LogLevel.Debug, LogLevel.Fatal, new ConsoleTarget { Layout = "${level:uppercase=true} ${logger}: ${message}" });
LogManager.Configuration = config;

ILogger log = LogManager.LogFactory.GetLogger<PlayMe.Plumbing.Diagnostics.Logger>("Example");

Console.WriteLine($"Enabled: Trace={log.IsTraceEnabled} Debug={log.IsDebugEnabled} Info={log.IsInfoEnabled} " +
    $"Warn={log.IsWarnEnabled} Error={log.IsErrorEnabled} Fatal={log.IsFatalEnabled}");

// Trace is below the Debug minimum, so this prints nothing, while Error below prints "ERROR
// Example: Request 42 failed: timeout".
log.Trace("Tracing step {0}", new object[] { 1 });
log.Debug("Loaded {0} items", new object[] { 3 });
log.Info("User {0} signed in", new object[] { "ann" });
log.Warn("Disk at {0}%", new object[] { 91 });
log.Error("Request {0} failed: {1}", new object[] { 42, "timeout" });
log.Fatal("Shutting down after {0} errors", new object[] { 5 });
