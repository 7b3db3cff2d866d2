/*
 * Parses a VRTX chassis dump by building on the PowerEdge FX2 parser. The inherited chassis parse
 * runs first; handing it vrtxDataObject makes the inherited section parsers write into the same
 * object this class fills. The parameterless ParseChassis then runs controller, disk, license,
 * PCIe, SNMP, event filter, enclosure, host and iDRAC parsing under this layout's section names.
 * Results are combined so that a failed section does not stop the later ones. The VRTX-specific
 * parsers write to vrtxDataObject directly, and PCIe parsing narrows the text for two optional
 * subsections.
 */
using Torritix.Magellan.SANParserInterface;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions;
namespace Torritix.Magellan.Parser
{
    public class TorritixVRTXChassis : PowerEdgeFX2Parser
    {
        /// <summary>
        /// The result object. base.ParseChassis also stores it as the inherited powerEdgeData, so
        /// both names refer to one DTO during a parse.
        /// </summary>
        private VRTXChassisDTO vrtxDataObject;
        /// <summary>
        /// The links searched by this class's ParseDSETHosts. They are set only through this
        /// class's setDSETLinks, so call that before ParseDevice when the dump holds host entries.
        /// </summary>
        private List<string> DSETLinks;

        /// <summary>
        /// The base parse must run before the VRTX sections: it points powerEdgeData at
        /// vrtxDataObject, where the inherited license, SNMP and event filter parsers write.
        /// Returns false if either stage failed, while still returning the partly filled DTO.
        /// </summary>
        public bool ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument, out VRTXChassisDTO vrtxChassisDTO)
        {
            base.xmlDefs = defsXMLDocument;
            base.fileContent = fileContent.ToString();
            this.vrtxDataObject = new VRTXChassisDTO();

            bool status = base.ParseChassis(this.vrtxDataObject);
            status &= ParseChassis();
            vrtxChassisDTO = vrtxDataObject;
            return status;
        }

        public void setDSETLinks(List<String> dsetReportLinks)
        {
            DSETLinks = dsetReportLinks;
        }
        /// <summary>
        /// Controllers and disks occupy sections 9 to 11 here, so the shared parsers get later
        /// section numbers than in the FX2 layout. status is overwritten by the first call and then
        /// combined with &amp;=, so every section runs even after a failure.
        /// </summary>
        private bool ParseChassis()
        {
            bool status = true;

            status = this.ParseControllers("section9");
            status &= this.ParseVDisks("section10");
            status &= this.ParsePDisks("section11");
            status &= this.ParseLicenseInformation("section12");
            status &= this.ParsePCIESlotInformation("section13");
            status &= this.ParseSNMPInformation("section14");
            status &= this.ParseEventFiltersInformation("section15");
            status &= this.ParseEnclosures("section16");
            status &= this.ParseDSETHosts("section17");
            status &= this.ParseiDRACInfo("versionInfo");

            return status;
        }

        #region Controller

        /// <summary>
        /// Controllers are filled through the inherited SplitContentAndFillDTOs and appended to the
        /// existing list. An exception fails only this section.
        /// </summary>
        private bool ParseControllers(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Controller info section started...");
            try
            {
                this.vrtxDataObject.Controllers.AddRange(this.SplitContentAndFillDTOs<VRTXControllerDTO>(sectionName));
                DebugLogger.WriteToLog("Controller section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Controller section. " + e.Message);
                return false;
            }
        }

        #endregion Controller

        #region Virtual Disk

        private bool ParseVDisks(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Virtual Disk info section started...");
            try
            {
                this.vrtxDataObject.VirtualDisks.AddRange(this.SplitContentAndFillDTOs<VRTXVirtualDiskDTO>(sectionName));
                DebugLogger.WriteToLog("Virtual Disk section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Virtual Disk section. " + e.Message);
                return false;
            }
        }

        #endregion Virtual Disk

        #region Physical Disk

        /// <summary>
        /// Like controllers and virtual disks, this appends, so repeated calls on the same object
        /// accumulate entries.
        /// </summary>
        private bool ParsePDisks(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Physical Disk info section started...");
            try
            {
                this.vrtxDataObject.PhysicalDisks.AddRange(this.SplitContentAndFillDTOs<VRTXPhysicalDiskDTO>(sectionName));
                DebugLogger.WriteToLog("Physical Disk section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Physical Disk section. " + e.Message);
                return false;
            }
        }

        #endregion Physical Disk

        #region Enclosure

        /// <summary>
        /// Appends to vrtxDataObject.Enclosures. Because that object is also the inherited
        /// powerEdgeData, the entries land where the FX2 parser would put them.
        /// </summary>
        private bool ParseEnclosures(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Enclosure info section started...");
            try
            {
                this.vrtxDataObject.Enclosures.AddRange(this.SplitContentAndFillDTOs<VRTXEnclosuresDTO>(sectionName));
                DebugLogger.WriteToLog("Enclosure section parsed successfully.");
                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Enclosure section. " + e.Message);
                return false;
            }
        }

        #endregion Enclosure

        #region PCIe Information

        /// <summary>
        /// Both subsections are optional. When a subsection node is missing, its list is left
        /// unchanged; when it is present, the list is replaced by the FillPCIeSlots result, which
        /// may be empty. Empty section text returns false before either list is touched.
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

                XmlNode subsectionPCIeSlotNode = sectionNode.SelectSingleNode("subsection[@name='pcieslots']");
                if (subsectionPCIeSlotNode != null)
                {
                    ((PowerEdgeFXDTO)this.vrtxDataObject).PCIeSlots = this.FillPCIeSlots<VRTXPCIeSlotDTO>(subsectionPCIeSlotNode, content);
                }

