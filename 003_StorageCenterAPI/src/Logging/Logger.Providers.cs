using System;
using System.Collections.Generic;
using System.Linq;

namespace StorageCenterAPI.Logging
{
    public static class Logger
    {
        #region Members
        /// <summary>
        /// This list is shared by every caller and is not locked. Adding or removing a provider
        /// while Write is looping makes the List enumerator throw an InvalidOperationException.
        /// </summary>
        private static List<ILogger> logProviders = new List<ILogger>();

        /// <summary>
        /// Plain Write uses this level, so unlabelled messages are logged as warnings.
        /// </summary>
        private const LogLevel DEFAULT_LEVEL = LogLevel.Warning;
        #endregion Members

        #region Public Methods

        /// <summary>
        /// Sends a message to the logger with the specified LogLevel.  This logs to all log providers..
        /// </summary>
        public static void Write(string iMessage, LogLevel iLevel)
        {
            // If no providers are registered, the message is dropped without any error. A provider
            // that was added twice receives each message twice.
            foreach (ILogger lLogProvider in logProviders)
            {
                // An exception thrown by one provider stops delivery to the providers after it.
                lLogProvider.WriteLogMessage(iMessage, iLevel);
            }
        }

        /// <summary>
        /// Sends a message to the logger with the default LogLevel.  This logs to all log providers.
        /// </summary>
        public static void Write(string iMessage)
        {
            // This always logs at Warning, never at Information.
            Write(iMessage, DEFAULT_LEVEL);
        }

        /// <summary>
        /// Sends a critical message to the logger.  This logs to all log providers.
        /// </summary>
        public static void WriteCritical(string iMessage)
        {
            Write(iMessage, LogLevel.Critical);
        }
        /// <summary>
        /// String.Format throws a FormatException if the placeholders do not match the arguments. A
        /// call with only a message string binds to the overload above, so braces in that message
        /// are left as they are.
        /// </summary>
        public static void WriteCritical(string iMessage, params object[] iArgs)
        {
            // The message is formatted before it is sent, so every provider receives the same
            // text.
            Write(String.Format(iMessage, iArgs), LogLevel.Critical);
        }

        /// <summary>
        /// Sends a error message to the logger.  This logs to all log providers.
        /// </summary>
        public static void WriteError(string iMessage)
        {
            Write(iMessage, LogLevel.Error);
        }
        public static void WriteError(string iMessage, params object[] iArgs)
        {
            Write(String.Format(iMessage, iArgs), LogLevel.Error);
        }

        /// <summary>
        /// Sends a warning message to the logger.  This logs to all log providers.
        /// </summary>
        public static void WriteWarning(string iMessage)
        {
            Write(iMessage, LogLevel.Warning);
        }
        public static void WriteWarning(string iMessage, params object[] iArgs)
        {
            Write(String.Format(iMessage, iArgs), LogLevel.Warning);
        }

        /// <summary>
        /// Sends an information message to the logger.  This logs to all log providers.
        /// </summary>
        public static void WriteInfo(string iMessage)
        {
            Write(iMessage, LogLevel.Information);
        }
        public static void WriteInfo(string iMessage, params object[] iArgs)
        {
            Write(String.Format(iMessage, iArgs), LogLevel.Information);
        }
       /// <summary>
        /// Sends a verbose message to the logger.  This logs to all log providers.
        /// </summary>
        public static void WriteVerbose(string iMessage)
        {
            Write(iMessage, LogLevel.Verbose);
        }
        public static void WriteVerbose(string iMessage, params object[] iArgs)
        {
            Write(String.Format(iMessage, iArgs), LogLevel.Verbose);
        }

        /// <summary>
        /// Adds a Log provider to the current Log.
        /// </summary>
        public static void AddLogger(ILogger LogProvider)
        {
            // Nothing stops duplicates, so the same provider can be added more than once.
            logProviders.Add(LogProvider);
        }

        /// <summary>
        /// Removes the specified Log provider from the current Log.
        /// </summary>
        public static void RemoveLogger(ILogger LogProvider)
        {
            // This removes only one occurrence of the provider. If the provider is not registered,
            // nothing happens.
            logProviders.Remove(LogProvider);
        }
        #endregion Public Methods
    }
}
