using System;
using System.IO;

namespace DataProtector
{
    public static class LogWriter
    {
        /// <summary> 
        /// This method is called to write the contents to the log file
        /// </summary> 
        /// <param name="path">Path of the log file</param> 
        /// <param name="message">Contents to be written in the log file</param> 
        /// <returns>void</returns> 
        public static void WriteLog(string path, string message)
        {
            // The log file is always named DataProtector.log inside the given folder and is opened
            // in append mode, so each call adds one timestamped entry followed by a separator
            // line.
            StreamWriter w = new StreamWriter(path + @"\DataProtector.log", true);
            w.Write("[" + DateTime.Now + "]" + ": ");
            w.WriteLine(message);
            w.WriteLine("--------------------------------------------------------");
            w.Close();
        }
    }
}
