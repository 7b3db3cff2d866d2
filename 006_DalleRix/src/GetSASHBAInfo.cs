using System;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace DalleRix
{
    /// <summary>
    /// Class to gather SAS HBA information
    /// </summary>
    public class GetSASHBAInfo
    {
        /// <summary>
        /// Set when collection ends. Its one-shot wait triggers sasHBAEventAbort.
        /// </summary>
        ManualResetEvent sasHBAEvent = null;
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sasHBAEvent"></param>
        public GetSASHBAInfo(ManualResetEvent sasHBAEvent)
        {
            this.sasHBAEvent = sasHBAEvent;
        }

        /// <summary>
        /// Start collection of SAS HBA information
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
            // Same one-shot wait as the other collectors. The finally block below sets the event
            // after both success and failure.
            ThreadPool.RegisterWaitForSingleObject(sasHBAEvent, new WaitOrTimerCallback(sasHBAEventAbort), Thread.CurrentThread, -1, true);
            debugLog.WriteToLog( DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                CollectSASHBAInfo();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception ee)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ee.Message);
                //ignore, we want to complete as much as reporting as possible
            }
            finally
            {
                sasHBAEvent.Set();
            }
        }

        private void sasHBAEventAbort(object state, bool timedOut)
        {
            // This collector owns no writer, so cleanup gets null for it.
            Util.doCleanUp(state, null);
        }

        /// <summary>
        /// Capture the SAS HBA info using SASDevDiag utility
        /// </summary>
        private void CollectSASHBAInfo()
        {
            debugLog.WriteToLog("Inside CollectSASHBAInfo()");
            debugLog.WriteToLog("Collecting SAS HBA Information");
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                string currDir = Directory.GetCurrentDirectory();
                debugLog.WriteToLog(currDir);
                Process process = new Process();
                string app = "PediagsDriver.exe";
                // Started by file name only, so the executable is resolved from the working
                // directory or the search path. The DLL name is passed as an argument.
                ProcessStartInfo procStartInfo = new ProcessStartInfo(app);
                procStartInfo.Arguments = "SASDevDiag.dll SAS";
                procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo = procStartInfo;
                process.Start();
                // Waits with no timeout, so a hung utility holds this thread until it exits.
                process.WaitForExit();
                process.Close();

                // The utility leaves SASDevDiag.xml in the working directory. It is copied into
                // the results folder under a .txt name, replacing the copy of an earlier run, and
                // then removed.
                if (File.Exists("SASDevDiag.xml"))
                {
                    debugLog.WriteToLog("Renaming SASDevDiag.xml to SASHBA_Data.txt");
                    File.Copy(@"SASDevDiag.xml", currDir + @"\" + DalleRix.resultFolderName + @"\SASHBA_Data.txt", true);
                    File.Delete("SASDevDiag.xml");
                }
                sw.Stop();
                TimeSpan ts = sw.Elapsed;
                String elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Finished CollectSASHBAInfo() : Exectution Time : " + elapsedTime);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Could not collect SAS HBA information.\nException: " + e.Message);
                // Ignore exception and gather as much as possible
            }
        }
    }
}
