using System;

namespace StorageCenterAPI.Logging
{
    /// <summary>
    /// These are single-bit values rather than a sequence, so a filter can test level bits as a
    /// mask.
    /// </summary>
    public enum LogLevel
    {
        Critical = 0x01,        // Only show critical messages
        Error = 0x02,           // Show critical or error messages
        Warning = 0x04,         // Show critical, error and warning messages
        Information = 0x08,     // Show critical, error, warning and information messages
        Verbose = 0x10,         // Show all messages
    }

    public interface ILogger
    {
        /// <summary>
        /// The level is one LogLevel value that says how important the message is.
        /// </summary>
        void WriteLogMessage(String LogMessage, LogLevel MessageLevel);
    }
}