                subsectionPCIeSlotNode = sectionNode.SelectSingleNode("subsection[@name='pcieadapterslots']");
                if (subsectionPCIeSlotNode != null)
                {
                    vrtxDataObject.PCIeAdapterSlots = this.FillPCIeSlots<VRTXPCIeAdapterSlotDTO>(
                                                          subsectionPCIeSlotNode, content);
                }

                return true;
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCIe slots section. " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// First extracts a sub-block from the section text with the subsection's pattern
        /// attribute, then runs the subsection's loop node over that block only. This lets slots
        /// and adapter slots be read from different parts of the same section. If the pattern finds
        /// nothing, an empty list is returned.
        /// </summary>
        private List<T> FillPCIeSlots<T>(XmlNode sectionNode, string content) where T : IDTOObject
        {
            var retList = new List<T>();
            string fieldValue = Utils.ExtractValue<string>(content,
                                                               Utils.GetAttributeValue(sectionNode, "pattern"));
            if (string.IsNullOrEmpty(fieldValue))
            {
                return retList;
            }

            XmlNode loopNode = sectionNode.SelectSingleNode("loop");
            Utils.SetDTOListUsingLoop<T>(loopNode, fieldValue, RegexOptions.IgnoreCase | RegexOptions.Multiline, ref retList);

            return retList;
        }

        #endregion PCIe Information

        /// <summary>
        /// Uses the same matching as the base class's private ParseDSETHosts. This version reads
        /// this class's DSETLinks, adds hosts to vrtxDataObject.Hosts, and logs only the exception
        /// message.
        /// </summary>
        private bool ParseDSETHosts(string sectionName)
        {
            DebugLogger.WriteToLog("DSET report links parsing started...");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);

                string sectionContent = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(sectionContent))
                {
                    return false;
                }

                XmlNode hostsLoopNode = sectionNode.SelectSingleNode("loop[@name = 'hosts']");
                string hosts_loop_pattern = hostsLoopNode.Attributes["pattern"] == null ? string.Empty
                                                                : hostsLoopNode.Attributes["pattern"].Value;
                for (Match hosts_loop_match = Regex.Match(sectionContent, hosts_loop_pattern, RegexOptions.IgnoreCase);
                     hosts_loop_match.Success; hosts_loop_match = hosts_loop_match.NextMatch())
                {
                    ChassisHostDTO hostDTO = new ChassisHostDTO();

                    foreach (XmlNode valueNode in hostsLoopNode)
                    {
                        if (valueNode.Attributes["property"].Value.Equals("DSETReportPath"))
                        {
                            string attempt = Utils.ExtractValue<string>(hosts_loop_match.ToString(), valueNode.InnerText, RegexOptions.IgnoreCase);
                            // A path is accepted only when some known link contains it. Otherwise
                            // DSETReportPath keeps the DTO's default, and the check below decides
                            // from that default.
                            string reportUrl = DSETLinks.Find(x => x.Contains(attempt));
                            if(reportUrl != null)
                                Utils.SetDTOValue(valueNode.Attributes["property"].InnerText, attempt, hostDTO);
                        }
                        else 
                        {
                            string fieldValue = Utils.ExtractValue<string>(hosts_loop_match.ToString(), valueNode.InnerText, RegexOptions.IgnoreCase);
                            Utils.SetDTOValue(valueNode.Attributes["property"].InnerText, fieldValue, hostDTO);
                        }
                    }
                    if(!hostDTO.DSETReportPath.Equals(""))
                    {
                        vrtxDataObject.Hosts.Add(hostDTO);
                    }
                    
                }
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing DSET report links..." + exception.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the versionInfo server table the same way as the base class. Header tokens in
        /// &lt;...&gt; become keys, rows lacking a server or iDRAC version are dropped, and each
        /// kept server gets the IP address from its getniccfg block. iDRACServers is assigned only
        /// when the table has at least one row.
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
                    DebugLogger.WriteToLog("Missing " + "server Table in " + sectionName);
                    return false;
                }
                var dataTableTitleContent = Utils.GetContent(sectionContent, dataTableTitleNode);

                var keys = new List<string>();
                // Header cells must be separated by more than one whitespace character: '<A> <B>',
                // with a single space, matches as one key.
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
                        // Column nodes whose lower-cased heading is absent from the extracted
                        // table are skipped, and their property stays unset.
                        if (dataTable.Columns.Contains(column.InnerText.ToLower()))
                        {
                            var fieldValue = Convert.ToString(row[column.InnerText]);
                            Utils.SetDTOValue<ChassisiDRACDTO>(Utils.GetAttributeValue(column, "property"),
                                                     fieldValue, iDRACDTO);
                        }
                    }

                    if (!string.IsNullOrEmpty(iDRACDTO.Server) && !string.IsNullOrEmpty(iDRACDTO.iDRACVersion))
                    {
                        // The block is anchored on this server's name at both the getniccfg
                        // command and its completion line. '[^}}]' in the interpolated string is
                        // the class [^}].
                        var startPattern = new Regex($@"racadm\sgetniccfg\s-m\s+{iDRACDTO.Server}\s*([^}}]*?)Command\sracadm\sgetniccfg\s-m\s+{iDRACDTO.Server}\s+execution\scompleted", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                        parseiDRACIPAddress(startPattern, iDRACDTO);
                        iDRACDTOList.Add(iDRACDTO);
                    }
                    vrtxDataObject.iDRACServers = iDRACDTOList;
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
        /// A missing block returns without logging an error, and exceptions are only logged. In
        /// both cases IPAddress stays unset, but the server remains in the list.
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
    }
}
