/*
 * Gathers network adapter details into NIC_Data.txt in the results folder: instances of three WMI
 * classes written as MOF text, a dump of one registry subtree, output of netsh, iscsicli and
 * ipconfig, the IPAddress and TcpAckFrequency values under each TCP/IP interface key, and the
 * adapter binding lists for IPv4 and IPv6. Collect drives the run: it arms a one-time wait on the
 * shared event, creates the writer, calls getNetworkInfo, and in its finally closes the writer and
 * sets the event. Every helper writes to the one nicInfoWriter field, so createNICData has to run
 * first. Each WMI query and each registry helper catches its own errors, so one failing source
 * does not stop the rest.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace DalleRix
{ 
    class GetNicInfo
    {
        /// <summary>
        /// Reused for each of the three WMI queries; each assignment replaces the previous
        /// searcher.
        /// </summary>
        ManagementObjectSearcher searcher;
        /// <summary>
        /// Shared output for all helpers; opened in createNICData and closed in Collect's finally,
        /// which skips it if creation failed.
        /// </summary>
        StreamWriter nicInfoWriter = null;
        ManualResetEvent nicEvent = null;
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        public GetNicInfo(ManualResetEvent nicEvent)
        {
            this.nicEvent = nicEvent;
        }
        
        private void createNICData()
        {
            debugLog.WriteToLog("Inside createNICData() function.");
            string fileName = @"./" + DalleRix.resultFolderName + "/NIC_Data.txt";
            // FileMode.Create truncates a NIC_Data.txt left by an earlier run instead of appending
            // to it.
            nicInfoWriter = Util.writeToFile(fileName, FileMode.Create);
            debugLog.WriteToLog("Created file NIC_Data.txt");
        }

        /// <summary>
        /// Start collection of NIC information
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
            // One-shot wait with no timeout; the Set in the finally releases it, so nicEventAbort
            // runs after normal completion too and hands the writer to Util.doCleanUp.
            ThreadPool.RegisterWaitForSingleObject(nicEvent, new WaitOrTimerCallback(nicEventAbort), Thread.CurrentThread, -1, true);
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                createNICData();
                // Any exception that getNetworkInfo does not catch itself lands in the catch
                // below, and every step after the throwing one is skipped.
                getNetworkInfo();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception ee)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ee.Message);
                //ignore, we want to complete as much as reporting as possible
            }
            finally
            {
                if (nicInfoWriter != null)
                {
                    nicInfoWriter.Close();
                }
                // Set on every path so waiters are released even after a failure.
                nicEvent.Set();
            }
        }

        /// <summary>
        /// Callback for the wait registered in Collect; state is the collecting thread passed
        /// there.
        /// </summary>
        private void nicEventAbort(object state, bool timedOut)
        {
            Util.doCleanUp(state, nicInfoWriter);
        }

        /// <summary>
        /// Runs the sources in a fixed order, each appending its own section to the file: three WMI
        /// queries, the registry subtree, the netsh and iscsicli commands, ipconfig, the
        /// per-interface TCP values, then IPv4 and IPv6 binding order. Only the WMI blocks have
        /// their own try; the steps after them rely on the helpers' own handling or on the catch in
        /// Collect.
        /// </summary>
        private void getNetworkInfo()
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                debugLog.WriteToLog("Inside getNetworkInfo()");
                debugLog.WriteToLog("Gathering information from WMI query Win32_NetworkAdapter");
                searcher = new ManagementObjectSearcher("root\\CIMV2",
                    "SELECT * FROM Win32_NetworkAdapter");
                // Get() runs the query each time it is called, so the query runs once for this
                // Count check and again for the loop; when no instance exists the whole section,
                // heading included, is left out.
                if (searcher.Get().Count != 0)
                {
                    nicInfoWriter.WriteLine("Gathering information from Win32_NetworkAdapter ::");
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    nicInfoWriter.WriteLine();

                    debugLog.WriteToLog("Gathering information from Win32_NetworkAdapter ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // Each instance is written as MOF text listing its properties and values,
                        // followed by a blank line.
                        nicInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        nicInfoWriter.WriteLine();
                    }
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                // Only ManagementException is caught here; other exception types leave
                // getNetworkInfo and reach the catch in Collect.
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_NetworkAdapter: " + e.Message);
            }

            try
            {
                debugLog.WriteToLog("Gathering information from WMI query Win32_NetworkAdapterConfiguration");
                searcher = new ManagementObjectSearcher("root\\CIMV2",
                    "SELECT * FROM Win32_NetworkAdapterConfiguration");
                if (searcher.Get().Count != 0)
                {
                    nicInfoWriter.WriteLine("Gathering information from Win32_NetworkAdapterConfiguration ::");
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    nicInfoWriter.WriteLine();

                    debugLog.WriteToLog("Gathering information from Win32_NetworkAdapterConfiguration ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("\n");

                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        nicInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        nicInfoWriter.WriteLine();
                    }
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class Win32_NetworkAdapterConfiguration: " + e.Message);
            }

            try
            {
                debugLog.WriteToLog("Gathering information from WMI query MSNdis_TcpOffloadParameters");
                // This class is queried in the root\wmi namespace, not root\CIMV2 like the two
                // queries above.
                searcher = new ManagementObjectSearcher("root\\wmi",
                    "select * from MSNdis_TcpOffloadParameters");
                if (searcher.Get().Count != 0)
                {
                    nicInfoWriter.WriteLine("Gathering information from MSNdis_TcpOffloadParameters ::");
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    nicInfoWriter.WriteLine();

                    debugLog.WriteToLog("Gathering information from MSNdis_TcpOffloadParameters ::");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("\n");

                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        nicInfoWriter.WriteLine(queryObj.GetText(TextFormat.Mof));
                        nicInfoWriter.WriteLine();
                    }
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                }
            }
            catch (ManagementException e)
            {
                debugLog.WriteToLog("An error occurred while querying WMI class MSNdis_TcpOffloadParameters: " + e.Message);
            }

            debugLog.WriteToLog("Gathering NIC Adapter information from registry.");
            // The same HKEY_LOCAL_MACHINE handle serves as the base for both registry helpers
            // below.
            RegistryKey RK = Registry.LocalMachine;
            // A missing key or a read error is recorded in the file by getNICRegistryInfo rather
            // than thrown.
            getNICRegistryInfo(RK, @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}");

            debugLog.WriteToLog("Executing Netsh.exe commands");
            string processCommand = Environment.SystemDirectory;
            // Each call gives the executable under the system directory, a section title, the
            // netsh arguments and the shared writer.
            Util.executeCommand(processCommand + @"\" + @"netsh.exe ", @"Receive Side Scaling and Chimney Offload", @"interface tcp show global", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"netsh.exe ", @"Network Interface IPv4 IP's", @"interface ipv4 show ip", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"netsh.exe ", @"Network Interface IPv4 Addresses", @"interface ipv4 show address", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"netsh.exe ", @"Network Interface IP Addresses", @"interface ip show address", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"netsh.exe ", @"Network Interface IP Configuration", @"interface ip show config", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"netsh.exe ", @"Network Interface IP Offload", @"interface ip show offload", nicInfoWriter);

            debugLog.WriteToLog("Executing iscsicli.exe commands");
            Util.executeCommand(processCommand + @"\" + @"iscsicli.exe ", @"Installed Slot and Initiator addresses by each Port", @"sessionlist", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"iscsicli.exe ", @"Lists iscsi version and component versions", @"versioninfo", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"iscsicli.exe ", @"Lists iscsi targets", @"listtargets", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"iscsicli.exe ", @"Lists iscsi target portals", @"listtargetportals", nicInfoWriter);
            Util.executeCommand(processCommand + @"\" + @"ipconfig.exe", @"iSCSI Network Interfaces", null, nicInfoWriter);
            
            // Each interface subkey under Interfaces is walked for its IPAddress and
            // TcpAckFrequency values.
            getTCPAckRegistryEntry(RK, @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters\Interfaces");
            nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
            // IPv4 is written before IPv6; each call writes its own heading and closing rule.
            getNICBindingOrder(SupportedProtocols.MS_TCPIP);
            getNICBindingOrder(SupportedProtocols.MS_TCPIPv6);
            sw.Stop();
            TimeSpan ts = sw.Elapsed;
            String elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
            ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

            debugLog.WriteToLog( "Finished getNetworkInfo() : Exectution Time : " + elapsedTime);
            debugLog.WriteToLog( "---------------------------------------------------------------------------");

        }

        /// <summary>
        /// Gets the NIC Device Driver information from Registry key
        /// </summary>
        /// <param name="registryKey">Registry Key</param>
        /// <param name="registrySubkey">Registry Sub key</param>
        private void getNICRegistryInfo(RegistryKey registryKey, string registrySubkey)
        {
            try
            {
               
                RegistryKey basekey = registryKey;
                // OpenSubKey returns null for a missing key, which takes the else branch; a key
                // that may not be read throws instead and reaches the catch.
                basekey = basekey.OpenSubKey(registrySubkey);
                if (basekey != null)
                {
                    // Passing the key as both previous and current key starts the walk at this
                    // key.
                    Util.registryTraversal(basekey, basekey, nicInfoWriter);
                }
                else
                {
                    nicInfoWriter.WriteLine();
                    nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                    // A RegistryKey prints as its full name, e.g. HKEY_LOCAL_MACHINE, so this line
                    // reads as the full path of the missing key.
                    nicInfoWriter.WriteLine(registryKey + @"\" + registrySubkey);
                    nicInfoWriter.WriteLine(" This Registry Key is not available on this host machine");
                    debugLog.WriteToLog("\n");
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    debugLog.WriteToLog(registryKey + @"\" + registrySubkey);
                    debugLog.WriteToLog(" This Registry Key is not available on this host machine");
                    // This Registry Key is not available on this host machine; Ignore and move on.
                }
            }
            catch (Exception e)
            {
                nicInfoWriter.WriteLine();
                nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                nicInfoWriter.WriteLine(registryKey + @"\" + registrySubkey);
                nicInfoWriter.WriteLine(e.Message);
                debugLog.WriteToLog( registryKey + @"\" + registrySubkey + ", "+ e.Message);
                //Ignore exception and gather as much as possible
            }
        }

        /// <summary>
        /// Opens the key at registrySubkey and runs registryTraversalTCP on each of its direct
        /// subkeys in turn; a subkey that fails to open only adds a note to the file and the loop
        /// moves on.
        /// </summary>
        private void getTCPAckRegistryEntry(RegistryKey registryKey, string registrySubkey)
        {
            try
            {

                RegistryKey basekey = registryKey.OpenSubKey(registrySubkey);

                // If the Interfaces key itself is missing, basekey is null, this call throws and
                // the catch below records the path with the exception message instead of any
                // interface data.
                string[] subkeys = basekey.GetSubKeyNames();
                foreach (string subkey in subkeys)
                {                    
                    RegistryKey rootKey = basekey.OpenSubKey(subkey);
                    if (rootKey != null)
                    {
                        // The return value is not used; the walk writes its output straight to the
                        // file.
                        registryTraversalTCP(rootKey, rootKey);
                    }
                    else
                    {
                        nicInfoWriter.WriteLine();
                        nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                        nicInfoWriter.WriteLine(registryKey + @"\" + registrySubkey);
                        nicInfoWriter.WriteLine(" This Registry Key is not available on this host machine");
                        debugLog.WriteToLog("\n");
                        debugLog.WriteToLog("---------------------------------------------------------------------------");
                        debugLog.WriteToLog(registryKey + @"\" + registrySubkey);
                        debugLog.WriteToLog(" This Registry Key is not available on this host machine");
                        // This Registry Key is not available on this host machine; Ignore and move on.
                    }

                }                
            }
            catch (Exception e)
            {
                nicInfoWriter.WriteLine();
                nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                nicInfoWriter.WriteLine(registryKey + @"\" + registrySubkey);
                nicInfoWriter.WriteLine(e.Message);
                debugLog.WriteToLog(registryKey + @"\" + registrySubkey +", "+ e.Message);                
                //Ignore exception and gather as much as possible
            }
        }

        
        /// <summary>
        /// Writes a section for registryKey that holds only its IPAddress and TcpAckFrequency
        /// values, then recurses depth-first into every subkey, with previousKey as the parent of
        /// the current key. A key with no subkeys returns that parent, any other key returns itself
        /// after the loop. Example: an interface key with values EnableDHCP, IPAddress and
        /// TcpAckFrequency and no subkeys gets a header and two values written by
        /// Util.writeRegistryValue, the counter ends at 2, and no note is added.
        /// </summary>
        private RegistryKey registryTraversalTCP(RegistryKey previousKey, RegistryKey registryKey)
        {
            nicInfoWriter.WriteLine();
            nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
            nicInfoWriter.WriteLine("Registry Key :: " + registryKey);
            int registryValueCounter = 0;

            String[] values = registryKey.GetValueNames();
            string[] registrySubKeys = registryKey.GetSubKeyNames();
            
            if (!"".Equals(values))
            {
                foreach (String vname in values)
                {
                    // The IPAddress test is case-sensitive while TcpAckFrequency below is compared
                    // ignoring case, so a value named tcpackfrequency is written but one named
                    // ipaddress is not.
                    if (vname == "IPAddress")
                    {
                        RegistryValueKind rvk = registryKey.GetValueKind(vname);
                        Util.writeRegistryValue(vname, rvk, registryKey, nicInfoWriter);
                        registryValueCounter = registryValueCounter + 1;
                    }
                    else if (String.Compare("TcpAckFrequency", vname, true) == 0)
                    {
                        RegistryValueKind rvk = registryKey.GetValueKind(vname);
                        Util.writeRegistryValue(vname, rvk, registryKey, nicInfoWriter);
                        registryValueCounter = registryValueCounter + 1;
                    }
                }

                // The note appears whenever neither value is present, even if the key has other
                // values.
                if (registryValueCounter == 0)
                {
                    nicInfoWriter.WriteLine();
                    nicInfoWriter.WriteLine("There are no Value assigned to this Registry Key ");
                    debugLog.WriteToLog("There are no Value assigned to this Registry Key : " + registryKey.ToString());
                }
            }
            else
            {
                nicInfoWriter.WriteLine();
                nicInfoWriter.WriteLine("There are no Value assigned to this Registry Key ");
                debugLog.WriteToLog("There are no Value assigned to this Registry Key :" + registryKey.ToString());
            }

            if (registrySubKeys.Length == 0)
            {
                return previousKey;
            }
            else
            {
                // The current key becomes the parent for every child call in the loop.
                previousKey = registryKey;

                foreach (string subKey in registrySubKeys)
                {
                    debugLog.WriteToLog("Trying to open subkey: " + subKey);
                    registryKey = registryKey.OpenSubKey(subKey);
                    registryKey = registryTraversalTCP(previousKey, registryKey);
                    // Resets to the parent so the next iteration opens its subkey from this key
                    // and not from the child just visited.
                    registryKey = previousKey;
                }
                registryKey = previousKey;
            }
            return registryKey;
        }

        /// <summary>
        ///  
        /// Protocol bindings are stored in the registry as follows:
        /// 
        /// 1. The bind list of network adapters for each protocol is stored here:
        /// HKLM\CurrentControlSet\Services\<Interface_Service_Name>\Linkage
        /// Example "Bind"=multi_sz:"\\Device\\{4B59AD69-1749-4252-B0BF-4E681EA9E04C}",
        /// "\\Device\\{ECBF5E44-636B-4B99-A37A-126C1795DA4F}"
        /// 
        /// 2. ServiceName and Description for each network adapter is stored here:
        /// HKLM\Software\Microsoft\Windows NT\CurrentVersion\NetworkCards\<subkey>
        /// Example
        /// "Context"="{F1E59FB8-8C99-45F4-8638-158678F40909}-Embedded NIC 1 Port 1 Partition 1-Local Area Connection"
        /// "Description"="Broadcom BCM5716C NetXtreme II GigE (NDIS VBD Client)"
        /// "ManufacturerName"="@netbxnda.inf,%VMBRMFG%;Broadcom"
        /// "ServiceName"="{39F7C0F9-E0AD-4F9D-AAE1-C07400A916C0}"
        /// 
        /// 3. Connection name is mapped under the <Interface_Service_Name> here:
        /// HKLM\System\CurrentControlSet\Control\Network\\Connection
        /// Example
        /// HKLM\System\CurrentControlSet\Control\Network\<GUID>\{E289F5F9-E9BD-4705-A094-00228E7777D2}\Connection
        /// "Name"="Embedded NIC 1 Port 1 Partition 1-Local Area Connection"
        /// </summary>
        /// <param name="SupportedProtocol">Protocol whose binding order is gathered</param>       
        private void getNICBindingOrder(SupportedProtocols SupportedProtocol)
        {
            // Written before the try, so this blank line appears even if the method fails.
            nicInfoWriter.WriteLine();
            try
            {
                // Maps each bound adapter's GUID to its description; an empty description means no
                // matching entry was found under NetworkCards.
                Dictionary<string, string> NICMap = new Dictionary<string, string>();
                RegistryKey ServicesNode = null;

                // Only the two enum members select a Linkage key; any other value leaves
                // ServicesNode null, and the method ends below after writing the note.
                switch (SupportedProtocol)
                {
                    case SupportedProtocols.MS_TCPIP:
                        nicInfoWriter.WriteLine("Gathering NIC Binding Order for TCP/IPv4 Protocol");
                        nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                        debugLog.WriteToLog("Gathering NIC Binding Order for TCP/IPv4 Protocol");
                        debugLog.WriteToLog("---------------------------------------------------------------------------");
                        ServicesNode = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Linkage");
                        break;
                    case SupportedProtocols.MS_TCPIPv6:
                        nicInfoWriter.WriteLine("Gathering NIC Binding Order for TCP/IPv6 Protocol");
                        nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                        debugLog.WriteToLog("Gathering NIC Binding Order for TCP/IPv6 Protocol");
                        debugLog.WriteToLog("---------------------------------------------------------------------------");
                        ServicesNode = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\TCPIP6\Linkage");
                        break;
                }
                

                if (ServicesNode == null)
                {
                    nicInfoWriter.WriteLine(@"Registry value Linkage is not available on this host machine.");
                    debugLog.WriteToLog(@"Registry value Linkage is not available on this host machine.");
                    return;
                }

                // Bind is a multi-string value; when it is missing, the empty-array default leaves
                // the map empty, so only the heading and the closing rule are written.
                List<string> adapters = new List<string>((string[])ServicesNode.GetValue("Bind", new string[0]));
                ServicesNode.Close();

                foreach (var adapter in adapters)
                {
                    // Takes the first brace-delimited part of each entry, e.g.
                    // \Device\{4B59AD69-1749-4252-B0BF-4E681EA9E04C} gives
                    // {4B59AD69-1749-4252-B0BF-4E681EA9E04C}; an entry without braces gives an
                    // empty match and is skipped.
                    var guidMatch = Regex.Match(adapter, @"({[^}]*?})");
                    // Add throws on a repeated GUID, which sends the method to its catch and ends
                    // this protocol's output there; keys are added in the order the Bind list
                    // gives them.
                    if (!String.IsNullOrEmpty(guidMatch.Value))
                        NICMap.Add(guidMatch.Value, String.Empty);
                }

                RegistryKey NetworkCards = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkCards");
                if (NetworkCards == null)
                {
                    nicInfoWriter.WriteLine(@"Registry Key (SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkCards) is not available on this host machine.");
                    debugLog.WriteToLog( @"Registry Key (SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkCards) is not available on this host machine.");
                }
                string[] subKeys = NetworkCards.GetSubKeyNames();
                foreach (string subKey in subKeys)
                {
                    // Get the registry subKey for this network card
                    RegistryKey NetworkInfo = NetworkCards.OpenSubKey(subKey);
                    if (NetworkInfo == null)
                    {
                        nicInfoWriter.WriteLine(@"Registry SubKey (" + subKey + ") is not available on this host machine.");       
                        debugLog.WriteToLog(@"Registry SubKey (" + subKey + ") is not available on this host machine.");       
                    }
                    else
                    {
                        // Get the service name 
                        string serviceName = Convert.ToString(NetworkInfo.GetValue("ServiceName", String.Empty));

                        // Get the description
                        string Description = Convert.ToString(NetworkInfo.GetValue("Description", String.Empty));

                        // ServiceName has to equal a Bind GUID exactly, braces and letter case
                        // included, since the dictionary uses the default string comparer; cards
                        // not bound to this protocol are ignored.
                        if (!String.IsNullOrEmpty(serviceName) && NICMap.ContainsKey(serviceName))
                            NICMap[serviceName] = Description;

                        // Each card subkey is closed once its two values are read.
                        NetworkInfo.Close();
                    }
                    
                }

                NetworkCards.Close();

                // Get connection name
                RegistryKey ControlClass = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Control\Network\");
                if (ControlClass == null)
                {
                    nicInfoWriter.WriteLine(@"Registry Key (System\CurrentControlSet\Control\Network\) is not available on this host machine.");
                    debugLog.WriteToLog(@"Registry Key (System\CurrentControlSet\Control\Network\) is not available on this host machine.");
                }
                string[] connectionNames = ControlClass.GetSubKeyNames();
                foreach (string key in NICMap.Keys)
                {
                    // Adapters left without a description are skipped, so a bound GUID with no
                    // NetworkCards entry never appears in the output.
                    if (String.IsNullOrEmpty(NICMap[key]))
                        continue;

                    foreach (string connectionName in connectionNames)
                    {
                        // Looks for <subkey>\<GUID>\Connection under each subkey of Network; the
                        // first one that opens is reported and the break below ends the search for
                        // that adapter, so an adapter is listed at most once per protocol.
                        RegistryKey connKey = ControlClass.OpenSubKey(connectionName + @"\" + key + @"\Connection");
                        if (connKey != null)
                        {
                            // Get the connection name
                            string connName = Convert.ToString(connKey.GetValue("Name", String.Empty));
                            nicInfoWriter.WriteLine(@"Service Name: " + key);
                            nicInfoWriter.WriteLine(@"Adapter Name: " + NICMap[key]);                          
                            // The connection's Name value is written under the Connection Type
                            // label.
                            nicInfoWriter.WriteLine(@"Connection Type: " + connName);
                            debugLog.WriteToLog(@"Service Name: " + key);
                            debugLog.WriteToLog(@"Adapter Name: " + NICMap[key]);
                            debugLog.WriteToLog(@"Connection Type: " + connName);

                            switch (SupportedProtocol)
                            {
                                case SupportedProtocols.MS_TCPIP:
                                    nicInfoWriter.WriteLine(@"Protocol Name: TCP/IPv4");
                                    debugLog.WriteToLog(@"Protocol Name: TCP/IPv4");
                                    break;
                                case SupportedProtocols.MS_TCPIPv6:
                                    nicInfoWriter.WriteLine(@"Protocol Name: TCP/IPv6");
                                    debugLog.WriteToLog(@"Protocol Name: TCP/IPv6");
                                    break;
                            }
                            nicInfoWriter.WriteLine();
                            connKey.Close();
                            break;
                        }
                    }
                }
                ControlClass.Close();
                nicInfoWriter.WriteLine("---------------------------------------------------------------------------");
                nicInfoWriter.WriteLine();

                debugLog.WriteToLog("_---------------------------------------------------------------------------");
                debugLog.WriteToLog("\n");
            }

            catch (Exception e)
            {
                // A failure after the heading ends this protocol's section without its closing
                // rule, and the message goes only to the debug log, not to NIC_Data.txt.
                debugLog.WriteToLog("An error occurred while capturing NIC Binding: " + e.Message);
                // Ignore exception and gather as much as possible
            }

        }

        /// <summary>
        /// Selects which Linkage key getNICBindingOrder reads and which protocol name it prints;
        /// MS_TCPIP is 1 and MS_TCPIPv6 follows as 2.
        /// </summary>
        public enum SupportedProtocols
        {
            MS_TCPIP = 1, // TCP/IP v4
            MS_TCPIPv6,   // TCP/IP v6
        };
    }
}
