/*
 * Turns the text captured from BACScli.exe runs on a Broadcom converged network adapter into a
 * list of BroadcomAdapterDTO objects, using section definitions loaded from an XML resource.
 * ParseInfo finds every adapter in the cards section. For each adapter it sets the shared bdf and
 * oAdapterDTO fields, then calls the general-info, multifunction and vital-signs/DCB parsers in
 * that order. Those parsers read the shared fields rather than parameters, and the last one relies
 * on the ports and functions the multifunction step has already added. Each section parser logs
 * and swallows its own exceptions, so a failing section leaves the adapter partly filled but still
 * in the result.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using System.Text.RegularExpressions;

#endregion

namespace Torritix.Magellan.Parser
{
    public class BroadcomCNAParser
    {
        #region Declaration

        /// <summary>
        /// Whole text being parsed; ParseInfo sets it, and every section parser cuts its section
        /// out of it by the offsets GetRange returns.
        /// </summary>
        private string fileContent;
        private XmlDocument xmlDefs;
        /// <summary>
        /// Adapter currently being filled; replaced for each adapter match in ParseInfo, and every
        /// section parser writes into it.
        /// </summary>
        private BroadcomAdapterDTO oAdapterDTO;
        /// <summary>
        /// Identifier of the current adapter, taken from group 1 of the cards match and inserted
        /// into the markers that bound that adapter's command output.
        /// </summary>
        private string bdf;
        #endregion

        #region Constructor

        public BroadcomCNAParser()
        {
           fileContent = string.Empty; 
           xmlDefs = new XmlDocument();
           // The empty document created above is replaced by the Broadcom CNA definitions, and
           // every section lookup in this class reads from this one document.
           xmlDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.BroadcomCNADefs);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses the CNA file
        /// </summary>
        /// <param name="baspInfo">Content of the CNA file</param>
        /// <param name="oBroadcomDTOs">Parsed adapters</param>
        public void ParseInfo(string baspInfo, out List<BroadcomAdapterDTO> oBroadcomDTOs)
        {
            // The list is created before any matching, so the caller gets an empty list rather
            // than null when no adapter matches.
            oBroadcomDTOs = new List<BroadcomAdapterDTO>();
            fileContent = baspInfo;

            XmlNode adapterNode = Utils.GetSectionNode(xmlDefs, "cards");
            
            //In case of dual port adapter, two sets of information will be available.
            string adapterContent = Utils.GetContent(fileContent, adapterNode);
            // Each match of the definitions' bdf pattern is one adapter: group 1 gives its
            // identifier and group 2 its name.
            MatchCollection adapters = Regex.Matches(adapterContent, adapterNode.SelectSingleNode("value[@property = 'bdf']").InnerText);

            foreach (Match adapter in adapters)
            {
                // The section parsers read the bdf and oAdapterDTO fields set here, so they must
                // run inside this loop; calling them directly works on whatever adapter was set
                // last.
                oAdapterDTO = new BroadcomAdapterDTO();
                bdf = adapter.Groups[1].Value.Trim();
                oAdapterDTO.AdapterName = adapter.Groups[2].ToString().Trim();

                // Order matters: ParseVitalSignsAndDCBInfo looks up the ports and functions added
                // by ParseMultifunction. The return values of the last two calls are ignored
                // because their results reach the caller through oAdapterDTO.
                ParseGeneralInfo("section1");
                ParseMultifunction("section2");
                ParseVitalSignsAndDCBInfo("section3");
                oBroadcomDTOs.Add(oAdapterDTO);
            }            
        }
   
        /// <summary>
        /// Parses General Info section
        /// </summary>
        private void ParseGeneralInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing Broadcom CNA General Info section started...");           
            try
            {
                XmlNode generalInfoNode = Utils.GetSectionNode(xmlDefs, nodeName);
                // The section runs from the line announcing the info command for this adapter's
                // identifier to the line reporting its completion, so each adapter reads only its
                // own output.
                SectionRange sectionRange = Utils.GetRange(fileContent, "Executing the command BACScli.exe -t phyadapters -f BDF -i " + bdf + " \"info\"", "Command BACScli.exe -t phyadapters -f BDF -i " + bdf + " info execution completed");               
                // The length is End minus Beginning, so the substring is exactly the range
                // GetRange found; a range that does not fit the text throws, and the exception is
                // logged below.
                string sectionContent = fileContent.Substring(sectionRange.Beginning, sectionRange.End - sectionRange.Beginning);
                Utils.SetDTOValues(generalInfoNode, sectionContent, oAdapterDTO);

                DebugLogger.WriteToLog("Broadcom CNA General Info section parsed successfully.");
            }
            catch(Exception exp)
            {
                // The exception is not rethrown, so ParseInfo goes on to the next section with
                // whatever fields were already set.
                DebugLogger.WriteToLog("An error occured while parsing the Broadcom CNA General Info section. " + exp.Message);
            }
        }

        /// <summary>
        /// Parses the multifunction information
        /// </summary>
        /// <param name="nodeName">Multifunction node</param>
        /// <returns>Returns MultiFunction object</returns>
        public BroadcomMultifuncPortDTO ParseMultifunction(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing Broadcom CNA Multifunction info started...");
            // Stays null when the section yields no ports or fails before the first port is
            // created.
            BroadcomMultifuncPortDTO oMultifunctionDTO = null;

            try
            {
                XmlNode multifunctionNode = Utils.GetSectionNode(xmlDefs, nodeName);
                SectionRange sectionRange = Utils.GetRange(fileContent, @"Executing\s+the\s+command\s+BACScli.exe\s+-t\s+phyadapters\s+-f\s+BDF\s+-i\s+" + bdf + " \"cfg\\s+multi-function\"", @"Command\s+BACScli.exe\s+-t\s+phyadapters\s+-f\s+BDF\s+-i\s+" + bdf + " \"cfg\\s+multi-function\" execution\\s+completed");
                string sectionContent = fileContent.Substring(sectionRange.Beginning, sectionRange.End - sectionRange.Beginning);

                XmlNode portsNode = multifunctionNode.SelectSingleNode("loop[@name = 'Port']");
                // The Port loop pattern splits the section into one chunk per port, and the same
                // pattern then pulls the port number out of each chunk.
                List<string> portsList = Utils.Split(sectionContent, portsNode.Attributes["pattern"].Value);
                
                foreach (string port in portsList)
                {
                    oMultifunctionDTO = new BroadcomMultifuncPortDTO();
                    //The port property present in the BroadcomMultifunction object
                    oMultifunctionDTO.Port = Utils.ExtractValue<string>(port, portsNode.Attributes["pattern"].Value);
                    XmlNode functionsNode = portsNode.SelectSingleNode("loop[@name = 'Function']");
                    // Functions are split only within the port's own chunk, so each function is
                    // attached to the port it was listed under.
                    List<string> functionsList = Utils.Split(port, functionsNode.Attributes["pattern"].Value);

                    foreach (string function in functionsList)
                    {
                        BroadcomFunctionDTO oFunctionDTO = new BroadcomFunctionDTO();
                        Utils.SetDTOValues(functionsNode, function, oFunctionDTO);
                        oMultifunctionDTO.Functions.Add(oFunctionDTO);
                    }
                    // Ports are added as they finish, so ports completed before an exception stay
                    // on the adapter.
                    oAdapterDTO.AdapterPorts.Add(oMultifunctionDTO);
                }

                DebugLogger.WriteToLog("Broadcom CNA Multifunction Info section parsed successfully.");
            }

            catch(Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Broadcom CNA Multifunction Info Section. " + exp.Message);
            }
            // Only the last port created is returned, or null; the full set is on
            // oAdapterDTO.AdapterPorts.
            return oMultifunctionDTO;
        }

        /// <summary>
        /// Parses the vital signs and DCB information
        /// </summary>
        /// <returns>Returns BroadcomDCBX object</returns>
        public BroadcomDCBXDTO ParseVitalSignsAndDCBInfo(string nodeName)
        {

            DebugLogger.WriteToLog("Broadcom Vital Signs and DCB info parsing started...");
            BroadcomDCBXDTO oDCBx = null;
            
            try
            { 
                // Physical ports come from the PhyPorts section, not from nodeName, which selects
                // only the DCB definitions used below.
                XmlNode phyPortsNode = Utils.GetSectionNode(xmlDefs, "PhyPorts");
                string phyPortsContent = Utils.GetContent(fileContent, phyPortsNode);
                // The adapter name is escaped because it goes into a regular expression, where
                // characters such as dots or parentheses would otherwise act as pattern syntax.
                string escapedAdapterName = Regex.Escape(oAdapterDTO.AdapterName);
                // String.Format places the escaped name into the PhyPorts pattern, so only ports
                // listed under this adapter match. Group 1 is the port's identifier and group 2
                // its port number.
                string pattern = String.Format(phyPortsNode.SelectSingleNode("value[@property = 'phyPortsBDF']").InnerText, escapedAdapterName);
                MatchCollection matches = Regex.Matches(phyPortsContent, pattern);

                XmlNode node = Utils.GetSectionNode(xmlDefs, nodeName);
                
                foreach (Match match in matches)
                {
                    SectionRange sectionRange;
                    string portBDF = match.Groups[1].Value.Trim();
                    string portNo = match.Groups[2].Value.Trim();
                    string sectionContent;
                    // First range: this port's info output, parsed into the card manufacturer DTO
                    // with the section4 definitions.
                    sectionRange = Utils.GetRange(fileContent, @"Executing\s+info\s+for\s+" + portBDF, @"Command\s+info\s+execution\s+finished\s+for\s+" + portBDF);                   
                    sectionContent = fileContent.Substring(sectionRange.Beginning, sectionRange.End - sectionRange.Beginning);
                    //Card Manufacturer information
                    CardManufacturerDTO oCardMfct = new CardManufacturerDTO();
                    XmlNode cardMfctNode = Utils.GetSectionNode (xmlDefs, "section4");
                    Utils.SetDTOValues(cardMfctNode, sectionContent, oCardMfct);
                    // Second range starts at the vitalsigns command and ends at the dcbx -a
                    // completion line, so one block covers both outputs.
                    sectionRange = Utils.GetRange(fileContent, @"Executing\s+info\s+vitalsigns\s+for\s+" + portBDF, @"Command\s+info\s+dcbx\s+-a\s+execution\s+finished\s+for\s+" + portBDF);
                    sectionContent = fileContent.Substring(sectionRange.Beginning, sectionRange.End - sectionRange.Beginning);
                    // A new DCBX object is created for each physical port; only the last one is
                    // returned.
                    oDCBx = new BroadcomDCBXDTO();
                    Utils.SetDTOValues(node, sectionContent, oDCBx);
                    // Loop nodes run in document order. The PriorityGroupBandwidth case looks up
                    // entries built by the PriorityGroupMapping case, so the mapping loop must
                    // come first in the definitions, or no bandwidth is set.
                    XmlNodeList loopNodes = node.SelectNodes("loop");

                    foreach (XmlNode loopNode in loopNodes)
                    {
                        switch(loopNode.Attributes["name"].Value)
                        {
                            case "PFCPriority":
                                // Singleline lets the pattern span lines and capture the whole PFC
                                // block; the enabled and disabled lists are then read from that
                                // block.
                                string PFCEnablePriorities = Utils.ExtractValue<string>(sectionContent, loopNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                Match enabledMatch = Utils.ExtractMatch(PFCEnablePriorities, loopNode.SelectSingleNode("value[@property = 'PFCEnabledPriorities']").InnerText);

                                // Group 1 repeats, so each capture is one priority number. It is
                                // compared with FunctionNo on every port of the adapter, not only
                                // this one. For example, captures 3 and 4 mark every function
                                // numbered 3 or 4 Enabled, and a later physical port's pass can
                                // overwrite that.
                                foreach (Capture enabledPriority in enabledMatch.Groups[1].Captures)
                                {
                                    foreach (BroadcomMultifuncPortDTO adapterPort in oAdapterDTO.AdapterPorts)
                                    {
                                        BroadcomFunctionDTO oDTO = adapterPort.Functions.Find(x => x.FunctionNo.Equals(enabledPriority.Value));
                                        if (oDTO != null)
                                        {
                                            Utils.SetDTOValue("PFCStatus", "Enabled", oDTO);
                                        }
                                    }
                                }
                                // Disabled priorities are applied after enabled ones, so a number
                                // found in both lists ends up Disabled.
                                Match disabledMatches = Utils.ExtractMatch(PFCEnablePriorities, loopNode.SelectSingleNode("value[@property = 'PFCDisabledPriorities']").InnerText);

                                foreach (Capture disabledPriority in disabledMatches.Groups[1].Captures)
                                {
                                    foreach (BroadcomMultifuncPortDTO adapterPort in oAdapterDTO.AdapterPorts)
                                    {
                                        BroadcomFunctionDTO oDTO = adapterPort.Functions.Find(x => x.FunctionNo.Equals(disabledPriority.Value));
                                        if (oDTO != null)
                                        {
                                            Utils.SetDTOValue("PFCStatus", "Disabled", oDTO);
                                        }
                                    }
                                }
                                break;

                            case "PriorityGroupMapping":
                                // Each chunk from the loop pattern is one priority group, holding
                                // its ID and its member functions.
                                List<string> ppgList = Utils.Split(sectionContent, loopNode.Attributes["pattern"].Value);
                                foreach (string priorityGroup in ppgList)
                                {
                                    BroadcomPriGrpMappingDTO oPriGrp = new BroadcomPriGrpMappingDTO();
                                    string priorityGroupID = Utils.ExtractValue<string>(priorityGroup, loopNode.SelectSingleNode("value[@property = 'Group']").InnerText, RegexOptions.IgnoreCase);
                                    Utils.SetDTOValue("PriorityGroupID", priorityGroupID, oPriGrp);
                                    
                                    Match Functions = Utils.ExtractMatch(priorityGroup, loopNode.SelectSingleNode("value[@property = 'Function']").InnerText);
                                    string functions = string.Empty;

                                    // Captures are joined with commas and no trailing separator:
                                    // captures 0, 1 and 2 give 0,1,2, and no captures leave the
                                    // string empty.
                                    foreach (Capture cap in Functions.Groups[1].Captures)
                                    {
                                        if (!functions.Equals(string.Empty))
                                        {
                                            functions += ",";
                                        }
                                        functions += cap.Value;
                                    }
                                    Utils.SetDTOValue("PriorityGroup", functions, oPriGrp);
                                    oDCBx.PriorityGroupMapping.Add(oPriGrp);
                                }
                                break;

                            case "PriorityGroupBandwidth":
                                {
                                    string PriorityGroups = Utils.ExtractValue<string>(sectionContent, loopNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    Match Groups = Utils.ExtractMatch(PriorityGroups, loopNode.SelectSingleNode("value[@property = 'PriorityGroup']").InnerText);
                                    Match Bandwidths = Utils.ExtractMatch(PriorityGroups, loopNode.SelectSingleNode("value[@property = 'BandwidthPerc']").InnerText);

                                    // Groups and bandwidths are paired by position, so their
                                    // counts must agree; if they differ, this break leaves the
                                    // switch and no bandwidth is set for this port.
                                    if (Groups.Groups[1].Captures.Count != Bandwidths.Groups[1].Captures.Count)
                                    {
                                        break;
                                    }
                                    // Example: groups 0 and 1 with bandwidths 60 and 40 give group
                                    // 0 a BandwidthPerc of 60 and group 1 a BandwidthPerc of 40. A
                                    // group ID with no mapping entry is skipped.
                                    for (int i = 0; i < Groups.Groups[1].Captures.Count; i++)
                                    {
                                        BroadcomPriGrpMappingDTO groupDTO = oDCBx.PriorityGroupMapping.Find(x => x.PriorityGroupID.Equals(Groups.Groups[1].Captures[i].Value));
                                        if (groupDTO != null)
                                        {
                                            Utils.SetDTOValue("BandwidthPerc", Bandwidths.Groups[1].Captures[i].Value, groupDTO);
                                        }
                                    }
                                    break;
                                }

                            default:
                                break;
                        }
                    }
                    // The port number from the PhyPorts match is tied to a port found by
                    // ParseMultifunction through string equality on Port.
                    BroadcomMultifuncPortDTO oMultifunctionDTO = oAdapterDTO.AdapterPorts.Find(x => x.Port.Equals(portNo));
                    if (oMultifunctionDTO != null)
                    {
                        oMultifunctionDTO.BDF = portBDF;
                        oMultifunctionDTO.DCBXInfo = oDCBx;
                        oMultifunctionDTO.CardManufacturer = oCardMfct;
                    }

                    else
                    {
                        // A physical port with no multifunction entry is still recorded, with its
                        // identifier, number, DCB data and manufacturer.
                        BroadcomMultifuncPortDTO oNewMultifuncPort = new BroadcomMultifuncPortDTO();
                        Utils.SetDTOValue("BDF", portBDF, oNewMultifuncPort);
                        Utils.SetDTOValue("Port", portNo, oNewMultifuncPort);
                        oNewMultifuncPort.DCBXInfo = oDCBx;
                        oNewMultifuncPort.CardManufacturer = oCardMfct;
                        oAdapterDTO.AdapterPorts.Add(oNewMultifuncPort);
                    }
                }
                DebugLogger.WriteToLog("Broadcom Vital Signs and DCB section parsing completed");
            }

            catch (Exception exp)
            {
                // Ports handled before an exception keep their DCB data; the remaining ports of
                // this adapter are skipped.
                DebugLogger.WriteToLog("An error occured while parsing the Broadcom Vital Signs and DCB section." + exp.Message);
            }
            // Returns the DCBX object of the last physical port, or null when no port matched.
            return oDCBx;
        }
        #endregion
    }
}
