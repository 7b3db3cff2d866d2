/*
 * Parses a chassis text dump into a PowerEdgeFXDTO, using an XML definitions document to drive
 * regex extraction one section at a time. ParseDevice stores the definitions and the text in
 * inherited fields, runs the inherited chassis parse, and then runs the section parsers in a fixed
 * order. Each section parser writes into the shared powerEdgeData object, catches its own
 * exceptions and reports failure as false. The results are combined with &=, so a failed section
 * does not stop the later ones. When the dump holds host entries, setDSETLinks must supply the
 * report link list before ParseDevice runs, because host parsing searches that list.
 */
namespace Torritix.Magellan.Parser
{
    using Torritix.Magellan.SANParserInterface;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Data;
    using System.Text.RegularExpressions;
    using System.Text.RegularExpressions;
    public class PowerEdgeFX2Parser : ChassisParser
    {
        /// <summary>
        /// The DTO being filled, which every section parser writes into.
        /// ParseChassis(PowerEdgeFXDTO) points it at a caller's DTO, so a derived parser's object
        /// receives the output of the inherited sections.
        /// </summary>
        private PowerEdgeFXDTO powerEdgeData;
        /// <summary>
        /// Report links from setDSETLinks. ParseDSETHosts keeps an extracted report path only if
        /// one of these links contains it as a substring.
        /// </summary>
        private List<string> DSETLinks;

        /// <summary>
        /// Returns false if any step failed, but still hands back the partly filled DTO through the
        /// out parameter. The definitions and text must be stored before any parser runs, because
        /// each parser reads them from the inherited fields. powerEdgeData must be created before
        /// base.ParseChassis receives it.
        /// </summary>
        public bool ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument, out PowerEdgeFXDTO powerEdgeFXDTO)
        {
            base.xmlDefs = defsXMLDocument;
            base.fileContent = fileContent.ToString();
            this.powerEdgeData = new PowerEdgeFXDTO();
            bool flag = base.ParseChassis(this.powerEdgeData);
            // The section names select nodes in the definitions document. The derived VRTX parser
            // calls the same protected parsers with different section numbers. Because &= on bool
            // always evaluates its right side, every section runs even after an earlier false.
            flag &= this.ParseLicenseInformation("section9");
            flag &= this.ParsePCIESlotInformation("section10");
            flag &= this.ParseSNMPInformation("section11");
            flag &= this.ParseEventFiltersInformation("section12");
            flag &= this.ParseEnclosures("section13");
            flag &= this.ParseDSETHosts("section14");
            flag &= this.ParseiDRACInfo("versionInfo");
            powerEdgeFXDTO = this.powerEdgeData;
            return flag;
        }
        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes to that list are seen
        /// during parsing. Call it before ParseDevice whenever host entries can occur.
        /// </summary>
        public void setDSETLinks(List<String> dsetReportLinks)
        {
            DSETLinks = dsetReportLinks;
        }
        /// <summary>
        /// Points powerEdgeData at the given DTO before delegating to the chassis base class. Later
        /// calls to the protected section parsers then fill that same object, which is how a
        /// derived parser shares one DTO with this class.
        /// </summary>
        protected bool ParseChassis(PowerEdgeFXDTO baseDTO)
        {
            this.powerEdgeData = baseDTO;
            bool flag = base.ParseChassis(baseDTO);
            return flag;
        }

        /// <summary>
        /// Builds one ChassisHostDTO per match of the hosts loop pattern in the section text. Each
        /// child of the loop node supplies a regex and a target property. DSETReportPath is set
        /// only when a link in DSETLinks contains the extracted value, so a host without a known
        /// report keeps the DTO's default path. Returns false on empty section text or any
        /// exception, and true otherwise, even when no host matched.
        /// </summary>
        private bool ParseDSETHosts(string sectionName)
        {
            DebugLogger.WriteToLog("DSET report links parsing started...");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, sectionNode);
                if(string.IsNullOrEmpty(content))
                {
                    return false;
                }

