/*
 * Records host bus adapter details into iSCSI_HBA_Data.txt in the result folder, run on a pool
 * thread through Collect. createIscsiHBAData drives the work. It scans PCI device keys for a
 * matching adapter, then searches installed-program entries for the vendor's command-line tool and
 * runs that tool three times from its install folder. Without the tool, it writes a marker file
 * and dumps the adapter's driver class key instead. The results of both checks go into public
 * static flags shared by all instances. Every step writes through iscsiHBAWriter, which
 * createIscsiHBALogs opens and Collect closes.
 */
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Threading;

namespace DalleRix
{
    /// <summary>
    /// Implementation of Information Collector for extracting iSCSI Host Bus Adapter Info for collection purpose.
    /// </summary>
    class GetIscsiHBAInfo
    {
        /// <summary>
        /// Variables to record if present.
        /// </summary>
        StreamWriter iscsiHBAWriter;
        /// <summary>
        /// Event supplied by the creator. Collect sets it in its finally block, which also fires
        /// the wait registered on it.
        /// </summary>
        ManualResetEvent iscsiHBAEvent;

        /// <summary>
        /// Variable to determine if QLogic HBA / SANSurfer utility is installed 
        /// </summary>
        public static bool isQLogic = false;
        /// <summary>
        /// Static like isQLogic, so each run overwrites it for every instance. It keeps its earlier
        /// value when createIscsiHBAData returns before the tool check.
        /// </summary>
        public static bool SANSurfer = false;
        /// <summary>
        /// Filled by detectSANSurfer from an uninstall entry's InstallLocation and used as the
        /// folder prefix for the tool's path. It stays null until that method reads an entry.
        /// </summary>
        private string installLocation = null;

        /// <summary>
        /// Creating instance of DebugLogger for logging purpose.
        /// </summary>
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Only stores the event; no file is opened until Collect runs.
        /// </summary>
        public GetIscsiHBAInfo(ManualResetEvent iscsiHBAEvent)
        {
            this.iscsiHBAEvent = iscsiHBAEvent;
        }

        /// <summary>
        /// Function : createIscsiHBALogs() function for creating iscsi hba logs.
        /// </summary>
        private void createIscsiHBALogs()
        {
            // FileMode.Create truncates any earlier iSCSI_HBA_Data.txt, so the file holds only
            // this run's output.
            debugLog.WriteToLog("inside createIscsiHBALogs function. ");

            // Variable for file writer and file variables initialisation
            iscsiHBAWriter = Util.writeToFile("./" + DalleRix.resultFolderName + "/iSCSI_HBA_Data.txt", System.IO.FileMode.Create);

            debugLog.WriteToLog("Created file iSCSI_HBA_Data.txt");
        } // End createIscsiHBALogs()


        /// <summary>
        /// Function : Collect function for invoking iSCSI HBA collections.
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
            ThreadPool.RegisterWaitForSingleObject(iscsiHBAEvent, iscsiHBAEventAbort, Thread.CurrentThread, Timeout.Infinite, true);

            // The start and success lines both carry DalleRix.statusKey; the error line below does
            // not.
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");

