#region using directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
#endregion

namespace Torritix.Magellan.Parser.Host
{
    /// <summary>
    /// Parses the Windows host collection (the zip the Windows host collector writes: Server_Data.txt,
    /// NIC_Data.txt, iSCSI_Data.txt, iSCSI_HBA_Data.txt, FC_HBA_Data.txt, SASHBA_Data.txt, BCU_Data.txt,
    /// BASP_Data.txt, HyperV_Data.txt, DeviceID.txt) into a WindowsHostDTO and adds it to the host list of the
    /// storage kind it was collected for.
    /// </summary>
    public class WindowsHost
    {
        #region Patterns

        /// <summary>
        /// One WMI instance as the collector writes it (MOF text): group 1 the class, group 2 the
        /// "Name = value;" lines. An array value also ends in "};", so only one at a line start
        /// closes the instance.
        /// </summary>
        private static readonly Regex m_regMofInstance = new Regex(@"instance of (\w+)\s*\{(.*?)^\};", RegexOptions.Singleline | RegexOptions.Multiline);

        private static readonly Regex m_regMofProperty = new Regex(@"^\s*(\w+)\s*=\s*(.*?);\s*$", RegexOptions.Multiline);

        private static readonly Regex m_regMofString = new Regex(@"""((?:[^""\\]|\\.)*)""");

        /// <summary>
        /// Initiator portal of an iSCSI connection in the "iscsicli sessionlist" output.
        /// </summary>
        private static readonly Regex m_regInitiatorPortal = new Regex(@"Initiator Portal\s*:\s*([\d.]+)/(\d+)", RegexOptions.IgnoreCase);

