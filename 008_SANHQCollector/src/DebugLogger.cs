/*
 * Keeps one process-wide logger instance that appends timestamped lines to a single file under the
 * application base directory. The file name is fixed once when the class is first used, and every
 * writer shares one static lock.
 */
using System;
using System.IO;

namespace SANHQCollector
{
    public sealed class DebugLogger
    {
        private string logFile;
        private static volatile DebugLogger debugLogInstance = new DebugLogger();
        private static readonly object lockFile = new object();
  
        private DebugLogger()
        {
	        try
	        {
	            // The name is built from month, day, two-digit year, unpadded hour, minutes and
	            // seconds. Two runs started in the same second share a name, so the delete below
	            // removes the older file.
	            logFile = AppDomain.CurrentDomain.BaseDirectory + "\\SANHQ_DebugLog_" + String.Format("{0:MMddyy_Hmmss}",DateTime.Now) + ".log";
	            Console.WriteLine("Log file path: " + logFile);
	            if (File.Exists(logFile))
	                File.Delete(logFile);
	        }
	        catch(Exception ex)
	        {
	            Console.WriteLine("Can not create debug logger file." + ex.Message);
	        }
        }

        public static DebugLogger DebugLogInstanceCreation
        {
            get
            {
                return debugLogInstance;
            }
        }

        public void WriteToLog(String message)
        {
	        lock (lockFile)
	        {
	            using(StreamWriter w = File.AppendText(logFile))
	            {
	                w.WriteLine("[" + DateTime.Now.ToString() + "]: {0}", message);
	                w.Flush();
	                w.Close();
	            }
	        }
        }

        public String DebugLogFile
        {
            get
            {
                return logFile;
            }
        }

    }
}
