/*
 * Appends each message with a timestamp and a dashed separator line to one log file under the temp
 * folder. All callers share static state, so setting LogFile redirects every later write, and any
 * failure is silently dropped.
 */
using System;
using System.IO;

namespace Torritix.Magellan.Parser
{
  public class DebugLogger
  {
    #region Fields

    private static string m_sLogFile = Path.Combine(Path.GetTempPath(), "Wrangler\\LOGS\\Parser.log");
    private static object m_LockObject = new object();

    #endregion
    #region Properties
    public static string LogFile
    {
      get { return m_sLogFile; }
      set { m_sLogFile = value; }
    }
    #endregion

    /// <summary>
    /// Writes to a log file the passed in message.
    /// </summary>
    /// <param name="message"></param>
    public static void WriteToLog(string message)
    {
      try
      {
        // The lock stops concurrent writers in this process from interleaving their lines.
        lock (m_LockObject)
        {
          using (StreamWriter w = File.AppendText(m_sLogFile))
          {
            // The timestamp uses local time in the current culture's format.
            w.WriteLine("[" + DateTime.Now.ToString() + "]: {0}", message);
            w.WriteLine("---------------------------------------------------------------------------------------------");
            w.Flush();
            w.Close();
          }
        }
      }
      catch (Exception)
      { }
    }
  }
}
