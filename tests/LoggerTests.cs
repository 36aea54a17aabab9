/*
 * xUnit tests that the custom Logger, taken from a standalone NLog LogFactory, writes formatted
 * messages only at enabled levels and that its Is...Enabled flags follow configuration changes,
 * capturing output in a MemoryTarget.
 */
namespace PlayMe.Plumbing.Diagnostics.Tests
{
    using NLog;
    using NLog.Config;
    using NLog.Targets;
    using Xunit;
    using Logger = PlayMe.Plumbing.Diagnostics.Logger;

    public class LoggerTests
    {
        /// <summary>
        /// Routes every level from minLevel through Fatal to the given memory target, so each test
        /// sets exactly which levels get recorded.
        /// </summary>
        private static LoggingConfiguration Rules(LogLevel minLevel, MemoryTarget memory)
        {
            var config = new LoggingConfiguration();
            config.AddRule(minLevel, LogLevel.Fatal, memory);
            return config;
        }

        [Fact]
        public void WritesFormattedMessagesAtEnabledLevels()
        {
            var memory = new MemoryTarget { Layout = "${level}|${logger}|${message}" };
            // Using its own LogFactory rather than LogManager leaves the global configuration
            // untouched.
            ILogger log = new LogFactory { Configuration = Rules(LogLevel.Debug, memory) }.GetLogger<Logger>("Jobs");

            log.Trace("trace {0}", new object[] { 0 });
            log.Debug("debug {0}", new object[] { 1 });
            log.Info("info {0} {1}", new object[] { 2, "b" });
            log.Warn("warn {0}", new object[] { 3 });
            log.Error("error {0}", new object[] { 4 });
            log.Fatal("fatal {0}", new object[] { 5 });

            // Trace falls below Debug, so five lines are expected; "info {0} {1}" with 2 and "b"
            // renders as "info 2 b".
            Assert.Equal(
                new[] { "Debug|Jobs|debug 1", "Info|Jobs|info 2 b", "Warn|Jobs|warn 3", "Error|Jobs|error 4", "Fatal|Jobs|fatal 5" },
                memory.Logs);
        }

        [Fact]
        public void LevelChecksFollowTheLoadedConfiguration()
        {
            var memory = new MemoryTarget();
            var factory = new LogFactory { Configuration = Rules(LogLevel.Warn, memory) };
            ILogger log = factory.GetLogger<Logger>("Checks");
            bool[] Levels() => new[] { log.IsTraceEnabled, log.IsDebugEnabled, log.IsInfoEnabled, log.IsWarnEnabled, log.IsErrorEnabled, log.IsFatalEnabled };

            Assert.Equal(new[] { false, false, false, true, true, true }, Levels());
            // The same logger instance is checked again, so its flags must follow the factory's
            // replaced configuration without fetching a new logger.
            factory.Configuration = Rules(LogLevel.Trace, memory);
            Assert.Equal(new[] { true, true, true, true, true, true }, Levels());
        }
    }
}
