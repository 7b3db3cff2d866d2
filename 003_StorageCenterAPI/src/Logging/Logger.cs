using System;
using System.IO;
using System.Diagnostics;

namespace Logging
{    
    /// <summary>
    /// Helper Class to log all the debug messages in a common location under the user profile directory
    /// </summary>
    public sealed class Logger : StorageCenterAPI.Logging.ILogger
    {
        /// <summary>
        /// Captured once per Logger so every line can be traced to the writing process when several
        /// processes share the file.
        /// </summary>
        private int nProcessID;

        /// <summary>
        /// Static and set by the constructor, so DelLogFile only sees a path after a Logger has
        /// been created; before that it checks an empty name.
        /// </summary>
        static string logFileName = "";

        private static readonly object m_LockObject = new object();
        public static Logger logger = null;        

        public Logger()
        {
            //The file will be stored in the user's logs dir if it exists
            string secureDir = System.Environment.GetEnvironmentVariable("USERPROFILE");
            // The escaped double backslash yields two separators after the profile path; Windows
            // treats them as one.
            secureDir += "\\\\Torritix\\Lasso\\logs";
            // Falls back to the current working directory when the folder is missing; the folder
            // is never created here.
            if (Directory.Exists(secureDir))
            {
                logFileName = secureDir + "\\GalnorenDebugLog.log";
            }
            else
            {
                logFileName = "GalnorenDebugLog.log";
            }
            
            nProcessID = Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// Returns a handle to the Logger singleton.
        /// </summary>
        public static Logger GetLogger()
        {
            // This check is not locked, so two threads calling at once can each build a Logger;
            // both point at the same file.
            if (Logger.logger == null)
            {
                Logger.logger = new Logger();
                return Logger.logger;
            }
            else
            {
                return Logger.logger;
            }
        }

        /// <summary>
        /// Deletes the log file if it exists.
        /// </summary>
        /// <returns>True if the operation completed.</returns>
        public static bool DelLogFile()
        {           

            if (File.Exists(logFileName))
            {
                File.Delete(logFileName);
            }

            return true;
        }

        /// <summary>
        /// Receives the library's messages once registered with StorageCenterAPI.Logging.Logger.AddLogger.
        /// </summary>
        public void WriteLogMessage(string LogMessage, StorageCenterAPI.Logging.LogLevel MessageLevel)
        {
            WriteLog(MessageLevel.ToString() + ": " + LogMessage);
        }

        /// <summary>
        /// Log message to GalnorenDebugLog.log with process id and date and time.
        /// </summary>
        /// <param name="message"></param>
        public void WriteLog(string message)
        {
            //Exceptions are expected here because log file is shared b/w processes.
            lock (m_LockObject)
            {
                // The file is opened and closed on every call so other processes can append
                // between writes; the lock covers only this process.
                try
                {
                    using (StreamWriter write = File.AppendText(logFileName))
                    {
                        write.WriteLine(
                            "[" + DateTime.Now.ToString() + "]:{0}\t: {1}",
                            nProcessID.ToString(),
                            message
                        );
                        write.Flush();
                        write.Close();
                    }
                }

                catch (Exception)
                {
                    // Logging failures must never stop the tool, so a message that cannot be
                    // written is dropped.
                    ; //Swallow exception
                }
            }
        }
    }
}
