/*
 * Copies the System, Application and Security event logs into .EVT files in the result folder and
 * writes a status summary of each copy to BackupLog_Events.txt. Collect runs on a pool thread: it
 * registers a one-shot callback on its completion event and opens the summary file.
 * getBackupLogsData then starts three dedicated threads, each running BackupEventLog.exe for one
 * log and gathering its output and status text in its own StringWriter. After all three are
 * joined, the buffers are written to the file in system, application, security order. Collect's
 * finally closes the file and sets the event, which both signals doCollect and fires the
 * registered callback; doCollect also sets it on timeout.
 */
using System;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

namespace DalleRix
{
    class GetBackupLogs
    {
        
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;
        /// <summary>
        /// Folder where BackupEventLog.exe is looked up and under which the .EVT files are written;
        /// it is captured once in the constructor.
        /// </summary>
        public string curDir;
        /// <summary>
        /// One buffer per helper thread, each created by its own thread, so no two threads write to
        /// the same writer; all three stay null until getBackupLogsData starts the threads.
        /// </summary>
        StringWriter systemEventWriter;
        StringWriter applicationEventWriter;
        StringWriter securityEventWriter;
        //ctor
        public GetBackupLogs(ManualResetEvent backupLogEvent)
        {
            // The event comes from DalleRix.getNewManualResetEvent and is already in the list that
            // doCollect waits on.
            this.backupLogEvent = backupLogEvent;
            this.curDir = Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// creates the BackupLog file
        /// </summary>
        private void createBackupLogsData()
        {
            debugLog.WriteToLog("Inside createBackupLogsData() function.");
            // The path is relative to the current directory, inside the folder doCollect created;
            // FileMode.Create replaces an existing file.
            backupLogWriter = Util.writeToFile("./" + DalleRix.resultFolderName + "/BackupLog_Events.txt", FileMode.Create);
            debugLog.WriteToLog("Created file BackupLog_Events.txt");
        }


        /// <summary>
        /// method to start collecting backup logs
        /// </summary>
        /// <param name="threadContext">The thread context.</param>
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
            // A timeout of -1 means the wait never expires on its own, and executeOnlyOnce true
            // means the callback runs once, when the event is first set: either in this method's
            // finally or by doCollect after its overall timeout. The current pool thread is passed
            // as state for Util.doCleanUp.
            ThreadPool.RegisterWaitForSingleObject(backupLogEvent, backUpLogsEventAbort, Thread.CurrentThread, -1, true);
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {

                // A failure in either step skips the rest and is logged by the catch, but still
                // reaches the finally, so doCollect is still signaled.
                createBackupLogsData();
                getBackupLogsData();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");

            }
            catch (Exception ex)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ex.Message);
                
            }
            finally
            {
                if (backupLogWriter != null)
                {
                    // Closed before Set, so the file is complete by the time this collector is
                    // seen as finished.
                    backupLogWriter.Close();
                }
                backupLogEvent.Set();
            }
        }

        /// <summary>
        /// Callback function to write to file
        /// when the Thread Times Out.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="timedOut">if set to <c>true</c> [timed out].</param>
        void backUpLogsEventAbort(object state, bool timedOut)
        {
            // The helper threads and their buffers are null if the callback fires before
            // getBackupLogsData has started them; after a normal finish, the callback receives
            // threads that have ended and a writer already closed in Collect.
            Util.doCleanUp(this.backupApplicationEventThread, this.applicationEventWriter);
            Util.doCleanUp(this.backupSystemEventThread, this.systemEventWriter);
            Util.doCleanUp(this.backupSecurityEventThread, this.securityEventWriter);
            Util.doCleanUp(state, backupLogWriter);
        }

        //threads gathering each of the event logs
        Thread backupSystemEventThread, backupApplicationEventThread, backupSecurityEventThread;

        /// <summary>
        /// calls 3 different threads to gathers 3 different logs
        /// </summary>
        private void getBackupLogsData()
        {

            debugLog.WriteToLog("Inside createBackupLogsData() function.");

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            // The three logs are copied concurrently on new threads, each named for its log so its
            // debug lines can be told apart.
            var threads = new List<Thread>();
            // start threads

            backupSystemEventThread = new Thread(getBackupSystemEventLogs);
            backupSystemEventThread.Name = "BackUp Log-SystemEventThread";
            backupSystemEventThread.Start();
            threads.Add(backupSystemEventThread);

            backupApplicationEventThread = new Thread(getBackupApplicationEventLogs);
            backupApplicationEventThread.Name = "BackUp Log-ApplicationEventThread";
            backupApplicationEventThread.Start();
            threads.Add(backupApplicationEventThread);



            backupSecurityEventThread = new Thread(getBackupSecurityEventLogs);
            backupSecurityEventThread.Name = "BackUp Log-SecurityEventThread";
            backupSecurityEventThread.Start();
            threads.Add(backupSecurityEventThread);
          

            // wait for threads
            foreach (Thread t in threads)
            {
                // Join has no time limit, so a BackupEventLog.exe that never exits keeps this pool
                // thread waiting here; Join also makes the buffers assigned on the helper threads
                // visible to this thread.
                t.Join();
            }

            //writing result text in to the file
            backupLogWriter.WriteLine(systemEventWriter.ToString());
            backupLogWriter.WriteLine(applicationEventWriter.ToString());
            backupLogWriter.WriteLine(securityEventWriter.ToString());

            stopWatch.Stop();
            TimeSpan ts = stopWatch.Elapsed;
            String executionTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            debugLog.WriteToLog("---------------------------------------------------------------------------");
            debugLog.WriteToLog("Finished createBackupLogsData() : Exectution Time : " + executionTime);
            debugLog.WriteToLog("---------------------------------------------------------------------------");

        }

        /// <summary>
        /// method to Backup System Event Logs
        /// </summary>
        public void getBackupSystemEventLogs()
        {
            // Created inside the thread before the try, so the buffer exists for the write after
            // Join even when the command throws.
            systemEventWriter = new StringWriter();
            debugLog.WriteToLog(System.Threading.Thread.CurrentThread.Name + " collection started...");
            try
            {
                debugLog.WriteToLog("current directory is-" + curDir);
                // Arguments are the log name and the target .EVT path, passed quoted so a path
                // containing spaces stays one argument.
                Util.executeCommand(curDir + "\\" + "BackupEventLog.exe", "", "system \"" + curDir + @"\" + DalleRix.resultFolderName + @"\" + "SystemLog.EVT\"", systemEventWriter);
                systemEventWriter.WriteLine("System Event Logs gathered successfully in the file SystemLog.EVT.");
                systemEventWriter.WriteLine();
                systemEventWriter.WriteLine();
                systemEventWriter.WriteLine();
                debugLog.WriteToLog("System Event Logs gathered successfully in the file SystemLog.EVT.");
            }
            catch (Exception ex)
            {
                // Failure text goes into the same buffer, so it ends up in BackupLog_Events.txt
                // and does not stop the other two copies.
                systemEventWriter.WriteLine("Exception thrown while gathering System Event Logs " + ex.Message);
                debugLog.WriteToLog("Exception thrown while gathering System Event Logs " + ex.Message);
            }
            debugLog.WriteToLog(System.Threading.Thread.CurrentThread.Name + " collection finished successfully...");
        }

        /// <summary>
        /// method to Backup Application Event Logs
        /// </summary>
        public void getBackupApplicationEventLogs()
        {
            applicationEventWriter = new StringWriter();
            debugLog.WriteToLog(System.Threading.Thread.CurrentThread.Name + " collection started...");
            try
            {
                // Same pattern as the system copy, with the log name application and the target
                // ApplicationLog.EVT.
                Util.executeCommand(curDir + "\\" + "BackupEventLog.exe", "", "application \"" + curDir + @"\" + DalleRix.resultFolderName + @"\" + "ApplicationLog.EVT\"", applicationEventWriter);
                applicationEventWriter.WriteLine("Application Event Logs gathered successfully in the file ApplicationLog.EVT");
                applicationEventWriter.WriteLine();
                applicationEventWriter.WriteLine();
                applicationEventWriter.WriteLine();
                debugLog.WriteToLog("Application Event Logs gathered successfully in the file ApplicationLog.EVT");
            }
            catch (Exception ex)
            {
                applicationEventWriter.WriteLine("Exception thrown while gathering Application Event Logs " + ex.Message);
                debugLog.WriteToLog("Exception thrown while gathering Application Event Logs " + ex.Message);

            }
            debugLog.WriteToLog(System.Threading.Thread.CurrentThread.Name + " collection finished successfully...");
        }
        
        /// <summary>
        /// getBackupSecurityEventLogs
        /// </summary>
        public void getBackupSecurityEventLogs()
        {
            securityEventWriter = new StringWriter();
            debugLog.WriteToLog(System.Threading.Thread.CurrentThread.Name + " collection started...");
            try
            {
                // The security section is the last one written to the file; here blank separator
                // lines are added only on the failure path.
                Util.executeCommand(curDir + "\\" + "BackupEventLog.exe", "", "security \"" + curDir + @"\" + DalleRix.resultFolderName + @"\" + "SecurityLog.EVT\"", securityEventWriter);
                securityEventWriter.WriteLine("Security Event Logs gathered successfully in the file SecurityLog.EVT");
                debugLog.WriteToLog("Security Event Logs gathered successfully in the file SecurityLog.EVT");
            }
            catch (Exception ex)
            {
                securityEventWriter.WriteLine("Exception thrown while gathering Security Event Logs " + ex.Message);
                securityEventWriter.WriteLine();
                securityEventWriter.WriteLine();
                securityEventWriter.WriteLine();
                debugLog.WriteToLog("Exception thrown while gathering Security Event Logs " + ex.Message);
            }

            debugLog.WriteToLog(System.Threading.Thread.CurrentThread.Name + " collection finished successfully...");
        }
        /// <summary>
        /// Set in the constructor; setting it signals doCollect and triggers backUpLogsEventAbort.
        /// </summary>
        ManualResetEvent backupLogEvent;
        /// <summary>
        /// Opened by createBackupLogsData on the pool thread, closed in Collect's finally, and also
        /// passed to Util.doCleanUp by the abort callback.
        /// </summary>
        private StreamWriter backupLogWriter;
        
        
        
    }
}
