/*
 * Turns the captured command output of a Cisco FCoE switch into a CiscoFCoESwitchDTO. An XML
 * definition document supplies, for each named section, the node that Utils.GetContent uses to cut
 * that section from the output, plus the regex patterns and property mappings that fill the DTOs.
 * ParseDevice stores the text, the definitions and the result DTO in fields, then ParseCiscoFCoE
 * runs a fixed sequence of section parsers that split their text into blocks and fill DTOs through
 * the Utils helpers. A private interface list, built first, lets later passes attach port
 * channels, VLANs, CoS, names and FEX fabric ports by port name; VSAN interfaces are held the same
 * way until VSANs are parsed. Most section parsers catch and log their own exceptions, but an
 * error outside those handlers, as in ParseLACPInfo, ends the whole run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Torritix.Magellan.Parser;
using Torritix.Magellan.SANParserInterface;
using System.Text.RegularExpressions;
using System.Data;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// The section parsers take their input from these fields and write their results into them.
    /// </summary>
    public class CiscoFCoESwitch
    {
        /// <summary>
        /// Definition document; its named section nodes are passed with the output text to
        /// Utils.GetContent, and their child nodes carry the patterns each parser applies.
        /// </summary>
        private XmlDocument m_xmlCiscoFCoEDefs;
        /// <summary>
        /// Result under construction; ParseDevice points it at the same object it hands back
        /// through the out parameter, so every parser writes directly into the caller's DTO.
        /// </summary>
        private CiscoFCoESwitchDTO m_oCiscoFCoESwitch;
        /// <summary>
        /// Full output text as one string; every section and every whole-text regex search reads
        /// from it.
        /// </summary>
        private string m_fileContent;
        /// <summary>
        /// Working list of interfaces created by the section4 pass; later passes find entries here
        /// by exact Port string. ParseFabricPorts sets it to null on success, and no step after
        /// ParseFabricPorts in ParseCiscoFCoE reads it.
        /// </summary>
        private List<CiscoFCoEInterfaceDTO> m_objInterfaceDTOs;
        /// <summary>
        /// VSAN interfaces from parseVSanInterfaces, held only until parseVSaninfo attaches them to
        /// their VSAN by VSanID.
        /// </summary>
        private List<CiscoFCoEVSanInterfaceDTO> m_oVSanInterfaceDTOs;

        // Constructor
        public CiscoFCoESwitch()
        {
            // These objects are placeholders: ParseDevice replaces the definitions and the switch
            // DTO, while both lists keep whatever they already hold.
            m_xmlCiscoFCoEDefs = new XmlDocument();
            m_oCiscoFCoESwitch = new CiscoFCoESwitchDTO();
            m_objInterfaceDTOs = new List<CiscoFCoEInterfaceDTO>();
            m_oVSanInterfaceDTOs = new List<CiscoFCoEVSanInterfaceDTO>();
        }

        /// <summary>
        /// Always returns true: a failure inside a handled section parser is only logged, and an
        /// unhandled one leaves as an exception instead of producing false.
        /// </summary>
        public Boolean ParseDevice(StringBuilder fileContent, XmlDocument xmlDefs, out CiscoFCoESwitchDTO nexusSwitch)
        {
            m_fileContent = fileContent.ToString();
            nexusSwitch = new CiscoFCoESwitchDTO();
            // Sharing one object between the field and the out parameter is what makes the
            // parsers' writes visible to the caller.
            m_oCiscoFCoESwitch = nexusSwitch;
            m_xmlCiscoFCoEDefs = xmlDefs;

            // The StringBuilder was converted once above, so changes the caller makes to it later
            // do not affect this parse.
            ParseCiscoFCoE();
            return true;

        }

        /// <summary>
        /// Parses data for Cisco Switch.
        /// </summary>
        private void ParseCiscoFCoE()
        {
            // Order matters: port channels must exist before ParseInterfaceInfo links member
            // interfaces and CoS to them, interfaces must exist before ParseVlan maps ports, FEXes
            // and VLANs must exist before ParseFabricPorts, and ParseFabricPorts must stay after
            // every step that reads the interface list, because it sets that list to null. An
            // exception escaping a step with no handler, such as ParseLACPInfo, skips every later
            // step.
            ParseSwitchProperties();
            ParsePortChannels();
            ParseModules();
            ParseInterfaceInfo();
            ParseVlan();
            ParseSpanningTree();
            ParseFexInfo();
            ParseFabricPorts();
            parseLLDP();
            ParsePolicyMapInfo();
            ParsePolicyMAPUsed();
            ParseLACPInfo();
            parseVPCinfo();
            parseFCinfo();
        }

        /// <summary>
        /// Reads the configuration blocks of section17 and stores, on the matching port channel or
        /// interface, the word before "cos" and the number after it. The loop pattern gets a
        /// negative lookbehind prefix so it cannot match where it directly follows other non-space
        /// text. It runs from ParseInterfaceInfo, after section4 has built the interface list and
        /// after ParsePortChannels has filled PortChannels; a block with no existing DTO sets
        /// nothing.
        /// </summary>
        private void ParseInterfaceCOS()
        {
            try
            {
                // Get the section node.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section17");

                // Get the content corresponding that section.
                String sectionContent = Utils.GetContent(m_fileContent, sectionNode);

                // Check for a Looping node
                XmlNode loopingNode = sectionNode.SelectSingleNode("loop");
                // Without a loop node there is no pattern to split the section into per-interface
                // blocks, so no CoS value is set.
                if (loopingNode == null)
                    return;

                // Extract the pattern.
                String loopPattern = Utils.GetAttributeValue(loopingNode, "pattern");

                // Get each Interface
                List<String> loopContents = Utils.Split(sectionContent, "(?<!\\S+)" + loopPattern);

                // Itearte thru each of the interface content and get the interfaceName which has QOS Value.
                foreach (string strItem in loopContents)
                {

                    // Needs whitespace, a word, whitespace, "cos", whitespace and digits. For a
                    // line "  set cos 3", group 1 is "set" and group 2 is "3", stored below as
                    // "set 3". Only the first such line in a block is used.
                    Match AccessSwitchMatch = Regex.Match(strItem, @"\s+(\S+)\s+cos\s+(\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    // The branch is chosen by a plain substring test anywhere in the block, while
                    // the target name comes from the "interface" header line, so a block whose
                    // header does not fit the chosen branch's header pattern sets nothing.
                    if (strItem.Contains("port-channel"))
                    {
                        if (AccessSwitchMatch.Success)
                        {
                            Match portchannelMatch = Regex.Match(strItem, @"interface\s+port-channel(\d+)", RegexOptions.IgnoreCase);
                            if (portchannelMatch.Success)
                            {
                                // The channel number is rewritten to the short form, e.g.
                                // "interface port-channel12" gives "Po12", which must equal a
                                // PortChannelName exactly to be found.
                                String Portchannel = "Po" + portchannelMatch.Groups[1].Value.Trim();
                                CiscoFCoEPortChannelDTO oPortChannel = m_oCiscoFCoESwitch.PortChannels.Find(x => x.PortChannelName == Portchannel);
                                if (oPortChannel != null)
                                {
                                    oPortChannel.CoSValue = AccessSwitchMatch.Groups[1].Value.Trim() + " " + AccessSwitchMatch.Groups[2].Value.Trim();
                                }
                            }
                        }
                    }

                    else
                    {
                        if (AccessSwitchMatch.Success)
                        {
                            Match interFaceMatch = Regex.Match(strItem, @"interface\s+Ethernet(\S+)", RegexOptions.IgnoreCase);
                            if (interFaceMatch.Success)
                            {
                                // Likewise "interface Ethernet1/5" becomes "Eth1/5", which must
                                // equal the Port value stored by the section4 pass.
                                String interfaceName = "Eth" + interFaceMatch.Groups[1].Value.Trim();
                                CiscoFCoEInterfaceDTO oInterface = m_objInterfaceDTOs.Find(x => x.Port == interfaceName);
                                if (oInterface != null)
                                {
                                    // Ports with no interface entry are skipped without logging.
                                    oInterface.CoSValue = AccessSwitchMatch.Groups[1].Value.Trim() + " " + AccessSwitchMatch.Groups[2].Value.Trim();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Cos Value. " + exp.Message);
            }
        }
        /// <summary>
        /// Parses the switch type, name 
        /// and Ip address
        /// </summary>
        private void ParseSwitchProperties()
        {
            // IP address and hostname come from the first match anywhere in the whole output, not
            // from a section; when there is no match the properties are left unset.
            Match ipAddressMatch = Regex.Match(m_fileContent, @"Lasso_Device_IP_Address:(\S+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (ipAddressMatch.Success)
            {
                m_oCiscoFCoESwitch.IPAddress = ipAddressMatch.Groups[1].Value;
            }

            // The hostname is the first non-space token after the "show hostname" command text.
            Match hostnameMatch = Regex.Match(m_fileContent, @"show\shostname\s+(\S+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (hostnameMatch.Success)
            {
                m_oCiscoFCoESwitch.Hostname = hostnameMatch.Groups[1].Value;
            }

            // Section to get the NOS/IOS-XE version
            XmlNode switchNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section1");
            // These section calls are not inside a try block, so an exception from the Utils
            // helpers here propagates out of ParseDevice and stops the run.
            String content = Utils.GetContent(m_fileContent, switchNode);
            Utils.SetDTOValues(switchNode, content, m_oCiscoFCoESwitch);

            // Section to parse the BootFlash information.
            switchNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section20");
            content = Utils.GetContent(m_fileContent, switchNode);
            Utils.SetDTOValues(switchNode, content, m_oCiscoFCoESwitch);

            // Parse Switch Features.
            ParseSwitchFeatures();
        }

        /// <summary>
        /// Parse Cisco Switch Features.
        /// </summary>
        private void ParseSwitchFeatures()
        {
            // Features are read twice into two separate collections: section28 gives structured
            // name and instance records in SwitchEnabledFeatures, and the subSection of section22
            // gives raw configuration lines in Switchfeatures.
            try
            {
                XmlNode featureNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section28");
                String content = Utils.GetContent(m_fileContent, featureNode);

                // Get the feature pattern.
                XmlNode valueNode = featureNode.SelectSingleNode("value[@property ='Feature']");
                // Returning here also skips the second, running-config pass below, because both
                // passes share this method.
                if (valueNode == null)
                    return;

                MatchCollection matches = Utils.ExtractMatches(content, valueNode.InnerText);

                CiscoFCoESwitchFeatureDTO oSwitchFeature = null;
                foreach (Match ma in matches)
                {
                    // Create new Switch Feature
                    oSwitchFeature = new CiscoFCoESwitchFeatureDTO();
                    // The definition pattern is expected to define the named groups "feature" and
                    // "instance"; asking for a group name the pattern lacks yields an empty
                    // string, not an error.
                    oSwitchFeature.FeatureName = ma.Groups["feature"].Value;
                    oSwitchFeature.InstanceId = ma.Groups["instance"].Value;
                    // Add Switch Features to Switch List.
                    m_oCiscoFCoESwitch.SwitchEnabledFeatures.Add(oSwitchFeature);
                }

                DebugLogger.WriteToLog("Cisco FCoE switch feature parsing completed successfully from show feature command");

                // Second way of getting the Switch Features 
                featureNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section22");
                content = Utils.GetContent(m_fileContent, featureNode);

                // Outer Node
                XmlNode subSectionNode = featureNode.SelectSingleNode("subSection");
                // The subSection node narrows section22 a second time, so the feature lines are
                // searched only inside that part of the section.
                String stringSection = Utils.GetContent(content, subSectionNode);

                // A match starts at the first "feature" or "cfs" on a line and runs to the line
                // end, since . does not cross a newline without Singleline. "feature lacp" is kept
                // whole, and a line such as "no feature x" contributes "feature x".
                MatchCollection matchCollection = Regex.Matches(stringSection, @"((?:feature|cfs).+)"
                                               , RegexOptions.IgnoreCase | RegexOptions.Multiline);

                foreach (Match ma in matchCollection)
                {
                    // With CRLF text . also takes the trailing carriage return, which Trim
                    // removes.
                    m_oCiscoFCoESwitch.Switchfeatures.Add(ma.Value.Trim());
                }

                DebugLogger.WriteToLog("Cisco FCoE switch feature parsing completed successfully from show running command");

            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch features section Info. " + exp.Message);
            }
        }

        /// <summary>
        /// Parses the modules for nexus switch
        /// </summary>       
        private void ParseModules()
        {
            // Get the Section node from the SAN Parser xml
            try
            {
                // Module rows come from a table: the first child node's pattern extracts the table
                // text, with Singleline so . spans lines, and its rowpattern turns each row into a
                // DataTable row.
                XmlNode setSectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section2");

                // Get the content that corresponds to the specific section node.
                String sectionContent = Utils.GetContent(m_fileContent, setSectionNode);

                // Get the pattern to be matched from the Looping node.
                String rowPattern = Utils.GetAttributeValue(setSectionNode.FirstChild, "rowpattern");
                String pattern = Utils.GetAttributeValue(setSectionNode.FirstChild, "pattern");
                // If the pattern finds nothing, the table and so the module list depend on how
                // ExtractTableData treats the empty result; a null table adds no modules.
                String requiredTable = Utils.ExtractValue<String>(sectionContent, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Create the DataTable from the extracted matched content and the rowpattern.
                DataTable patternMatchTable = Utils.ExtractTableData(requiredTable, rowPattern);

                // Read the DataTable and check for Success.
                if (patternMatchTable != null)
                {
                    // Iterate thru each rows
                    foreach (DataRow item in patternMatchTable.Rows)
                    {
                        // Create new modules
                        CiscoFCoEModuleDTO oAccessModule = new CiscoFCoEModuleDTO();
                        // Columns are read by position: 0 module number, 1 port count, 2 type, 3
                        // model, 4 status. A non-numeric value in the first two columns makes
                        // Convert.ToInt32 throw, ending the loop in the catch; modules already
                        // added stay on the switch.
                        oAccessModule.ModuleNumber = Convert.ToInt32(item[0].ToString());
                        oAccessModule.PortNumbers = Convert.ToInt32(item[1].ToString());
                        oAccessModule.ModuleType = item[2].ToString();
                        oAccessModule.Model = item[3].ToString();
                        oAccessModule.Status = item[4].ToString();
                        // Add modules to Switch List.
                        m_oCiscoFCoESwitch.Modules.Add(oAccessModule);
                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Module section Info. " + exp.Message);
            }
        }

        /// <summary>
        /// Parses the VLANs for nexus switch
        /// </summary>
        private void ParseVlan()
        {
            try
            {
                // The section text is fetched once, and each "loop" child of section3 splits that
                // whole text by its own title, yielding one VLAN per block.
                XmlNode VlanSection = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section3");
                String content = Utils.GetContent(m_fileContent, VlanSection);
                XmlNodeList sectionList = VlanSection.ChildNodes;
                foreach (XmlNode nodeSection in sectionList)
                {
                    List<String> sectionContents = new List<string>();

                    // Child nodes other than "loop" are not processed here.
                    if (nodeSection.Name.Equals("loop"))
                    {
                        sectionContents = Utils.Split(content, nodeSection.Attributes["title"].Value);
                        foreach (var sectionContent in sectionContents)
                        {
                            List<String> vlanStringContents = new List<String>();

                            CiscoFCoEVlanDTO oVlan = new CiscoFCoEVlanDTO();
                            // The loop node's mappings fill the VLAN's own properties, such as its
                            // ID, from the block.
                            Utils.SetDTOValues(nodeSection, sectionContent, oVlan);

                            // Extract the pattern matched from values.
                            foreach (Match portConfigurationMatch in Utils.ExtractMatches(sectionContent, @"((?:(?:Po\d+)|(?:Eth\d+\/\d+)).+)"))
                            {
                                // The pattern runs from a "Po<n>" or "Eth<n>/<n>" token to the end
                                // of its line, so a line such as "Eth1/1, Eth1/2, Po10" is stored
                                // as one comma-separated entry that MapInterfacesToVlan splits
                                // later.
                                oVlan.Ports.Add(portConfigurationMatch.Value.Trim());
                            }

                            m_oCiscoFCoESwitch.Vlans.Add(oVlan);
                            // Mapping looks names up in the interface list, so ParseInterfaceInfo
                            // must already have run; a VLAN is stored even when none of its ports
                            // map.
                            MapInterfacesToVlan(oVlan);
                        }
                    }

                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch VLAN section Info. " + exp.Message);
            }
        }

        /// <summary>
        /// section4 must come first, because it is the only pass that creates interface entries;
        /// every later pass only updates entries found by port name. Port-channel linking and CoS
        /// follow the detail passes, and names from section27 come last.
        /// </summary>
        private void ParseInterfaceInfo()
        {
            // parse general interface information.
            ParseInterfaceGeneralInfo("section4");
            // Update the status and duplex
            ParseInterfaceGeneralInfo("section5");

            // Parse transceiver information.
            ParseInterfaceTransceiverInfo("section6");
            ParseInterfaceFlowControl("section7");
            ParseInterfacePriorityFlowControl("section8");
            // section9 runs through the final branch of ParseInterfaceGeneralInfo, updating
            // switchport, unknown-traffic blocking, voice VLAN and trust state on existing
            // entries.
            ParseInterfaceGeneralInfo("section9");
            // This call has no exception handler of its own, so an error while linking skips the
            // CoS and name passes and propagates out of ParseDevice.
            UpdatePortChannelWithInterface();
            ParseInterfaceCOS();
            UpdateInterfaceNameFromDescription("section27");
        }
        /// <summary>
        /// Updates the Interfaces of the port channel.
        /// </summary>
        private void UpdatePortChannelWithInterface()
        {
            // Each member port appends one entry to the channel's Interfaces, in the order
            // ParsePortChannels captured the members.
            foreach (CiscoFCoEPortChannelDTO portChannel in m_oCiscoFCoESwitch.PortChannels)
            {
                foreach (string port in portChannel.Ports)
                {
                    // Members captured by ParsePortChannels look like "Eth1/1(P)"; the text from
                    // "(" onward is removed, giving "Eth1/1", before the lookup. Every port string
                    // must contain "(", because IndexOf would return -1 and Remove(-1) throws.
                    CiscoFCoEInterfaceDTO interFace = m_objInterfaceDTOs.Find(x => x.Port == port.Remove(port.IndexOf("(")).Trim());

                    portChannel.Interfaces.Add(interFace);
                }
            }

        }
        /// <summary>
        /// Parse interface general information
        /// </summary>       
        private void ParseInterfaceGeneralInfo(String section)
        {
            // One method serves three passes chosen by the section name: section4 creates
            // interfaces, section5 copies status and duplex onto existing ones, and any other
            // section updates switchport fields. Each block is parsed into a fresh DTO first and
            // then merged by port name.
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, section);
                String content = Utils.GetContent(m_fileContent, sectionNode);

                // Check the content is null or empty.
                if (String.IsNullOrEmpty(content))
                    return;

                // Only a loop named interfaceloop is used; a section that lacks one is skipped.
                XmlNode loopNode = sectionNode.SelectSingleNode("loop[@name = 'interfaceloop']");
                // Check for null
                if (loopNode == null)
                    return;

                // Get the looping pattern.
                String pattern = Utils.GetAttributeValue(loopNode, "pattern");

                // Get the matched pattern.
                List<String> matchedContents = Utils.Split(content, pattern);

                // Declare variables
                foreach (var loopContent in matchedContents)
                {
                    CiscoFCoEInterfaceDTO interfaceDTO = new CiscoFCoEInterfaceDTO();
                    List<string> macAddresses;
                    foreach (XmlNode node in loopNode.ChildNodes)
                    {
                        // Every child of the loop node is applied to the same DTO against the
                        // whole block.
                        Utils.FillDTO(node, loopContent, interfaceDTO);
                    }
                    // Process each Interface Section.
                    if (section == "section4")
                    {
                        // Add to interface dto to global list object
                        m_objInterfaceDTOs.Add(interfaceDTO);
                        // Call the method to add MAC Address.
                        macAddresses = AddMACAddress(interfaceDTO);
                        // The MAC lookup in section10 uses this interface's Port, so Port must
                        // already have been filled by the FillDTO calls above.
                        interfaceDTO.MACAddresses.AddRange(macAddresses);
                    }
                    else if (section == "section5")
                    {
                        // Get the existing interface dto and assign the status and duplex
                        CiscoFCoEInterfaceDTO accessInterface = m_objInterfaceDTOs.Find(x => x.Port == interfaceDTO.Port);
                        // Ports not created by section4 are skipped.
                        if (accessInterface != null)
                        {
                            // This branch matches Port exactly, with no "ernet" shortening, so
                            // section5 has to report ports in the same short form as section4.
                            accessInterface.Status = interfaceDTO.Status;
                            accessInterface.Duplex = interfaceDTO.Duplex;
                        }
                    }
                    else //section9
                    {
                        // Update the existing interface dto with the new values
                        CiscoFCoEInterfaceDTO accessInterface = m_objInterfaceDTOs.Find(x => x.Port == interfaceDTO.Port.Replace("ernet", ""));
                        // Long names are shortened before the lookup, e.g. "Ethernet1/5" becomes
                        // "Eth1/5", the form stored by section4; blocks with no match are skipped.
                        if (accessInterface == null)
                            continue;
                        accessInterface.SwitchPort = interfaceDTO.SwitchPort;
                        accessInterface.UnknownMulticastBlocked = interfaceDTO.UnknownMulticastBlocked;
                        accessInterface.UnknownUnicastBlocked = interfaceDTO.UnknownUnicastBlocked;
                        accessInterface.VoiceVlan = interfaceDTO.VoiceVlan;
                        accessInterface.ExtendedTrustState = interfaceDTO.ExtendedTrustState;
                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCOE Interface Info section. " + exp.Message);
            }
        }

        /// <summary>
        /// Sets each interface's Name from section27 by building a per-port regex from the value
        /// node's template.
        /// </summary>
        private void UpdateInterfaceNameFromDescription(string nodeName)
        {
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, nodeName);
                String content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNode valueNode = sectionNode.SelectSingleNode("value");
                // Loop thru all the Access Nodes
                foreach (CiscoFCoEInterfaceDTO interFace in m_objInterfaceDTOs)
                {
                    // Get the associated interfaces with this Access Node.
                    String port = interFace.Port;

                    // To skip Port Channel
                    if (String.IsNullOrEmpty(port))
                        continue;

                    // The template is a String.Format string with {0} replaced by the port, e.g.
                    // "Eth1/1". Literal braces in it, such as regex quantifiers, must be doubled,
                    // or Format throws and the catch ends the pass. The port text is inserted
                    // without regex escaping.
                    String pattern = String.Format(valueNode.InnerText, port);
                    String nameString = Utils.ExtractValue<String>(content, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    // Name is overwritten on every interface with whatever ExtractValue returns,
                    // also when the port does not occur in the section.
                    interFace.Name = nameString;
                }

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured when capturing CiscoFCoE Interface name: " + ex.Message);
            }
        }

        /// <summary>
        /// Parse interface transceiver information
        /// </summary>       
        private void ParseInterfaceTransceiverInfo(String section)
        {
            // Builds one transceiver record per block of section6 and copies its property values
            // into the matching interface's Transceiver object.
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, section);
                String content = Utils.GetContent(m_fileContent, sectionNode);

                // Check the content is null or empty.
                if (String.IsNullOrEmpty(content))
                    return;

                XmlNode loopNode = sectionNode.SelectSingleNode("loop[@name = 'transceiverloop']");
                // Check for null
                if (loopNode == null)
                    return;

                // Get the looping pattern.
                String pattern = Utils.GetAttributeValue(loopNode, "pattern");

                // Get the matched pattern.
                List<String> matchedContents = Utils.Split(content, pattern);

                // Declare variables
                foreach (var loopContent in matchedContents)
                {
                    TransceiverInterface transceiverDTO = new TransceiverInterface();
                    // Child nodes are applied in document order, and the loop stops before the
                    // next node once IsPresent reads "not present" or "not applicable". The node
                    // that fills IsPresent must therefore come before the detail nodes for empty
                    // slots to skip them.
                    foreach (XmlNode node in loopNode.ChildNodes)
                    {
                        // Multiple loops are being used to get required info.
                        if (transceiverDTO.IsPresent == @"not present" || transceiverDTO.IsPresent == "not applicable")
                            break;

                        Utils.FillDTO(node, loopContent, transceiverDTO);
                    }

                    // Update the corresponding interface with Transceiver info.
                    CiscoFCoEInterfaceDTO accessInterfaceDTO = m_objInterfaceDTOs.Find(x => x.Port == transceiverDTO.Port.Replace("ernet", ""));
                    // Matched after dropping "ernet" from the port, e.g. "Ethernet1/5" becomes
                    // "Eth1/5". The copy writes into the interface's existing Transceiver object,
                    // because only that reference is passed.
                    if (accessInterfaceDTO != null)
                        Utils.CopyPropertyValues(transceiverDTO, accessInterfaceDTO.Transceiver);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCOE Interface Transceiver Info section. " + exp.Message);
            }
        }

        /// <summary>
        /// Parse interface FlowControl
        /// </summary>        
        private void ParseInterfaceFlowControl(String section)
        {
            // Each block of section7 yields a flow-control record with nested send and receive
            // parts, which is copied onto the interface whose Port equals the record's Port
            // exactly.
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, section);
                String content = Utils.GetContent(m_fileContent, sectionNode);

                // Check the content is null or empty.
                if (String.IsNullOrEmpty(content))
                    return;

                XmlNode loopNode = sectionNode.SelectSingleNode("loop[@name = 'flowcontrolloop']");
                // Check for null
                if (loopNode == null)
                    return;

                // Get the looping pattern.
                String pattern = Utils.GetAttributeValue(loopNode, "pattern");

                // Get the matched pattern.
                List<String> matchedContents = Utils.Split(content, pattern);

                // Declare variables
                foreach (var loopContent in matchedContents)
                {
                    CiscoFCoEInterfaceFlowControl flowControl = new CiscoFCoEInterfaceFlowControl();


                    foreach (XmlNode node in loopNode.ChildNodes)
                    {
                        // Get each subsection Nodes.
                        if (node.Name == "subsection1")
                        {
                            // The subsection is looked up again by its name attribute rather than
                            // using node, so subsection1 must carry the name sendflowcontrol.
                            // Otherwise the lookup returns null, the foreach throws, and the catch
                            // ends the whole section.
                            XmlNode sendFlowControlNode = loopNode.SelectSingleNode("subsection1[@name = 'sendflowcontrol']");
                            foreach (XmlNode subSubNode in sendFlowControlNode)
                            {
                                // Children of the subsection fill the nested SendFlowControl
                                // object, not the outer record; the receive branch below does the
                                // same for ReceiveFlowControl.
                                Utils.FillDTO(subSubNode, loopContent, flowControl.SendFlowControl);
                            }
                        }
                        else if (node.Name == "subsection2")
                        {
                            XmlNode receiveFlowControlNode = loopNode.SelectSingleNode("subsection2[@name = 'receiveflowcontrol']");
                            foreach (XmlNode subSubNode in receiveFlowControlNode)
                            {
                                Utils.FillDTO(subSubNode, loopContent, flowControl.ReceiveFlowControl);
                            }

                        }
                        else
                            Utils.FillDTO(node, loopContent, flowControl);
                    }

                    // Update the corresponding interface with flow control info.
                    CiscoFCoEInterfaceDTO accessInterfaceDTO = m_objInterfaceDTOs.Find(x => x.Port == flowControl.Port);
                    // No "ernet" shortening here, so the block's Port must already be in the short
                    // form stored by section4.
                    if (accessInterfaceDTO != null)
                        Utils.CopyPropertyValues(flowControl, accessInterfaceDTO.FlowControl);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCOE Interface Flow control Info section. " + exp.Message);
            }
        }

        /// <summary>
        /// Parse Interface Priority Flow Control
        /// </summary>        
        private void ParseInterfacePriorityFlowControl(String section)
        {
            try
            {
                // Each block of section8 becomes a priority flow-control record that is copied
                // into the matching interface's PriorityFlowCOntrol object.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, section);
                String content = Utils.GetContent(m_fileContent, sectionNode);

                // Check the content is null or empty.
                if (String.IsNullOrEmpty(content))
                    return;

                XmlNode loopNode = sectionNode.SelectSingleNode("loop[@name = 'priorityflowcontrolloop']");
                // Check for null
                if (loopNode == null)
                    return;

                // Get the looping pattern.
                String pattern = Utils.GetAttributeValue(loopNode, "pattern");

                // Get the matched pattern.
                List<String> matchedContents = Utils.Split(content, pattern);

                // Declare variables
                foreach (var loopContent in matchedContents)
                {
                    CiscoFCoEPriorityFlowControl priorityFlowControl = new CiscoFCoEPriorityFlowControl();
                    // All mappings come from the loop node itself; unlike the flow-control pass,
                    // there are no nested subsections.
                    Utils.SetDTOValues(loopNode, loopContent, priorityFlowControl);

                    // Update the corresponding interface with priority flow control info.
                    CiscoFCoEInterfaceDTO interfaceDT0 = m_objInterfaceDTOs.Find(x => x.Port == priorityFlowControl.Port.Replace("ernet", ""));
                    if (interfaceDT0 != null)
                        Utils.CopyPropertyValues(priorityFlowControl, interfaceDT0.PriorityFlowCOntrol);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCOE Interface Priority Flow control Info section. " + exp.Message);
            }
        }
        /// <summary>
        /// Maps the interface to the VLAN configured for the given switch.
        /// </summary>
        /// <param name="oVlan">VLAN to which interfaces are mapped.</param>
        private void MapInterfacesToVlan(CiscoFCoEVlanDTO oVlan)
        {
            // Each stored port line can hold several comma-separated names.
            foreach (var port in oVlan.Ports)
            {
                var portArrayString = port.Split(',');

                // "Eth1/1, Eth1/2" splits into "Eth1/1" and " Eth1/2", which are trimmed and
                // looked up one by one; names with no interface entry are skipped.
                for (var portCount = 0; portCount < portArrayString.Length; portCount++)
                {
                    var interFace = m_objInterfaceDTOs.Find(x => x.Port == portArrayString[portCount].Trim());
                    if (interFace != null)
                    {
                        oVlan.Interfaces.Add(interFace);
                    }
                }
            }
        }


        /// <summary>
        /// Parses the port channel information for Nexus switch.
        /// </summary>
        private void ParsePortChannels()
        {
            // Builds the port channels from three sources that must line up by index: the DTOs
            // SetDTOListUsingLoop creates from this section, the regex matches over its summary
            // rows, and the per-channel blocks of the port-channel2 section.
            try
            {
                // Get the Interface Section
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "port-channel");

                // Get the PortChannels Section
                String sectionContent = Utils.GetContent(m_fileContent, sectionNode);

                // Condition for empty port channel.
                if (sectionContent == String.Empty)
                    return;

                // Create an empty list.
                List<CiscoFCoEPortChannelDTO> portChannelList = new List<CiscoFCoEPortChannelDTO>();
                // Now get the properties from that Section Node
                XmlNode loopNode = sectionNode.SelectSingleNode("loop");
                // The list is filled here but assigned to the switch only after the loop, so an
                // exception anywhere below leaves PortChannels as it was.
                Utils.SetDTOListUsingLoop<CiscoFCoEPortChannelDTO>(loopNode, sectionContent, ref portChannelList);

                // Create a regex.
                MatchCollection portChannelMatches = Regex.Matches(sectionContent,
                                            @"(\d+)\s+(Po\d+)\(\w+\)\s+(\S+)\s+(\S+)\s+(?:(Eth\d/\d+\(\w\))\s+)*",
                                                RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Add the Port Channels to the switch component
                for (int i = 0; i < portChannelMatches.Count; i++)
                {
                    // Get the Section Node which has the Port Channel Name.
                    sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "port-channel2");
                    String sectionOutput = Utils.GetContent(m_fileContent, sectionNode);
                    // Splitting on the literal command text leaves the output before the first
                    // command at index 0, so the block of the i-th channel is at i + 1. The i-th
                    // match, portChannelList[i] and this block must all describe the same channel,
                    // or an index error ends the parse in the catch.
                    String[] portChannelArray = Regex.Split(sectionOutput, "show interface port-channel");

                    // Set the port channel interface information.
                    Utils.SetDTOValues(sectionNode, portChannelArray[i + 1], portChannelList[i]);

                    // Get the ports list
                    List<String> ports = new List<string>();
                    // Captures.Count is the number of member ports on this channel. A channel with
                    // no member ports has zero captures.
                    for (int j = 0, total = portChannelMatches[i].Groups[5].Captures.Count; j < total; j++)
                    {
                        // For a summary row "10 Po10(SU) Eth LACP Eth1/1(P) Eth1/2(P)", group 2 is
                        // "Po10" and group 5 captures "Eth1/1(P)" and "Eth1/2(P)". Captures keeps
                        // every repetition, while Groups[5].Value would hold only the last. A
                        // member must look like Eth<one digit>/<digits>(<one character>), followed
                        // by whitespace.
                        ports.Add(portChannelMatches[i].Groups[5].Captures[j].ToString());
                    }
                    portChannelList[i].Ports = ports;

                    // Add the mac address
                    var macAddresses = AddMACAddress(portChannelList[i]);
                    // MAC addresses are looked up in section10 by the channel's PortChannelName,
                    // which the mapping calls above must have set.
                    portChannelList[i].MacAddresses.AddRange(macAddresses);
                }

                // Add it to the Switch DTO.
                m_oCiscoFCoESwitch.PortChannels = portChannelList;
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An exception occured while parsing Cisco Nexus FCoE port channel information" + exp.Message);
            }
        }
        /// <summary>
        /// Adds the Mac Address to the port channels
        /// </summary>
        /// <param name="interfaceObject">Interface to which mac address needs to be added.</param>
        private List<string> AddMACAddress(IDTOObject interfaceObject)
        {
            // Returns the MAC addresses that section10 lists for one interface or port channel, or
            // an empty list when section10 has no text.
            XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section10");
            String sectionContent = Utils.GetContent(m_fileContent, sectionNode);

            if (String.IsNullOrEmpty(sectionContent))
                return new List<string>();

            // Any IDTOObject other than an interface or a port channel keeps this empty ID.
            var portchannelorinterfaceID = string.Empty;

            if (interfaceObject is CiscoFCoEInterfaceDTO)
            {
                portchannelorinterfaceID = ((CiscoFCoEInterfaceDTO)interfaceObject).Port;
            }
            else if (interfaceObject is CiscoFCoEPortChannelDTO)
            {
                portchannelorinterfaceID = ((CiscoFCoEPortChannelDTO)interfaceObject).PortChannelName;
            }

            var macAddresses = new List<string>();
            try
            {
                // The regex is the first child's pattern text followed directly by the ID and a
                // carriage return, so the ID must end a CRLF line; "Eth1/1" then cannot match a
                // line ending "Eth1/10". The ID is not regex-escaped, and group 1 of the
                // definition pattern supplies each address.
                Regex interfaceIdRegex = new Regex(@"" + sectionNode.ChildNodes[0].InnerText + portchannelorinterfaceID + "\\r", RegexOptions.Multiline);
                MatchCollection M = interfaceIdRegex.Matches(sectionContent);
                foreach (Match match in M)
                {
                    macAddresses.Add(match.Groups[1].Value);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }
            // After a regex error, the addresses collected before the error are returned.
            return macAddresses;
        }

        /// <summary>
        /// Each block of section11 becomes one session, with root and bridge IDs and per-interface
        /// rows parsed through loop nodes nested in the same definition node. Sessions that end up
        /// with no VlansIncluded take their details from the MST output instead.
        /// </summary>
        private void ParseSpanningTree()
        {
            // Get the Interface Section
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section11");
                String content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList spanningTreeList = sectionNode.ChildNodes;

                int sessionId = 1;

                XmlNode spanningTreeSectionNode = sectionNode.SelectSingleNode("loop");
                var sessions = Utils.Split(content, spanningTreeSectionNode.Attributes["pattern"].Value);

                foreach (var sessionString in sessions)
                {
                    CiscoFCoESessionDTO objSTPSession = new CiscoFCoESessionDTO();
                    // The ID is a running counter from 1 in output order, not a value from the
                    // output.
                    objSTPSession.SessionID = sessionId++;
                    Utils.SetDTOValues(spanningTreeSectionNode, sessionString, objSTPSession);

                    XmlNode rootSectionNode = spanningTreeSectionNode.SelectSingleNode("loop[@name='RootAndBridgeID']");
                    XmlNode interfaceSectionNode = spanningTreeSectionNode.SelectSingleNode("loop[@name='Interfaces']");

                    ParseRootAndBrideID(sessionString, rootSectionNode, ref objSTPSession);
                    ParseSTInterfaces(sessionString, interfaceSectionNode, ref objSTPSession);

                    // An empty VlansIncluded triggers the MST lookup, which compares against
                    // RootID, so ParseRootAndBrideID must run before it.
                    if (String.IsNullOrEmpty(objSTPSession.VlansIncluded))
                    {
                        ParseMSTP(ref objSTPSession);
                    }

                    m_oCiscoFCoESwitch.SpanningTreeSessions.Add(objSTPSession);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Spanning-Tree section Info. " + exp.Message);
            }
        }


        /// <summary>
        /// Finds the section12 block whose address matches contain the session's root address and
        /// whose first "priority" number equals the root priority as a string, then fills the
        /// session with the MST loop's mappings. Several matching addresses in one block apply that
        /// block repeatedly; with several matching blocks, the last one applied wins.
        /// </summary>
        private void ParseMSTP(ref CiscoFCoESessionDTO session)
        {
            XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section12");
            var content = Utils.GetContent(m_fileContent, sectionNode);

            XmlNode mstSectionNode = sectionNode.SelectSingleNode("loop");
            var sessions = Utils.Split(content, mstSectionNode.Attributes["pattern"].Value);

            foreach (var sessionString in sessions)
            {
                MatchCollection addressMatches = Utils.ExtractMatches(sessionString, @"address\s(\S+)");
                string priority = Utils.ExtractValue<string>(sessionString, @"priority\s+(\d+)");

                foreach (Match addressMatch in addressMatches)
                {
                    // addressMatch.Value is the whole "address X" text, so this is a substring
                    // test on it; an exception here ends ParseSpanningTree's loop in its catch.
                    if (addressMatch.Value.Contains(session.RootID.Address) && session.RootID.Priority.Equals(priority))
                    {
                        Utils.SetDTOValues(mstSectionNode, sessionString, session);
                    }
                }
            }
        }

        /// <summary>
        /// Splits one session's text by the root loop's pattern and assigns new root and bridge ID
        /// DTOs to the session.
        /// </summary>
        private void ParseRootAndBrideID(String vlanInfo, XmlNode rootNode, ref Torritix.Magellan.SANParserInterface.CiscoFCoESessionDTO session)
        {
            var loopContents = Utils.Split(vlanInfo, rootNode.Attributes["pattern"].Value);
            CiscoFCoESTBridgeIDDTO bridgeID = new CiscoFCoESTBridgeIDDTO();
            CiscoFCoESTBridgeIDDTO rootID = new CiscoFCoESTBridgeIDDTO();

            // The first piece is taken as the root ID and the second as the bridge ID; with fewer
            // than two pieces both are assigned as new, unfilled DTOs.
            if (loopContents.Count > 1)
            {
                // Get Root ID
                Utils.SetDTOValues(rootNode, loopContents[0], rootID);
                // Get Bridge ID
                Utils.SetDTOValues(rootNode, loopContents[1], bridgeID);

            }

            session.RootID = rootID;
            session.BridgeID = bridgeID;
        }


        /// <summary>
        /// Each piece returned by splitting the session text becomes one interface row appended to
        /// the session.
        /// </summary>
        private void ParseSTInterfaces(String vlanInfo, XmlNode interfaceNode, ref CiscoFCoESessionDTO session)
        {
            var loopContents = Utils.Split(vlanInfo, interfaceNode.Attributes["pattern"].Value);

            foreach (var loopContent in loopContents)
            {
                var etherRootDTO = new CiscoEthernetRootDTO();
                Utils.SetDTOValues(interfaceNode, loopContent, etherRootDTO);
                session.Interfaces.Add(etherRootDTO);
            }
        }

        /// <summary>
        /// Parse Fex Information
        /// </summary>
        private void ParseFexInfo()
        {
            // Each block of section13 yields one FEX, and ParseInterfaceFex adds data from
            // section14 before it is stored. An exception in either ends the loop, dropping the
            // current FEX and all remaining ones.
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section13");
                String content = Utils.GetContent(m_fileContent, sectionNode);

                XmlNode loopNode = sectionNode.SelectSingleNode("loop");
                List<string> loopContents = Utils.Split(content, loopNode.Attributes["pattern"].Value);
                foreach (string loopContent in loopContents)
                {
                    CiscoFCoEFexDTO fexDTO = new CiscoFCoEFexDTO();
                    Utils.SetDTOValues(loopNode, loopContent, fexDTO);
                    ParseInterfaceFex(ref fexDTO);
                    m_oCiscoFCoESwitch.Fexes.Add(fexDTO);
                }

            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch FEX Info. " + exp.Message);
            }
        }

        /// <summary>
        /// Merges the section14 data for one FEX into fexDTO; section14 is fetched and split again
        /// for every FEX.
        /// </summary>
        private void ParseInterfaceFex(ref CiscoFCoEFexDTO fexDTO)
        {
            XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section14");
            String content = Utils.GetContent(m_fileContent, sectionNode);


            XmlNode loopNode = sectionNode.SelectSingleNode("loop");
            List<string> loopContents = Utils.Split(content, loopNode.Attributes["pattern"].Value);

            foreach (string loopContent in loopContents)
            {
                // The same pattern both splits section14 and is matched again on each piece, so
                // only pieces where it still matches are used.
                Match extractedPattern = Regex.Match(loopContent, loopNode.Attributes["pattern"].Value);
                if (extractedPattern.Success)
                {
                    string InterfaceName = extractedPattern.Groups[1].Value;
                    // Group 1 is compared as an int with FexNumber; a non-numeric value makes
                    // Convert.ToInt32 throw, which is caught in ParseFexInfo.
                    if (fexDTO.FexNumber == Convert.ToInt32(extractedPattern.Groups[1].Value))
                    {
                        Utils.SetDTOValues(loopNode, loopContent, fexDTO);
                    }
                }

            }
        }

        /// <summary>
        /// Maps fabric interface to VLAN.
        /// In the FEX config, the fabric interface is mentioned in the
        /// substring of the switchport trunk allowed vlans. Iterating thru the FEX's fabric interface at each 
        /// time the Fabric ports are mapped to the VLAN
        /// </summary>
        private void ParseFabricPorts()
        {
            // For each FEX, the interface named by FabricPort is added to the VLAN whose ID equals
            // that interface's Vlan. A missing interface or VLAN, or a non-numeric Vlan, throws
            // inside the loop; the catch then skips the remaining FEXes and the null assignment
            // below.
            try
            {
                // To map the interfaces to the vlans
                foreach (CiscoFCoEFexDTO fex in m_oCiscoFCoESwitch.Fexes)
                {
                    CiscoFCoEInterfaceDTO interfaceDto = m_objInterfaceDTOs.Find(x => x.Port == fex.FabricPort);

                    // Convert.ToInt32 is evaluated for each VLAN the Find visits, against the
                    // interface's Vlan string.
                    CiscoFCoEVlanDTO accessVlan = m_oCiscoFCoESwitch.Vlans.Find(x => x.VlanID == Convert.ToInt32(interfaceDto.Vlan));
                    accessVlan.Interfaces.Add(interfaceDto);
                }
                // Resetting the Access Interface Object
                m_objInterfaceDTOs = null;
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Fabric port Info. " + exp.Message);
            }
        }


        /// <summary>
        /// Parses LLDP Information of the Switch.
        /// </summary>
        private void parseLLDP()
        {
            // Each block of section15 is one neighbour, and every child node is a regex whose
            // group 1, trimmed, is written to the property named in its property attribute.
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section15");
                String content = Utils.GetContent(m_fileContent, sectionNode);

                // Handle the loop for sequence diag
                XmlNode neighbourSecNode = sectionNode.SelectSingleNode("loop");
                List<string> loopContents = Utils.Split(content, neighbourSecNode.Attributes["pattern"].Value);
                foreach (string loopContent in loopContents)
                {
                    var lldpNeighbour = new CiscoFCoELLDPNeighbour();
                    foreach (XmlNode neighbour in neighbourSecNode.ChildNodes)
                    {
                        // A child regex that does not match gives an empty group value, so the
                        // property is set to an empty string rather than left alone.
                        String SectionString = Regex.Match(loopContent, neighbour.InnerText,
                                                       RegexOptions.IgnoreCase | RegexOptions.Multiline).Groups[1].Value;
                        // The property attribute has to name a settable property of
                        // CiscoFCoELLDPNeighbour.
                        Utils.SetDTOValue(neighbour.Attributes["property"].InnerText, SectionString.Trim(), lldpNeighbour);
                    }

                    // ParseTLV runs inside the same try block, so an error while parsing
                    // neighbours also skips the TLV list.
                    m_oCiscoFCoESwitch.LLDP.lldpNeighbours.Add(lldpNeighbour);
                }

                // Parse TLV Information
                ParseTLV();
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("Exception while parsing Nexus LLDP info : " + exp.Message);
            }
        }

        /// <summary>
        /// Collects section23 as text lines: each match starts at the first non-space character of
        /// a line and needs at least two characters.
        /// </summary>
        private void ParseTLV()
        {
            XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section23");
            String content = Utils.GetContent(m_fileContent, sectionNode);
            MatchCollection tlvMatches = Regex.Matches(content, @"(\S+.+)",
                                                   RegexOptions.IgnoreCase | RegexOptions.Multiline);

            foreach (Match tlvM in tlvMatches)
            {
                // Any line containing "#" is left out of the TLV list.
                if (!tlvM.Value.Contains("#"))
                    m_oCiscoFCoESwitch.LLDP.TLVs.Add(tlvM.Value.Trim());
            }
        }

        /// <summary>
        /// Parses QoS Information of the Switch. 
        /// </summary>
        private void ParsePolicyMapInfo()
        {
            // QosSection, QueuingSection and NetworkSection are each cut from section16's text,
            // split into policy maps by their loop pattern, and each map is split again into class
            // types by its subLoop. All three share one try block, so an error in an earlier
            // subsection skips the later ones.
            try
            {
                // Get the Interface Section
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section16");
                String content = Utils.GetContent(m_fileContent, sectionNode);

                // Parse QOS Policy Map.
                #region Parse QOS Policy Map
                XmlNode sectionNode1 = sectionNode.SelectSingleNode("QosSection");
                // GetContent is applied to the section text, not the whole output, so the
                // subsection is looked for only inside section16.
                String content1 = Utils.GetContent(content, sectionNode1);

                XmlNode qosLoopNode = sectionNode1.SelectSingleNode("loop");
                List<string> qosPolicyMaps = Utils.Split(content1, qosLoopNode.Attributes["pattern"].Value);
                foreach (string qosPolicyMap in qosPolicyMaps)
                {
                    var qosPolicyMapObject = new CiscoFCoEQosPolicyMap();
                    Utils.SetDTOValues(qosLoopNode, qosPolicyMap, qosPolicyMapObject);
                    XmlNode subLoopNode = qosLoopNode.SelectSingleNode("subLoop");
                    // Class types are split from one policy map's text only, so they stay attached
                    // to the map they appear under.
                    var qosClassTypes = Utils.Split(qosPolicyMap, subLoopNode.Attributes["pattern"].Value);
                    foreach (var qosClassType in qosClassTypes)
                    {
                        var classType = new CiscoFCoEQosClassType();
                        Utils.SetDTOValues(subLoopNode, qosClassType, classType);
                        qosPolicyMapObject.ClassTypes.Add(classType);
                    }
                    m_oCiscoFCoESwitch.PolicyMap.QosPolicyMaps.Add(qosPolicyMapObject);
                }

                #endregion

                // Parse Queuing Policy Map.
                #region Parse Queuing Policy Map
                sectionNode1 = sectionNode.SelectSingleNode("QueuingSection");
                content1 = Utils.GetContent(content, sectionNode1);

                XmlNode queuingLoopNode = sectionNode1.SelectSingleNode("loop");
                List<string> queuingPolicyMaps = Utils.Split(content1, queuingLoopNode.Attributes["pattern"].Value);
                foreach (string queuingPolicyMap in queuingPolicyMaps)
                {
                    var queuingPolicyMapObject = new CiscoFCoEQueuingPolicyMap();
                    Utils.SetDTOValues(queuingLoopNode, queuingPolicyMap, queuingPolicyMapObject);
                    XmlNode subqueuingLoopNode = queuingLoopNode.SelectSingleNode("subLoop");
                    var queuingClassTypes = Utils.Split(queuingPolicyMap, subqueuingLoopNode.Attributes["pattern"].Value);
                    foreach (var queuingClassType in queuingClassTypes)
                    {
                        var queuingType = new CiscoFCoEQueuingClassType();
                        Utils.SetDTOValues(subqueuingLoopNode, queuingClassType, queuingType);
                        queuingPolicyMapObject.ClassTypes.Add(queuingType);
                    }
                    m_oCiscoFCoESwitch.PolicyMap.QueuingPolicyMaps.Add(queuingPolicyMapObject);
                }

                #endregion

                // Parse Network Policy Map.
                #region Parse Network Policy Map
                sectionNode1 = sectionNode.SelectSingleNode("NetworkSection");
                content1 = Utils.GetContent(content, sectionNode1);

                XmlNode networkLoopNode = sectionNode1.SelectSingleNode("loop");
                List<string> networkPolicyMaps = Utils.Split(content1, networkLoopNode.Attributes["pattern"].Value);
                foreach (string networkPolicyMap in networkPolicyMaps)
                {
                    var networkPolicyMapObject = new CiscoFCoENetworkPolicyMap();
                    Utils.SetDTOValues(networkLoopNode, networkPolicyMap, networkPolicyMapObject);
                    XmlNode subnetworkLoopNode = networkLoopNode.SelectSingleNode("subLoop");
                    var networkClassTypes = Utils.Split(networkPolicyMap, subnetworkLoopNode.Attributes["pattern"].Value);
                    foreach (var networkClassType in networkClassTypes)
                    {
                        var networkType = new CiscoFCoENetworkClassType();
                        Utils.SetDTOValues(subnetworkLoopNode, networkClassType, networkType);
                        networkPolicyMapObject.ClassTypes.Add(networkType);
                    }
                    m_oCiscoFCoESwitch.PolicyMap.NetworkPolicyMaps.Add(networkPolicyMapObject);
                }

                #endregion
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Policy MAP Info. " + exp.Message);
            }
        }

        /// <summary>
        /// Parses Policy Map Used of the Switch.
        /// </summary>
        private void ParsePolicyMAPUsed()
        {
            try
            {
                // Reads section17, the same text that ParseInterfaceCOS uses.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section17");
                String content = Utils.GetContent(m_fileContent, sectionNode);
                // Enumerating the section node visits its child nodes; each "value" child is a
                // regex run over the whole section, and group 1 of every match is added,
                // duplicates included.
                foreach (XmlNode valNode in sectionNode)
                {
                    if (valNode.Name == "value")
                    {
                        MatchCollection policyMatches = Regex.Matches(content, valNode.InnerText,
                                                   RegexOptions.IgnoreCase | RegexOptions.Multiline);

                        foreach (Match selectedP in policyMatches)
                        {
                            m_oCiscoFCoESwitch.PolicyMapUsed.Add(selectedP.Groups[1].Value.Trim());
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Policy MAP Used Info. " + exp.Message);
            }
        }
        /// <summary>
        /// Parses LACP Information of the Switch.
        /// </summary>
        private void ParseLACPInfo()
        {
            // There is no exception handler here, so any error propagates through ParseCiscoFCoE
            // and skips the VPC and FC steps.
            XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section18");
            String content = Utils.GetContent(m_fileContent, sectionNode);

            // Handle the loop for sequence diag
            XmlNode neighbourSecNode = sectionNode.SelectSingleNode("loop");
            List<string> neighbourloopContents = Utils.Split(content, neighbourSecNode.Attributes["pattern"].Value);

            var lacpDTO = new CiscoFCoELACPDTO();
            foreach (var neighbourloopContent in neighbourloopContents)
            {
                var lacpNeighborInfoDTO = new CiscoFCoELACPNeighborInfoDTO();
                Utils.SetDTOValues(neighbourSecNode, neighbourloopContent, lacpNeighborInfoDTO);
                lacpDTO.LacpNeighborInfo.Add(lacpNeighborInfoDTO);
            }
            // Lacp is replaced with this new DTO only after both the section18 neighbours and the
            // section19 port channels have been added.
            ParseLacpPortChannels(ref lacpDTO);
            m_oCiscoFCoESwitch.Lacp = lacpDTO;
        }
        /// <summary>
        /// Each block of section19 becomes one port-channel entry appended to the given LACP DTO.
        /// </summary>
        private void ParseLacpPortChannels(ref CiscoFCoELACPDTO lacpDTO)
        {
            XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section19");
            String content = Utils.GetContent(m_fileContent, sectionNode);

            XmlNode neighbourSecNode = sectionNode.SelectSingleNode("loop");
            var neighbourloopContents = Utils.Split(content, neighbourSecNode.Attributes["pattern"].Value);

            foreach (var neighbourloopContent in neighbourloopContents)
            {
                CiscoFCoELACPPortChannels lacpPortChannels = new CiscoFCoELACPPortChannels();
                Utils.SetDTOValues(neighbourSecNode, neighbourloopContent, lacpPortChannels);
                lacpDTO.LacpPortChannels.Add(lacpPortChannels);
            }


        }
        /// <summary>
        /// Parses VPC Information of the Switch.
        /// </summary>
        private void parseVPCinfo()
        {
            // The whole section21 text maps onto a single VPC record, so at most one is added per
            // parse.
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section21");
                String content = Utils.GetContent(m_fileContent, sectionNode);
                CiscoFCoEVPCDTO objvpcDTO = new CiscoFCoEVPCDTO();

                Utils.SetDTOValues(sectionNode, content, objvpcDTO);

                // The record is added unless PeerStatus and KeepAliveStatus are both the empty
                // string.
                if ((objvpcDTO.PeerStatus != "") || (objvpcDTO.KeepAliveStatus != ""))
                {
                    m_oCiscoFCoESwitch.VPCDTO.Add(objvpcDTO);
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Exception while parsing VPC info : " + e.Message);
            }
        }

        /// <summary>
        /// Parses FC Information of the Switch.
        /// </summary>
        private void parseFCinfo()
        {
            // VSAN interfaces must be parsed first, because parseVSaninfo attaches them to VSANs
            // by VSanID; zones are independent of both.
            parseVSanInterfaces();
            parseVSaninfo();
            parseZoneinfo();
        }
        /// <summary>
        /// Parses VSAN interface Information of the Switch.
        /// </summary>
        private void parseVSanInterfaces()
        {
            try
            {
                // Blocks come from the subsection of section25, split by the loop's title
                // attribute.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section25");
                String content = Utils.GetContent(m_fileContent, sectionNode);

                XmlNode node = sectionNode.SelectSingleNode("subsection");
                String subsectionContent = Utils.GetContent(content, node);

                XmlNode interfaceLoop = node.SelectSingleNode("loop");

                List<string> interfaceContents = new List<String>();
                // The below method will extract the substring using the loop's title.
                interfaceContents = Utils.Split(subsectionContent, interfaceLoop.Attributes["title"].Value);

                foreach (string sString in interfaceContents)
                {
                    CiscoFCoEVSanInterfaceDTO vsanInterface = new CiscoFCoEVSanInterfaceDTO();
                    Utils.SetDTOValues(interfaceLoop, sString, vsanInterface);

                    // The interfaces are kept in the private list, not on the switch DTO; they
                    // reach the result only through parseVSaninfo.
                    m_oVSanInterfaceDTOs.Add(vsanInterface);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch VSAN interfaces. " + exp.Message);
            }
        }
        /// <summary>
        /// Parses VSAN Information of the Switch.
        /// </summary>
        private void parseVSaninfo()
        {
            try
            {
                // Each block of section24, split by the loop's title, becomes one VSAN appended to
                // FC.VSans.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section24");
                String content = Utils.GetContent(m_fileContent, sectionNode);

                XmlNode vsanLoop = sectionNode.SelectSingleNode("loop");

                List<string> vsanContents = new List<String>();
                vsanContents = Utils.Split(content, vsanLoop.Attributes["title"].Value);

                foreach (string vString in vsanContents)
                {
                    CiscoFCoEVSanDTO vSAN = new CiscoFCoEVSanDTO();
                    Utils.SetDTOValues(vsanLoop, vString, vSAN);

                    // When State is empty, the name is taken from the header instead: for "vsan
                    // 10:name1" group 1 is "name1", while "vsan 10 information" takes the other
                    // alternative, leaves group 1 unmatched and gives an empty name.
                    if (vSAN.State.Equals(""))
                    {
                        var vsanNameRegex = new System.Text.RegularExpressions.Regex(@"vsan\s+\d+(?:\s+information|:(.*))");
                        vSAN.Name = vsanNameRegex.Match(vString).Groups[1].ToString().Trim();
                    }

                    foreach (CiscoFCoEVSanInterfaceDTO vInterface in m_oVSanInterfaceDTOs)
                    {
                        // Interfaces are matched by equal VSanID, so a VSAN gets every interface
                        // with its ID, and an interface whose ID matches no VSAN block is attached
                        // nowhere.
                        if (vInterface.VSanID == vSAN.VSanID)
                        {
                            vSAN.VSanInterfaces.Add(vInterface);
                        }
                    }

                    m_oCiscoFCoESwitch.FC.VSans.Add(vSAN);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch VSAN section Info. " + exp.Message);
            }
        }
        /// <summary>
        /// Parses Zone Information of the Switch.
        /// </summary>
        private void parseZoneinfo()
        {
            try
            {
                // Each block of section26, split by the loop's title, is one zone stored in
                // FC.Zones.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlCiscoFCoEDefs, "section26");
                String content = Utils.GetContent(m_fileContent, sectionNode);

                XmlNode zoneLoop = sectionNode.SelectSingleNode("loop");

                List<string> zoneContents = Utils.Split(content, zoneLoop.Attributes["title"].Value);

                foreach (string zString in zoneContents)
                {
                    CiscoFCoEZoneDTO zone = new CiscoFCoEZoneDTO();
                    Utils.SetDTOValues(zoneLoop, zString, zone);

                    // Members are collected in order of appearance; exactly one whitespace
                    // character must separate "pwwn" from the name, and group 1 keeps the
                    // following non-space text.
                    MatchCollection matches = Utils.ExtractMatches(zString, @"pwwn\s(\S+)");

                    foreach (Match ma in matches)
                    {
                        zone.Pwwn.Add(ma.Groups[1].Value);
                    }

                    m_oCiscoFCoESwitch.FC.Zones.Add(zone);
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFCoE switch Zone section Info. " + exp.Message);
            }
        }
    }
}
