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
        /// Debugs the specified m.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="n">The n.</param>
        void ILogger.Debug(string m, params object[] n) => base.Debug(m, n);

        /// <summary>
        /// Errors the specified m.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="n">The n.</param>
        void ILogger.Error(string m, params object[] n) => base.Error(m, n);

        /// <summary>
        /// Fatals the specified m.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="n">The n.</param>
        void ILogger.Fatal(string m, params object[] n) => base.Fatal(m, n);

        /// <summary>
        /// Infoes the specified m.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="n">The n.</param>
        void ILogger.Info(string m, params object[] n) => base.Info(m, n);

        /// <summary>
        /// Traces the specified m.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="n">The n.</param>
        void ILogger.Trace(string m, params object[] n) => base.Trace(m, n);

        /// <summary>
        /// Warns the specified m.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="n">The n.</param>
        void ILogger.Warn(string m, params object[] n) => base.Warn(m, n);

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
