/*
 * Gathers a server's hardware, OS, registry and command-line diagnostics into one text report,
 * Server_Data.txt, under the result folder. Collect is the entry point for a worker thread: it
 * opens the report through Util.writeToFile, runs getServerInfo, and in its finally block closes
 * the writer and signals the shared ManualResetEvent so a waiting caller knows the report is done.
 * getServerInfo fills the file in a fixed order: five WMI queries dumped as MOF text, then four
 * HKLM registry subtrees walked by Util.registryTraversal, then system commands whose output
 * Util.executeCommand appends. Every step writes through the single serverInfoWriter field, so
 * that field must be opened before any of them runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Threading;

namespace DalleRix
{
    /// <summary>
    /// This class collects the Server details:
    /// Gathering details from MSIScsi, Cluster and Virtual Maching registry entries.
    /// Gathering details from WMI classes:
    ///     -Win32_SystemEnclosure
    ///     -Win32_OperatingSystem
    ///     -Win32_ComputerSystem
    ///     -Win32_Processor
    ///     -Win32_QuickFixEngineering 
    /// Executing commands: ipconfig.exe, cluster.exe, systeminfo.exe, driverquery.exe, ServiceTag.exe
    /// </summary>
    class GetServerInfo
    {
        /// <summary>
        /// Reused by each of the five WMI methods, each of which replaces it with a new searcher
        /// for its own class.
        /// </summary>
        private ManagementObjectSearcher searcher;
        /// <summary>
        /// Opened by createServerData and closed and reset to null in Collect's finally block.
        /// Every section of the report is written through it, so it is non-null only while a
        /// collection is running.
        /// </summary>
        private StreamWriter serverInfoWriter = null;
        /// <summary>
        /// Supplied by the caller and set once collection ends, whether it succeeded or failed.
        /// Setting it also fires the wait registered in Collect.
        /// </summary>
        private ManualResetEvent serverEvent;
        /// <summary>
        /// The same logger instance that Util and zipperClass write to, so their lines share one
        /// debug log.
        /// </summary>
        private DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Only stores the event; nothing is opened or collected until Collect runs.
        /// </summary>
        public GetServerInfo(ManualResetEvent serverEvent)
        {
            this.serverEvent = serverEvent;
        }

        /// <summary>
        /// The threadContext must not be null: its string form names the thread and labels every
        /// log line for this run.
        /// </summary>
        public void Collect(Object threadContext)
        {
            try
            {
                Thread.CurrentThread.Name = threadContext.ToString();
            }
            catch (InvalidOperationException)
            {
                // A pool thread named by an earlier collector keeps that name.
            }
            // The infinite timeout (-1) and executeOnlyOnce=true make serverEventAbort run exactly
            // once, when serverEvent is set. The current thread is passed as state so that
            // doCleanUp can check the thread's state.
            ThreadPool.RegisterWaitForSingleObject(serverEvent, serverEventAbort, Thread.CurrentThread, -1,
                                       true);
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");

            try
            {
                // createServerData must come first because every getter writes to
                // serverInfoWriter. If the file cannot be created, getServerInfo is skipped and
                // the error is logged below.
                createServerData();
                getServerInfo();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -"+ e.Message);
            }
            finally
            {
                // Closing here, even after a failure, flushes buffered report text and releases
                // the file handle. Nulling the field keeps a later abort callback from closing it
                // again.
                if (serverInfoWriter != null)
                {
                    serverInfoWriter.Close();
                    serverInfoWriter.Dispose();
                    serverInfoWriter = null;
                }
                // Set only after the writer is closed, so a thread waiting on the event sees a
                // complete file.
                serverEvent.Set();
            }
        }

        /// <summary>
        /// Hands the current writer and the collecting thread to Util.doCleanUp. That method closes
        /// the writer only when the thread's state is exactly Background or Running. When Collect's
        /// own Set triggers this callback, the field is already null, so nothing is closed twice.
        /// </summary>
        private void serverEventAbort(object state, bool timedOut)
        {
            Util.doCleanUp(state, serverInfoWriter);
        }    

        /// <summary>
        /// Create the ServerData.txt file in a folder DalleRix
        /// </summary>
        private void createServerData()
        {
            // The path is relative to the process's working directory, and the result folder must
            // already exist. Otherwise the FileStream constructor throws, and Collect logs the
            // error.
            debugLog.WriteToLog("Inside CreateServerData() function.");
            // Create truncates an existing file, so a shorter report written over an older file
            // leaves no old tail at its end.
            serverInfoWriter = Util.writeToFile("./"+ DalleRix.resultFolderName +"/Server_Data.txt", FileMode.Create);
            debugLog.WriteToLog("Created file Server_Data.txt");
            
        }

        /// <summary>
        /// Requires createServerData to have opened serverInfoWriter first; called alone, it would
        /// fail on the first write. The call order below is the section order in the report.
        /// </summary>
        public void getServerInfo()
        {
            Stopwatch stopWatch = new Stopwatch();
            debugLog.WriteToLog("Inside getServerInfo()");
            stopWatch.Start();
            // Each WMI method catches only ManagementException. Any other exception, such as a
            // write failure, ends this method and is logged by Collect.
            getSystemEnclosure();
            getOSInfo();
            getCompInfo();
            getProcessorInfo();
            getQuickFixInfo();
            // One HKLM root serves all four lookups; each subkey string is a path relative to it.
            // A missing subkey writes a notice to the report instead of failing.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
            getServerRegistryInfo(key, "SYSTEM\\CurrentControlSet\\Services\\ClusSvc\\Parameters");
            debugLog.WriteToLog("Collecting cluster information...");
            getServerRegistryInfo(key, "cluster");
            debugLog.WriteToLog("Collecting HyperV Virtual Machine information...");
            getServerRegistryInfo(key, "SOFTWARE\\Microsoft\\Virtual Machine");
            getServerRegistryInfo(key, "SYSTEM\\CurrentControlSet\\Services\\msiscdsm");
            // Commands are run from the system directory by full path. Util.executeCommand writes
            // any start failure into the report, so a missing tool, such as cluster.exe on a host
            // without it, does not stop the later commands.
            string systemDirectory = Environment.SystemDirectory;
            // The leading space in " /all" is harmless. The argument is non-empty, so Util assigns
            // it to StartInfo.Arguments.
            Util.executeCommand(systemDirectory + "\\ipconfig.exe", "Network Configuration of Server", " /all", serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\systeminfo.exe", "System information / Bios  / physical server information", null, serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\driverquery.exe", "System Driver information", null, serverInfoWriter);
            debugLog.WriteToLog("Executing cluster commands");
            Util.executeCommand(systemDirectory + "\\cluster.exe", "Cluster version", "/Version", serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\cluster.exe", "Listing priority order of internal networks", "/listnetpri", serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\cluster.exe", "Listing properties of all networks", "net /prop", serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\cluster.exe", "Listing properties of all network interfaces", "netint /prop", serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\cluster.exe", "Listing status of all available resources", "res", serverInfoWriter);
            Util.executeCommand(systemDirectory + "\\cluster.exe", "Listing properties of all resources", "res /prop", serverInfoWriter);
            debugLog.WriteToLog("Executing serviceTag.exe");
            // Started by bare name rather than from the system directory, so it is found only if
            // the process-start search locates it.
            Util.executeCommand("ServiceTag.exe", "Service Tag of System", null, serverInfoWriter);
            stopWatch.Stop();  
          
            // Get the elapsed time as a TimeSpan value.
            TimeSpan ts = stopWatch.Elapsed;

            // Formats the time as hours:minutes:seconds.hundredths. For example, 1 min 5.437 s
            // gives 00:01:05.43 because 437 / 10 = 43. ts.Hours leaves out whole days.
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                ts.Hours, ts.Minutes, ts.Seconds,
                ts.Milliseconds / 10);
            debugLog.WriteToLog("Finished getServerInfo() : Exectution Time : " + elapsedTime);
            debugLog.WriteToLog("---------------------------------------------------------------------------");
        }       
        
        /// <summary>
        /// WMI Class :    Win32_SystemEnclosure
        /// Reports DMI SMBIOS enclosure information, 
        /// such as enclosure type and enclosure configuration (lock present, heat dissipation per second, security status).
        /// </summary>

        private void getSystemEnclosure()
        {
            try
            {
                debugLog.WriteToLog("Inside getSystemEnclosure()");
                debugLog.WriteToLog("Getting information from WMI class Win32_SystemEnclosure");
                // Queries the root\CIMV2 namespace with SELECT * so that every property of the
                // class appears in the dump.
                searcher = new ManagementObjectSearcher(
                   "root\\CIMV2", "SELECT * FROM Win32_SystemEnclosure");
                // Count runs the query to test for results. An empty result writes nothing to the
                // report, not even the section header, and the foreach below calls Get again to
                // enumerate.
                if (searcher.Get().Count != 0)
                {
                    serverInfoWriter.WriteLine("Gathering information from Win32_SystemEnclosure ::");
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    serverInfoWriter.WriteLine();
                    debugLog.WriteToLog("Gathering information from Win32_SystemEnclosure ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // GetText(TextFormat.Mof) renders the whole instance, with its property
                        // names and values, as MOF text; a blank line separates instances.
                        serverInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        serverInfoWriter.WriteLine();
                    }
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("Finished getSystemEnclosure()");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_SystemEnclosure: " + e.Message);
            }
        }
       
        /// <summary>
        /// WMI Class :    Win32_OperatingSystem
        /// The Win32_OperatingSystem class is derived from CIM_OperatingSystem, which represents any operating system installed on a computer system.
        /// </summary>
        private void getOSInfo()
        {
            try
            {
                debugLog.WriteToLog("Getting information from WMI class Win32_OperatingSystem");
                searcher = new ManagementObjectSearcher(
                   "root\\CIMV2", "SELECT * FROM Win32_OperatingSystem");
                // Same pattern as getSystemEnclosure: a section is written only if the query
                // returns at least one instance.
                if (searcher.Get().Count != 0)
                {
                    serverInfoWriter.WriteLine("Gathering information from Win32_OperatingSystem ::");
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    serverInfoWriter.WriteLine();
                    debugLog.WriteToLog("Gathering information from Win32_OperatingSystem ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("\n");
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        serverInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        serverInfoWriter.WriteLine();
                    }
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_OperatingSystem: " + e.Message);
            }

        }

        /// <summary>
        /// WMI Class :    Win32_ComputerSystem
        /// The Win32_ComputerSystem class represents the computer system running the Win32 operating system. 
        /// Note that in the CIM schema, the CIM_ComputerSystem class represents not only the computer mainframe,
        /// or the system unit as it is sometimes called, but also any computing component that runs its own operating system.
        /// </summary>
        private void getCompInfo()
        {
            try
            {
                debugLog.WriteToLog("Getting information from WMI class Win32_ComputerSystem");
                searcher = new ManagementObjectSearcher(
                   "root\\CIMV2", "SELECT * FROM Win32_ComputerSystem");
                if (searcher.Get().Count != 0)
                {
                    serverInfoWriter.WriteLine("Gathering information from Win32_ComputerSystem ::");
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    serverInfoWriter.WriteLine();
                    debugLog.WriteToLog("Gathering information from Win32_ComputerSystem ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("\n");
                    // Each returned instance becomes its own MOF block between the header and the
                    // closing rule.
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        serverInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        serverInfoWriter.WriteLine();
                    }
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_ComputerSystem: " + e.Message);
            }

        }

        /// <summary>
        /// WMI Class :    Win32_Processor
        /// The Win32_Processor WMI class represents the capabilities and management capacity of the processor on a Win32 system.
        /// </summary>
        private void getProcessorInfo()
        {
            try
            {
                debugLog.WriteToLog("Getting information from WMI class Win32_Processor");
                searcher = new ManagementObjectSearcher(
                   "root\\CIMV2", "SELECT * FROM Win32_Processor");
                if (searcher.Get().Count != 0)
                {
                    serverInfoWriter.WriteLine("Gathering information from Win32_Processor ::");
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    serverInfoWriter.WriteLine();
                    debugLog.WriteToLog("Gathering information from Win32_Processor ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("\n");
                    // A machine that reports several processors gets one block per Win32_Processor
                    // instance.
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        serverInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        serverInfoWriter.WriteLine();
                    }
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_Processor: " + e.Message);
            }
        }

        /// <summary>
        /// WMI Class :    Win32_QuickFixEngineering
        /// The Win32_QuickFixEngineering WMI class represents system-wide QFEs,
        /// typically installed using the Windows Update Web site or Microsoft Update utility.
        /// Windows Server 2003:  This class is no longer used to enumerate QFE components.
        /// </summary>
        private void getQuickFixInfo()
        {
            try
            {
                debugLog.WriteToLog("Getting information from WMI class Win32_QuickFixEngineering");
                searcher = new ManagementObjectSearcher(
                   "root\\CIMV2", "SELECT * FROM Win32_QuickFixEngineering");
                if (searcher.Get().Count != 0)
                {
                    serverInfoWriter.WriteLine("Gathering information from Win32_QuickFixEngineering ::");
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    serverInfoWriter.WriteLine();
                    debugLog.WriteToLog("Gathering information from Win32_QuickFixEngineering ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("\n");
                    // Each installed update is a separate instance, so this section grows with the
                    // number of updates on the host.
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        serverInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        serverInfoWriter.WriteLine();
                    }
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_QuickFixEngineering: " + e.Message);
            }
        }

        /// <summary>
        /// Opens the given subkey and writes all its values and subkeys to the server data file.
        /// Writes a notice if the subkey is not available on this machine.
        /// </summary>
        /// <param name="registryKey">Root Registry Key</param>
        /// <param name="registrySubkey">Path of the subkey to be read</param>

        private void getServerRegistryInfo(Microsoft.Win32.RegistryKey registryKey, string registrySubkey)
        {
            try
            {
                // OpenSubKey opens the key read-only and returns null when the path does not
                // exist; that null case selects the notice branch below.
                Microsoft.Win32.RegistryKey rkey = registryKey.OpenSubKey(registrySubkey);
                if (rkey != null)
                    Util.registryTraversal(rkey, rkey, serverInfoWriter);
                else
                {
                    serverInfoWriter.WriteLine();
                    serverInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    // RegistryKey.ToString gives the root's name, so a line reads like
                    // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Virtual Machine.
                    serverInfoWriter.WriteLine(registryKey + "\\" + registrySubkey);
                    serverInfoWriter.WriteLine(" This Registry Key is not available on this host machine");
                    debugLog.WriteToLog("\n");
                    debugLog.WriteToLog("---------------------------------------------------------------------------"); 
                    debugLog.WriteToLog(registryKey + "\\" + registrySubkey);
                    debugLog.WriteToLog(" This Registry Key is not available on this host machine");    
                }
            }
            catch (Exception e)
            {
                // Errors such as denied access go only to the debug log; the report gets no entry
                // for this key, and collection continues with the next lookup.
                debugLog.WriteToLog(registryKey + "\\" + registrySubkey);
                debugLog.WriteToLog(e.Message);
            }
        }  
        
    }    
}
