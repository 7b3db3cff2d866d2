/*
 * Gathers iSCSI-related host details into iSCSI_Data.txt inside the result folder, and runs on a
 * thread-pool thread through Collect. Collect names the thread, registers a one-shot wait on the
 * event, opens the writer with createiSCSIData and then runs getiSCSIInfo. getiSCSIInfo appends,
 * in order, WMI adapter data, dumps of fixed registry keys, output of system commands, driver
 * class keys for matching MPIO devices, and per-card IP and subnet data. Every step writes through
 * the shared iscsiInfoWriter field, so createiSCSIData must run first. Collect's finally block
 * closes the writer and sets the event whatever happened.
 */
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Threading;


namespace DalleRix
{
    /// <summary>
    /// Implementation of Information Collector for extracting iSCSI Information for collection purpose.
    /// </summary>
    class GetISCSIInfo
    {
        /// <summary>
        /// Reassigned on each getiSCSIInfo run and used only for the WMI adapter query.
        /// </summary>
        ManagementObjectSearcher searcher;
        /// <summary>
        /// Event supplied by the creator. Collect sets it in its finally block, which also fires
        /// the wait registered on it.
        /// </summary>
        ManualResetEvent iscsiInfoEvent;
        /// <summary>
        /// Created by createiSCSIData and written by every later step. It stays null if file
        /// creation throws, which is why the finally block checks it before Close.
        /// </summary>
        StreamWriter iscsiInfoWriter;

        /// <summary>
        /// Creating instance of DebugLogger for logging purpose.
        /// </summary>
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Only stores the event; no file is opened until Collect runs.
        /// </summary>
        public GetISCSIInfo(ManualResetEvent iscsiInfoEvent)
        {
            this.iscsiInfoEvent = iscsiInfoEvent;

        }

        /// <summary>
        /// Function : createiSCSIData() function for creating the iSCSI data & logs.
        /// </summary>
        private void createiSCSIData()
        {
            // FileMode.Create replaces any iSCSI_Data.txt left by an earlier run, so each run
            // starts with an empty file. The path is relative, so the file lands in the result
            // folder under the working directory.
            debugLog.WriteToLog("Inside createiSCSIData() function.");

            // Variable for file writer and file variables initialisation
            iscsiInfoWriter = Util.writeToFile("./" + DalleRix.resultFolderName + "/iSCSI_Data.txt", System.IO.FileMode.Create);

            debugLog.WriteToLog("Created file iSCSI_Data.txt");

        } // End createiSCSIData()

        /// <summary>
        /// Function : Collect function for invoking iSCSI collections.
        /// </summary>
        /// <param name="threadContext"></param>
        public void Collect(object threadContext)
        {
            try
            {
                // threadContext must be non-null, because its string form names the thread and
                // labels every status line.
                System.Threading.Thread.CurrentThread.Name = threadContext.ToString();
            }
            catch (InvalidOperationException)
            {
                // A pool thread named by an earlier collector keeps that name.
            }
            // register wait for event for thread
            ThreadPool.RegisterWaitForSingleObject(iscsiInfoEvent, iscsiEventAbort, Thread.CurrentThread, Timeout.Infinite, true);


            // The start and success lines both carry DalleRix.statusKey; the error line below does
            // not.
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");

            try
            {

                // Must run before getiSCSIInfo, which writes to the writer opened here. If it
                // throws, the catch below logs the message and nothing is collected.
                createiSCSIData();

                getiSCSIInfo();

                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception ex)
            {
                // Any exception that getiSCSIInfo does not handle ends up here, including non-WMI
                // ones it lets through. Only the message is logged.
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ex.Message);
            }
            finally
            {
                // Closing before Set means the file is flushed and released by the time the event
                // is signalled.
                if (iscsiInfoWriter != null)
                    iscsiInfoWriter.Close();

                // Setting the event also fires the one-shot callback registered above, so
                // iscsiEventAbort runs after a normal finish too.
                iscsiInfoEvent.Set();
            }
        } // End Collect()

        /// <summary>
        /// Function : iScsiEventAbort() event handler for multi-threading support.
        /// </summary>
        /// <param name="state"></param>
        /// <param name="timedOut"></param>
        private void iscsiEventAbort(object state, bool timedOut)
        {
            // Runs on a pool thread when the event is signalled, receiving the collecting Thread
            // as state along with the current writer. The wait was registered with
            // Timeout.Infinite, so timedOut is false here.
            Util.doCleanUp(state, iscsiInfoWriter);

        } // End iscsiEventAbort()