            try
            {
                // Create iSCSI HBA Logs File
                createIscsiHBALogs();

                // Create iSCSI HBA Data 
                createIscsiHBAData();

                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception ex)
            {
                // Exceptions from any detection or command step end up here. Only the message is
                // logged, and the finally block still closes the file and sets the event.
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ex.Message);
            }
            finally
            {
                // Closing before Set means the file is flushed and released by the time the event
                // is signalled.
                if (iscsiHBAWriter != null)
                    iscsiHBAWriter.Close();

                // Set also fires the one-shot callback registered above, so iscsiHBAEventAbort
                // runs after every finish.
                iscsiHBAEvent.Set();
            }
        } // End Collect()

        /// <summary>
        /// Function : iscsiHBAEventAbort() event handler for multi-threading support.
        /// </summary>
        /// <param name="state"></param>
        /// <param name="timedOut"></param>
        private void iscsiHBAEventAbort(object state, bool timedOut)
        {
            // Receives the collecting Thread as state along with the current writer. Under the
            // infinite timeout, timedOut is false.
            Util.doCleanUp(state, iscsiHBAWriter);

        } // End iscsiHBAEventAbort()

        /// <summary>
        /// Function : createIscsiHBAData() function
        /// </summary>
        public void createIscsiHBAData()
        {
            debugLog.WriteToLog("Inside createIscsiHBAData() function.");

            // The elapsed time is logged only on the full path; both early returns skip it.
            Stopwatch stop = new Stopwatch();
            stop.Start();

            // The PCI scan also writes the matched adapter's key and values to the file, so that
            // output comes first.
            isQLogic = detectHBATypeOLD();
            if (!isQLogic)
            {
                iscsiHBAWriter.WriteLine("There is no QLogic HBA found. Lasso supports collection of iSCSI hba attributes from QLogic HBA only.");
                debugLog.WriteToLog("There is no QLogic HBA found. Lasso supports collection of iSCSI hba attributes from QLogic HBA only.");
                return;
            }

            // Reached only when an adapter was found. A successful match writes the uninstall
            // entry's values and leaves installLocation set.
            SANSurfer = detectSANSurfer();
            if (!SANSurfer)
            {
                debugLog.WriteToLog("QLogic SANSurferCLI is not found on this machine.");
                // The marker file is written before the registry fallback. The fallback's boolean
                // result is not checked, and when no key matches, nothing further is written.
                createNoSANSurferFile();
                debugLog.WriteToLog("Gathering minimum information for the QLogic HBA using Registry...");
                determineMinimumInformation();

                return;
            }


            //commands to be executed ::
            debugLog.WriteToLog("Executing iscli commands");
            // installLocation is joined to the file name with no separator, so the path is right
            // only when the stored value ends in a backslash; for example, C:\Tools\ gives
            // C:\Tools\iscli.exe. The three calls run in order with -c, -dv and -model.
            Util.executeCommand(installLocation + @"iscli.exe", "iscli -c output", "-c", iscsiHBAWriter);
            Util.executeCommand(installLocation + @"iscli.exe", "driver version", "-dv", iscsiHBAWriter);
            Util.executeCommand(installLocation + @"iscli.exe", "iscli -model output", "-model", iscsiHBAWriter); 


            stop.Stop();
            TimeSpan ts = stop.Elapsed;
            string span = string.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            debugLog.WriteToLog("Finished createIscsiHBAData() : Exectution Time : " + span);
            debugLog.WriteToLog("---------------------------------------------------------------------------");
        } // End createIscsiHBAData()

        /// <summary>
        /// Function : detectHBATypeOLD() function
        /// </summary>
        public bool detectHBATypeOLD()
            {
            // Walks HKLM\SYSTEM\CurrentControlSet\Enum\PCI two levels deep, first by device ID and
            // then by instance. It returns true at the first instance whose DeviceDesc contains
            // the adapter text, after writing that key's name and every value to the file.
            RegistryKey masterKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI");
            if (masterKey != null)
            {
                string[] keys = masterKey.GetSubKeyNames();
                if (keys != null && keys.Length != 0)
                {
                    foreach (string name in keys)
                    {
                        RegistryKey subkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI\" + name);
                        if (subkey == null)
                        {
                            iscsiHBAWriter.WriteLine("There is no value found for " + subkey);
                            return false;
                        }
                        string[] subKeys = subkey.GetSubKeyNames();
                        if (subKeys == null || subKeys.Length == 0)
                        {
                            iscsiHBAWriter.WriteLine("There are no subKeys found for " + subkey);
                            return false;
                        }

                        foreach (string subKeyName in subKeys)
                        {
                                            // Both LocationInformation and DeviceDesc must exist,
                                            // so instances lacking either are passed over. The key
                                            // is opened again for each read, and once more below
                                            // for the matched key.
                                            if (Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI\" + name + @"\" + subKeyName).GetValue("LocationInformation") != null
                                             && Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI\" + name + @"\" + subKeyName).GetValue("DeviceDesc") != null)

                            {
                                RegistryKey newkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI\" + name + @"\" + subKeyName);
                                string deviceDesc = Convert.ToString(newkey.GetValue("DeviceDesc"));
                                // Contains is case-sensitive, so the description must hold the
                                // text exactly as written.
                                if (deviceDesc.Contains("QLogic iSCSI Adapter"))
                                {
                                    // Converting a RegistryKey to string gives its full path,
                                    // starting with HKEY_LOCAL_MACHINE.
                                    string hbaKey = Convert.ToString(Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI\" + name + @"\" + subKeyName));
                                    iscsiHBAWriter.WriteLine("QLogic HBA found. Registry Key for the same is: " + hbaKey);
                                    debugLog.WriteToLog("QLogic HBA found. Registry Key for the same is: " + hbaKey);
                                    iscsiHBAWriter.WriteLine();

                                    string[] valuenames = newkey.GetValueNames();

                                    iscsiHBAWriter.WriteLine("Different parameters found for this registry key are: ");
                                    iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");

                                    foreach (string valuename in valuenames)
                                    {
                                        // Values are joined into text by string concatenation, so
                                        // a multi-string value prints as its type name,
                                        // System.String[], rather than its entries.
                                        iscsiHBAWriter.WriteLine(valuename + @" : " + newkey.GetValue(valuename));

                                    }
                                    iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");
                                    iscsiHBAWriter.WriteLine();

                                    return true;

                                }


                            }


                        }

                    }



                }
                else
                {
                    // Only a PCI key with no subkeys writes this note. A missing PCI key returns
                    // false without writing anything.
                    iscsiHBAWriter.WriteLine("There are no subkeys found for " + masterKey);
                }

            }

            return false;
        }// End detectHBATypeOLD()

        /// <summary>
        /// Function : detectSANSurfer() function
        /// </summary>
        public bool detectSANSurfer()
        {
            ManagementClass productName = new ManagementClass("Win32_OperatingSystem");
           


            string keyPath = null;
            // Get the processor architecture from the Environment type.
            // For 32-bit operating systems the expected value is "x86".
            // For 64-bit, it is "IA64" or "AMD64".
            //
            string arch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");

            // A value of x86 selects the native uninstall list, and any value containing 64
            // selects the Wow6432Node list. A 32-bit process reads x86 here even on a 64-bit
            // system.
            if (arch.Contains("x86"))
            {
                keyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            }

            if (arch.Contains("64"))
            {
                // Is true for both IA64 & AMD64.
                keyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            }
            // Any other architecture value leaves keyPath null and ends the search with false.
            if (String.IsNullOrEmpty(keyPath))
            {
                debugLog.WriteToLog("Could not find the Uninstall Key.");
                return false;
            }


            RegistryKey masterKey = Registry.LocalMachine.OpenSubKey(keyPath);

            if (masterKey == null)
            {
                debugLog.WriteToLog("Could not find the Uninstall Key.");
                return false;
            }
            


            string[] subkeys = masterKey.GetSubKeyNames();

            if (subkeys == null || subkeys.Length == 0)
            {
                iscsiHBAWriter.WriteLine("There are no subkeys found for " + masterKey);
                return false;
            }


            foreach (string subKeyName in subkeys)
            {
                // Each entry is reopened by its full path from HKEY_LOCAL_MACHINE. Entries that
                // fail to open are skipped.
                RegistryKey subkey = Registry.LocalMachine.OpenSubKey(keyPath + @"\" + subKeyName);

                if (subkey != null)
                {

                    // An entry is considered only when DisplayName, Publisher and InstallLocation
                    // all exist.
                    if (subkey.GetValue("DisplayName") != null
                        && subkey.GetValue("Publisher") != null
                        && subkey.GetValue("InstallLocation") != null)
                    {
                        string displayname = Convert.ToString(subkey.GetValue("DisplayName"));
                        string publisher = Convert.ToString(subkey.GetValue("Publisher"));
                        installLocation = Convert.ToString(subkey.GetValue("InstallLocation"));


                        // Both tests are case-sensitive substring checks. The first matching entry
                        // ends the search with true, after its values are written.
                        if (publisher.Contains("QLogic") && displayname.Contains("SANsurferiCLI"))
                        {
                            iscsiHBAWriter.WriteLine("SANsurfer CLI found. Registry Key for the same is: " + subkey);
                            debugLog.WriteToLog("SANsurfer CLI found. Registry Key for the same is: " + subkey);
                            iscsiHBAWriter.WriteLine();


                            string[] valuenames = subkey.GetValueNames();

                            if (valuenames == null || valuenames.Length == 0)
                            {
                                iscsiHBAWriter.WriteLine("No entries found for this registry key");
                                return false;
                            }

                            iscsiHBAWriter.WriteLine("Different parameters found for this registry key are: ");
                            iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");

                            foreach (string valuename in valuenames)
                            {
                                iscsiHBAWriter.WriteLine(valuename + @" : " + subkey.GetValue(valuename));

                            }
                            iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");
                            iscsiHBAWriter.WriteLine();

                            return true;

                        }


                    }


                }

            }

            // Reached when no entry matches, which sends createIscsiHBAData down its fallback
            // path.
            return false;
        } // End detectSANSurfer()

        /// <summary>
        /// Function : determineMinimumInformation() to collect the minimum information for the QLogic HBA.
        /// </summary>
        public bool determineMinimumInformation()
        {
            // Looks under HKLM\SYSTEM\CurrentControlSet\Control\Class for the one class key named
            // by the identifier below, compared ignoring case. It dumps the first key there whose
            // DriverDesc contains the adapter text, returning true after writing that key's values
            // and false when nothing matches.
            RegistryKey masterKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class");
            // Declared outside the loop; it holds the class key currently being checked.
            RegistryKey subkey = null;
                 

            
            if (masterKey == null)
            {
                return false;
            }

            string[] keys = masterKey.GetSubKeyNames();

            if (keys == null || keys.Length == 0)
            {
                return false;
            }


            foreach (string name in keys)
            {
                
               subkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\" + name);

                if (subkey == null)
                {
                    iscsiHBAWriter.WriteLine("There is no subkeys for" + name);
                    return false;
                }

                // Every other class key is opened but not examined further.
                if (name.Equals(@"{4D36E97B-E325-11CE-BFC1-08002BE10318}", StringComparison.OrdinalIgnoreCase))
                {
                    //Found {4D36E97B-E325-11CE-BFC1-08002BE10318}

                    string[] subKeyNames = subkey.GetSubKeyNames();

                    // When there are instance subkeys, each is checked. When there are none, the
                    // else branch tests the class key itself.
                    if (subKeyNames != null && subKeyNames.Length > 0)
                    {
                        foreach (string subKeyName in subKeyNames)
                        {
                           

                            RegistryKey newkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\" + name + @"\" + subKeyName);

                            // This method matches on DriverDesc, whereas the PCI scan matches on
                            // DeviceDesc.
                            if (newkey.GetValue("DriverDesc") != null)
                            {
                                
                                string driverDesc = Convert.ToString(newkey.GetValue("DriverDesc"));

                                if (driverDesc.Contains("QLogic iSCSI Adapter"))
                                {
                                    iscsiHBAWriter.WriteLine("Registry key found: " + newkey);


                                    string[] valuenames = newkey.GetValueNames();

                                    if (valuenames == null || valuenames.Length == 0)
                                    {
                                        iscsiHBAWriter.WriteLine("No entries found for this registry key");
                                        return false;
                                    }

                                    iscsiHBAWriter.WriteLine("Different parameters found for this registry key are: ");
                                    iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");

                                    foreach (string valuename in valuenames)
                                    {
                                        iscsiHBAWriter.WriteLine(valuename + @" : " + newkey.GetValue(valuename));

                                    }
                                    iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");
                                    iscsiHBAWriter.WriteLine();

                                    return true;
                                }
                            }

                        }
                    }
                    else
                    {
                        
                        // With no instance subkeys, the class key's own DriverDesc is tested in
                        // the same way.
                        if (subkey.GetValue("DriverDesc") != null)
                        {
                            string deviceDesc = Convert.ToString(subkey.GetValue("DriverDesc"));

                            if (deviceDesc.Contains("QLogic iSCSI Adapter"))
                            {
                                iscsiHBAWriter.WriteLine("Registry key found: " + subkey);

                                string[] valuenames = subkey.GetValueNames();

                                if (valuenames == null || valuenames.Length == 0)
                                {
                                    iscsiHBAWriter.WriteLine("No entries found for this registry key");
                                    return false;
                                }

                                iscsiHBAWriter.WriteLine("Different parameters found for this registry key are: ");
                                iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");

                                foreach (string valuename in valuenames)
                                {
                                    iscsiHBAWriter.WriteLine(valuename + @" : " + subkey.GetValue(valuename));

                                }
                                iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");
                                iscsiHBAWriter.WriteLine();


                                return true;
                            }
                        }

                    }


                }


            }

            // No key under the class matched, or the class key was never found.
            return false;
        } // End determineMinimumInformation()

        /// <summary>
        /// Function :  detectHBANew() function
        /// </summary>
        public bool detectHBANew()
        {
                       

            // Runs the same search as determineMinimumInformation, but matches DeviceDesc instead
            // of DriverDesc and writes a line when the class key is found.
            RegistryKey masterKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class");

            if (masterKey == null)
            {
                return false;
            }

            string[] keys = masterKey.GetSubKeyNames();

            if (keys == null || keys.Length == 0)
            {
                iscsiHBAWriter.WriteLine("No subkeys found for " + keys);
                return false;
            }


            foreach (string name in keys)
            {
                if (name.Equals(@"{4D36E97B-E325-11CE-BFC1-08002BE10318}", StringComparison.OrdinalIgnoreCase))
                {
                    iscsiHBAWriter.WriteLine("{4D36E97B-E325-11CE-BFC1-08002BE10318} found");

                    // The class key is opened only after its name matches; if it cannot be opened,
                    // the method returns false.
                    RegistryKey subkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\" + name);

                    if (subkey == null)
                    {
                        iscsiHBAWriter.WriteLine("No subkeys found for " + name);
                        return false;
                    }

                    string[] subKeyNames = subkey.GetSubKeyNames();

                    if (subKeyNames != null && subKeyNames.Length > 0)
                    {
                        foreach (string subKeyName in subKeyNames)
                        {
                            // Instance keys are opened by full path. The first whose DeviceDesc
                            // contains the adapter text is written out and ends the search with
                            // true.
                            RegistryKey newkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\" + name + @"\" + subKeyName);

                            if (newkey.GetValue("DeviceDesc") != null)
                            {
                                string deviceDesc = Convert.ToString(newkey.GetValue("DeviceDesc"));
                                //QLogic iSCSI Adapter
                                if (deviceDesc.Contains("QLogic iSCSI Adapter"))
                                {
                                    iscsiHBAWriter.WriteLine("Found Registry entry: " + newkey);
                                    string[] valuenames = newkey.GetValueNames();

                                    if (valuenames == null || valuenames.Length == 0)
                                    {
                                        iscsiHBAWriter.WriteLine("No entries found for this registry key");
                                        return false;
                                    }

                                    iscsiHBAWriter.WriteLine("Different parameters found for this registry key are: ");
                                    iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");

                                    foreach (string valuename in valuenames)
                                    {
                                        iscsiHBAWriter.WriteLine(valuename + @" : " + newkey.GetValue(valuename));

                                    }
                                    iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");
                                    iscsiHBAWriter.WriteLine();



                                    return true;

                                }
                            }

                        }


                    }
                    else
                    {
                        //There are no subkeys.

                        if (subkey.GetValue("DeviceDesc") != null)
                        {
                            // With no instance subkeys, the class key's own DeviceDesc is tested
                            // instead.
                            string deviceDesc = Convert.ToString(subkey.GetValue("DeviceDesc"));
                            if (deviceDesc.Contains("QLogic iSCSI Adapter"))
                            {
                                iscsiHBAWriter.WriteLine("Found Registry Key " + subkey);

                                string[] valuenames = subkey.GetValueNames();

                                if (valuenames == null || valuenames.Length == 0)
                                {
                                    iscsiHBAWriter.WriteLine("No entries found for this registry key");
                                    return false;
                                }

                                iscsiHBAWriter.WriteLine("Different parameters found for this registry key are: ");
                                iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");

                                foreach (string valuename in valuenames)
                                {
                                    iscsiHBAWriter.WriteLine(valuename + @" : " + subkey.GetValue(valuename));

                                }
                                iscsiHBAWriter.WriteLine("---------------------------------------------------------------------------");
                                iscsiHBAWriter.WriteLine();

                                return true;


                            }
                        }

                    }


                }




            }

            // Reached when the class key is absent or no DeviceDesc matched.
            return false;
        } // End detectHBANew()

        /// <summary>
        /// Writes a one-line marker file to the working directory itself, not the result folder.
        /// Only an IOException is caught and logged; any other exception reaches Collect's handler.
        /// </summary>
        public void createNoSANSurferFile()
        {
            //NoSanSurfer
            StreamWriter notfoundwriter = null;
            try
            {
                notfoundwriter = Util.writeToFile(@"./SANSurfer_NotPresent.txt", FileMode.OpenOrCreate);
                notfoundwriter.WriteLine("QLogic SANsurfer software is not found on this machine.");
                debugLog.WriteToLog("QLogic SANsurfer software is not found on this machine.");
            }
            catch (IOException e)
            {
                debugLog.WriteToLog("Cannot open file SANSurfer_NotPresent.txt for writing.");
                debugLog.WriteToLog("Excpetion is - " + e.Message);
            }
            finally
            {
                // The writer is closed whenever it was opened, including after a failed write.
                if (notfoundwriter != null)
                    notfoundwriter.Close();
            }

        }

    } // End GetIscsiHBAInfo
}
