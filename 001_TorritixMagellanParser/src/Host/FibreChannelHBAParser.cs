/*
 * Reads FC HBA diagnostic output for VMware, Linux or Windows hosts and fills one
 * FibreChannelHBADTO for QLogic and one for Emulex. Each public overload stores the text in
 * fileContents and loads the device definitions into xmlDefs. It then parses QLogic from the text
 * before the Emulex banner and Emulex from that banner on. Only the Windows overload also stores a
 * device ID listing, which fillPCIInformation searches for the PCI IDs of QLogic ports. General
 * port information must come before media information, because media entries attach by WWPN to
 * ports already created. Failures are logged rather than thrown to the caller, and partly filled
 * DTOs are kept.
 */
#region using directives
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Resources;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
#endregion

namespace Torritix.Magellan.Parser.Host
{
    /// <summary>
    /// Parses FC HBA diagnostic output per host OS: the QLogic output before the Emulex banner and
    /// the Emulex output after it.
    /// </summary>
    public class FibreChannelHBAParser
    {
        /// <summary>
        /// Full diagnostic text of the current call; both vendor parsers cut their section from it.
        /// </summary>
        private string fileContents;

        /// <summary>
        /// Device ID listing for PCI lookup. Only the Windows overload sets it, so other calls see
        /// what an earlier call left, or the initial empty string.
        /// </summary>
        private string deviceIDContents;

        /// <summary>
        /// Filled by GetFcHBADeviceDefs on each public call; both vendor nodes are looked up from
        /// its root.
        /// </summary>
        private XmlDocument xmlDefs;

        /// <summary>
        /// Constructor
        /// </summary>
        public FibreChannelHBAParser()
        {
            fileContents = string.Empty;
            deviceIDContents = string.Empty;
            xmlDefs = new XmlDocument();
        }