        /// <summary>
        /// Function : getiSCSIInfo() function for collecting iSCSI Info and writting to the iSCSI logs.
        /// </summary>
        private void getiSCSIInfo()
        {
            try
            {
                debugLog.WriteToLog("Inside getiSCSIInfo()");

                // Times the whole method. The elapsed value is logged only when the method reaches
                // its end without a ManagementException.
                Stopwatch stop = new Stopwatch();
                stop.Start();

                debugLog.WriteToLog("Gathering information from MSiSCSI_HBAInformation.");

                // Targets the root\wmi namespace. Each Get call below runs the query.
                searcher = new ManagementObjectSearcher("root\\wmi","select * from MSiSCSI_HBAInformation");
                try
                {
                    // Get is called once for the count and again for the loop. A count of zero
                    // leaves this section out of the file entirely.
                    if (searcher.Get().Count != 0)
                    {

                        iscsiInfoWriter.WriteLine("Gathering information from MSiSCSI_HBAInformation ::");
                        iscsiInfoWriter.WriteLine("---------------------------------------------------------------------------");
                        iscsiInfoWriter.WriteLine();

                        debugLog.WriteToLog("Gathering information from MSiSCSI_HBAInformation ::");
                        debugLog.WriteToLog("---------------------------------------------------------------------------");

                        foreach (ManagementObject mo in searcher.Get())
                        {
                            // Each instance is written in MOF text form, followed by a blank line.
                            iscsiInfoWriter.WriteLine(mo.GetText(TextFormat.Mof));
                            iscsiInfoWriter.WriteLine();
                        }
                        iscsiInfoWriter.WriteLine("---------------------------------------------------------------------------");
                        debugLog.WriteToLog("---------------------------------------------------------------------------");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure of the query is reported in the file as having no connected NICs
                    // or HBAs; the exception text goes only to the debug log.
                    iscsiInfoWriter.WriteLine();
                    iscsiInfoWriter.WriteLine("Number of NIC's or HBA connected to iSCSI storage : There are no NIC's or HBA connected to iSCSI storage");
                    debugLog.WriteToLog("Number of NIC's or HBA connected to iSCSI storage : There are no NIC's or HBA connected to iSCSI storage" +ex.Message);
                }
                
                
                // Every registry path below is relative to HKEY_LOCAL_MACHINE. Each call handles
                // its own missing key or error, so one failure does not stop the rest.
                RegistryKey registryKey = Registry.LocalMachine;

                debugLog.WriteToLog("Gathering MPIO, disk and msiscdsm info from registry");
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\disk", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\mpio", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\msiscdsm", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"software\equallogic", iscsiInfoWriter);
                
                debugLog.WriteToLog("Gathering nic info from registry");
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\control\class\{4D36E97B-E325-11CE-BFC1-08002BE10318}", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"software\torritix", iscsiInfoWriter);
                debugLog.WriteToLog("Gathering ASMME, ASMVE info from registry");
                getIscsiRegistryInfo(registryKey, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{7CB861B4-CA7E-44CD-B8FC-34BA89225342}", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"SOFTWARE\Wow6432Node\Torritix", iscsiInfoWriter);

                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\EHCMService", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\eqldsm", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\EqlReqService", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\EqlVdsHwPrv", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\EqlVmSnap", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\EqlVSS", iscsiInfoWriter);
                getIscsiRegistryInfo(registryKey, @"system\currentcontrolset\services\EQLXPerf", iscsiInfoWriter);
                
                debugLog.WriteToLog("Executing mpclaim and iscsicli commands");
                // Environment.SystemDirectory gives the full system folder path, so each tool is
                // run from there rather than found through PATH. Each call passes the executable,
                // a descriptive string, its arguments and the shared writer.
                string systemPath = Environment.SystemDirectory;
                Util.executeCommand(@systemPath + @"\iscsicli.exe", "iSCSI Initiator", "ListInitiators", iscsiInfoWriter);
                Util.executeCommand(@systemPath + @"\ipconfig.exe", "Subnet Included", "/all", iscsiInfoWriter);
                Util.executeCommand(@systemPath + @"\mpclaim.exe", "MPIO Setting (RR or LQD)", "-s -d", iscsiInfoWriter);
                Util.executeCommand(@systemPath + @"\sc.exe", "EHCM Service Status", "QUERY \"EHCMService\"", iscsiInfoWriter);

                RegistryKey tempregistryKey = Registry.LocalMachine;
                // Reads ControlSet001 directly rather than CurrentControlSet. If the key is
                // missing, the MPIO device scan is skipped.
                tempregistryKey = tempregistryKey.OpenSubKey(@"SYSTEM\ControlSet001\Enum\Root\MPIO");

                if (tempregistryKey != null)
                {
                    // Each subkey is one root-enumerated MPIO device, and its DeviceDesc decides
                    // whether its driver class key is dumped.
                    string[] keys = tempregistryKey.GetSubKeyNames();
                    foreach (string key in keys)
                    {
                        RegistryKey tempregistryKey1 = tempregistryKey;
                        tempregistryKey1 = tempregistryKey1.OpenSubKey(key);
                        // A missing DeviceDesc reads as empty, so that key matches neither DSM.
                        string value = (string)tempregistryKey1.GetValue("DeviceDesc", string.Empty);
                        // Contains is case-sensitive and msdsm is tested first, so a description
                        // holding both strings takes this branch. The two branches then do the
                        // same work.
                        if (value.Contains("msdsm"))
                        {
                            value = (string)tempregistryKey1.GetValue("Driver", null);
                            if (value != null)
                            {
                                // Driver holds a class identifier and an instance number separated
                                // by a backslash. For example, "X\0003" splits into "X" and
                                // "0003", and "0003" selects the instance key under the class path
                                // below.
                                string[] temp = value.Split(new Char[] { '\\' });
                                string temp1 = temp[1].Trim();
                                RegistryKey temp2 = Registry.LocalMachine;
                                // The instance key is opened under ControlSet001, like the
                                // enumeration above. Going through getIscsiRegistryInfo means a
                                // missing key is reported in the file rather than thrown.
                                getIscsiRegistryInfo(temp2, @"SYSTEM\ControlSet001\Control\Class\{4D36E97D-E325-11CE-BFC1-08002BE10318}\" + temp1, iscsiInfoWriter);
                            }
                        }
                        else if (value.Contains("eqldsm"))
                        {
                            value = (string)tempregistryKey1.GetValue("Driver", null);
                            if (value != null)
                            {
                                string[] temp = value.Split(new Char[] { '\\' });
                                string temp1 = temp[1].Trim();
                                RegistryKey temp2 = Registry.LocalMachine;
                                getIscsiRegistryInfo(temp2, @"SYSTEM\ControlSet001\Control\Class\{4D36E97D-E325-11CE-BFC1-08002BE10318}\" + temp1, iscsiInfoWriter); 
                            }
                            
                        }
                    }
                }


                // Runs after the command output, so the IP and subnet section ends the file. Its
                // own errors are caught inside it.
                grabCardSubnetIps();

                stop.Stop();
                TimeSpan ts = stop.Elapsed;
                // Formats as hours:minutes:seconds.hundredths. For example, 65,347 ms gives
                // 00:01:05.34, since 347 / 10 truncates to 34.
                string span = string.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
                debugLog.WriteToLog("Finished getiSCSIInfo() : Exectution Time : " + span);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
            }
            catch (ManagementException ex)
            {
                // Only WMI exceptions stop here. Exceptions from the registry reads or commands go
                // up to Collect, which logs them.
                iscsiInfoWriter.WriteLine("An error occurred while querying " + "WMI: " + ex.Message);
                debugLog.WriteToLog("An error occurred while querying " + "WMI: " + ex.Message);
            }


        } // End getiSCSIInfo()


        /// <summary>
        /// Writes one IP/subnet pair per network card by matching each card's ServiceName under
        /// NetworkCards to the TCP/IP interface key of the same name. The header is written before
        /// the try, so it appears even when collection fails. The two early returns for a missing
        /// key skip the closing separator at the end.
        /// </summary>
        private void grabCardSubnetIps()
        {
                iscsiInfoWriter.WriteLine();
                iscsiInfoWriter.WriteLine("Collecting Network Card IP/Subnet Information");
                iscsiInfoWriter.WriteLine("---------------------------------------------------------------------------");

                debugLog.WriteToLog("\n");
                debugLog.WriteToLog("Collecting Network Card IP/Subnet Information");
                debugLog.WriteToLog("---------------------------------------------------------------------------");

                try
                {
                    // Holds card service names and is used only for membership tests, so a
                    // duplicate changes nothing.
                    List<string> instances = new List<string>();
                    const string NETWORKCARDKEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkCards\";
                    const string INTERFACEKEY = @"SYSTEM\CurrentControlSet\services\Tcpip\Parameters\Interfaces\";

                    RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(NETWORKCARDKEY);

                    if (registryKey == null)
                    {
                        iscsiInfoWriter.WriteLine("No Card Information Found from key SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\NetworkCards\\");
                        debugLog.WriteToLog("No Card Information Found from key SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\NetworkCards\\");
                            return;
                    }

                    // Card subkeys that fail to open or lack a ServiceName are left out of the
                    // list.
                    string[] cardsubkeys = registryKey.GetSubKeyNames();

                    // Enumerate the card GUIDs
                    foreach (string subKey in cardsubkeys)
                    {
                        RegistryKey cardKey = registryKey.OpenSubKey(subKey);
                            if (cardKey != null)
                            {
                                // A missing ServiceName falls back to empty and is skipped.
                                string serviceName = Convert.ToString(cardKey.GetValue("ServiceName", string.Empty));
                                if (!serviceName.Equals(string.Empty))
                                {
                                    instances.Add(serviceName);
                                }
                            }
                    }
                    registryKey.Close();

                    string subnet;
                    // With no card names, nothing is written between the separators.
                    if (instances.Count > 0)
                    {
                        RegistryKey interfacekey = Registry.LocalMachine.OpenSubKey(INTERFACEKEY);
                        if (interfacekey == null)
                        {
                            iscsiInfoWriter.WriteLine("No Interface information found SYSTEM\\CurrentControlSet\\services\\Tcpip\\Parameters\\Interfaces\\");
                            debugLog.WriteToLog("No Interface information found SYSTEM\\CurrentControlSet\\services\\Tcpip\\Parameters\\Interfaces\\");
                            return;
                        }

                        string[] interfacesubkeys = interfacekey.GetSubKeyNames();
                        foreach (string subKey in interfacesubkeys)
                        {
                            // GUIDs are compared ignoring case, as a card's ServiceName and its
                            // interface key name may differ in case.
                            if (instances.Exists(instance => instance.Equals(subKey, StringComparison.OrdinalIgnoreCase)))
                            {
                                RegistryKey interfaceKey = interfacekey.OpenSubKey(subKey);
                                if (interfaceKey != null)
                                {
                                    subnet = string.Empty;
                                    // IPAddress and SubnetMask are REG_MULTI_SZ values, joined
                                    // here; the DHCP values are plain strings.
                                    object value = interfaceKey.GetValue("IPAddress", string.Empty);
                                    string ipAddress = value is string[] ? String.Join(",", (string[])value) : Convert.ToString(value);
                                    // An empty static address is taken to mean DHCP, so both the
                                    // address and the mask come from the Dhcp values instead.
                                    if (ipAddress.Equals(string.Empty))
                                    {
                                        ipAddress = Convert.ToString(interfaceKey.GetValue("DhcpIPAddress", string.Empty));
                                        subnet = Convert.ToString(interfaceKey.GetValue("DhcpSubnetMask", string.Empty));
                                    }
                                    else
                                    {
                                        value = interfaceKey.GetValue("SubnetMask", string.Empty);
                                        subnet = value is string[] ? String.Join(",", (string[])value) : Convert.ToString(value);
                                    }
                                    if (!ipAddress.Equals(string.Empty) && !subnet.Equals(string.Empty) && !(ipAddress.Equals("0.0.0.0")))
                                    {
                                        iscsiInfoWriter.WriteLine("IP Address -- " + ipAddress);
                                        iscsiInfoWriter.WriteLine("Subnet Mask -- " + subnet);
                                    }
                                }
                            }
                        }
                    }                    
                }
                catch (Exception ex)
                {
                    // Errors are only logged, and the closing separator below is still written.
                    debugLog.WriteToLog("An error occurred while capturing Network Cards Subnet IP and Mask info " + ex.Message);
                }

                iscsiInfoWriter.WriteLine("---------------------------------------------------------------------------");
                iscsiInfoWriter.WriteLine();
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("\n");

    }

        /// <summary>
        /// Dumps one key under the given root through Util.registryTraversal, or records in the
        /// file that it is absent. Any exception, such as a SecurityException when access to the
        /// key is denied, is written to the file together with the key path, so one failing key
        /// never stops the caller's sequence.
        /// </summary>
        private void getIscsiRegistryInfo(RegistryKey registryKey, string registrySubkey, TextWriter writer)
        {
            try
            {
                RegistryKey tempKey = registryKey;
                tempKey = tempKey.OpenSubKey(registrySubkey);
                if (tempKey != null)
                {
                    // The opened key is passed as both of the first two arguments.
                    Util.registryTraversal(tempKey, tempKey, writer);
                }
                else
                {
                    // Every call in this class passes iscsiInfoWriter as writer, so this note and
                    // the traversal output go to the same file.
                    iscsiInfoWriter.WriteLine();
                    iscsiInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    // A RegistryKey's string form is its full name, so this prints for example
                    // HKEY_LOCAL_MACHINE\system\currentcontrolset\services\mpio.
                    iscsiInfoWriter.WriteLine(registryKey + "\\" + registrySubkey);
                    iscsiInfoWriter.WriteLine(" This Registry Key is not available on this host machine");
                    debugLog.WriteToLog("\n");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog(registryKey + "\\" + registrySubkey);
                    debugLog.WriteToLog(" This Registry Key is not available on this host machine");
                }
            }
            catch (Exception ex)
            {
                iscsiInfoWriter.WriteLine();
                iscsiInfoWriter.WriteLine("---------------------------------------------------------------------------");
                iscsiInfoWriter.Write(registryKey + "\\" + registrySubkey + " : ");
                iscsiInfoWriter.WriteLine(ex.Message);
                debugLog.WriteToLog(registryKey + "\\" + registrySubkey + " : " + ex.Message);
            }
        }

    } //End GetISCSIInfo.
}
