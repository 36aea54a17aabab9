namespace PlayMe.Plumbing.Diagnostics
{
    #region NameSpaces

    using NLog;

    #endregion

    // Ignore Spelling: log

    /// <summary>
    /// Logger.
    /// </summary>
    public class Logger : NLog.Logger, ILogger
    {
        #region Explicit Interface Methods

        /// <summary>
        /// Debugs the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void ILogger.Debug(string message, params object[] args) => base.Debug(message, args);

        /// <summary>
        /// Errors the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void ILogger.Error(string message, params object[] args) => base.Error(message, args);

        /// <summary>
        /// Fatals the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void ILogger.Fatal(string message, params object[] args) => base.Fatal(message, args);

        /// <summary>
        /// Infoes the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void ILogger.Info(string message, params object[] args) => base.Info(message, args);

        /// <summary>
        /// Traces the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void ILogger.Trace(string message, params object[] args) => base.Trace(message, args);

        /// <summary>
        /// Warns the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void ILogger.Warn(string message, params object[] args) => base.Warn(message, args);

        #endregion

        #region Explicit Interface Properties

        /// <summary>
        /// Gets a value indicating whether this instance is debug enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is debug enabled; otherwise, <c>false</c>.</value>
        bool ILogger.IsDebugEnabled
        {
            // An explicitly implemented interface member is not found by name lookup on the class,
            // so this.IsDebugEnabled binds to the property inherited from NLog.Logger and the
            // getter does not call itself. Casting this to ILogger here would recurse without end.
            // The value follows whatever rules NLog has loaded for this logger, so it can change
            // when that configuration changes.
            get => this.IsDebugEnabled;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is error enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is error enabled; otherwise, <c>false</c>.</value>
        bool ILogger.IsErrorEnabled
        {
            // Same binding as the debug check: this reads the inherited NLog property rather than
            // the interface member.
            get => this.IsErrorEnabled;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fatal enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is fatal enabled; otherwise, <c>false</c>.</value>
        bool ILogger.IsFatalEnabled
        {
            // Reads the inherited NLog value, so no state of its own has to be kept in step with
            // NLog.
            get => this.IsFatalEnabled;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is info enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is info enabled; otherwise, <c>false</c>.</value>
        bool ILogger.IsInfoEnabled
        {
            // Callers can test this first to skip building costly message arguments when info
            // output is off.
            get => this.IsInfoEnabled;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is trace enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is trace enabled; otherwise, <c>false</c>.</value>
        bool ILogger.IsTraceEnabled
        {
            // Trace is the lowest severity, so this is the check most often false in ordinary
            // configurations.
            get => this.IsTraceEnabled;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is warn enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is warn enabled; otherwise, <c>false</c>.</value>
        bool ILogger.IsWarnEnabled
        {
            // Reads the inherited NLog property, matching the other five level checks.
            get => this.IsWarnEnabled;
        }

        #endregion
    }
}