        private static readonly Regex m_regSessionTarget = new Regex(@"Target Name\s*:\s*(\S+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// One port of a QLogic iSCSI HBA in the "iscli -c" output, from its "Displaying Port inst"
        /// heading to the next one or the end of the command's output: group 1 the HBA instance,
        /// group 2 the port of that HBA, group 3 the port's "Name : value" settings.
        /// </summary>
        private static readonly Regex m_regIscliPort = new Regex(@"Displaying Port inst[^\r\n]*\r?\n\s*HBA:\s*(\d+)\s+Port:\s*(\d+)[^\r\n]*(.*?)(?=^\W*Displaying Port inst|^-{10,}|\z)",
            RegexOptions.Singleline | RegexOptions.Multiline);

        /// <summary>
        /// The adapter settings of the network class key (the standard keywords, and Intel's ITR and
        /// PerformanceProfile): the registry value, the NIC field it fills and the enum that names
        /// its number, or null where the value is taken as it is.
        /// </summary>
        private static readonly object[][] m_nicRegistrySettings =
        {
            new object[] { "*FlowControl", "FlowControl", typeof(NetworkEnums.IntelFlowControl) },
            new object[] { "*PriorityVLANTag", "PriorityVLANTag", typeof(NetworkEnums.PriorityVLANTag) },
            new object[] { "*VMQ", "VMQ", typeof(NetworkEnums.VMQ) },
            new object[] { "*SpeedDuplex", "SpeedDuplex", typeof(NetworkEnums.SpeedDuplex) },
            new object[] { "ITR", "ITR", typeof(NetworkEnums.ITR) },
            new object[] { "PerformanceProfile", "PerformanceProfile", typeof(NetworkEnums.PerformanceProfile) },
            new object[] { "*IPChecksumOffloadIPv4", "IPv4ChecksumOffload", typeof(NetworkEnums.IPCheckSumOffloadIPv4) },
            new object[] { "*TCPChecksumOffloadIPv4", "IPv4TCPChecksumOffload", typeof(NetworkEnums.TCPChecksumOffloadIPv4) },
            new object[] { "*UDPChecksumOffloadIPv4", "IPv4UDPChecksumOffload", typeof(NetworkEnums.UDPChecksumOffloadIPv4) },
            new object[] { "*TCPUDPChecksumOffloadIPv4", "IPv4TCPUDPChecksumOffload", typeof(NetworkEnums.TCPUDPChecksumOffloadIPv4) },
            new object[] { "*TCPConnectionOffloadIPv4", "IPv4TCPConnectionOffload", typeof(NetworkEnums.TCPConnectionOffloadIPv4) },
            new object[] { "*LsoV1IPv4", "LSOv1IPv4", typeof(NetworkEnums.LSOv1IPv4) },
            new object[] { "*LsoV2IPv4", "LSOv2IPv4", typeof(NetworkEnums.LSOv2IPv4) },
            new object[] { "*LsoV2IPv6", "LSOv2IPv6", typeof(NetworkEnums.LSOv2IPv6) },
            new object[] { "*TCPChecksumOffloadIPv6", "IPv6TCPChecksumOffload", typeof(NetworkEnums.TCPChecksumOffloadIPv6) },
            new object[] { "*UDPChecksumOffloadIPv6", "IPv6UDPChecksumOffload", typeof(NetworkEnums.UDPChecksumOffloadIPv6) },
            new object[] { "*TCPUDPChecksumOffloadIPv6", "IPv6TCPUDPChecksumOffload", typeof(NetworkEnums.TCPUDPChecksumOffloadIPv6) },
            new object[] { "*TCPConnectionOffloadIPv6", "IPv6TCPConnectionOffload", typeof(NetworkEnums.TCPConnectionOffloadIPv6) },
            new object[] { "*ReceiveBuffers", "ReceiveBuffers", null },
            new object[] { "*TransmitBuffers", "TransmitBuffers", null },
            new object[] { "VlanID", "VlanID", null }
        };

        #endregion

        #region Public methods

        /// <summary>
        /// Parses a Windows host collected for EqualLogic storage.
        /// </summary>
        public void ParseEQLWindowsHostInfo(ref SANDTO oEQLHost, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHostCollection(m_nonRenrilioZipHost);
            lock ("String")
            {
                oEQLHost.EqlHosts.WindowsHosts.Add(windowsHostDTO);
            }
        }

        /// <summary>
        /// Parses a Windows host collected for MD Series storage.
        /// </summary>
        public void ParseMDSeriesWindowsHostInfo(ref SANDTO oMDHost, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHostCollection(m_nonRenrilioZipHost);
            lock ("String")
            {
                oMDHost.MDSeriesHosts.WindowsHosts.Add(windowsHostDTO);
            }
        }

        /// <summary>
        /// Parses a Windows host collected for Galnoren storage.
        /// </summary>
        public void ParseGalnorenHostInfo(ref SANDTO oGalnorenHost, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHostCollection(m_nonRenrilioZipHost);
            lock ("String")
            {
                oGalnorenHost.GalnorenHosts.WindowsHosts.Add(windowsHostDTO);
            }
        }

        /// <summary>
        /// Parses a Windows host collected for no particular storage kind.
        /// </summary>
        public void ParseAllHostInfo(ref SANDTO sanDTO, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHostCollection(m_nonRenrilioZipHost);
            lock ("String")
            {
                sanDTO.HostCollection.WindowsHosts.Add(windowsHostDTO);
            }
        }

        /// <summary>
        /// Decorates the Hyper-V guests among the Windows hosts: a guest (one whose collection names
        /// its physical host) is marked Virtual. The cluster nodes are grouped by cluster name into
        /// the Windows clusters, each with the guests that run on its nodes; those hosts then stand
        /// in their cluster instead of the plain host list.
        /// </summary>
        public HostsDTO ParseHyperVWindowsVMHosts(HostsDTO hostsDTO)
        {
            try
            {
                Dictionary<string, WindowsClusterDTO> clusters = new Dictionary<string, WindowsClusterDTO>(StringComparer.OrdinalIgnoreCase);
                foreach (WindowsClusterDTO cluster in hostsDTO.WindowsClusters)
                {
                    clusters[cluster.ClusterName] = cluster;
                }
                foreach (WindowsHostDTO host in hostsDTO.WindowsHosts)
                {
                    if (host.Server.IsClusterMember != "Yes" || host.Server.ClusterName.Length == 0)
                        continue;
                    WindowsClusterDTO cluster;
                    if (!clusters.TryGetValue(host.Server.ClusterName, out cluster))
                    {
                        cluster = new WindowsClusterDTO();
                        cluster.ClusterName = host.Server.ClusterName;
                        clusters.Add(cluster.ClusterName, cluster);
                        hostsDTO.WindowsClusters.Add(cluster);
                    }
                    if (!cluster.WindowsClusterHosts.Contains(host))
                        cluster.WindowsClusterHosts.Add(host);
                }

                foreach (WindowsHostDTO guest in hostsDTO.WindowsHosts)
                {
                    if (guest.Server.PhysicalHostName.Length == 0)
                        continue;
                    guest.Server.ServerType = "Virtual";
                    // The guest names its physical host as a plain or a fully qualified name.
                    string physicalName = guest.Server.PhysicalHostName.Split('.')[0];
                    foreach (WindowsHostDTO physical in hostsDTO.WindowsHosts)
                    {
                        if (physical != guest && physical.Server.HostName.Equals(physicalName, StringComparison.OrdinalIgnoreCase))
                        {
                            WindowsClusterDTO cluster;
                            if (physical.Server.IsClusterMember == "Yes" && clusters.TryGetValue(physical.Server.ClusterName, out cluster)
                                && !cluster.WindowsVMHosts.Contains(guest))
                            {
                                cluster.WindowsVMHosts.Add(guest);
                            }
                        }
                    }
                }

                foreach (WindowsClusterDTO cluster in hostsDTO.WindowsClusters)
                {
                    hostsDTO.WindowsHosts.RemoveAll(host => cluster.WindowsClusterHosts.Contains(host) || cluster.WindowsVMHosts.Contains(host));
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing the HyperV virtual machines of the Windows hosts. " + ex.Message);
            }
            return hostsDTO;
        }

        #endregion

        #region Collection

        /// <summary>
        /// Reads the host's collection zip and fills one WindowsHostDTO from its files.
        /// </summary>
        private WindowsHostDTO ParseWindowsHostCollection(NonRenrilioZipHost zipHost)
        {
            WindowsHostDTO windowsHostDTO = new WindowsHostDTO();
            Dictionary<string, string> files = ReadCollection(zipHost.CollectionFileNameWithFilePath);
            string nicInfo = GetFile(files, "NIC_Data.txt");
            string deviceIdInfo = GetFile(files, "DeviceID.txt");

            ParseServerInfo(GetFile(files, "Server_Data.txt"), GetFile(files, "HyperV_Data.txt"), windowsHostDTO.Server);
            ParseNetworkInfo(nicInfo, deviceIdInfo, windowsHostDTO.Network);
            ParseISCSIInfo(GetFile(files, "iSCSI_Data.txt"), nicInfo, windowsHostDTO.iSCSI);
            ParseISCSIHBAInfo(GetFile(files, "iSCSI_HBA_Data.txt"), deviceIdInfo, windowsHostDTO.iSCSIHBA);

            string fcHBAInfo = GetFile(files, "FC_HBA_Data.txt");
            if (fcHBAInfo.Length > 0)
            {
                WinHostFcHBADTO fcHBADTO = new WinHostFcHBADTO();
                new FibreChannelHBAParser().ParseFcHBAInformation(fcHBAInfo, deviceIdInfo, ref fcHBADTO);
                windowsHostDTO.FcHBA = fcHBADTO;
            }

            string sasHBAInfo = GetFile(files, "SASHBA_Data.txt");
            if (sasHBAInfo.Length > 0)
            {
                windowsHostDTO.SASHBA = new HostSASDTO();
                ParseSASHBAInfo(sasHBAInfo, windowsHostDTO.SASHBA);
            }

            string bcuInfo = GetFile(files, "BCU_Data.txt");
            if (bcuInfo.Length > 0)
            {
                try
                {
                    ConvergedNwkAdaptersDTO cnaDTO = windowsHostDTO.CNA;
                    WinHostNetworkDTO networkDTO = windowsHostDTO.Network;
                    new CNAParser().ParseBCUInformation(bcuInfo, ref cnaDTO, ref networkDTO);
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error occurred while parsing BCU section for Windows Host. " + ex.Message);
                }
            }

            string baspInfo = GetFile(files, "BASP_Data.txt");
            if (baspInfo.Length > 0)
            {
                try
                {
                    List<BroadcomAdapterDTO> broadcomAdapters;
                    new BroadcomCNAParser().ParseInfo(baspInfo, out broadcomAdapters);
                    windowsHostDTO.CNA.BroadcomAdapters.AddRange(broadcomAdapters);
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error occurred while parsing BASP section for Windows Host. " + ex.Message);
                }
            }
            return windowsHostDTO;
        }

        /// <summary>
        /// Reads every file of the collection zip, keyed by its file name (the collector stores them
        /// under its result folder, with '\' separators).
        /// </summary>
        private Dictionary<string, string> ReadCollection(string zipPath)
        {
            Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                using (ZipFile zipFile = new ZipFile(zipPath))
                {
                    foreach (ZipEntry entry in zipFile)
                    {
                        if (!entry.IsFile)
                            continue;
                        string[] nameParts = entry.Name.Split('\\', '/');
                        using (StreamReader reader = new StreamReader(zipFile.GetInputStream(entry)))
                        {
                            files[nameParts[nameParts.Length - 1]] = reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while reading the Windows host collection " + zipPath + ". " + ex.Message);
            }
            return files;
        }

        private static string GetFile(Dictionary<string, string> files, string name)
        {
            string content;
            return files.TryGetValue(name, out content) ? content : string.Empty;
        }

        #endregion

        #region Server

        /// <summary>
        /// Fills the server section from the WMI classes and registry keys of Server_Data.txt and the
        /// Hyper-V state of HyperV_Data.txt.
        /// </summary>
        private void ParseServerInfo(string serverInfo, string hyperVInfo, WinHostServerDTO serverDTO)
        {
            try
            {
                Dictionary<string, string> computer = FirstInstance(serverInfo, "Win32_ComputerSystem");
                serverDTO.HostName = GetValue(computer, "Name", serverDTO.HostName);
                serverDTO.Make = GetValue(computer, "Manufacturer", serverDTO.Make);
                serverDTO.Model = GetValue(computer, "Model", serverDTO.Model);

                Dictionary<string, string> os = FirstInstance(serverInfo, "Win32_OperatingSystem");
                serverDTO.OperatingSystem = GetValue(os, "Caption", serverDTO.OperatingSystem);
                serverDTO.OSVersion = GetValue(os, "Version", serverDTO.OSVersion);
                serverDTO.OSArchitecture = GetValue(os, "OSArchitecture", serverDTO.OSArchitecture);
                serverDTO.ServicePackLevel = GetValue(os, "CSDVersion", serverDTO.ServicePackLevel);

                serverDTO.ServiceTag = GetValue(FirstInstance(serverInfo, "Win32_SystemEnclosure"), "SerialNumber", serverDTO.ServiceTag);

                foreach (Dictionary<string, string> fix in Instances(serverInfo, "Win32_QuickFixEngineering"))
                {
                    WinAppliedKBDTO kbDTO = new WinAppliedKBDTO();
                    kbDTO.HotFixID = GetValue(fix, "HotFixID", kbDTO.HotFixID);
                    kbDTO.ServicePackInEffect = GetValue(fix, "ServicePackInEffect", kbDTO.ServicePackInEffect);
                    serverDTO.AppliedKBs.Add(kbDTO);
                }

                // The cluster key exists only on a cluster node; its ClusterName value names the cluster.
                string clusterKey = RegistryKeyText(serverInfo, @"HKEY_LOCAL_MACHINE\cluster");
                serverDTO.IsClusterMember = clusterKey != null ? "Yes" : "No";
                if (clusterKey != null)
                    serverDTO.ClusterName = RegistryValue(clusterKey, "ClusterName") ?? string.Empty;

                // A Hyper-V guest names its physical host under Virtual Machine\Guest\Parameters.
                string physicalHostName = RegistryValue(serverInfo, "PhysicalHostName");
                serverDTO.PhysicalHostName = physicalHostName ?? string.Empty;
                serverDTO.ServerType = physicalHostName != null ? "Virtual" : "Physical";

                Match hyperV = Regex.Match(hyperVInfo, @"Hyper-V\s*:\s*(\w+)", RegexOptions.IgnoreCase);
                if (hyperV.Success)
                    serverDTO.HyperV = hyperV.Groups[1].Value;
                else if (Regex.IsMatch(hyperVInfo, @"HyperV is not enabled", RegexOptions.IgnoreCase))
                    serverDTO.HyperV = "Not Enabled";
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing server section for Windows Host. " + ex.Message);
            }
        }

        #endregion

        #region Network

        /// <summary>
        /// Fills the network section from the adapters of NIC_Data.txt: a physical adapter whose
        /// address is the initiator portal of an iSCSI connection is an iSCSI adapter, any other a
        /// non-iSCSI one.
        /// </summary>
        private void ParseNetworkInfo(string nicInfo, string deviceIdInfo, WinHostNetworkDTO networkDTO)
        {
            try
            {
                Dictionary<string, Dictionary<string, string>> configurations = new Dictionary<string, Dictionary<string, string>>();
                foreach (Dictionary<string, string> configuration in Instances(nicInfo, "Win32_NetworkAdapterConfiguration"))
                {
                    configurations[GetValue(configuration, "Index", "")] = configuration;
                }
                List<string> initiatorPortals = new List<string>();
                foreach (Match portal in m_regInitiatorPortal.Matches(nicInfo))
                {
                    initiatorPortals.Add(portal.Groups[1].Value + "/" + portal.Groups[2].Value);
                }
                Dictionary<string, string> classKeys = RegistryKeys(nicInfo, @"\{4D36E972-E325-11CE-BFC1-08002BE10318}\");
                // The TCP/IP key of each interface, named by the adapter's GUID, carries its TcpAckFrequency.
                Dictionary<string, string> interfaceKeys = RegistryKeys(nicInfo, @"\tcpip\parameters\interfaces\");
                // "netsh interface tcp show global" gives the host's receive-side scaling and chimney
                // (TCP connection offload) states, which apply to every adapter.
                Match rssState = Regex.Match(nicInfo, @"Receive-Side Scaling State\s*:\s*(\S+)");
                Match chimneyState = Regex.Match(nicInfo, @"Chimney Offload State\s*:\s*(\S+)");

                foreach (Dictionary<string, string> adapter in Instances(nicInfo, "Win32_NetworkAdapter"))
                {
                    // Windows lists its virtual adapters too; where PhysicalAdapter is not reported,
                    // an adapter with a connection name is taken as a physical one.
                    string physical = GetValue(adapter, "PhysicalAdapter", null);
                    if (physical != null ? physical != "TRUE" : GetValue(adapter, "NetConnectionID", null) == null)
                        continue;

                    WinHostNICAdaptorDTO nicDTO = new WinHostNICAdaptorDTO();
                    nicDTO.Manufacturer = GetValue(adapter, "Manufacturer", nicDTO.Manufacturer);
                    nicDTO.Model = GetValue(adapter, "Name", nicDTO.Model);
                    nicDTO.MACAddress = GetValue(adapter, "MACAddress", nicDTO.MACAddress);
                    nicDTO.Speed = GetValue(adapter, "Speed", nicDTO.Speed);
                    nicDTO.NetConnectionID = GetValue(adapter, "NetConnectionID", nicDTO.NetConnectionID);
                    nicDTO.LinkStatus = LinkStatus(GetValue(adapter, "NetConnectionStatus", null), nicDTO.LinkStatus);

                    Dictionary<string, string> configuration;
                    if (configurations.TryGetValue(GetValue(adapter, "Index", ""), out configuration))
                    {
                        string[] addresses = MofArray(GetValue(configuration, "IPAddress", ""));
                        string[] subnets = MofArray(GetValue(configuration, "IPSubnet", ""));
                        for (int i = 0; i < addresses.Length; i++)
                        {
                            if (addresses[i].Contains(":"))
                                continue;
                            nicDTO.IPAddress = addresses[i];
                            if (i < subnets.Length)
                                nicDTO.IPSubnetUtilizedByPort = subnets[i];
                            break;
                        }
                        foreach (string address in addresses)
                        {
                            if (address.Contains(":"))
                            {
                                nicDTO.IPv6Address = address;
                                break;
                            }
                        }
                        nicDTO.MTUSize = GetValue(configuration, "MTU", nicDTO.MTUSize);
                        nicDTO.InterfaceMetric = GetValue(configuration, "IPConnectionMetric", nicDTO.InterfaceMetric);
                        nicDTO.SettingID = GetValue(configuration, "SettingID", nicDTO.SettingID);
                        nicDTO.Guid = nicDTO.SettingID;
                    }

                    // The adapter's key under the network class key carries its driver.
                    foreach (KeyValuePair<string, string> classKey in classKeys)
                    {
                        if (nicDTO.SettingID.Equals(RegistryValue(classKey.Value, "NetCfgInstanceId"), StringComparison.OrdinalIgnoreCase))
                        {
                            nicDTO.RegistryIndex = classKey.Key.Substring(classKey.Key.LastIndexOf('\\') + 1);
                            nicDTO.DriverVersion = RegistryValue(classKey.Value, "DriverVersion") ?? nicDTO.DriverVersion;
                            nicDTO.DriverDate = RegistryValue(classKey.Value, "DriverDate") ?? nicDTO.DriverDate;
                            foreach (object[] setting in m_nicRegistrySettings)
                            {
                                string value = RegistryValue(classKey.Value, (string)setting[0]);
                                long number;
                                if (value != null && setting[2] != null && long.TryParse(value, out number))
                                    value = Enum.ToObject((Type)setting[2], number).ToString();
                                if (value != null)
                                    Utils.SetDTOValue((string)setting[1], value, nicDTO);
                            }
                        }
                    }
                    foreach (KeyValuePair<string, string> interfaceKey in interfaceKeys)
                    {
                        if (interfaceKey.Key.EndsWith("\\" + nicDTO.SettingID, StringComparison.OrdinalIgnoreCase))
                            nicDTO.TCPAckFrequency = RegistryValue(interfaceKey.Value, "TcpAckFrequency") ?? nicDTO.TCPAckFrequency;
                    }
                    if (rssState.Success)
                        nicDTO.ReceiveSideScalingState = rssState.Groups[1].Value;
                    if (chimneyState.Success)
                        nicDTO.TOEEnabled = chimneyState.Groups[1].Value;
                    // "netsh interface ip show offload": the offloads each interface supports, one
                    // line each under its "Interface <connection name>:" line.
                    Match offload = Regex.Match(nicInfo, @"^Interface " + Regex.Escape(nicDTO.NetConnectionID) + @":[ \t]*\r?\n((?:(?!Interface |-{10,})[^\r\n]+\r?\n)+)", RegexOptions.Multiline);
                    if (offload.Success)
                        nicDTO.OffLoadCapabilities = Regex.Replace(offload.Groups[1].Value.Trim(), @"\s*\r?\n", "; ");
                    SetCardManufacturer(deviceIdInfo, nicDTO.Model, nicDTO.CardManufacturer);

                    foreach (string portal in initiatorPortals)
                    {
                        if (portal.StartsWith(nicDTO.IPAddress + "/"))
                            nicDTO.InitiatorAddressByEachPort.Add(portal);
                    }
                    if (nicDTO.InitiatorAddressByEachPort.Count > 0)
                    {
                        nicDTO.NumberOfPortsUsedForISCSI = nicDTO.InitiatorAddressByEachPort.Count.ToString();
                        networkDTO.NetworkAdaptors.Add(nicDTO);
                    }
                    else
                    {
                        networkDTO.NonIscsiNetworkAdaptors.Add(nicDTO);
                    }
                }
                // The binding order of TCP/IPv4, then of TCP/IPv6: one block per bound adapter.
                foreach (Match binding in Regex.Matches(nicInfo, @"^Adapter Name: (.*?)[ \t]*\r?\nConnection Type: (.*?)[ \t]*\r?\nProtocol Name: (.*?)[ \t]*\r?$", RegexOptions.Multiline))
                {
                    WinHostNICBindingOrderDTO bindingDTO = new WinHostNICBindingOrderDTO();
                    bindingDTO.AdapterName = binding.Groups[1].Value;
                    bindingDTO.ConnectionType = binding.Groups[2].Value;
                    bindingDTO.ProtocolType = binding.Groups[3].Value;
                    networkDTO.NICBindings.Add(bindingDTO);
                }
                networkDTO.NumOfNICConnectedToISCSI = networkDTO.NetworkAdaptors.Count;
                networkDTO.NumOfNonIscsiNIC = networkDTO.NonIscsiNetworkAdaptors.Count.ToString();
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing NIC section for Windows Host. " + ex.Message);
            }
        }

        /// <summary>
        /// Win32_NetworkAdapter.NetConnectionStatus as text.
        /// </summary>
        private static string LinkStatus(string status, string defaultValue)
        {
            string[] names = { "Disconnected", "Connecting", "Connected", "Disconnecting", "Hardware not present",
                "Hardware disabled", "Hardware malfunction", "Media disconnected", "Authenticating",
                "Authentication succeeded", "Authentication failed", "Invalid address", "Credentials required" };
            int index;
            if (status != null && int.TryParse(status, out index) && index >= 0 && index < names.Length)
                return names[index];
            return defaultValue;
        }

        /// <summary>
        /// Sets the PCI ids of the card that DeviceID.txt lists under the given description.
        /// </summary>
        private static void SetCardManufacturer(string deviceIdInfo, string description, CardManufacturerDTO cardDTO)
        {
            // Windows numbers a second card of the same model, e.g. "Adapter #2".
            string model = Regex.Replace(description, @"\s+#\d+$", "");
            Match device = Regex.Match(deviceIdInfo, @"Device Description:" + Regex.Escape(model) + @"\s*\r?\n(?:.*\r?\n)*?Vendor ID:[ \t]*(\S*)\s*\r?\nDevice ID:[ \t]*(\S*)\s*\r?\nSub System ID:[ \t]*(\S*)\s*\r?\nSub Vendor ID:[ \t]*(\S*)");
            if (device.Success)
            {
                cardDTO.VendorID = device.Groups[1].Value;
                cardDTO.DeviceID = device.Groups[2].Value;
                cardDTO.SubDeviceID = device.Groups[3].Value;
                cardDTO.SubVendorID = device.Groups[4].Value;
            }
        }

        #endregion

        #region iSCSI

        /// <summary>
        /// Fills the iSCSI section from iSCSI_Data.txt (initiator, MPIO and DSM registry settings,
        /// mpclaim and service state) and the targets and sessions that NIC_Data.txt lists.
        /// </summary>
        private void ParseISCSIInfo(string iscsiInfo, string nicInfo, WinHostISCSIDTO iscsiDTO)
        {
            try
            {
                iscsiDTO.NumOfHBAConnectedToISCSI = Instances(iscsiInfo, "MSiSCSI_HBAInformation").Count;
                Match version = Regex.Match(iscsiInfo + nicInfo, @"Microsoft iSCSI Initiator Version\s+(.+?)\s*$", RegexOptions.Multiline);
                if (version.Success)
                    iscsiDTO.iSCSIInitiatorVersion = version.Groups[1].Value;
                iscsiDTO.MaxRequestHoldTime = RegistryValue(iscsiInfo, "MaxRequestHoldTime") ?? iscsiDTO.MaxRequestHoldTime;

                // The MPIO, disk and DSM registry values are named as the settings they fill.
                foreach (string name in new string[] { "LinkDownTime", "TimeOutValue", "PDORemovePeriod", "UseCustomPathRecoveryInterval",
                    "PathRecoveryInterval", "PathVerifyEnabled", "PathVerificationPeriod", "LoadBalanceType", "UseMPIOSnapshots" })
                {
                    string value = RegistryValue(iscsiInfo, name);
                    if (value != null)
                        Utils.SetDTOValue(name, value, iscsiDTO.MPIOHitKitRegistrySettings);
                }
                string supportedDevices = RegistryValue(iscsiInfo, "DsmSupportedDeviceList");
                if (supportedDevices != null)
                    iscsiDTO.MPIOHitKitRegistrySettings.DSMSupportedDevices = supportedDevices;
                Match ehcmState = Regex.Match(iscsiInfo, @"SERVICE_NAME:\s*EHCMService\s*(?:.*\r?\n)*?\s*STATE\s*:\s*\d+\s+(\w+)", RegexOptions.IgnoreCase);
                if (ehcmState.Success)
                    iscsiDTO.MPIOHitKitRegistrySettings.EHCMServiceStatus = ehcmState.Groups[1].Value;
                foreach (string name in new string[] { "UsePersistentReservation", "PersistentReservationKey" })
                {
                    string value = RegistryValue(iscsiInfo, name);
                    if (value != null)
                        Utils.SetDTOValue(name, value, iscsiDTO.DSMSettings);
                }

                // The EqualLogic software and its DSM register their own keys.
                string hitKitKey = RegistryKeyText(iscsiInfo, @"HKEY_LOCAL_MACHINE\software\equallogic");
                iscsiDTO.HitKitInstalled = hitKitKey != null;
                if (hitKitKey != null)
                    iscsiDTO.HitKitVersion = RegistryValue(hitKitKey, "Version") ?? iscsiDTO.HitKitVersion;
                iscsiDTO.DSMInstalled = RegistryKeyText(iscsiInfo, @"HKEY_LOCAL_MACHINE\system\currentcontrolset\services\eqldsm") != null;

                // mpclaim -s -d: one line per MPIO disk with its system disk and load balance policy.
                foreach (Match disk in Regex.Matches(iscsiInfo, @"^\s*(MPIO Disk\d+)\s+(Disk \d+)\s+(\S+)", RegexOptions.Multiline))
                {
                    WinHostISCSIMPIOSettingsDTO mpioDTO = new WinHostISCSIMPIOSettingsDTO();
                    mpioDTO.MPIODisk = disk.Groups[1].Value;
                    mpioDTO.SystemDisk = disk.Groups[2].Value;
                    mpioDTO.LBPolicy = disk.Groups[3].Value;
                    iscsiDTO.MPIOSettings.Add(mpioDTO);
                }

                // iscsicli listtargets: the target names follow "Targets List:"; a target with a
                // session in the sessionlist output is connected.
                List<string> sessionTargets = new List<string>();
                foreach (Match target in m_regSessionTarget.Matches(nicInfo))
                {
                    sessionTargets.Add(target.Groups[1].Value);
                }
                Match targetList = Regex.Match(nicInfo, @"Targets List:\s*\r?\n((?:[ \t]+\S+\s*\r?\n)*)", RegexOptions.IgnoreCase);
                int index = 0;
                foreach (Match target in Regex.Matches(targetList.Groups[1].Value, @"\S+"))
                {
                    iSCSITargetDTO targetDTO = new iSCSITargetDTO();
                    targetDTO.Index = (index++).ToString();
                    targetDTO.TargetIQNName = target.Value;
                    targetDTO.Status = sessionTargets.Contains(target.Value) ? "Connected" : "Disconnected";
                    iscsiDTO.iSCSITargets.Add(targetDTO);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing iSCSI section for Windows Host. " + ex.Message);
            }
        }

        #endregion

        #region iSCSI HBA

        /// <summary>
        /// Fills the QLogic iSCSI HBAs from iSCSI_HBA_Data.txt: the registry values of the adapter
        /// found (its description and maker), then the output of "iscli -c" (one section per port,
        /// headed "HBA: n Port: m"), "iscli -dv" and "iscli -model" (one "HBA Instance n:" line per
        /// HBA). Without a QLogic adapter or its CLI the file holds no port section, and no card.
        /// </summary>
        private void ParseISCSIHBAInfo(string hbaInfo, string deviceIdInfo, WinHostHBADTO hbaDTO)
        {
            try
            {
                Dictionary<string, WinHostiSCSIHBADTO> cards = new Dictionary<string, WinHostiSCSIHBADTO>();
                string manufacturer = RegistryValue(hbaInfo, "Mfg");
                string description = RegistryValue(hbaInfo, "DeviceDesc");
                foreach (Match port in m_regIscliPort.Matches(hbaInfo))
                {
                    string instance = port.Groups[1].Value;
                    string settings = port.Groups[3].Value;
                    WinHostiSCSIHBADTO cardDTO;
                    if (!cards.TryGetValue(instance, out cardDTO))
                    {
                        cardDTO = new WinHostiSCSIHBADTO();
                        // A driver's maker reads as "@oem12.inf,%qlogic%;QLogic": the name follows the last ';'.
                        if (manufacturer != null)
                            cardDTO.Manufacturer = manufacturer.Substring(manufacturer.LastIndexOf(';') + 1);
                        Match model = Regex.Match(hbaInfo, @"^HBA Instance " + instance + @": Model\s+(.*?)\s*$", RegexOptions.Multiline);
                        if (model.Success)
                            cardDTO.HBAModel = model.Groups[1].Value;
                        Match driver = Regex.Match(hbaInfo, @"^HBA Instance " + instance + @": Driver Version\s+(.*?)\s*$", RegexOptions.Multiline);
                        if (driver.Success)
                            cardDTO.DriverVersion = driver.Groups[1].Value;
                        cardDTO.FirmwareVersion = IscliValue(settings, "Firmware Version") ?? cardDTO.FirmwareVersion;
                        if (description != null)
                            SetCardManufacturer(deviceIdInfo, description, cardDTO.CardManufacturer);
                        cards.Add(instance, cardDTO);
                        hbaDTO.HBACards.Add(cardDTO);
                    }

                    WinHostHBAPortsDTO portDTO = new WinHostHBAPortsDTO();
                    portDTO.PortID = port.Groups[2].Value;
                    portDTO.IPAddress = IscliValue(settings, "IP_Address") ?? portDTO.IPAddress;
                    portDTO.IPSubnetMask = IscliValue(settings, "IP_Subnet_Mask") ?? portDTO.IPSubnetMask;
                    portDTO.ISCSIName = IscliValue(settings, "iSCSI_Name") ?? portDTO.ISCSIName;
                    portDTO.IPARPRedirect = IscliValue(settings, "IP_ARP_Redirect") ?? portDTO.IPARPRedirect;
                    portDTO.LargeFrames = IscliValue(settings, "Large_Frames") ?? portDTO.LargeFrames;
                    cardDTO.HBAPorts.Add(portDTO);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing iSCSI HBA section for Windows Host. " + ex.Message);
            }
        }

        #endregion

        #region SAS HBA

        /// <summary>
        /// Fills the SAS HBAs from SASHBA_Data.txt, the SASDevDiag.xml that the SAS diagnostics
        /// (PediagsDriver) leave: one Controller element per card (Name, Model, Status, Firmware,
        /// Driver, Location) holding one Port element per port (Name, Status, Location).
        /// </summary>
        private void ParseSASHBAInfo(string sasHBAInfo, HostSASDTO sasHBADTO)
        {
            try
            {
                XmlDocument diagnostics = new XmlDocument();
                diagnostics.LoadXml(sasHBAInfo);
                foreach (XmlNode controller in diagnostics.SelectNodes("//Controller"))
                {
                    HostSASHBADTO cardDTO = new HostSASHBADTO();
                    cardDTO.DeviceName = XmlValue(controller, "Name") ?? cardDTO.DeviceName;
                    cardDTO.Model = XmlValue(controller, "Model") ?? cardDTO.Model;
                    cardDTO.Status = XmlValue(controller, "Status") ?? cardDTO.Status;
                    cardDTO.FirmwareVersion = XmlValue(controller, "Firmware") ?? cardDTO.FirmwareVersion;
                    cardDTO.DriverVersion = XmlValue(controller, "Driver") ?? cardDTO.DriverVersion;
                    cardDTO.Location = XmlValue(controller, "Location") ?? cardDTO.Location;
                    foreach (XmlNode port in controller.SelectNodes("Port"))
                    {
                        HostSASHBAPortDTO portDTO = new HostSASHBAPortDTO();
                        portDTO.PortName = XmlValue(port, "Name") ?? portDTO.PortName;
                        portDTO.Status = XmlValue(port, "Status") ?? portDTO.Status;
                        portDTO.Location = XmlValue(port, "Location") ?? portDTO.Location;
                        cardDTO.SASHBAPort.Add(portDTO);
                    }
                    sasHBADTO.HBACards.Add(cardDTO);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing SAS HBA section for Windows Host. " + ex.Message);
            }
        }

        #endregion

        #region Collector text

        /// <summary>
        /// The text of the named child element, or null when there is none.
        /// </summary>
        private static string XmlValue(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            return child != null ? child.InnerText.Trim() : null;
        }

        /// <summary>
        /// The properties of each instance of a WMI class, as name and unquoted value.
        /// </summary>
        private static List<Dictionary<string, string>> Instances(string content, string className)
        {
            List<Dictionary<string, string>> instances = new List<Dictionary<string, string>>();
            foreach (Match instance in m_regMofInstance.Matches(content))
            {
                if (!instance.Groups[1].Value.Equals(className, StringComparison.OrdinalIgnoreCase))
                    continue;
                Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match property in m_regMofProperty.Matches(instance.Groups[2].Value))
                {
                    string value = property.Groups[2].Value.Trim();
                    if (value.StartsWith("\"") && value.EndsWith("\"") && value.Length > 1)
                        value = MofUnescape(value.Substring(1, value.Length - 2));
                    properties[property.Groups[1].Value] = value;
                }
                instances.Add(properties);
            }
            return instances;
        }

        private static Dictionary<string, string> FirstInstance(string content, string className)
        {
            List<Dictionary<string, string>> instances = Instances(content, className);
            return instances.Count > 0 ? instances[0] : new Dictionary<string, string>();
        }

        private static string GetValue(Dictionary<string, string> properties, string name, string defaultValue)
        {
            string value;
            return properties.TryGetValue(name, out value) ? value : defaultValue;
        }

        /// <summary>
        /// The strings of a MOF array value such as {"10.0.0.1", "fe80::1"}.
        /// </summary>
        private static string[] MofArray(string value)
        {
            MatchCollection items = m_regMofString.Matches(value);
            string[] strings = new string[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                strings[i] = MofUnescape(items[i].Groups[1].Value);
            }
            return strings;
        }

        private static string MofUnescape(string value)
        {
            return Regex.Replace(value, @"\\(.)", "$1");
        }

        /// <summary>
        /// The collector writes a registry key as "Registry Key :: &lt;path&gt;" followed by its
        /// "Name : value" lines; this returns the lines of the named key, or null when it is absent.
        /// </summary>
        private static string RegistryKeyText(string content, string keyPath)
        {
            Match key = Regex.Match(content, @"^Registry Key :: " + Regex.Escape(keyPath) + @"\s*$(.*?)(?=^-{10,}|\z)",
                RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return key.Success ? key.Groups[1].Value : null;
        }

        /// <summary>
        /// The keys below the path part given, with the lines of each.
        /// </summary>
        private static Dictionary<string, string> RegistryKeys(string content, string pathPart)
        {
            Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match key in Regex.Matches(content, @"^Registry Key :: ([^\r\n]*" + Regex.Escape(pathPart) + @"[^\\\r\n]+?)\s*$(.*?)(?=^-{10,}|\z)",
                RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                keys[key.Groups[1].Value] = key.Groups[2].Value;
            }
            return keys;
        }

        /// <summary>
        /// The value of a "Name : value" line of iscli output, or null.
        /// </summary>
        private static string IscliValue(string content, string name)
        {
            Match value = Regex.Match(content, @"^\s*" + Regex.Escape(name) + @"\s*:\s*(.*?)\s*$", RegexOptions.Multiline);
            return value.Success ? value.Groups[1].Value : null;
        }

        /// <summary>
        /// The first registry value of the name in the text, or null. A DWORD of 0 is written as "null".
        /// </summary>
        private static string RegistryValue(string content, string name)
        {
            Match value = Regex.Match(content, @"^" + Regex.Escape(name) + @" : (.*?)\s*$", RegexOptions.Multiline);
            if (!value.Success)
                return null;
            return value.Groups[1].Value == "null" ? "0" : value.Groups[1].Value;
        }

        #endregion
    }
}
