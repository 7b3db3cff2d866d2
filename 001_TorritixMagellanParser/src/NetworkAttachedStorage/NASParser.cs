/*
 * Turns a gzipped tar of per-node diagnostic text files from a NAS device into a NASDeviceDTO that
 * holds one NASStorageNodeDTO per node. ParseNASDeviceInfo first unpacks the archive through
 * ProcessTarFile and ExtractTarToDisk into one folder per node, then lists those folders and, for
 * each node, runs a series of section parsers that each read one file, such as
 * DmiDecode_node0.txt. Each parser receives the XML definition section for its part, whose child
 * elements carry regex patterns and the DTO property names to fill, and sets properties by
 * reflection through SetDTOValues and SetPropertyValue. Interface names gathered per node into
 * hTable are compared across node0 and node1 only after every node has been parsed. Most parsers
 * catch and log their own exceptions, so an absent or malformed file leaves that part empty,
 * default or null and the run continues.
 */
using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace Torritix.Magellan.Parser.NetworkAttachedStorage
{
    /// <summary>
    /// Holds per-run state: the extraction folder, the node folder map and, in hTable, each node's
    /// interface names. ParseNASDeviceInfo fills these fields and later steps read them, so one
    /// instance should parse one device at a time.
    /// </summary>
    public class NASParser
    {
        #region Private Variables Definition
        /// <summary>
        /// Folder the archive is unpacked into, which is the collection path with ".tar.gz"
        /// removed. ProcessTarFile sets it and GetDirectories lists it, so extraction has to run
        /// before the folders are listed.
        /// </summary>
        private string m_sRawDataLocation;
        /// <summary>
        /// Maps each node folder name to its full path, for example "node0" to
        /// "C:\data\coll\node0". It is null when the extraction folder has no subfolders or cannot
        /// be read.
        /// </summary>
        private Dictionary<string, string> m_directories;
        private XmlDocument m_xmlNASDefs;
        /// <summary>
        /// The file name templates below take the node id as {0}. With "node0", m_sDMIDecodeTxt
        /// becomes "DmiDecode_node0.txt", and that name is joined to the node's own folder.
        /// </summary>
        public string m_sDMIDecodeTxt = "DmiDecode_{0}.txt";
        private string m_sNodeUptimeTxt = "NodeUptime_{0}.txt";
        private string m_sClientBondStatusTxt = "ClientBondStatus_{0}.txt";
        private string m_sICBondStatusTxt = "IcBondStatus_{0}.txt";
        private string m_sNetworkInfoStatusTxt = "DiagEthTool_{0}.txt";
        private string m_sSiteClientNetworkInfoTxt = "SiteClientNetworkInfo_{0}.txt";
        private string m_sSoftwareVersionTxt = "SoftwareVersion_{0}.txt";
        private string m_sIpAddressesTxt = "IpAddresses_{0}.txt";
        private string m_sSystemStatusTxt = "SystemStatus_{0}.txt";
        private string m_sProtocolsConfActiveDirTxt = "ProtocolsConfActiveDir_{0}.txt";
        private string m_sJoinDomainStatusTxt = "JoinDomainStatus_{0}.txt";
        private string m_sArperClientAssignmentsTxt = "ClientLoadBalancerStatus_{0}.txt";
        private string m_AuthenticationDetailsTxt = "LsassGetStatus_{0}.txt";
        /// <summary>
        /// Has no {0}, so every node folder is searched for a file with this exact name.
        /// </summary>
        private string m_sSMBConf = "smb.conf";
        private string m_ShareList = "ShareList_{0}.txt";
        private string m_sOMSystemReportTxt = "OMSystemReport_{0}.txt";
        private string m_sNetworkServicesTxt = "NetworkReach_{0}.txt";
        private string m_sISCSISessionTxt = "ISCSIadmSession_{0}.txt";
        private string m_sLunsStatusTxt = "LunsStatus_{0}.txt";
        private string m_sIbmonitorInfoTxt = "IbmonitorInfo_{0}.txt";
        /// <summary>
        /// Has no placeholder, so string.Format returns the name unchanged and each node reads the
        /// TopProcesses.txt in its own folder.
        /// </summary>
        private string m_sProcessInfoTxt = "TopProcesses.txt";
        private string m_sFMSRunLevelInfoTxt = "FMSRunLevel_{0}.txt";
        private string m_sProblematicInfoTxt = "ProblematicServices_{0}.txt";
        /// <summary>
        /// Like smb.conf, this fixed name is looked up in each node folder.
        /// </summary>
        private string m_sCDBconfTxt = "cdb.conf";
        private string m_sTopHatHardwareDiagnostics = "tophat_hardware_diagnostics_{0}.txt";
        private string m_sSystemSpaceStatus = "ListVolumes_{0}.txt";
        /// <summary>
        /// Regex that picks the node folder name, such as "node12", out of a tar entry path.
        /// ProcessTarFile applies it case-insensitively.
        /// </summary>
        private string m_sNode = @"node\d+";
        private string m_NTPInfoTxt = "NtpStatus_{0}.txt";
        /// <summary>
        /// Names the same NetworkReach file as m_sNetworkServicesTxt, so that one file feeds
        /// NetworkServices, the NTP host and the DNS host.
        /// </summary>
        private string m_NTPHostNameTxt = "NetworkReach_{0}.txt";
        private string m_NALNICInfo = "NalNics_{0}.txt";
       private string m_NALSTATEInfo = "NalLabels_{0}.txt";
        /// <summary>
        /// Comma-separated interface groups. ParseNetworkConfigurationInfo marks a group "equal"
        /// only when every name in the group appears on both node0 and node1.
        /// </summary>
        private string clientInterfaces = "eth0,eth1,eth2,eth3";
        private string Interfaces = "eth20,eth21,eth22,eth23";
        private string SANInterfaces = "eth30,eth31,eth32,eth33";


        /// <summary>
        /// Scratch list of per-interface ethtool excerpts for the node being parsed.
        /// ParseNASNetworkInterfaceStatus fills it and clears it again.
        /// </summary>
        private ArrayList alist = new ArrayList();
        /// <summary>
        /// Maps a node id to the List&lt;string&gt; of distinct ethN names found in that node's
        /// ethtool output. ParseNetworkConfigurationInfo reads it after the node loop has finished.
        /// </summary>
        private Hashtable hTable = new Hashtable();
        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public NASParser()
        {
            m_xmlNASDefs = new XmlDocument();
            m_sRawDataLocation = string.Empty;
        }

        /// <summary>
        /// Parses NAS device information
        /// </summary>
        /// <param name="oNASDeviceDTO"> NASDeviceDTO object</param>
        /// <param name="m_xmlNASDeviceDefs"> defines xml</param>
        /// <param name="oNASDevice"> Device object</param>
        public void ParseNASDeviceInfo(ref NASDeviceDTO oNASDeviceDTO, XmlDocument m_xmlNASDeviceDefs, Zip.UnZipNAS oNASDevice)
        {
            NASStorageNodeDTO oNASStorageNodeDTO = null;
            try
            {
                DebugLogger.WriteToLog("Extracting and Loading NAS Device raw data file...");

                // Unpacking has to come first because it sets m_sRawDataLocation, which
                // GetDirectories lists on the next line.
                ProcessTarFile(ref oNASDevice);

                // Every subfolder is treated as a node. Its name serves both as the node id in
                // file names and as NodeId on the storage node DTO.
                m_directories = GetDirectories(m_sRawDataLocation, "node");
                if (m_directories != null && m_directories.Count > 0)
                {
                    foreach (string nodeIdKey in m_directories.Keys)
                    {
                        // The device DTO is built from the first folder in m_directories only when
                        // the caller passes null. With a non-null argument the caller's object is
                        // filled in place and ParseGeneralInfo is never called.
                        if (oNASDeviceDTO == null)
                        {
                            oNASDeviceDTO = ParseGeneralInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='GeneralInfo']"), nodeIdKey, m_directories[nodeIdKey]);
                        }

                        // The device-level parts ActiveDirctory, SystemOverallSpace, CIFSShare and
                        // DNSHost are assigned again on every pass. With several nodes, the values
                        // from the last node processed remain.
                        ParseActiveDirectoryInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ActiveDirInfo']"), nodeIdKey, m_directories[nodeIdKey], oNASDeviceDTO);
                        ParseNASSystemOverallSpaceStatus(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='SystemOverallSpace']"), nodeIdKey, m_directories[nodeIdKey], oNASDeviceDTO);

                        // ParseCIFSSharesInfo can return null when a node has neither smb.conf nor
                        // a share list. That null replaces any list set by an earlier node.
                        oNASDeviceDTO.CIFSShare = ParseCIFSSharesInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='CIFSShare']"), nodeIdKey, m_directories[nodeIdKey]);
                      
                        // A fresh storage node DTO is made for each folder, and the calls that
                        // follow fill its sections from that node's files.
                        // ParseNASNetworkInterfaceStatus also records this node's interface names
                        // in hTable as a side effect.
                        oNASStorageNodeDTO = ParseStorageNodeInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NodeInfo']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.ClientBondStatus = ParseBondStatusInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ClientBondStatus']"), nodeIdKey, m_directories[nodeIdKey], m_sClientBondStatusTxt);
                        oNASStorageNodeDTO.ICBondStatus = ParseBondStatusInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ICBondStatus']"), nodeIdKey, m_directories[nodeIdKey], m_sICBondStatusTxt);
                        oNASStorageNodeDTO.NetworkInterfacesStatus = ParseNASNetworkInterfaceStatus(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NetworkInterfaceControllerStatus']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.AuthenticationProviders = ParseNASAuthenticationDetails(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='AuthenticationDetails']"),  nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.ArperClientAssignments = ParseNASAsperClientAssignments(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ArperClientAssignments']"), nodeIdKey, m_directories[nodeIdKey]);
                        // AddRange needs a non-null list. ParseNetworkInterfaceInfo always returns
                        // one, and it is empty when parsing fails.
                        oNASStorageNodeDTO.NetworkInterfaces.AddRange(ParseNetworkInterfaceInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NetworkInterface']"), nodeIdKey, m_directories[nodeIdKey]));
                        oNASStorageNodeDTO.OMSystemReport = ParseOMSystemReportInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='OMSystemReport']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.NetworkServices = ParseNetworkServicesInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NetworkServices']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.iSCSISessions = ParseISCSISessionInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ISCSISession']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.ControllerLUNStatus = ParseLunsStatusInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='LUNsStatus']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.Processes = ParseProcessInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ProcessStatus']"),nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.IBMonitorStatus = ParseIbmonitorInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='IbmonitorInfo']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.FMSRunLevels = ParseFMSRunLevelInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='FMSRunLevels']"),  nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.ProblematicServices = ParseProblematicInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='ProblematicServices']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.CDBconfStatus = ParseCDBconfInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='CDBconfStatus']"), nodeIdKey, m_directories[nodeIdKey]);
                        // The node is added before its NTP and NAL fields are set. Those later
                        // assignments still reach the stored entry because the list holds the same
                        // object reference.
                        oNASDeviceDTO.StorageNodes.Add(oNASStorageNodeDTO);
                        
                        // NTPInfo, NTPHost and DNSHost all use the NTPInfo section. The two host
                        // names are read from the NetworkReach file, not from NtpStatus.
                        oNASStorageNodeDTO.NTPInfo = ParseNTPInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NTPInfo']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.NTPHost = ParseNTPHostName(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NTPInfo']"), nodeIdKey, m_directories[nodeIdKey]);                        
                        oNASDeviceDTO.DNSHost = ParseDNSHostName(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NTPInfo']"), nodeIdKey, m_directories[nodeIdKey]);
                        oNASStorageNodeDTO.NALInfo = ParseNALNICInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NALNICInfo']"), nodeIdKey, m_directories[nodeIdKey]);
                      oNASStorageNodeDTO.NALState = ParseNALState(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NALState']"), nodeIdKey, m_directories[nodeIdKey]);
                    }

                    // Runs once after the loop because it compares the node0 and node1 interface
                    // lists that the loop stored in hTable.
                    ParseNetworkConfigurationInfo(m_xmlNASDeviceDefs.SelectSingleNode("root/section[@name='NetworkConfiguration']"), oNASDeviceDTO);
                }
                else
                {
                    // Reached when extraction produced no node folders, including when
                    // GetDirectories returns null. oNASDeviceDTO is left as it was passed in.
                    DebugLogger.WriteToLog("Failed to extract raw data for NAS device");
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the steps above ends the whole parse, for example a
                // NullReferenceException from a node0 or node1 entry absent from hTable. Nodes
                // already added stay in oNASDeviceDTO.
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                            ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

       /// <summary>
       /// Reads NalNics_&lt;node&gt;.txt into one NASNalNICDTO per table row. The 2.0 table
       /// definition is tried first, and the 3.0 definition, which has extra flow and duplex
       /// columns, is tried only when the 2.0 pattern finds nothing. Returns null when the file or
       /// a needed table definition is absent, and an empty list when neither pattern matches or an
       /// exception is logged.
       /// </summary>
       private List<NASNalNICDTO> ParseNALNICInfo(XmlNode xmlNode, string nodeId, string directoryPath)
       {
           DebugLogger.WriteToLog("Started Parsing NAS NAL NIC info section for node - " + nodeId);
           string sPattern = string.Empty;
           string content = string.Empty;
           List<NASNalNICDTO> listNALNICs = new List<NASNalNICDTO>();
           NASNalNICDTO objNalNIC = null;
           try
           {
               string filePath = Path.Combine(directoryPath, string.Format(m_NALNICInfo, nodeId));
               // An absent file returns null rather than an empty list, so NALInfo on the node DTO
               // can be null.
               if (!File.Exists(filePath)) return null;
               content = System.IO.File.ReadAllText(Path.Combine(directoryPath, string.Format(m_NALNICInfo, nodeId)));


               // version 2.0
               XmlNode node = xmlNode.SelectSingleNode("table[@property = 'NICInfoTable2.0']");
               if (node == null) return null;

               sPattern = Utils.GetAttributeValue(node, "pattern");               
               DataTable dtTableNalNIC;
               // The pattern's first capture group must hold the table text. That text is trimmed,
               // and the rows of the DataTable that Utils.ExtractTableData builds from it are then
               // read by the column names listed.
               Match m = Regex.Match(content, sPattern, RegexOptions.IgnoreCase);
               if (m.Success)
               {
                   string sContent = m.Groups[1].Value.Trim();
                   dtTableNalNIC = Utils.ExtractTableData(sContent, string.Empty, 1, "nic", new string[] { "nic", "mac", "pci-loc", "path", "stat", "driver", "speed", "max-speed","location" });
                   foreach (DataRow dr in dtTableNalNIC.Rows)
                   {
                       objNalNIC = new NASNalNICDTO();
                       objNalNIC.NIC = dr["nic"].ToString();
                       objNalNIC.MacAddress = dr["mac"].ToString();
                       objNalNIC.PCI_LOC = dr["pci-loc"].ToString();
                       objNalNIC.Path = dr["path"].ToString();
                       objNalNIC.Stat = dr["stat"].ToString();
                       objNalNIC.Driver = dr["driver"].ToString();
                       objNalNIC.Speed = dr["speed"].ToString();
                       objNalNIC.MaxSpeed = dr["max-speed"].ToString();
                       objNalNIC.Location = dr["location"].ToString();

                       listNALNICs.Add(objNalNIC);
                   }
               }
               else
               {
                   // version 3.X

                   node = xmlNode.SelectSingleNode("table[@property = 'NICInfoTable3.0']");
                   // Reached only when the 2.0 pattern failed. Without a 3.0 definition the method
                   // returns null, even though the file existed.
                   if (node == null) return null;

                   sPattern = Utils.GetAttributeValue(node, "pattern");

                   m = Regex.Match(content, sPattern, RegexOptions.IgnoreCase);
                   if (m.Success)
                   {
                       string sContent = m.Groups[1].Value.Trim();
                       // Works like the 2.0 branch, but also reads flow and duplex, which sit
                       // between max-speed and location.
                       dtTableNalNIC = Utils.ExtractTableData(sContent, string.Empty, 1, "nic", new string[] { "nic", "mac", "pci-loc", "path", "stat", "driver", "speed", "max-speed", "flow", "duplex", "location" });
                       foreach (DataRow dr in dtTableNalNIC.Rows)
                       {
                           objNalNIC = new NASNalNICDTO();
                           objNalNIC.NIC = dr["nic"].ToString();
                           objNalNIC.MacAddress = dr["mac"].ToString();
                           objNalNIC.PCI_LOC = dr["pci-loc"].ToString();
                           objNalNIC.Path = dr["path"].ToString();
                           objNalNIC.Stat = dr["stat"].ToString();
                           objNalNIC.Driver = dr["driver"].ToString();
                           objNalNIC.Speed = dr["speed"].ToString();
                           objNalNIC.MaxSpeed = dr["max-speed"].ToString();
                           objNalNIC.Flow = dr["flow"].ToString();
                           objNalNIC.Duplex = dr["duplex"].ToString();
                           objNalNIC.Location = dr["location"].ToString();

                           listNALNICs.Add(objNalNIC);
                       }
                   }                
               }
           }
           catch (Exception ex)
           {
               DebugLogger.WriteToLog("Error while parsing NAS NAL NIC info for node - " + nodeId + " " + ex.Message);
           }
           return listNALNICs;
       }

        #region ParseStorageNodeInfo

        /// <summary>
        /// Setting DataObject values using xmlNode and content values
        /// </summary>
        /// <param name="node"> Node Object</param>
        /// <param name="content"> file content</param>
        /// <param name="dtoObject">data object to be filled with values</param>
        private void SetDTOValues(XmlNode node, string content, IDTOObject dtoObject)
        {
            string sValue;
            // Each child element named "value" holds a regex in its text and the target property
            // name in its property attribute; other children are skipped. The trimmed first
            // capture group is assigned case-insensitively, or an empty string when the pattern
            // does not match, so earlier values are always overwritten. A value element without a
            // property attribute throws NullReferenceException.
            foreach (XmlNode val in node.ChildNodes)
            {
                if (val.Name == "value")
                {
                    sValue = ExtractValue<string>(content, val.InnerText, RegexOptions.IgnoreCase);
                    SetPropertyValue(dtoObject, val.Attributes["property"].Value, sValue);
                }
            }
        }

        /// <summary>
        /// Parse General Information for NAS Device
        /// </summary>
        /// <param name="node"> XmlNode: General definition information</param>
        /// <param name="nodeId">Nodeid: Id of the node</param>
        /// <param name="directoryPath">Directory path where node_id folder is located</param>
        private NASDeviceDTO ParseGeneralInfo(XmlNode node, string nodeId, string directoryPath)
        {
            // Builds the device DTO from one node's files. DmiDecode, SiteClientNetworkInfo,
            // SoftwareVersion and SystemStatus must all exist: if one is absent, the read throws
            // before any value is set and an empty DTO is returned. The TopHat diagnostics file is
            // optional and reads as empty text when absent.
            NASDeviceDTO oNASDTO = new NASDeviceDTO();
            string sContent = string.Empty;

            try
            {
                string sDMIDecodeContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sDMIDecodeTxt, nodeId)));
                string sSiteClientNetworkInfoContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sSiteClientNetworkInfoTxt, nodeId)));
                string sSoftwareVersionContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sSoftwareVersionTxt, nodeId)));
                string sSystemStatusContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sSystemStatusTxt, nodeId)));
                string sTopHatHardwareDiagnostics = string.Empty;
                if (File.Exists(Path.Combine(directoryPath, string.Format(m_sTopHatHardwareDiagnostics, nodeId))))
                {
                    sTopHatHardwareDiagnostics = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sTopHatHardwareDiagnostics, nodeId)));
                }

                // The child element's name picks the text its values are matched in. A name not
                // listed in the switch keeps the text chosen for the previous child, and the first
                // child starts from empty.
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "SystemInfo":
                            // SystemInfo first narrows the dmidecode output to the first capture
                            // group of the child's pattern. Its value patterns then run only
                            // inside that excerpt.
                            sContent = ExtractValue<string>(sDMIDecodeContent, childNode.Attributes["pattern"].Value);
                            break;
                        case "SiteClientNetworkInfo":
                            sContent = sSiteClientNetworkInfoContent;
                            break;
                        case "SoftwareVersion":
                            sContent = sSoftwareVersionContent;
                            break;
                        case "SystemStatus":
                            sContent = sSystemStatusContent;
                            break;
                        case "SystemServiceTag":
                            sContent = sTopHatHardwareDiagnostics;
                            break;
                    }

                    SetDTOValues(childNode, sContent, oNASDTO);
                }
                sDMIDecodeContent = string.Empty;
                sSiteClientNetworkInfoContent = string.Empty;
                sSoftwareVersionContent = string.Empty;
                sSystemStatusContent = string.Empty;
                sTopHatHardwareDiagnostics = string.Empty;
            }
            catch (Exception ex)
            {
                // An exception from a required file read or from a value element without a
                // property attribute ends up here. The DTO is still returned, possibly only partly
                // filled.
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }

            return oNASDTO;
        }

        /// <summary>
        /// Parse Active Directory Information
        /// </summary>
        /// <param name="node"> XmlNode: General definition information</param>
        /// <param name="nodeId">Nodeid: Id of the node</param>
        /// <param name="directoryPath">Directory path where node_id folder is located</param>
        private void ParseActiveDirectoryInfo(XmlNode node, string nodeId, string directoryPath, NASDeviceDTO oNASDTO)
        {
            // Fills a NASActiveDirDTO from ProtocolsConfActiveDir, which must exist, and from the
            // optional JoinDomainStatus file, then stores it on the device DTO. If the required
            // file is absent, the read throws before the assignment and ActiveDirctory keeps its
            // earlier value.
            string sContent = string.Empty;
            NASActiveDirDTO oNASActiveDirDTO = new NASActiveDirDTO();

            try
            {
                string sProtocolsConfActiveDirContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sProtocolsConfActiveDirTxt, nodeId)));
                string sJoinDomainContent = string.Empty;
                if (File.Exists(Path.Combine(directoryPath, string.Format(m_sJoinDomainStatusTxt, nodeId))))
                {
                    sJoinDomainContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sJoinDomainStatusTxt, nodeId)));
                }
                foreach (XmlNode childNode in node.ChildNodes)
                {

                    // As in ParseGeneralInfo, a child with any other name reuses the text chosen
                    // for the previous child.
                    switch (childNode.Name)
                    {
                        case "ProtocolConfActiveDir":
                            sContent = sProtocolsConfActiveDirContent;
                            break;

                        case "JoinDomainStatus":
                            sContent = sJoinDomainContent;
                            break;
                    }

                    SetDTOValues(childNode, sContent, oNASActiveDirDTO);
                    // Assigned inside the loop, so ActiveDirctory is set only when the section has
                    // at least one child. The same object is assigned on each iteration.
                    oNASDTO.ActiveDirctory = oNASActiveDirDTO;
                }
                sContent = string.Empty;
                sProtocolsConfActiveDirContent = string.Empty;
                sJoinDomainContent = string.Empty;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }


        /// <summary>
        /// Parse Network Configuration Information
        /// </summary>
        /// <param name="node"> XmlNode: General definition information</param>
        /// <param name="oNASDeviceDTO">Device object to be filled</param>
        private void ParseNetworkConfigurationInfo(XmlNode node, NASDeviceDTO oNASDeviceDTO)
        {
            // hTable is keyed by node folder name, so only folders named exactly node0 and node1
            // are compared. A key absent from the table yields null, and the
            // NullReferenceException raised inside CheckInterfaceNameExists is caught by
            // ParseNASDeviceInfo.
            List<string> nodeList0 = (List<string>)hTable["node0"];
            List<string> nodeList1 = (List<string>)hTable["node1"];
            List<string> clientInterfacesList = new List<string>(this.clientInterfaces.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
            List<string> InterfacesList = new List<string>(this.Interfaces.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
            List<string> SANInterfacesList = new List<string>(this.SANInterfaces.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));

            // Each child's property attribute names both the group to test and the
            // NetworkConfiguration property that is set to "equal". When the test fails the
            // property is left untouched, and names outside the three cases are ignored.
            foreach (XmlNode child in node)
            {
                switch(child.Attributes["property"].Value)
                {
                    case "ClientEths":
                        if (CheckInterfaceNameExists(nodeList0, nodeList1, clientInterfacesList))
                        {
                            SetPropertyValue(oNASDeviceDTO.NetworkConfiguration, child.Attributes["property"].Value, "equal");
                        }
                        break;
                    case "InterEths":
                        if (CheckInterfaceNameExists(nodeList0, nodeList1, InterfacesList))
                        {
                            SetPropertyValue(oNASDeviceDTO.NetworkConfiguration, child.Attributes["property"].Value, "equal");
                        }
                        break;
                    case "SANManagementEths":
                        if (CheckInterfaceNameExists(nodeList0, nodeList1, SANInterfacesList))
                        {
                            SetPropertyValue(oNASDeviceDTO.NetworkConfiguration, child.Attributes["property"].Value, "equal");
                        }
                        break;
                }
            }
        }

        private bool CheckInterfaceNameExists(List<string> nodeList0, List<string> nodeList1, List<string> interfaceNames)
        {
            // Returns true only when every name is present on both nodes, and stops at the first
            // miss. For clientInterfaces, eth0 to eth3 on both nodes gives true, while eth2 absent
            // from node1 gives false. An empty interfaceNames list returns false.
            bool matching = false;

            foreach (string interfaceName in interfaceNames)
            {
                matching = nodeList0.Contains(interfaceName);
                matching &= nodeList1.Contains(interfaceName);
                if (matching == false)
                {
                    break;
                }
            }
            return matching;

        }
        /// <summary>
        /// Parses NAS storage node information
        /// </summary>
        /// <param name="node"> XmlNode: General definition information</param>
        /// <param name="nodeId">Nodeid: Id of the node</param>
        /// <param name="directoryPath">Directory path where node_id folder is located</param>
        private NASStorageNodeDTO ParseStorageNodeInfo(XmlNode node, string nodeId, string directoryPath)
        {
            // Sets NodeId and the values taken from DmiDecode and NodeUptime, and both files must
            // exist. NodeId is assigned after the two reads, so a failed read leaves even NodeId
            // unset on the returned DTO.
            NASStorageNodeDTO oNASStorageDTO = new NASStorageNodeDTO();
            string sContent = string.Empty;
            try
            {
                string sDMIDecodeContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sDMIDecodeTxt, nodeId)));
                string sNodeUptimeContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sNodeUptimeTxt, nodeId)));

                oNASStorageDTO.NodeId = nodeId;

                // As in ParseGeneralInfo, SystemInfo narrows the dmidecode text first, and a child
                // with an unlisted name reuses the previous text.
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "SystemInfo":
                            sContent = ExtractValue<string>(sDMIDecodeContent, childNode.Attributes["pattern"].Value);
                            break;
                        case "NodeUptime":
                            sContent = sNodeUptimeContent;
                            break;
                    }

                    SetDTOValues(childNode, sContent, oNASStorageDTO);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                            ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oNASStorageDTO;
        }

        /// <summary>
        /// Parses NAS Bond Status information
        /// </summary>
        /// <param name="node"> XmlNode: General definition information</param>
        /// <param name="nodeId">Nodeid: Id of the node</param>
        /// <param name="directoryPath">Directory path where node_id folder is located</param>
        /// <param name="bondInfoTxt">bond status file name</param>
        private NASBondStatus ParseBondStatusInfo(XmlNode node, string nodeId, string directoryPath, string bondInfoTxt)
        {
            // Serves both the client and the interconnect bond files; bondInfoTxt selects which
            // one. An absent file is read as empty text, so the returned NASBondStatus still
            // exists but its values come from empty input.
            List<InterfaceBondStatusDTO> lstBondStatus = new List<InterfaceBondStatusDTO>();
            InterfaceBondStatusDTO oInterfaceBondStatus = null;
            string sContent = string.Empty;
            NASBondStatus oClientBondStatus = null;
            try
            {
                string sBondStatusContent = string.Empty;

                if (File.Exists(Path.Combine(directoryPath, string.Format(bondInfoTxt, nodeId))))
                {
                    sBondStatusContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(bondInfoTxt, nodeId)));
                }

                // Created only after the file read, so a read error returns null instead of an
                // empty status object.
                oClientBondStatus = new NASBondStatus();
                foreach (XmlNode childNode in node)
                {
                    switch (childNode.Name)
                    {
                        case "ClientBondStatus":
                            string sPattern = Utils.GetAttributeValue(childNode, "pattern");
                            // Each string Utils.Split returns for the child's pattern becomes one
                            // InterfaceBondStatusDTO. It is filled through Utils.SetDTOValues, not
                            // through this class's SetDTOValues.
                            List<string> sData = Utils.Split(sBondStatusContent, sPattern);
                            foreach (string bondStatus in sData)
                            {
                                oInterfaceBondStatus = new InterfaceBondStatusDTO();
                                Utils.SetDTOValues(childNode, bondStatus, oInterfaceBondStatus);
                                lstBondStatus.Add(oInterfaceBondStatus);
                            }
                            oClientBondStatus.InterfaceBondStatus = lstBondStatus;
                            break;
                        
                        // BondMode values are matched against the whole file and are set on the
                        // NASBondStatus itself.
                        case "BondMode":
                            sContent = sBondStatusContent;
                            SetDTOValues(childNode, sContent, oClientBondStatus);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                      ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oClientBondStatus;
        }


        /// <summary>
        /// Parses Network Interface status information
        /// </summary>
        private List<NASNetworkInterfaceStatusDTO> ParseNASNetworkInterfaceStatus(XmlNode node, string nodeId, string directoryPath)
        {
            NASNetworkInterfaceStatusDTO oNASNetworkInterfaceDTO = null;
            List<NASNetworkInterfaceStatusDTO> NasNetworkInterfaceStatusList = new List<NASNetworkInterfaceStatusDTO>();
            try
            {
                // The ethtool dump must exist. Without it the result is an empty list and no
                // hTable entry is added for this node.
                string diagEthToolContents = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sNetworkInfoStatusTxt, nodeId)));
                string sPattern = "eth\\d+";
                List<string> eths = new List<string>();

                // Collects each distinct ethN name in order of first appearance. A file that
                // mentions eth0, eth1 and then eth0 again gives eths = [eth0, eth1].
                MatchCollection nasetheths = Regex.Matches(diagEthToolContents, sPattern);

                foreach (Match m in nasetheths)
                {

                    if (!eths.Contains(m.Value))
                    {
                        eths.Add(m.Value); // This code is written to avoid duplicates into the list
                    }
                }

                

                // Adding an existing key would throw. When this node id is already present, as on
                // a second parse with the same instance, the whole table is cleared first, which
                // also drops the lists for other nodes.
                if (hTable.ContainsKey(nodeId)) hTable.Clear();
                hTable.Add(nodeId, eths);

                for (int i = 0; i < eths.Count; i++)
                {
                    // The pattern's capture group spans the text after "sbin/ethtool eth0" up to
                    // the next "/sbin/ethtool -a eth0", with no '}' in between. One entry is added
                    // per interface whatever Utils.ExtractValue returns, so alist stays
                    // index-aligned with eths.
                    string pattern = @"sbin/ethtool\s+" + eths[i] + @"([^}]*?)/sbin/ethtool\s+-a\s+" + eths[i];
                    alist.Add(Utils.ExtractValue<string>(diagEthToolContents, pattern));
                }

                // Makes one NASNetworkInterfaceStatusDTO per excerpt, filled from every
                // NetworkInterfaceControllerStatus child. alist is cleared afterwards so the next
                // node starts with an empty list.
                for (int i = 0; i < alist.Count; i++)
                {
                    oNASNetworkInterfaceDTO = new NASNetworkInterfaceStatusDTO();
                    foreach (XmlNode childNode in node)
                    {
                        switch (childNode.Name)
                        {
                            case "NetworkInterfaceControllerStatus":

                                SetDTOValues(childNode, alist[i].ToString(), oNASNetworkInterfaceDTO);
                                break;


                        }
                    }
                    NasNetworkInterfaceStatusList.Add(oNASNetworkInterfaceDTO);
                }
                alist.Clear();

            }


            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                    ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return NasNetworkInterfaceStatusList;
        }


        /// <summary>
        /// Parses authentication details information
        /// </summary>
        private List<NASActiveDirAuthenticationProviderDTO> ParseNASAuthenticationDetails(XmlNode node, string nodeId, string directoryPath)
        {
            // The initial instance serves as a fallback. When the file is absent or no pieces
            // result, that empty DTO is added, so callers get one entry rather than an empty list.
            NASActiveDirAuthenticationProviderDTO oNASAuthenticationDTO = new NASActiveDirAuthenticationProviderDTO();
            List<NASActiveDirAuthenticationProviderDTO> oNASAuthenticationList = new List<NASActiveDirAuthenticationProviderDTO>();
            string authenticationDetailsContent = string.Empty;
            try
            {
                string authenticationDetailsPath = Path.Combine(directoryPath, string.Format(m_AuthenticationDetailsTxt, nodeId));
                List<string> Split = new List<string>();
                if (File.Exists(authenticationDetailsPath))
                {
                    authenticationDetailsContent = File.ReadAllText(authenticationDetailsPath);
                    // Each string Utils.Split returns for the "Authentication provider:" marker is
                    // matched against the section's value patterns to make one provider DTO.
                    Split = Utils.Split(authenticationDetailsContent, "Authentication provider:");
                    foreach (string authenticate in Split)
                    {
                        oNASAuthenticationDTO = new NASActiveDirAuthenticationProviderDTO();
                        SetDTOValues(node, authenticate, oNASAuthenticationDTO);
                        oNASAuthenticationList.Add(oNASAuthenticationDTO);
                    }
                }

                if (oNASAuthenticationList.Count == 0)
                {
                    oNASAuthenticationList.Add(oNASAuthenticationDTO);
                }
            }


            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                    ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oNASAuthenticationList;
        }


        /// <summary>
        /// Parses Arper client assignments
        /// </summary>
        private List<NASArperClientAssignmentsDTO> ParseNASAsperClientAssignments(XmlNode node, string nodeId, string directoryPath)
        {
            // Uses the same fallback as the authentication list: an empty DTO is added when
            // nothing was parsed.
            NASArperClientAssignmentsDTO oNASAssignmentsDTO = new NASArperClientAssignmentsDTO();
            List<NASArperClientAssignmentsDTO> oNASAssignmentsList = new List<NASArperClientAssignmentsDTO>();

            string asperClientAssignmentsContent = string.Empty;
            try
            {
                string asperClientAssignmentsPath = Path.Combine(directoryPath, string.Format(m_sArperClientAssignmentsTxt, nodeId));
                if (File.Exists(asperClientAssignmentsPath))
                {
                    asperClientAssignmentsContent = File.ReadAllText(asperClientAssignmentsPath);
                    XmlNode valNode = node.SelectSingleNode("value[@property = 'ClientValue']");
                    // The ClientValue pattern needs three groups: client IP, virtual IP and node
                    // number. A group 3 of "1" gives AssignedNIC "node1", which matches the node
                    // folder names. An absent ClientValue definition throws before the fallback is
                    // added, so the list comes back empty.
                    MatchCollection mstr = Utils.ExtractMatches(asperClientAssignmentsContent, valNode.InnerText);
                    foreach (Match m in mstr)
                    {
                        oNASAssignmentsDTO = new NASArperClientAssignmentsDTO();
                        oNASAssignmentsDTO.ClientIP = m.Groups[1].Value;
                        oNASAssignmentsDTO.VIP = m.Groups[2].Value;
                        oNASAssignmentsDTO.AssignedNIC = "node" + m.Groups[3].Value;
                        oNASAssignmentsList.Add(oNASAssignmentsDTO);
                    }
                }
                if (oNASAssignmentsList.Count == 0)
                {
                    oNASAssignmentsList.Add(oNASAssignmentsDTO);
                }
             }
                


            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                    ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oNASAssignmentsList;
        }


        /// <summary>
        /// Parses NAS SysApce Status Information
        /// </summary>
        private void ParseNASSystemOverallSpaceStatus(XmlNode node, string nodeId, string directoryPath, NASDeviceDTO oNASDeviceDTO)
        {
            // Sets SystemOverallSpace only when ListVolumes_<node>.txt exists. Otherwise the
            // property keeps whatever an earlier node or the caller put there.
            NASSystemOverallSpaceDTO oSystemOverallSpaceDTO = new NASSystemOverallSpaceDTO();
            string SystemSpaceContent = string.Empty;
            try
            {
                string SystemSpacePath = Path.Combine(directoryPath, string.Format(m_sSystemSpaceStatus, nodeId));
                if (File.Exists(SystemSpacePath))
                {
                    SystemSpaceContent = File.ReadAllText(SystemSpacePath);
                    SetDTOValues(node, SystemSpaceContent, oSystemOverallSpaceDTO);
                    oNASDeviceDTO.SystemOverallSpace = oSystemOverallSpaceDTO;
                }
                SystemSpaceContent = string.Empty;
            }

            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                    ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }

        }


        /// <summary>
        /// Parses network interface info
        /// </summary>
        private List<NASNetworkInterfaceDTO> ParseNetworkInterfaceInfo(XmlNode node, string nodeId, string directoryPath)
        {
            List<NASNetworkInterfaceDTO> lstNASNetworkInterfaceDTO = new List<NASNetworkInterfaceDTO>();
            NASNetworkInterfaceDTO oNASNetworkInterfaceDTO = null;
            MatchCollection resultList = null;

            try
            {
                // IpAddresses_<node>.txt must exist. Every match of a NetworkInterface child's
                // pattern counts as one interface, and its value patterns run on that match text
                // only, so fields outside the match are set to empty.
                string ipAddressesContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sIpAddressesTxt, nodeId)));

                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "NetworkInterface":
                            resultList = Regex.Matches(ipAddressesContent, childNode.Attributes["pattern"].Value);
                            foreach (Match matchRes in resultList)
                            {
                                oNASNetworkInterfaceDTO = new NASNetworkInterfaceDTO();
                                SetDTOValues(childNode, matchRes.Value, oNASNetworkInterfaceDTO);
                                lstNASNetworkInterfaceDTO.Add(oNASNetworkInterfaceDTO);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }

            return lstNASNetworkInterfaceDTO;
        }

        /// <summary>
        /// Parses OmSystemReport info
        /// </summary>
        private NASOMSystemReportDTO ParseOMSystemReportInfo(XmlNode node, string nodeId, string directoryPath)
        {
            NASOMSystemReportDTO oNASOMSystemReportDTO = new NASOMSystemReportDTO();
            try
            {
                // Only the first match of the OMSystemReport pattern is used as the text, and it
                // is empty when nothing matches. Each value child is then applied to that text
                // through Utils.FillDTO.
                string omSystemReportContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sOMSystemReportTxt, nodeId)));

                foreach (XmlNode fsNode in node.ChildNodes)
                {
                    switch(fsNode.Name)
                    {
                        case "OMSystemReport":
                            string sContent = Regex.Match(omSystemReportContent, fsNode.Attributes["pattern"].Value).Value;
                            foreach (XmlNode childNode in fsNode.ChildNodes)
                            {
                                switch (childNode.Name)
                                {
                                    case "value":
                                        Utils.FillDTO(childNode, sContent, oNASOMSystemReportDTO);
                                        break;
                                }
                            }
                            break;
                    }
                }
                omSystemReportContent = string.Empty;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oNASOMSystemReportDTO;
        }

        /// <summary>
        /// Parses NetworkServices info
        /// </summary>
        private NASNetworkServicesDTO ParseNetworkServicesInfo(XmlNode node, string nodeId, string directoryPath)
        {
            NASNetworkServicesDTO oNASNetworkServicesDTO = new NASNetworkServicesDTO();
            try
            {
                // Reads the NetworkReach file, the same one the NTP and DNS host names come from.
                // Each value child is applied to the whole text through Utils.FillDTO.
                string networkServices = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sNetworkServicesTxt, nodeId)));

                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "value":
                             Utils.FillDTO(childNode, networkServices, oNASNetworkServicesDTO);
                            break;
                    }
                }
                networkServices = string.Empty;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oNASNetworkServicesDTO;
        }


        /// <summary>
        /// Builds share entries from smb.conf in the node folder when that file is present, and
        /// otherwise from the ShareList_&lt;node&gt;.txt table. Returns null when neither file
        /// exists or when the ShareListTable definition is absent. When an exception is logged, it
        /// returns the list gathered so far.
        /// </summary>
        private List<NASCIFSShareDTO> ParseCIFSSharesInfo(XmlNode node, string nodeId, string directoryPath)
        {
            List<NASCIFSShareDTO> lstNASCIFSShareDTO = new List<NASCIFSShareDTO>();
            NASCIFSShareDTO oCIFSShareDTO = null;
            try
            {
                String smbContent = string.Empty;
                if (File.Exists(Path.Combine(directoryPath, m_sSMBConf)))
                {
                    smbContent = File.ReadAllText(Path.Combine(directoryPath, m_sSMBConf));
                    foreach (XmlNode oNASCIFSShareNode in node.ChildNodes)
                    {
                        switch (oNASCIFSShareNode.Name)
                        {
                            case "CIFSShare":
                                // The pattern matches bracketed tokens such as "[homes]" or
                                // "[global]". Each string Utils.Split returns becomes one share
                                // DTO, filled by the CIFSShare value patterns.
                                List<string> splitData = Utils.Split(smbContent, @"\[\S+]");
                                foreach (string cifsData in splitData)
                                {
                                    oCIFSShareDTO = new NASCIFSShareDTO();
                                    SetDTOValues(oNASCIFSShareNode, cifsData, oCIFSShareDTO);
                                    lstNASCIFSShareDTO.Add(oCIFSShareDTO);
                                }
                                break;
                        }
                    }
                }
                else if (File.Exists(Path.Combine(directoryPath, string.Format(m_ShareList, nodeId))))
                {
                    DataTable dtTable = null;
                    smbContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_ShareList, nodeId)));

                    XmlNode valueNode = node.SelectSingleNode("table[@property = 'ShareListTable']");
                    if (valueNode == null) return null;
                    string sPattern = Utils.GetAttributeValue(valueNode, "pattern");
                    // The pattern's first group holds the table body. Its rows are read by the
                    // four column headers and mapped column by column onto share DTOs; with no
                    // match the list stays empty.
                    Match m = Regex.Match(smbContent, sPattern, RegexOptions.IgnoreCase);
                    if (m.Success)
                    {
                        string sContent = m.Groups[1].Value.Trim();
                        string[] headers = new string[] { "Share name", "Type", "Resource", "Remark" };
                        dtTable = Utils.ExtractTableData(sContent, string.Empty, "Share name", headers);

                        foreach (DataRow dr in dtTable.Rows)
                        {
                            oCIFSShareDTO = new NASCIFSShareDTO();
                            oCIFSShareDTO.ShareName = dr["Share name"].ToString();
                            oCIFSShareDTO.Type = dr["Type"].ToString();
                            oCIFSShareDTO.Resource = dr["Resource"].ToString();
                            oCIFSShareDTO.Remark = dr["Remark"].ToString();
                            lstNASCIFSShareDTO.Add(oCIFSShareDTO);
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return lstNASCIFSShareDTO;
        }

        /// <summary>
        /// Turns ISCSIadmSession_&lt;node&gt;.txt into one session DTO per interface block, each
        /// carrying its LUN states. The file must exist; otherwise an empty list is returned.
        /// </summary>
        private List<NASSCSISessionsDTO> ParseISCSISessionInfo(XmlNode node, string nodeId, string directoryPath)
        {
            List<NASSCSISessionsDTO> lstIscsiSessions = new List<NASSCSISessionsDTO>();
            NASSCSISessionsDTO oNASSCSISessionDTO = null;
            try
            {
                string iscsiSession = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sISCSISessionTxt, nodeId)));
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "ISCSISession":
                            // Each string Utils.Split returns for the "Current Portal..." pattern
                            // is one session chunk. The first match of the child's pattern in that
                            // chunk is kept as shared session text, and it is empty when nothing
                            // matches.
                            List<string> list1 = Utils.Split(iscsiSession, @"Current\sPortal\S+");

                            foreach (string str in list1)
                            {
                                string s = Regex.Match(str, childNode.Attributes["pattern"].Value).Value;
                                List<string> list2 = Utils.Split(str, @"Interface:");
                                foreach (string str1 in list2)
                                {
                                    oNASSCSISessionDTO = new NASSCSISessionsDTO();
                                    // Putting the session text in front lets the value patterns
                                    // read session-wide fields and this interface block's fields
                                    // from one string.
                                    string st = s + "\n" + str1;
                                    SetDTOValues(childNode, st, oNASSCSISessionDTO);

                                    // The pattern matches a full SCSI LUN line with channel, id,
                                    // lun, attached disk and state. Each string Utils.Split
                                    // returns is parsed into one LUN entry for this interface.
                                    List<string> list3 = Utils.Split(str1, @"\s+\S+\s+Channel\s+\S+\s+Id\s+\S+\s+Lun:\s+\S+\s+Attached\s+scsi\s+disk\s+\S+\s+state:\s+\S+");

                                    foreach (string sc in list3)
                                    {
                                        oNASSCSISessionDTO.SCSILunsStatus.Add(ParseISCSISessionLunStatus(childNode, sc));
                                    }
                                    lstIscsiSessions.Add(oNASSCSISessionDTO);
                                }
                            }
                            break;
                    }
                }
                iscsiSession = string.Empty;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return lstIscsiSessions;
        }

        private NASSCSILunDTO ParseISCSISessionLunStatus(XmlNode node, string content)
        {
            // Only the last child element decides the result. A new DTO is made for every child
            // and replaced by a filled one when that child is SCSILunsStatus, so a trailing child
            // of another name yields an empty DTO, and no children yields null.
            NASSCSILunDTO objISCSISessionLunStatus = null;
            try
            {
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    objISCSISessionLunStatus = new NASSCSILunDTO();
                    switch (childNode.Name)
                    {
                        case "SCSILunsStatus":
                            NASSCSILunDTO lunStatus = new NASSCSILunDTO();
                            SetDTOValues(childNode, content, lunStatus);
                            objISCSISessionLunStatus = lunStatus;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return objISCSISessionLunStatus;
        }


        /// <summary>
        /// Fills process status from TopProcesses.txt in the node folder. The ProcessStatus child
        /// matches its values inside the first match of its pattern. The FsdStatus child supplies
        /// four value patterns, for FSD, SMBD, Spread and CDB, and their CPU sums and match counts
        /// fill one StatusDTO each.
        /// </summary>
        private NASProcessesDTO ParseProcessInfo(XmlNode node, string nodeId, string directoryPath)
        {
            NASProcessesDTO oProcess = new NASProcessesDTO();
            StatusDTO oFSDStatus = new StatusDTO();
            StatusDTO oSMBDStatus = new StatusDTO();
            StatusDTO oSpreadStatus = new StatusDTO();
            StatusDTO oCDBStatus = new StatusDTO();
            Match mRes;
            string CountFSD = "0";

            try
            {
                string oProcessInfoContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sProcessInfoTxt, nodeId)));
                double CPUPercentageFSD;
                double CPUPercentageSMBD;
                double CPUPercentageSpread;
                double CPUPercentageCDB;
                
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    // The accumulators are reset for each child and passed by value, so
                    // giveStatusValue always starts summing from zero.
                    CPUPercentageFSD = 0;
                    CPUPercentageSMBD = 0;
                    CPUPercentageSpread = 0;
                    CPUPercentageCDB = 0;
                    
                    switch (childNode.Name)
                    {
                        case "ProcessStatus":
                            mRes = Regex.Match(oProcessInfoContent, childNode.Attributes["pattern"].Value);
                            // No match gives empty text, so every ProcessStatus value is then set
                            // to empty.
                            SetDTOValues(childNode, mRes.Value, oProcess);
                            break;
                        case "FsdStatus":
                            
                            // CountFSD is reused as the out count for all four calls. Each
                            // ProcessCount is copied before the next call overwrites it.
                            oFSDStatus.CPUPercentage = giveStatusValue(CPUPercentageFSD, oProcessInfoContent, childNode, "FSD", out CountFSD);
                            oFSDStatus.ProcessCount = CountFSD;
                            oSMBDStatus.CPUPercentage = giveStatusValue(CPUPercentageSMBD, oProcessInfoContent, childNode, "SMBD", out CountFSD);
                            oSMBDStatus.ProcessCount = CountFSD;
                            oSpreadStatus.CPUPercentage = giveStatusValue(CPUPercentageSpread, oProcessInfoContent, childNode, "Spread", out CountFSD);
                            oSpreadStatus.ProcessCount = CountFSD;
                            oCDBStatus.CPUPercentage = giveStatusValue(CPUPercentageCDB, oProcessInfoContent, childNode, "CDB", out CountFSD);
                            oCDBStatus.ProcessCount = CountFSD;
                            
                            oProcess.FSD = oFSDStatus;
                            oProcess.SMBD = oSMBDStatus;
                            oProcess.Spread = oSpreadStatus;
                            oProcess.CDB = oCDBStatus;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oProcess;
        }

        /// <summary>
        /// Every match of a LUNsStatus child's pattern in LunsStatus_&lt;node&gt;.txt becomes one
        /// controller LUN DTO, with its values read from the match text. An absent file gives an
        /// empty list.
        /// </summary>
        private List<NASControllerLunStatusDTO> ParseLunsStatusInfo(XmlNode node, string nodeId, string directoryPath)
        {
            List<NASControllerLunStatusDTO> lstLunsStatus = new List<NASControllerLunStatusDTO>();
            
            NASControllerLunStatusDTO oLunsStatus =null;
            try
            {
                string lunsStatusContent = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sLunsStatusTxt, nodeId)));

                MatchCollection resultList = null;

                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "LUNsStatus":
                            resultList = Regex.Matches(lunsStatusContent, childNode.Attributes["pattern"].Value);
                            foreach (Match matchRes in resultList)
                            {
                                oLunsStatus = new NASControllerLunStatusDTO();
                                SetDTOValues(childNode, matchRes.Value, oLunsStatus);
                                lstLunsStatus.Add(oLunsStatus);
                            }
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return lstLunsStatus;
        }
        /// <summary>
        /// FMSRunLevels values are matched against the whole file. An absent file returns a DTO
        /// with nothing set.
        /// </summary>
        private NASFMSRunLevelsDTO ParseFMSRunLevelInfo(XmlNode node, string nodeId, string directoryPath)
        {
            NASFMSRunLevelsDTO oFMSRunLevels = new NASFMSRunLevelsDTO();
            try
            {
                string fmsRunLevelInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sFMSRunLevelInfoTxt, nodeId)));
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "FMSRunLevels":
                            SetDTOValues(childNode, fmsRunLevelInfo, oFMSRunLevels);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return oFMSRunLevels;
        }
        
        /// <summary>
        /// Works like ParseFMSRunLevelInfo, reading ProblematicServices_&lt;node&gt;.txt and
        /// matching the ProblematicServices values against the whole file.
        /// </summary>
        private NASProblematicServicesDTO ParseProblematicInfo(XmlNode node, string nodeId, string directoryPath)
        {
            NASProblematicServicesDTO objProblematicService = new NASProblematicServicesDTO();
            try
            {
                string problematicServicesInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sProblematicInfoTxt, nodeId)));
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "ProblematicServices":
                            SetDTOValues(childNode, problematicServicesInfo, objProblematicService);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return objProblematicService;
        }

        /// <summary>
        /// To get matches given string
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="regExpression"></param>
        /// <returns></returns>
        public MatchCollection giveAllMatches(string fileName, string regExpression)
        {
            // The first argument is the text to search, not a path. The result holds every
            // non-overlapping match of regExpression.
            MatchCollection mClientsCount = Regex.Matches(fileName, regExpression);
            return mClientsCount;
        }

        /// <summary>
        /// To give the status value
        /// </summary>
        /// <param name="cpuValue"></param>
        /// <param name="processInfoContent"></param>
        /// <param name="childNode"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public string giveStatusValue(double cpuValue, string processInfoContent, XmlNode childNode, string propertyName, out string count)
        {
            // Finds the value element whose property attribute equals propertyName; its text is
            // the pattern for one process. If no such element exists this throws
            // NullReferenceException, which ParseProcessInfo catches.
            XmlNode valueNode = childNode.SelectSingleNode("value[@property='" + propertyName + "']");
            MatchCollection SmbdMatches = this.giveAllMatches(processInfoContent, valueNode.FirstChild.Value);
            foreach (Match m in SmbdMatches)
            {
                double cpuSample;
                // For each match, a right-to-left search finds text that runs from a line break up
                // to whitespace followed by the matched name. From that text it takes the first of
                // three numbers before a time, so "12.5  3.1  0:01.23" yields 12.5. The number is
                // parsed with invariant culture, and a sample that does not parse is skipped but
                // still counted.
                if (double.TryParse(Regex.Match(Regex.Match(processInfoContent, @"\n([^}]*?)\s+" + m.Value, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.RightToLeft).Value, @"(\d+.\d+)\s+\d+.\d+\s+\d+:\d+.\d+").Groups[1].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out cpuSample))
                {
                    cpuValue = cpuValue + cpuSample;
                }
            }
            // The count is the number of pattern matches and the result is the summed CPU. Samples
            // 12.5 and 3.0 give count "2" and "15.5"; no matches give "0" and the cpuValue passed
            // in.
            count = SmbdMatches.Count.ToString();
            return cpuValue.ToString();
        }

        /// <summary>
        /// Averages received and sent throughput for each interface named in
        /// IbmonitorInfo_&lt;node&gt;.txt and reports their total, producing one DTO per distinct
        /// name.
        /// </summary>
        private List<NASIBMonitorStatusDTO> ParseIbmonitorInfo(XmlNode node, string nodeId, string directoryPath)
        {
            List<NASIBMonitorStatusDTO> lstIBMonitorStatus = new List<NASIBMonitorStatusDTO>();
            NASIBMonitorStatusDTO oIbMonitorStatus = null;
            List<string> lstAllInterfaces = new List<string>();
            try
            {
                string ibmoniterInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sIbmonitorInfoTxt, nodeId)));
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "IbmonitorInfo":

                            // Names are collected pattern by pattern, in the order bond, sit, eth
                            // and lo, keeping only the first occurrence of each name. This order
                            // sets the output order.
                            List<string> listInterface = new List<string>(new string[] { @"bond\d+", @"sit\d+", @"eth\d+", @"lo" });
                            foreach (string reg in listInterface)
                            {
                                MatchCollection SmbdMatches = this.giveAllMatches(ibmoniterInfo, reg);
                                foreach (Match m in SmbdMatches)
                                {
                                    if (!(lstAllInterfaces.Contains(m.Value)))
                                    {
                                        lstAllInterfaces.Add(m.Value);
                                    }
                                }
                            }

                            foreach (string interfaceName in lstAllInterfaces)
                            {
                                double throughtputReceived = 0;
                                double throughtputTransmitted = 0;
                                oIbMonitorStatus = new NASIBMonitorStatusDTO();
                                // Every occurrence of the name followed by three numbers counts as
                                // one sample. The first number is the received value and the
                                // second is the sent value.
                                MatchCollection lstMatchColection = Regex.Matches(ibmoniterInfo, interfaceName + @"\s+\d+.\d+\s+\d+.\d+\s+\d+.\d+");
                                int c = 0;
                                foreach (Match ms in lstMatchColection)
                                {
                                    Match minute = Regex.Match(ms.Value.ToString(), @"\w+\s+(\d+.\d+)\s+\d+.\d+\s+\d+.\d+");
                                    Match minTtrans = Regex.Match(ms.Value.ToString(), @"\w+\s+\d+.\d+\s+(\d+.\d+)\s+\d+.\d+");
                                    // Values are parsed with invariant culture, so '.' is the
                                    // decimal separator. A value that does not parse throws
                                    // FormatException, which ends the section in the catch with
                                    // the list built so far.
                                    throughtputReceived = throughtputReceived + Convert.ToDouble(minute.Groups[1].Value, CultureInfo.InvariantCulture);
                                    throughtputTransmitted = throughtputTransmitted + Convert.ToDouble(minTtrans.Groups[1].Value, CultureInfo.InvariantCulture);
                                    c = c + 1;
                                }

                                // Worked example: samples "eth0 10.00 4.00 1.00" and "eth0 20.00
                                // 6.00 1.00" give c = 2, AverageReceived 15.00, AverageSent 5.00
                                // and Total 20.00.
                                throughtputReceived = throughtputReceived / c;
                                throughtputTransmitted = throughtputTransmitted / c;

                                // Each child's property attribute decides which computed value it
                                // receives, and numbers are formatted with two decimals.
                                foreach (XmlNode fsNode in childNode)
                                {
                                    if (fsNode.Attributes["property"].Value.Equals("InterfaceName"))
                                    {
                                        SetPropertyValue(oIbMonitorStatus, fsNode.Attributes["property"].Value, interfaceName);
                                    }
                                    else if (fsNode.Attributes["property"].Value.Equals("AverageReceived"))
                                    {
                                        SetPropertyValue(oIbMonitorStatus, fsNode.Attributes["property"].Value, throughtputReceived.ToString("0.00"));
                                    }
                                    else if (fsNode.Attributes["property"].Value.Equals("AverageSent"))
                                    {
                                        SetPropertyValue(oIbMonitorStatus, fsNode.Attributes["property"].Value, throughtputTransmitted.ToString("0.00"));
                                    }
                                    else if (fsNode.Attributes["property"].Value.Equals("Total"))
                                    {
                                        SetPropertyValue(oIbMonitorStatus, fsNode.Attributes["property"].Value, (throughtputTransmitted + throughtputReceived).ToString("0.00"));
                                    }
                                }
                                lstIBMonitorStatus.Add(oIbMonitorStatus);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return lstIBMonitorStatus;
        }

        private NASCDBConfDTO ParseCDBconfInfo(XmlNode node, string nodeId, string directoryPath)
        {
            // Tests cdb.conf from the node folder against the pattern in the first child's first
            // child text, and sets that value element's property to "OK" on a match. On no match
            // the property keeps its default. A new DTO is made per child, so only the last
            // child's outcome is returned, and an absent file or an empty section returns null.
            NASCDBConfDTO objCDBConf = null;
            try
            {
                string cdbConfInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_sCDBconfTxt, nodeId)));
                Match m;
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    objCDBConf = new NASCDBConfDTO();
                    switch (childNode.Name)
                    {
                        case "CDBconfStatus":
                            m = Regex.Match(cdbConfInfo, childNode.FirstChild.FirstChild.Value);
                            if (m.Success)
                            {
                                SetPropertyValue(objCDBConf, childNode.FirstChild.Attributes["property"].Value, "OK");
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return objCDBConf;
        }

        /// <summary>
        /// Each match of the RemoteHost pattern in NtpStatus_&lt;node&gt;.txt needs four groups:
        /// remote host, delay, offset and jitter. An absent file or definition logs the error and
        /// returns the list built so far.
        /// </summary>
        private List<NASNTPInfoDTO> ParseNTPInfo(XmlNode node, string nodeId, string directoryPath)
        {
            DebugLogger.WriteToLog("Started parsing NTP section for node : " + nodeId);
            List<NASNTPInfoDTO> lstNTPStatus = new List<NASNTPInfoDTO>();
            NASNTPInfoDTO oNTPStatus = new NASNTPInfoDTO();
            try
            {
                string ntpInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_NTPInfoTxt, nodeId)));

                XmlNode valNode = node.SelectSingleNode("value[@property = 'RemoteHost']");
                MatchCollection mstr = Utils.ExtractMatches(ntpInfo, valNode.InnerText);
                foreach (Match m in mstr)
                {
                    oNTPStatus = new NASNTPInfoDTO();
                    oNTPStatus.RemoteHost = m.Groups[1].Value;
                    oNTPStatus.Delay = m.Groups[2].Value;
                    oNTPStatus.Offset = m.Groups[3].Value;
                    oNTPStatus.Jitter = m.Groups[4].Value;
                    lstNTPStatus.Add(oNTPStatus);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing NTP section for node : " + nodeId + " " + ex.Message);
            }
            return lstNTPStatus;
        }

        /// <summary>
        /// Returns the first group of the first NTPHost match in the NetworkReach file. It returns
        /// an empty string when the file, the definition or a match is absent.
        /// </summary>
        private string ParseNTPHostName(XmlNode node, string nodeId, string directoryPath)
        {
            DebugLogger.WriteToLog("Starter parsing NTP Host Name");
            try
            {
                string ntpHostInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_NTPHostNameTxt, nodeId)));

                XmlNode valNode = node.SelectSingleNode("value[@property = 'NTPHost']");
                Match m = Utils.ExtractMatch(ntpHostInfo, valNode.InnerText);
                if (m.Success)
                {
                    return m.Groups[1].Value;
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing NTP Host Name - " + ex.Message);
            }
            return string.Empty;            
        }

        /// <summary>
        /// Works like ParseNTPHostName but uses the DNSHost definition. The caller stores the
        /// result on the device DTO, so the last node parsed decides it.
        /// </summary>
        private string ParseDNSHostName(XmlNode node, string nodeId, string directoryPath)
        {
            DebugLogger.WriteToLog("Starter parsing DNS Host Name");
            try
            {
                string ntpHostInfo = File.ReadAllText(Path.Combine(directoryPath, string.Format(m_NTPHostNameTxt, nodeId)));

                XmlNode valNode = node.SelectSingleNode("value[@property = 'DNSHost']");
                Match m = Utils.ExtractMatch(ntpHostInfo, valNode.InnerText);
                if (m.Success)
                {
                    return m.Groups[1].Value;
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing DNS Host Name - " + ex.Message);
            }
            return string.Empty;            
        }

       /// <summary>
       /// Reads NalLabels_&lt;node&gt;.txt into one NASNALStateDTO per match of NALStatePattern.
       /// Returns null when the file or the pattern definition is absent, and an empty list when
       /// nothing matches.
       /// </summary>
       private List<NASNALStateDTO> ParseNALState(XmlNode node, string nodeId, string directoryPath)
       {
           DebugLogger.WriteToLog("Started Parsing NAL State section for node - " + nodeId);
           List<NASNALStateDTO> lstNALState = new List<NASNALStateDTO>();
           string content = string.Empty;
           NASNALStateDTO oNALState = null;
           try
           {
               string filePath = Path.Combine(directoryPath, string.Format(m_NALSTATEInfo, nodeId));
               if (!File.Exists(filePath)) return null;
               content = System.IO.File.ReadAllText(Path.Combine(directoryPath, string.Format(m_NALSTATEInfo, nodeId)));

               XmlNode xmlNode = node.SelectSingleNode("value[@property = 'NALStatePattern']");
               if (xmlNode == null) return null;
               MatchCollection lstMatches = Utils.ExtractMatches(content, xmlNode.InnerText);
               foreach (Match m in lstMatches)
               {
                   oNALState = new NASNALStateDTO();
                   oNALState.Label = m.Groups[1].Value;
                   oNALState.Address = m.Groups[2].Value;
                   // Groups 3 and 5 can be absent from a match, so Allocation and Details are set
                   // only when those groups took part; otherwise they keep their defaults. Groups
                   // 1, 2 and 4 are always read and give empty strings when they did not match.
                   if(m.Groups[3].Success)
                    oNALState.Allocation = m.Groups[3].Value;
                   oNALState.Status = m.Groups[4].Value;
                   if(m.Groups[5].Success)
                   oNALState.Details = m.Groups[5].Value.Trim();

                   lstNALState.Add(oNALState);
               }
           }
           catch (Exception ex)
           {
               DebugLogger.WriteToLog("Error while parsing NAL State section for node - " + nodeId + " " + ex.Message);
           }
           return lstNALState;
       }

        /// <summary>
        /// Gets all directories specified in the root directory
        /// </summary>
        /// <param name="rootDirectory">Directory path where to search</param>
        /// <param name="searchPattern">Pattern for searching directories</param>
        /// <returns>List of directories found</returns>
        private Dictionary<string, string> GetDirectories(string rootDirectory, string searchPattern)
        {
            DirectoryInfo srcDirInfo = null;
            Dictionary<string, string> listOfDirectories = null;
            DirectoryInfo[] directoryList = null;
            try
            {
                // Lists every immediate subfolder, keyed by its name. For a root of "C:\data\coll"
                // holding node0 and node1, the result maps "node0" to "C:\data\coll\node0" and
                // "node1" to "C:\data\coll\node1". No subfolders, or an error, gives null, which
                // ParseNASDeviceInfo treats as a failed extraction.
                srcDirInfo = new DirectoryInfo(rootDirectory);

                directoryList = srcDirInfo.GetDirectories();
                if (directoryList != null && directoryList.Length > 0)
                {
                    foreach (DirectoryInfo dInfo in directoryList)
                    {
                        if (listOfDirectories == null)
                        {
                            listOfDirectories = new Dictionary<string, string>();
                        }
                        listOfDirectories.Add(dInfo.Name, dInfo.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing NAS Device. " + ex.Source + Environment.NewLine +
                          ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }

            return listOfDirectories;
        }

        /// <summary>
        /// Extracts value from the content based on pattern passed
        /// </summary>
        /// <typeparam name="T">Return type</typeparam>
        /// <param name="content">Content of node</param>
        /// <param name="pattern">Regular Expression pattern to be matched</param>
        /// <returns>Value matching the pattern</returns>
        private T ExtractValue<T>(string content, string pattern)
        {
            // Case-sensitive form of the lookup; SetDTOValues uses the case-insensitive overload
            // instead.
            return ExtractValue<T>(content, pattern, RegexOptions.None);
        }

        /// <summary>
        /// Extracts value from the content based on pattern passed with matching options
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="content">Content of node</param>
        /// <param name="pattern">Regular Expression pattern to be matched</param>
        /// <param name="options">RegularExpression matching options</param>
        /// <returns>Value matching the pattern</returns>
        private T ExtractValue<T>(string content, string pattern, RegexOptions options)
        {
            Match m;
            string sValue = string.Empty;
            T retVal;

            // The value is the trimmed first capture group of the first match, so a pattern needs
            // a group to yield any text. With no match the value is empty.
            m = Regex.Match(content, pattern, options);
            if (m.Success)
            {
                if (m.Groups.Count > 0)
                {
                    sValue = m.Groups[1].Value.Trim();
                }
                else
                {
                    sValue = m.Value;
                }
            }

            // Only string and int are handled. An int that does not parse becomes 0, so "12 MB"
            // gives 0, and any other T returns default(T).
            retVal = default(T);
            if (typeof(T) == typeof(string))
            {
                retVal = (T)Convert.ChangeType(sValue, typeof(string));
            }
            else if (typeof(T) == typeof(int))
            {
                int value = 0;
                int.TryParse(sValue, out value);
                retVal = (T)Convert.ChangeType(value, typeof(int));
            }

            return retVal;
        }

        /// <summary>
        /// Sets the value of the passed object property
        /// </summary>
        /// <param name="dataObject">Parent object</param>
        /// <param name="propertyName">Property to be set with value</param>
        /// <param name="value">Value to be assigned to property</param>
        private void SetPropertyValue(object dataObject, string propertyName, string value)
        {
            PropertyInfo info = null;
            // Looks up a public property by its exact, case-sensitive name. An unknown name is
            // ignored, so a misspelt property in the definitions leaves the DTO unchanged without
            // any error. The property must accept a string, otherwise SetValue throws.
            info = dataObject.GetType().GetProperty(propertyName);
            if (info != null)
            {
                info.SetValue(dataObject, value, null);
            }
        }

        /// <summary>
        /// Processes Tar file, extracts out required data to application execution directory
        /// </summary>
        /// <param name="oNASDevice">Zip.UnZipNAS object</param>        
        private void ProcessTarFile(ref Magellan.Parser.Zip.UnZipNAS oNASDevice)
        {
            GZipInputStream gzipInput = null;
            TarInputStream nasInputStream = null;
            TarEntry objTarEntry;
            ArrayList tmpArrList = new ArrayList(); // Node Name
            ArrayList tmpArrListDir = new ArrayList(); // Node Directory
            try
            {
                // Step one writes the decompressed archive next to the original as <name>.tar,
                // replacing any earlier copy. This step is skipped when the .tar.gz does not
                // exist.
                if (File.Exists(oNASDevice.CollectionLocation))
                {
                    FileStream oTarStream = File.OpenRead(oNASDevice.CollectionLocation);
                    gzipInput = new GZipInputStream(oTarStream);
                    ExtractTarToDisk(ref gzipInput, oNASDevice.CollectionLocation);
                    oTarStream.Close();
                    oTarStream.Dispose();
                }

                // The extraction folder is the archive path without ".tar.gz", so
                // "C:\data\coll.tar.gz" gives "C:\data\coll". It is stored even when nothing is
                // extracted.
                string parentDirecoty = oNASDevice.CollectionLocation.Replace(".tar.gz", "").Trim();
                m_sRawDataLocation = parentDirecoty;
                // Step two reads the .tar entry by entry. Directory entries containing a nodeN
                // part create that folder, and .txt or .conf files are written into the matching
                // node folder.
                if (File.Exists(parentDirecoty + ".tar"))
                {
                    FileStream tarStream = File.OpenRead(parentDirecoty + ".tar");
                    nasInputStream = new TarInputStream(tarStream);
                    Regex rgx = new Regex(m_sNode, RegexOptions.IgnoreCase);
                    Match m;
                    string folderName = "";
                    while ((objTarEntry = nasInputStream.GetNextEntry()) != null)
                    {
                        // Only the first nodeN segment counts, so "bundle/node1/logs/" creates
                        // "node1". tmpArrList and tmpArrListDir are filled together and stay
                        // aligned by index, holding the name and the full path.
                        if (objTarEntry.IsDirectory && objTarEntry.Name.Contains("node"))
                        {
                            m = rgx.Match(objTarEntry.Name);
                            if (m.Success)
                            {
                                folderName = m.Value;
                                if (!Directory.Exists(Path.Combine(parentDirecoty, folderName)) && !tmpArrList.Contains(folderName))
                                {
                                    Directory.CreateDirectory(Path.Combine(parentDirecoty, folderName));
                                    tmpArrList.Add(folderName);
                                    tmpArrListDir.Add(Path.Combine(parentDirecoty, folderName));
                                }
                            }
                        }

                        
                        if (!objTarEntry.IsDirectory)
                        {
                            // A file is copied only when its node folder was created earlier in
                            // this same pass, because the loop below looks the folder up in
                            // tmpArrList. The tar must therefore list the directory entry before
                            // that directory's files.
                            if (objTarEntry.Name.Contains(".txt") || objTarEntry.Name.Contains(".conf"))
                            {
                                m = rgx.Match(objTarEntry.Name);
                                if (m.Success)
                                {
                                    folderName = m.Value;
                                    string[] parentNode = new string[] { "/" };
                                    string[] parentNodeDirs = objTarEntry.Name.Split(parentNode, StringSplitOptions.RemoveEmptyEntries);
                                    // Only the last path segment is kept, so
                                    // "bundle/node0/sub/DmiDecode_node0.txt" is written as
                                    // node0\DmiDecode_node0.txt.
                                    string fileLocation = Path.GetFileName(parentNodeDirs[parentNodeDirs.Length - 1]);

                                    for (int i = 0; i < tmpArrList.Count; i++)
                                    {
                                        if (tmpArrList[i].ToString() == folderName)
                                        {
                                            string finalTargetFile = Path.Combine(tmpArrListDir[i].ToString(), fileLocation);
                                            using (FileStream streamWriter = new FileStream(finalTargetFile, FileMode.OpenOrCreate))
                                            {
                                                // Copies the bytes of the current entry. This must
                                                // happen before GetNextEntry moves the stream on to
                                                // the next entry.
                                                nasInputStream.CopyEntryContents(streamWriter);
                                                streamWriter.Flush();
                                                streamWriter.Close();
                                            }
                                            // Appends a line break after the copied contents, so
                                            // the last line of every extracted file ends with one.
                                            using (StreamWriter sr = File.AppendText(Path.Combine(tmpArrListDir[i].ToString(), fileLocation)))
                                            {
                                                sr.WriteLine();
                                                sr.Flush();
                                                sr.Close();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    tarStream.Close();
                    tarStream.Dispose();
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine +
                      ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            finally
            {
                // The finally block closes the decompression and tar streams even when extraction
                // throws partway through.
                if (gzipInput != null)
                {
                    gzipInput.Close();
                    gzipInput.Dispose();
                }
                if (nasInputStream != null)
                {
                    nasInputStream.Close();
                    nasInputStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Extracts out the contents of the tar.gz torages in application execution dir
        /// </summary>
        /// <param name="oGZipInputStream">GZipInputStream: Stream to be extracted out</param>
        /// <param name="strFileName">Zipped file name</param>
        private void ExtractTarToDisk(ref GZipInputStream oGZipInputStream, string strFileName)
        {
            int m_iSourceBytes = 2048;
            string txtFileName;
            FileStream fs = null;
            try
            {
                // Decompresses the whole gzip stream into <name>.tar in 2048-byte chunks, deleting
                // any existing file first. The loop ends when Read returns 0, and the final Write
                // of zero bytes adds nothing.
                string dirName = strFileName.Replace(".tar.gz", "").Trim();
                txtFileName = dirName + ".tar";
                if (File.Exists(txtFileName))
                {
                    File.Delete(txtFileName);
                }
                fs = File.Create(txtFileName);
                byte[] data = new byte[2048];
                do
                {
                    m_iSourceBytes = oGZipInputStream.Read(data, 0, data.Length);
                    fs.Write(data, 0, m_iSourceBytes);
                }
                while (m_iSourceBytes > 0);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine +
                      ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        #endregion
    }
}
