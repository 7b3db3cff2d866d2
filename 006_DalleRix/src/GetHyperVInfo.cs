/*
 * Reports whether the Hyper-V server feature is present and, if it is, writes cluster and Hyper-V
 * registry details to HyperV_Data.txt in the result folder. Collect runs on a pool thread,
 * registers a one-shot cleanup callback on its completion event, opens the file, and looks through
 * WMI for a Win32_ServerFeature instance named hyper-v. Only when it finds one does
 * collectHyperVData run six cluster.exe commands from the system directory and then dump three
 * registry keys under HKEY_LOCAL_MACHINE through getRegistryInfo; otherwise it writes that Hyper-V
 * is not enabled. Collect's finally closes the file and sets the event that doCollect waits on.
 */
using System;
using System.Management;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace DalleRix
{
    class GetHyperVInfo
    {
        /// <summary>
        /// Supplied by DalleRix.getNewManualResetEvent; set in Collect's finally, and also by
        /// doCollect after a timeout.
        /// </summary>
        ManualResetEvent hyperVEvent;
        /// <summary>
        /// Shared by every write in this class and by the abort callback; null until
        /// createHyperVDataFile runs.
        /// </summary>
        private StreamWriter hyperVWriter;
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;
        public GetHyperVInfo(ManualResetEvent hyperVEvent)
        {
            this.hyperVEvent = hyperVEvent;

        }

        private void createHyperVDataFile()
        {
            debugLog.WriteToLog("Inside createHyperVDataFile() function.");
            // Relative path into the folder doCollect creates before queuing the collectors;
            // FileMode.Create replaces any earlier file.
            hyperVWriter = Util.writeToFile("./" + DalleRix.resultFolderName + "/HyperV_Data.txt", FileMode.Create);
            debugLog.WriteToLog("Created file HyperV_Data.txt.txt");
        }


        /// <summary>
        /// Method to start collecting Hyper-V information.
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
            // The wait never times out (-1) and fires once (true), so hyperVEventAbort runs when
            // the event is first set: at the end of this method or on doCollect's timeout path;
            // the pool thread is passed as its state.
            ThreadPool.RegisterWaitForSingleObject(hyperVEvent, hyperVEventAbort, Thread.CurrentThread, -1, true);
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                
                    // If opening the file throws, the outer catch logs the error and the finally
                    // still sets the event.
                    createHyperVDataFile();              

                // Collect HyperV Data
                
                ManagementObjectSearcher tmpSearcher = new ManagementObjectSearcher("root\\cimv2", "select * from Win32_ServerFeature");
                bool hyperVEnabled = false;
                // Query failures are caught here and leave hyperVEnabled false, so the file still
                // records that Hyper-V is not enabled.
                try
                {
                    // Each call to Get runs the WMI query; an empty result is only logged and
                    // leaves hyperVEnabled false.
                    if (tmpSearcher.Get().Count != 0)
                    {
                        foreach (ManagementObject tmp in tmpSearcher.Get())
                        {
                            if (tmp["Name"] != null)
                            {
                                // Matching is case-insensitive through ToLower, and the first
                                // match ends the loop; a feature without a Name is skipped.
                                if (((string)tmp["Name"]).ToLower().Equals("hyper-v"))
                                {
                                    hyperVEnabled = true;
                                    hyperVWriter.WriteLine( "Hyper-V: Enabled");
                                    debugLog.WriteToLog("Hyper-V: Enabled");
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        debugLog.WriteToLog("No attributes present under Win32_ServerFeature");
                    }
                }
                catch (Exception ex)
                {
                    debugLog.WriteToLog("Error occurred while quering name: " + ex.Message);
                }

                if (hyperVEnabled == true)
                {
                    try
                    {
                        // A failure inside collectHyperVData, such as a cluster.exe call throwing,
                        // skips the remaining commands and registry reads; it is logged here, and
                        // the file keeps what was already written.
                        collectHyperVData();  
                        debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
                    }
                    catch (Exception ex)
                    {
                        debugLog.WriteToLog("An error occurred while gathering data for Hyper-V host: " + ex.Message);
                    }
                }
                else
                {
                    hyperVWriter.WriteLine("HyperV is not enabled");
                    debugLog.WriteToLog("HyperV is not enabled");                 
                }
            }
            catch (Exception ex)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ex.Message);
            }
            finally
            {
                if (hyperVWriter != null)
                {
                    hyperVWriter.Close();
                }
                hyperVEvent.Set();
            }
        }


        /// <summary>
        /// Callback method called when Thread Pool Thread times out
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="timedOut">if set to <c>true</c> [timed out].</param>
        private void hyperVEventAbort(object state, bool timedOut)
        {
            // Hands the pool thread and the writer to Util.doCleanUp; after a normal finish, the
            // writer was already closed in Collect.
            Util.doCleanUp(state, hyperVWriter);
        }

        /// <summary>
        /// Method to write Hyper V Collector data
        /// </summary>        
        private void collectHyperVData()
        {
            debugLog.WriteToLog("Inside collectHyperVData()");

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            debugLog.WriteToLog("Executing Cluster commands.");

            // cluster.exe is run from the Windows system directory, not from the working
            // directory.
            string path = Environment.SystemDirectory;
            // Each call is given hyperVWriter; the six commands run one after another, before the
            // registry reads.
            Util.executeCommand(path + "\\cluster.exe", "Cluster version", "/Version", hyperVWriter);
            Util.executeCommand(path + "\\cluster.exe", "Listing priority order of internal networks", "/listnetpri", hyperVWriter);
            Util.executeCommand(path + "\\cluster.exe", "Listing properties of all networks", "net /prop", hyperVWriter);
            Util.executeCommand(path + "\\cluster.exe", "Listing properties of all network interfaces", "netint /prop", hyperVWriter);
            Util.executeCommand(path + "\\cluster.exe", "Listing status of all available resources", "res", hyperVWriter);
            Util.executeCommand(path + "\\cluster.exe", "Listing properties of all resources", "res /prop", hyperVWriter);

            debugLog.WriteToLog("Gathering cluster info from registry.");

            // Get the registry key for Cluster Registry
            RegistryKey Registry1 = Registry.LocalMachine;
            // HKLM\cluster, then the VMSMP and VMSP service keys, are read in turn;
            // getRegistryInfo handles a missing key or an error itself, so one absent key does not
            // stop the next.
            getRegistryInfo(Registry1, "cluster");

            // Get the registry key for VMSMP
            debugLog.WriteToLog("Gathering VMSMP information from registry.");
            getRegistryInfo(Registry1, @"SYSTEM\CurrentControlSet\Services\VMSMP");

            // Get the registry key for VMSP
            debugLog.WriteToLog("Gathering VMSP information from registry.");
            getRegistryInfo(Registry1, @"SYSTEM\CurrentControlSet\Services\VMSP");
        
            stopWatch.Stop();
            TimeSpan ts = stopWatch.Elapsed;            
            // Milliseconds / 10 gives hundredths, so 2.345 seconds prints as 00:00:02.34.
            String executionTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            debugLog.WriteToLog("Finished collectHyperVData() : Exectution Time : " + executionTime);
            debugLog.WriteToLog("---------------------------------------------------------------------------");
        }

        /// <summary>
        /// Gets the Registry information
        /// </summary>
        /// <param name="registryKey">registryKey</param>
        /// <param name="registrySubkey">registrySubkey</param>
        private void getRegistryInfo(RegistryKey registryKey, string registrySubkey)
        {
            try
            {
                RegistryKey subkey = registryKey;
                debugLog.WriteToLog("Trying to open subkey: " + registrySubkey);
                // OpenSubKey returns null for a missing key and otherwise opens it read-only; a
                // missing key is reported only to the debug log, not to HyperV_Data.txt.
                subkey = subkey.OpenSubKey(registrySubkey);
                if (subkey != null)
                    Util.registryTraversal(subkey, subkey, this.hyperVWriter);
                else
                {
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog(registryKey + @"\" + registrySubkey);
                    debugLog.WriteToLog(" This Registry Key is not available on this host machine");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the full key path and not rethrown, so collectHyperVData
                // continues with the next key.
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog(registryKey + @"\" + registrySubkey + " : ");
                debugLog.WriteToLog(ex.Message);
            }
        }
    }
}