        /// <summary>
        /// Both vendor DTOs are replaced, not merged, and only when the definitions loaded with
        /// content.
        /// </summary>
        public void ParseFcHBAInformation(string fcHBAContent, ref VMWareHostFcHBADTO oFibreChannelHBAdapters)
        {
            DebugLogger.WriteToLog("Parsing FC HBA Information...");
            fileContents = fcHBAContent;
            try
            {
                if (GetFcHBADeviceDefs())
                {
                    oFibreChannelHBAdapters.QLogicAdapters = ParseQLogicAdapters();
                    oFibreChannelHBAdapters.EmulexAdapters = ParseEmulexAdapters();
                }
                else
                {
                    DebugLogger.WriteToLog("Could not parse FC HBA information.");
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error parsing Fibre Channel CNA cards configured for host machine.\\n Exception ocurred: " + ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the VMware overload, filling the Linux DTO.
        /// </summary>
        public void ParseFcHBAInformation(string fcHBAContent, ref LinuxHostFcHBADTO oFibreChannelHBAdapters)
        {
            DebugLogger.WriteToLog("Parsing FC HBA Information...");
            fileContents = fcHBAContent;
            try
            {
                if (GetFcHBADeviceDefs())
                {
                    oFibreChannelHBAdapters.QLogicAdapters = ParseQLogicAdapters();
                    oFibreChannelHBAdapters.EmulexAdapters = ParseEmulexAdapters();
                }
                else
                {
                    DebugLogger.WriteToLog("Could not parse FC HBA information.");
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error parsing Fibre Channel CNA cards configured for host machine.\\n Exception ocurred: " + ex.Message);
            }
        }

        /// <summary>
        /// The Windows overload also keeps deviceIDContent, which the PCI lookup of QLogic ports
        /// searches.
        /// </summary>
        public void ParseFcHBAInformation(string fcHBAContent, string deviceIDContent, ref WinHostFcHBADTO oFibreChannelHBAdapters)
        {
            DebugLogger.WriteToLog("Parsing FC HBA Information...");
            fileContents = fcHBAContent;
            deviceIDContents = deviceIDContent;
            try
            {
                if (GetFcHBADeviceDefs())
                {
                    oFibreChannelHBAdapters.QLogicAdapters = ParseQLogicAdapters();
                    oFibreChannelHBAdapters.EmulexAdapters = ParseEmulexAdapters();
                }
                else
                {
                    DebugLogger.WriteToLog("Could not parse FC HBA information.");
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error parsing Fibre Channel CNA cards configured for host machine.\\n Exception ocurred: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns an empty DTO when the QLogic text has no 'QLogic Corp' marker or the vendor node
        /// has no children.
        /// </summary>
        private FibreChannelHBADTO ParseQLogicAdapters()
        {
            FibreChannelHBADTO fibreChannelHBADTO = new FibreChannelHBADTO();
            try
            {
                string section = string.Empty;
                // The QLogic text ends where the Emulex banner begins. With no banner, or a banner
                // at the very start, the whole content is taken.
                if (fileContents.IndexOf("Gathering information for Emulex FC HBA cards...") > 0)
                {
                    section = fileContents.Substring(0, fileContents.IndexOf("Gathering information for Emulex FC HBA cards..."));
                }
                else
                {
                    section = fileContents;
                }
                if ((section.Length > 0))
                {
                    if (section.Contains("QLogic Corp"))
                    {
                        XmlNode QLogicDefs = xmlDefs.SelectSingleNode("/root/vendor[@name='QLogic']");
                        if (QLogicDefs.HasChildNodes)
                        {
                            // General information creates the ports, so it must run before media
                            // information, which only attaches to existing ports.
                            ParseSoftwareInformation(QLogicDefs, section, ref fibreChannelHBADTO);
                            ParseGeneralInformationForHBAPort(QLogicDefs, section, ref fibreChannelHBADTO);
                            ParseMediaInformationForHBAPort(QLogicDefs, section, ref fibreChannelHBADTO);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error parsing QLogic FC/CNA card(s) configured for host machine.\\n Exception ocurred: " + e.Message);
            }
            return fibreChannelHBADTO;
        }

        /// <summary>
        /// Called with either vendor node. Only 'value' children of its SoftwareInfo section fill
        /// the adapter-level DTO, and other children are ignored. An empty section returns without
        /// touching the DTO.
        /// </summary>
        private void ParseSoftwareInformation(XmlNode QLogicDefs, string fileContent, ref FibreChannelHBADTO oFibreChannelHBADTO)
        {
            DebugLogger.WriteToLog("Parsing Software Information for QLogic started...");
            try
            {
                XmlNode softwareInfoSection = QLogicDefs.SelectSingleNode("section[@name='SoftwareInfo']");
                string softwareInfo = Utils.GetContent(fileContent, softwareInfoSection);
                if (string.IsNullOrEmpty(softwareInfo))
                {
                    return;
                }
                foreach (XmlNode node in softwareInfoSection.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "value":
                            Utils.FillDTO(node, softwareInfo, oFibreChannelHBADTO);
                            break;
                    }
                }
                DebugLogger.WriteToLog("Software Information for QLogic parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing Software Information for QLogic. " + ex.Message);
            }
        }

        /// <summary>
        /// Creates one port per match of the GeneralInfo loop pattern and adds manufacturer text
        /// and PCI IDs to each. Returns with no ports when 'scli -v' is absent or sits at the very
        /// start of the text.
        /// </summary>
        private void ParseGeneralInformationForHBAPort(XmlNode QLogicDefs, string fileContent, ref FibreChannelHBADTO oFibreChannelHBADTO)
        {
            string scliSection = string.Empty;
            string manufacturerName = string.Empty;             
            DebugLogger.WriteToLog("Parsing Software Information for QLogic started...");
            try
            {
                if (fileContent.IndexOf("scli -v") > 0)
                {
                    // The text from the scli header on is used only for the manufacturer lookup;
                    // the ports come from the full QLogic text.
                    scliSection = fileContent.Remove(0, fileContent.IndexOf("scli -v"));               
                }
                if (string.IsNullOrEmpty(scliSection))
                {
                    return;
                }
                Match manufacturer = Regex.Match(scliSection, @"Copyright\s\(C\)\s\d+-\d+\s(.*)\n", RegexOptions.IgnoreCase);
                if (manufacturer.Success)
                {
                    manufacturerName = manufacturer.Groups[1].Value.Replace("\\r", "").Trim();
                }
                
                XmlNode generalInfoSection = QLogicDefs.SelectSingleNode("section[@name='GeneralInfo']");
                string generalInfo = Utils.GetContent(fileContent, generalInfoSection);
                XmlNode loopNode = generalInfoSection.SelectSingleNode("loop");
                if (loopNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(loopNode, "pattern");
                // Group 1 of each match is one port's block, which every value regex below reads.
                MatchCollection matches = Utils.ExtractMatches(generalInfo, pattern);
                foreach (Match match in matches)
                {
                    FcHBAPortsDTO fcHBAPortsDTO = new FcHBAPortsDTO();
                    FcHBAPortGeneralInfoDTO fcHBAPortGeneralInfoDTO = new FcHBAPortGeneralInfoDTO();
                    string value = match.Groups[1].Value;
                    string PCIBusNumber = string.Empty;
                    string PCIDeviceNumber = string.Empty;
                    XmlNodeList valueNodes = loopNode.SelectNodes("value");
                    foreach (XmlNode valueNode in valueNodes)
                    {
                        // A non-empty match sets the named property. The bus and device numbers
                        // are kept even when empty, so the PCI lookup still runs.
                        string matchValue = Utils.ExtractValue<string>(value, valueNode.InnerText);                        
                        if (!string.IsNullOrEmpty(matchValue))
                        {
                            Utils.SetDTOValue(valueNode.Attributes["property"].Value, matchValue.Trim(), fcHBAPortGeneralInfoDTO);
                        }
                        if (valueNode.Attributes["property"].Value.Equals("PCIBusNumber"))
                        {
                            PCIBusNumber = matchValue;
                        }
                        if (valueNode.Attributes["property"].Value.Equals("PCIDeviceNumber"))
                        {
                            PCIDeviceNumber = matchValue;
                        }
                    }
                    fillPCIInformation(PCIBusNumber, PCIDeviceNumber, ref fcHBAPortGeneralInfoDTO);
                    fcHBAPortGeneralInfoDTO.Manufacturer = manufacturerName;
                    fcHBAPortsDTO.GeneralInformation = fcHBAPortGeneralInfoDTO;
                    oFibreChannelHBADTO.Ports.Add(fcHBAPortsDTO);
                }
                DebugLogger.WriteToLog("General Information for QLogic HBA Ports parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing General Information for QLogic HBA Ports. " + ex.Message);
            }
        }

        /// <summary>
        /// Searches deviceIDContents for the QLogic adapter block whose location matches
        /// 'bus,device' and copies its vendor, device, subsystem and sub vendor IDs. A port with no
        /// match keeps the IDs it had.
        /// </summary>
        private void fillPCIInformation(string pciBusNumber, string pciDeviceNumber, ref FcHBAPortGeneralInfoDTO oGeneralPortInfo)
        {
            // For bus '5' and device '0' the key is '5,0'.
            string pci = pciBusNumber + ',' + pciDeviceNumber;
            // Each block runs from a 'QLogic Fibre Channel Adapter' line through its 'Sub Vendor
            // ID' line.
            string deviceRegExp = @"QLogic\sFibre\sChannel\sAdapter.*\r\n[^}]+?Sub\sVendor\sID:\s+\S+\r?\n?";
            MatchCollection matches = Utils.ExtractMatches(deviceIDContents, deviceRegExp);

            foreach (Match match in matches)
            {
                string deviceID = match.Value.ToString();
                Match locationMatch = Regex.Match(deviceID, @"LocationInformation:.*");
                // A block without a LocationInformation line ends the whole search, so later
                // blocks are not examined.
                if (!locationMatch.Success)
                {
                    return;
                }
                string location = locationMatch.Value.ToString();
                // Takes the first two numbers inside the parentheses, so 'PCI(5,0,1)' gives '5,0'.
                // No match gives an empty string, which never equals a key containing a comma.
                string pciLocationID = Regex.Match(location, @"\S+\S+\((\d+,\d+),\d+\)").Groups[1].Value.ToString();

                if (pciLocationID.Equals(pci))
                {
                    Regex vregExp = new Regex(@"Vendor\sID:\s+(\S+)");
                    // Each ID is the first non-space token after its label, or empty when the
                    // label is absent.
                    string vendorID = vregExp.Match(deviceID).Success ? vregExp.Match(deviceID).Groups[1].Value : "";

                    Regex devregExp = new Regex(@"Device\sID:\s+(\S+)");
                    string deviceIDs = devregExp.Match(deviceID).Success ? devregExp.Match(deviceID).Groups[1].Value : "";

                    Regex ssregExp = new Regex(@"Sub\sSystem\sID:\s+(\S+)");
                    string subsystemID = ssregExp.Match(deviceID).Success ? ssregExp.Match(deviceID).Groups[1].Value : "";

                    Regex svregExp = new Regex(@"Sub\sVendor\sID:\s+(\S+)");
                    string subVendorID = svregExp.Match(deviceID).Success ? svregExp.Match(deviceID).Groups[1].Value : "";
                    
                    oGeneralPortInfo.VendorID = vendorID;
                    oGeneralPortInfo.DeviceID = deviceIDs;
                    oGeneralPortInfo.SubDeviceID = subsystemID;
                    oGeneralPortInfo.SubVendorID = subVendorID;
                    // The first matching block wins.
                    return;
                }

            }
        }

        /// <summary>
        /// Attaches media information to QLogic ports created earlier, matching them by WWPN.
        /// </summary>
        private void ParseMediaInformationForHBAPort(XmlNode QLogicDefs, string fileContent, ref FibreChannelHBADTO oFibreChannelHBADTO)
        {
            DebugLogger.WriteToLog("Parsing Media Information for QLogic started...");
            try
            {
                XmlNode mediaInfoSection = QLogicDefs.SelectSingleNode("section[@name='MediaInfo']");
                string mediaInfo = Utils.GetContent(fileContent, mediaInfoSection);
                XmlNode loopNode = mediaInfoSection.SelectSingleNode("loop");
                if (loopNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(loopNode, "pattern");
                MatchCollection matches = Utils.ExtractMatches(mediaInfo, pattern);                
                foreach (Match match in matches)
                {
                    FcHBAPortMediaInfoDTO fcHBAPortMediaInfoDTO = new FcHBAPortMediaInfoDTO();
                    string value = match.Groups[1].Value;
                    string PortName = string.Empty;
                    // The port name is the text between 'WWPN' and 'PortID' on the 'HBA Instance
                    // N:' line of the block.
                    Match portName = Regex.Match(value, @"HBA\sInstance\s\d:\s\S+\s\S+\s\d+\sWWPN\s(.*)\sPortID\s?\d+?\w+\-?\d+?\w+\-?\d+?\w+", RegexOptions.IgnoreCase);
                    if (portName.Success)
                        PortName = portName.Groups[1].Value;
                    // Without a name, or before any port exists, the block is skipped and no media
                    // DTO is kept.
                    if (PortName.Length > 0 && oFibreChannelHBADTO.Ports.Count > 0)
                    {
                        XmlNodeList nodes = loopNode.SelectNodes("value");
                        foreach (XmlNode node in nodes)
                        {
                            string matchValue = Utils.ExtractValue<string>(value, node.InnerText);                            
                            if (!string.IsNullOrEmpty(matchValue))
                            {
                                Utils.SetDTOValue(node.Attributes["property"].Value, matchValue.Trim(), fcHBAPortMediaInfoDTO);
                            }                            
                        }
                        // Find returns null when no port has this name, and that entry is then
                        // skipped.
                        FcHBAPortsDTO matchedPort = oFibreChannelHBADTO.Ports.Find(hbaPort => hbaPort.GeneralInformation.PortName == PortName);
                        if (matchedPort != null)
                        {
                            matchedPort.MediaInformation = fcHBAPortMediaInfoDTO;
                        }
                    }
                }
                DebugLogger.WriteToLog("Media Information for QLogic HBA Ports parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing Media Information for QLogic HBA Ports. " + ex.Message);
            }
        }

        /// <summary>
        /// Returns an empty DTO when the content has no Emulex banner or the Emulex node has no
        /// children.
        /// </summary>
        private FibreChannelHBADTO ParseEmulexAdapters()
        {
            FibreChannelHBADTO oFibreChannelHBADTO = new FibreChannelHBADTO();
            try
            {
                string section = string.Empty;
                // Everything from the Emulex banner on counts as Emulex output. Without the banner
                // there is none.
                if (fileContents.IndexOf("Gathering information for Emulex FC HBA cards...") >= 0)
                {
                    section = fileContents.Substring(fileContents.IndexOf("Gathering information for Emulex FC HBA cards..."));
                }
                if (section.Length > 0)
                {
                    XmlNode EmulexDefs = xmlDefs.SelectSingleNode("/root/vendor[@name='Emulex']");
                    if (EmulexDefs.HasChildNodes)
                    {
                        // The same SoftwareInfo routine as for QLogic runs here against the Emulex
                        // definitions.
                        ParseSoftwareInformation(EmulexDefs, section, ref oFibreChannelHBADTO);
                        ParseGeneralInformationForEmulexPort(EmulexDefs, section, ref oFibreChannelHBADTO);
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error parsing Emulex FC card(s) configured for host machine.\\n Exception ocurred: " + e.Message);
            }
            return oFibreChannelHBADTO;
        }

        /// <summary>
        /// One port per block of the GeneralInfo loop, which holds all the hbacmd queries of that
        /// port. hbacmd lists each port as an HBA, so the ports found are the HBAs counted.
        /// </summary>
        private void ParseGeneralInformationForEmulexPort(XmlNode EmulexDefs, string fileContent, ref FibreChannelHBADTO oFibreChannelHBADTO)
        {
            DebugLogger.WriteToLog("Parsing General Information for Emulex started...");
            try
            {
                XmlNode generalInfoSection = EmulexDefs.SelectSingleNode("section[@name='GeneralInfo']");
                string generalInfo = Utils.GetContent(fileContent, generalInfoSection);
                XmlNode loopNode = generalInfoSection.SelectSingleNode("loop");
                if (loopNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(loopNode, "pattern");
                MatchCollection matches = Utils.ExtractMatches(generalInfo, pattern);
                foreach (Match match in matches)
                {
                    FcHBAPortsDTO fcHBAPortsDTO = new FcHBAPortsDTO();
                    string value = match.Groups[1].Value;
                    foreach (XmlNode valueNode in loopNode.SelectNodes("value"))
                    {
                        // Unlike the QLogic path, no manufacturer or PCI lookup is done for these
                        // ports.
                        Utils.FillDTO(valueNode, value, fcHBAPortsDTO.GeneralInformation);
                    }
                    oFibreChannelHBADTO.Ports.Add(fcHBAPortsDTO);
                }
                // Set even when the loop found nothing, giving zero.
                oFibreChannelHBADTO.NumberOfFcHBAConnectedToHost = oFibreChannelHBADTO.Ports.Count;
                DebugLogger.WriteToLog("General Information for Emulex HBA Ports parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing General Information for Emulex HBA Ports. " + ex.Message);
            }
        }

        /// <summary>
        /// Reloads the definitions on every call. Returns true only when the root element has child
        /// nodes, and false on an empty root or a load failure.
        /// </summary>
        private bool GetFcHBADeviceDefs()
        {
            try
            {
                ResourceProvider resourceProvider = new ResourceProvider();
                xmlDefs.LoadXml(resourceProvider.GetEmbeddedResource(ResourceProvider.ResourceType.FcHBADeviceDefs));
                if (xmlDefs.DocumentElement.HasChildNodes)
                {
                    return true;
                }
                else
                {
                    return false;
                }                
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error loading the regular expression file - FcHBADeviceDefs.xml.\\n Exception ocurred: " + e.Message);
                return false;
            }
        }
    }
}
