/*
 * Runs msinfo32.exe to export system information as an .nfo file into the results folder and
 * records the run in MsInfo32_Log.txt. Collect drives the work: it names the thread after the
 * context object, arms a one-time wait on the shared event, opens the log writer, runs the
 * command, and on every exit path closes the writer and sets the event. The writer field is shared
 * by createMsInfo32LogsData, getMsInfo32Log and the abort callback, so the log file has to be
 * created before the command runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DalleRix
{
    /// <summary>
    /// Class to gather system information using msinfo32.exe
    /// </summary>
    class GetMsInfo32
    {
        /// <summary>
        /// Captured once when the class is initialized, so the .nfo path stays tied to the working
        /// directory of that moment even if the directory changes later.
        /// </summary>
        public static string curDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// Opened by createMsInfo32LogsData and closed in Collect's finally; it stays null if the
        /// file could not be created, which the finally checks.
        /// </summary>
        StreamWriter msInfo32Writer = null;
        ManualResetEvent msInfo32Event = null;
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msInfo32Event"></param>
        public GetMsInfo32(ManualResetEvent msInfo32Event)
        {
            this.msInfo32Event = msInfo32Event;
        }

        private void createMsInfo32LogsData()
        {
            debugLog.WriteToLog("Inside createMsInfo32LogsData() function.");
            msInfo32Writer = Util.writeToFile(@"./" + DalleRix.resultFolderName + "/MsInfo32_Log.txt", FileMode.Create);
            debugLog.WriteToLog("MsInfo32_Log.txt file created");
        }

        /// <summary>
        /// Start collection of MsInfo32 information
        /// </summary>
        /// <param name="threadContext"></param>
        public void Collect(object threadContext)
        {
            try
            {
                Thread.CurrentThread.Name = threadContext.ToString();
            }
            catch (InvalidOperationException)
            {
                // A pool thread named by an earlier collector keeps that name.
            }
            // Waits with no timeout (-1) and fires only once; the Set in the finally below
            // releases this wait, so msInfo32EventAbort runs after a normal finish as well as when
            // another thread sets the event first.
            ThreadPool.RegisterWaitForSingleObject(msInfo32Event, new WaitOrTimerCallback(msInfo32EventAbort), Thread.CurrentThread, -1, true);
            debugLog.WriteToLog( DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // The log file has to exist before getMsInfo32Log, which hands this writer to the
                // command step and writes to it.
                createMsInfo32LogsData();
                getMsInfo32Log();
                sw.Stop();
                TimeSpan ts = sw.Elapsed;
                // Milliseconds / 10 gives hundredths, so 1 min 5 s 347 ms prints as 00:01:05.34.
                String elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Finished createMsInfo32LogsData() : Exectution Time : " + elapsedTime);
                debugLog.WriteToLog("---------------------------------------------------------------------------");

                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception ee)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ee.Message);
                //ignore, we want to complete as much as reporting as possible
            }
            finally
            {
                if (msInfo32Writer != null)
                {
                    msInfo32Writer.Close();
                    msInfo32Writer.Dispose();
                }
                // Reached on every path, so anything waiting on the event is released even if the
                // collection threw.
                msInfo32Event.Set();
            }
        }

        /// <summary>
        /// Get msinfo32 log
        /// </summary>
        private void getMsInfo32Log()
        {
            try
            {
                debugLog.WriteToLog("Executing msinfo32.exe command");
                string arguments = null;
                string processCommand = Environment.SystemDirectory;
                processCommand = processCommand + "\\" + "msinfo32.exe";
                // The path is absolute, built from curDir, and quoted so a directory with spaces
                // stays one argument, e.g. /nfo "C:\work\<results>\MsInfo32.nfo".
                arguments = " /nfo \"" + curDir + "\\" + DalleRix.resultFolderName + "\\MsInfo32.nfo\"";
                Util.executeCommand(processCommand, "", arguments, "System Information", msInfo32Writer);
                msInfo32Writer.WriteLine();
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Exception thrown while gathering MsInfo32 " + e.Message);
                //Ignore, we intend to collect as much as possible
            }
        }

        public void msInfo32EventAbort(object state, bool timedOut)
        {
            Util.doCleanUp(state, msInfo32Writer);
        }
    }
}
