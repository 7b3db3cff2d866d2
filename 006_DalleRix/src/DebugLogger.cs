using System;
using System.IO;
using System.Threading;

namespace DalleRix
{
    /// <summary>
    /// <para>
    /// This class is used to write debug statements to a debug log file.
    /// </para>
    /// </summary>
    public sealed class DebugLogger
    {
        private static volatile DebugLogger debugLogInstance = new DebugLogger();
        private static readonly object lockFile = new object();

        private string logFile;

        /// <summary>
        /// <para>
        /// This method is used to create a debug log file.
        /// </para>
        /// </summary>
        private DebugLogger()
        {
            // The time has seconds resolution and no leading zero on the hour. Two processes
            // started in the same second share one file name.
            logFile = AppDomain.CurrentDomain.BaseDirectory + "\\" + "DalleRix_DebugLog_" + string.Format("{0:MMddyy_Hmmss}", DateTime.Now) + ".txt";

            Console.WriteLine("Log file path: " + logFile);

            // Deletes any existing file with the same name, so a restart within the same second
            // starts a fresh log.
            if (File.Exists(logFile))
                File.Delete(logFile);
        }

        /// <summary>
        /// This method is used to get the single instance of DebugLogger.
        /// </summary>
        public static DebugLogger DebugLogIntanceCreation
        {
            get
            {
                return debugLogInstance;
            }
        }

        /// <summary>
        /// <para>
        /// This method writes to the debug log file.
        /// </para>
        /// </summary>
        /// <param name="message">Represents the message or information to be printed on debug log.</param>
        public void WriteToLog(String message)
        {
            // The file is opened and closed on every call so each line reaches disk at once. The
            // cost is one file open per message.
            lock (lockFile)
            {
                using (StreamWriter w = File.AppendText(logFile))
                {
                    // Unnamed threads log an empty name, and DateTime.Now uses the current
                    // culture's format.
                    w.WriteLine("[" + Thread.CurrentThread.Name + " " + DateTime.Now + "]: {0}", message);
                    w.Flush();
                    w.Close();
                }
            }
        }

        /// <summary>
        /// <para>
        /// This method returns the debug log file path.
        /// </para>
        /// </summary>
        /// <returns>Returns the Debug log file path.</returns>
        public string DebugLogFile
        {
            get
            {
                return logFile;
            }
        }
    }
}