                XmlNode hostsLoopNode = sectionNode.SelectSingleNode("loop[@name = 'hosts']");
                // A loop node without a pattern attribute yields string.Empty here instead of a
                // null reference.
                string hostsLoopPattern = hostsLoopNode.Attributes["pattern"] == null ? string.Empty : hostsLoopNode.Attributes["pattern"].Value;
                // Walks every non-overlapping match in order. Each match is the text of one host
                // entry, and the property regexes below run only against that entry.
                for (Match match = Regex.Match(content, hostsLoopPattern, RegexOptions.IgnoreCase); match.Success; match = match.NextMatch())
                {
                    ChassisHostDTO hostDTO = new ChassisHostDTO();
                    // Enumerating an XmlNode visits its child nodes. Each child needs a property
                    // attribute, or the lookup below throws and the whole section returns false.
                    foreach (XmlNode node in hostsLoopNode)
                    {
                        if (node.Attributes["property"].Value.Equals("DSETReportPath"))
                        {
                            string attempt = Utils.ExtractValue<string>(match.ToString(), node.InnerText, RegexOptions.IgnoreCase);
                            // This is a substring test: the extracted path can be just part of a
                            // longer link, for example a file name found inside a full report URL.
                            string reportUrl = DSETLinks.Find(x => x.Contains(attempt));
                            if (reportUrl != null)
                                Utils.SetDTOValue(node.Attributes["property"].InnerText, attempt, hostDTO);
                        }
                        else
                        {
                            string fieldValue = Utils.ExtractValue<string>(match.ToString(), node.InnerText, RegexOptions.IgnoreCase);
                            Utils.SetDTOValue(node.Attributes["property"].InnerText, fieldValue, hostDTO);
                        }
                    }
                    // Only hosts whose report path ended up different from the empty string are
                    // added to Hosts.
                    if (!hostDTO.DSETReportPath.Equals(""))
                    {
                        this.powerEdgeData.Hosts.Add(hostDTO);
                    }

                }
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing DSET report links..." + exception.StackTrace.ToString());
                return false;
            }
            return true;
        }

        #region Enclosure

        /// <summary>
        /// Appends to Enclosures rather than replacing it. The work is delegated to the inherited
        /// SplitContentAndFillDTOs, which takes the section name.
        /// </summary>
        private bool ParseEnclosures(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Enclosure info section started...");
            try
            {
                this.powerEdgeData.Enclosures.AddRange(this.SplitContentAndFillDTOs<VRTXEnclosuresDTO>(sectionName));
                DebugLogger.WriteToLog("Enclosure section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Enclosure section. " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads a column-aligned server table whose header cells are written as &lt;...&gt;
        /// tokens. Each row becomes a ChassisiDRACDTO through the definition's column nodes, and
        /// only rows with both a server and an iDRAC version are kept. Each kept server then gets
        /// its IP address from its getniccfg block in the full text. Missing definition nodes
        /// return false; a table with no rows returns true without touching iDRACServers.
        /// </summary>
        private bool ParseiDRACInfo(string sectionName)
        {
            DebugLogger.WriteToLog("Started Parsing iDRACInfo for Enclosure");

            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);
                if (sectionNode == null)
                {
                    DebugLogger.WriteToLog("Missing " + sectionName + " in XMLDefs file - " + xmlDefs);
                    return false;
                }
                string sectionContent = Utils.GetContent(fileContent, sectionNode);

                XmlNode dataTableTitleNode = sectionNode.SelectSingleNode("table[@name='serverTable']");
                if (dataTableTitleNode == null)
                {
                    DebugLogger.WriteToLog("Missing "+ "server Table in " + sectionName);
                    return false;
                }
                var dataTableTitleContent = Utils.GetContent(sectionContent, dataTableTitleNode);

                var keys = new List<string>();
                // A header token is '<', words separated by single whitespace characters, '>',
                // then at least one whitespace character. For '<Server>   <iDRAC Version>  ',
                // trimming the matches gives the keys '<Server>' and '<iDRAC Version>'. Two
                // headers separated by a single space, as in '<A> <B>', merge into one key.
                var pattern = $@"(\<(?:\S+(?:\s\S+)*)\>)\s+";
                var reg = new Regex(pattern, RegexOptions.IgnoreCase);
                var matchedKeys = reg.Matches(dataTableTitleContent);
                foreach (var key in matchedKeys)
                {
                    keys.Add(key.ToString().Trim());
                }

                var iDRACDTOList = new List<ChassisiDRACDTO>();
                var dataTable = Utils.ExtractTableData(dataTableTitleContent, string.Empty, string.Empty, keys.ToArray());
                var columnNodes = dataTableTitleNode.SelectNodes("column");
                foreach (DataRow row in dataTable.Rows)
                {
                    var iDRACDTO = new ChassisiDRACDTO();
                    foreach (XmlNode column in columnNodes)
                    {
                        // A column node applies only when the extracted table has a column with
                        // its lower-cased heading. Otherwise the property is left unset.
                        if (dataTable.Columns.Contains(column.InnerText.ToLower()))
                        {
                            var fieldValue = Convert.ToString(row[column.InnerText]);
                            Utils.SetDTOValue<ChassisiDRACDTO>(Utils.GetAttributeValue(column, "property"),
                                                     fieldValue, iDRACDTO);
                        }
                    }

                    if (!string.IsNullOrEmpty(iDRACDTO.Server) && !string.IsNullOrEmpty(iDRACDTO.iDRACVersion))
                    {
                        // Captures, lazily, the text between this server's getniccfg command and
                        // its completion line, excluding '}' characters. In an interpolated string
                        // '[^}}]' is the class [^}]. The server name is inserted as pattern text
                        // and must appear on both ends of the block.
                        var startPattern = new Regex($@"racadm\sgetniccfg\s-m\s+{iDRACDTO.Server}\s*([^}}]*?)Command\sracadm\sgetniccfg\s-m\s+{iDRACDTO.Server}\s+execution\scompleted", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                        parseiDRACIPAddress(startPattern, iDRACDTO);
                        iDRACDTOList.Add(iDRACDTO);
                    }
                    // This assigns the same list on every row, so after the loop the property
                    // holds all kept servers.
                    powerEdgeData.iDRACServers = iDRACDTOList;
                }

            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error while parsing iDRAC info for Enclosures " + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the server's getniccfg block anywhere in fileContent, then extracts the dotted
        /// four-number value that follows 'IP Address ='. A missing block or an exception leaves
        /// IPAddress unchanged. Errors are logged but not passed back to ParseiDRACInfo, so the
        /// server is still added to the list.
        /// </summary>
        private void parseiDRACIPAddress(Regex startPattern, ChassisiDRACDTO iDRACDTO)
        {
            DebugLogger.WriteToLog("Started parsing IDRAC IP Address for " + iDRACDTO.Server);
            try
            {
                var racAttributePattern = new Regex("IP\\sAddress\\s+=\\s+(\\d+(?:\\.\\d+){3})", RegexOptions.IgnoreCase);
                var racAttributeContent = Utils.ExtractValue<string>(fileContent, startPattern.ToString());

                if (string.IsNullOrEmpty(racAttributeContent))
                {
                    return;
                }

                var fieldValue = Utils.ExtractValue<string>(racAttributeContent, racAttributePattern.ToString());
                iDRACDTO.IPAddress = fieldValue;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error while parsing IDRAC IP Address for " + iDRACDTO.Server + " - " + e.Message);
            }

        }

        #endregion Enclosure

        #region License

        /// <summary>
        /// Splits the text at two levels. The section's split node cuts the text into one chunk per
        /// device, and its value nodes fill a VRTXDeviceLicenseDTO from that chunk. A nested split
        /// node cuts the same chunk again, one piece per license, each becoming a VRTXLicenseDTO on
        /// the device. The Multiline option lets ^ and $ in the definition patterns match at line
        /// boundaries inside a chunk. Devices are appended to DeviceLicenses.
        /// </summary>
        protected bool ParseLicenseInformation(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing License info section started...");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                XmlNode loopNode = sectionNode.SelectSingleNode("split");

                string loopPattern = Utils.GetAttributeValue(loopNode, "pattern");

                List<string> deviceLoopData = Utils.Split(content, loopPattern);

                foreach (string deviceLoop in deviceLoopData)
                {
                    VRTXDeviceLicenseDTO device = new VRTXDeviceLicenseDTO();
                    XmlNodeList valueNodes = loopNode.SelectNodes("value");
                    foreach (XmlNode valueNode in valueNodes)
                    {
                        string value = Utils.ExtractValue<string>(deviceLoop,
                                                                  valueNode.InnerText,
                                                                  RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        Utils.SetDTOValue(valueNode.Attributes["property"].InnerText, value, device);
                    }

                    XmlNode loopNode2 = loopNode.SelectSingleNode("split");
                    string loopPattern2 = Utils.GetAttributeValue(loopNode2, "pattern");

                    List<string> licenseLoopData = Utils.Split(deviceLoop, loopPattern2);
                    foreach (string licenseLoop in licenseLoopData)
                    {
                        VRTXLicenseDTO license = new VRTXLicenseDTO();
                        XmlNodeList valueNodes2 = loopNode2.SelectNodes("value");
                        foreach (XmlNode valueNode2 in valueNodes2)
                        {
                            string value = Utils.ExtractValue<string>(licenseLoop,
                                                                      valueNode2.InnerText,
                                                                      RegexOptions.IgnoreCase | RegexOptions.Multiline);
                            Utils.SetDTOValue(valueNode2.Attributes["property"].InnerText, value, license);
                        }
                        device.Licenses.Add(license);
                    }
                    this.powerEdgeData.DeviceLicenses.Add(device);
                }
                DebugLogger.WriteToLog("License info section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the License info section. " + e.Message);
                return false;
            }
        }

        #endregion License

        #region SNMP

        /// <summary>
        /// Needs two non-empty texts: the section and the snmpAgent subsection. The subsection is
        /// located in the whole fileContent, not inside the section text. Agent fields come from
        /// the subsection; traps come from the section's loop node run over the section text. SNMP
        /// is assigned only after both succeed, so an early return leaves the previous value in
        /// place.
        /// </summary>
        protected bool ParseSNMPInformation(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing SNMP info section started...");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);

                string content = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                XmlNode subSectionNode = sectionNode.SelectSingleNode("subsection[@id = 'snmpAgent']");
                string subContent = Utils.GetContent(fileContent, subSectionNode);
                if (string.IsNullOrEmpty(subContent))
                {
                    return false;
                }

                VRTXSNMPDTO snmpDTO = new VRTXSNMPDTO();
                Utils.SetDTOValues(subSectionNode, subContent, snmpDTO);

                XmlNode loopNode = sectionNode.SelectSingleNode("loop");
                List<VRTXSNMPTrapDTO> snmpTrapList = new List<VRTXSNMPTrapDTO>();
                Utils.SetDTOListUsingLoop<VRTXSNMPTrapDTO>(loopNode, content, ref snmpTrapList);

                snmpDTO.SNMPTraps = snmpTrapList;

                this.powerEdgeData.SNMP = snmpDTO;

                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the SNMP section. " + e.Message);
                return false;
            }
        }

        #endregion SNMP

        #region Event Filters

        /// <summary>
        /// Each chunk produced by the split pattern becomes one VRTXEventFilterDTO, filled from the
        /// split node's own value definitions. Filters are appended to EventFilters, never
        /// replaced.
        /// </summary>
        protected bool ParseEventFiltersInformation(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Event Filters info section started...");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                XmlNode loopNode = sectionNode.SelectSingleNode("split");

                string loopPattern = Utils.GetAttributeValue(loopNode, "pattern");

                List<string> loopData = Utils.Split(content, loopPattern);
                foreach (string tempContent in loopData)
                {
                    VRTXEventFilterDTO eventFilter = new VRTXEventFilterDTO();
                    Utils.SetDTOValues(loopNode, tempContent, eventFilter);
                    this.powerEdgeData.EventFilters.Add(eventFilter);
                }
                DebugLogger.WriteToLog("Event Filters info section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Event Filters info section. " + e.Message);
                return false;
            }
        }

        #endregion Event Filters

        #region PCIe Information

        /// <summary>
        /// Runs the section's loop node over the whole section text, case-insensitive and
        /// multiline, and returns a new list. Nothing here narrows the text first.
        /// </summary>
        private List<T> FillPCIeSlots<T>(XmlNode sectionNode, string content) where T : IDTOObject
        {
            var retList = new List<T>();
            XmlNode loopNode = sectionNode.SelectSingleNode("loop");
            Utils.SetDTOListUsingLoop<T>(loopNode, content, RegexOptions.IgnoreCase | RegexOptions.Multiline, ref retList);

            return retList;
        }

        /// <summary>
        /// Replaces PCIeSlots with a fresh list rather than appending to it. Empty section text
        /// returns false and leaves the old value.
        /// </summary>
        private bool ParsePCIESlotInformation(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing PCIe Slot info section started...");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);

                string content = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                this.powerEdgeData.PCIeSlots = this.FillPCIeSlots<VRTXPCIeSlotDTO>(sectionNode, content);

                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCIe slots section. " + e.Message);
                return false;
            }
        }

        #endregion PCIe Information
    }
}
