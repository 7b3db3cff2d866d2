/*
 * Parses a captured text log of switch command output into switch DTOs, using an XML definitions
 * document whose section nodes supply the regular expressions, loops and tables for each part of
 * the log. ParseDevice stores the log and the definitions, binds the caller's output list and DCB
 * object to fields, and calls ParseForce10Device, which runs every section parser in a fixed
 * order. The first steps decide between a chassis layout and a stack of units and create the
 * switch objects. Later parsers look up the management unit or chassis switch in listSwitches and
 * attach their results to it. Ports parsed early are kept in portsDictionary so that VLAN,
 * port-channel and MAC parsing link to the same interface objects, and most parsers catch and log
 * their own exceptions so one failing section leaves the rest running.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// The private fields carry state from one section parser to the next. ParseDevice sets the log
    /// text, the definitions, the switch list and the DCB object; portsDictionary, stackportsDTO
    /// and spanningTreeBaseNode are created by the parsers themselves when first needed, and
    /// isChassisSwitch is only ever set to true, by CheckModelType.
    /// </summary>
    public class Force10Switch
    {
        /// <summary>
        /// The whole log as one string, copied once from the StringBuilder passed to ParseDevice.
        /// Every parser cuts its own section out of this string with Utils.GetContent and the
        /// section node from xmlDefs, so the parsers never share partial text with each other.
        /// </summary>
        private string fileContent;
        /// <summary>
        /// Definitions document. Each parser looks up its section node by key, then reads pattern
        /// attributes, loop, table and subsection children, and property attributes naming the DTO
        /// member each extracted value is written to.
        /// </summary>
        private XmlDocument xmlDefs;

        /// <summary>
        /// This is the caller's own output list, not a copy: ParseDevice assigns the out list here,
        /// so switches added by ParseSwitches or ParseChassisSwitchInfo are visible to the caller,
        /// and every later lookup of the management unit or chassis switch searches this list.
        /// </summary>
        private List<Force10SwitchDTO> listSwitches;
        /// <summary>
        /// Filled only by ParseStackPortsInfo and handed back to the caller by ParseDevice. On a
        /// fresh instance it stays null when that parser does not run, which happens for a single
        /// unit, or when its section has no content.
        /// </summary>
        private Force10StackPortDTO stackportsDTO;
        /// <summary>
        /// Interfaces keyed by an upper-cased short port name such as "TE 0/1". Entries are added
        /// only in ParseInterfacesStatus; the interface info, update, VLAN, port-channel, PFC and
        /// MAC steps then look up and edit these same objects, so a change made by one step is seen
        /// by all the others.
        /// </summary>
        private Dictionary<string, Force10InterfaceDTO> portsDictionary;
        /// <summary>
        /// The caller's DCB output object; the PFC, ETS and port configuration parsers append their
        /// records to its lists, and the PFC second pass finds and updates records added by its
        /// first pass.
        /// </summary>
        private Force10DCBDTO m_DCBDTO;
        /// <summary>
        /// Decides the layout for the whole parse: chassis handling builds one switch with unit
        /// number -1, stack handling builds one switch per online unit. Many parsers also use it to
        /// choose between the management unit and the chassis switch as the target of their data.
        /// </summary>
        private bool isChassisSwitch = false;
        /// <summary>
        /// One container for all spanning-tree results. Whichever of the STP, RSTP, MSTP or PVST
        /// parsers first finds content creates it; each then sets only its own property, so results
        /// from the other parsers already stored in it are kept.
        /// </summary>
        private Force10SpanningTreeBaseDTO spanningTreeBaseNode;

        public Force10Switch()
        {
            // A placeholder list; ParseDevice replaces it with the caller's list before any parser
            // runs.
            listSwitches = new List<Force10SwitchDTO>();
        }

        /// <summary>
        /// Runs the section parsers in an order the data depends on: the model check sets
        /// isChassisSwitch before any switch exists, switch creation comes before every parser that
        /// looks up the management unit, ParseInterfacesStatus builds portsDictionary before the
        /// interface, VLAN, port-channel and MAC steps use it, and ParsePortChannelInfo runs before
        /// ParseMacAddress, which searches the channels already stored on the switch.
        /// </summary>
        private void ParseForce10Device()
        {
            // Must run first: the branch below and many later parsers read isChassisSwitch, and it
            // stays false when this section is empty, which selects the stack path.
            CheckModelType("section17");
            if (isChassisSwitch)
            {
                // A chassis becomes a single switch object built from the manufacturer, card,
                // power supply and fan sections; the temperature step only updates cards that this
                // call has already created, so the order of the two calls matters.
                ParseChassisSwitchInfo();
                ParseChassisCardsTemperatureInfo("section32");
            }
            else
            {
                // Creates one switch per online or active unit. ParseStackStatus,
                // ParseGeneralInfo, ParseReloadTypeInfo and ParseServiceTagInfo only update
                // switches that already exist here, so they come after it.
                ParseSwitches("section1");
                ParseStackStatus();
                ParseGeneralInfo("section3"); 

                // A second serial-number section is read only when the first left the management
                // unit without a serial. ParseGeneralInfo writes a serial only where none is set,
                // so this pass fills gaps and never overwrites values from the first pass.
                Force10SwitchDTO mgmtSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                if (mgmtSwitch != null && string.IsNullOrEmpty(mgmtSwitch.SerialNumber))
                {
                    ParseGeneralInfo("section49");
                }
                ParseReloadTypeInfo("section19");
                // Service tags are matched to units by number and only replace an empty tag or the
                // literal N\A placeholder.
                ParseServiceTagInfo("section45");
            }

            // Version and running-config values are applied to every switch in the list, so in a
            // stack each unit receives the same values.
            ParseVersionInfo("section2");
            ParseRunningConfig("section4");
            if (!isChassisSwitch)
            {
                // Environment data is matched to switches by unit number read from each line or
                // row, which the chassis layout, with its single unit -1 switch, does not use.
                ParseEnvironmentStatus("section5");
            }

            // The status step creates the interface objects and portsDictionary; the two following
            // steps only update ports already present, so a port missing from the status output
            // gets no further data.
            ParseInterfacesStatus("section6");
            ParseInterfacesInfo("section39");
            UpdateInterfacesInfo("section7");
            //Vlan Section to be parsed only after Interfaces and Port Channel are parsed.
            ParseVLANInfo("section9");

            // Reads the out-of-band management ports; ParseVLANInfo has already read its L3 VLAN
            // addresses from this same key.
            ParseOOBInfo("section27");
            ParseConfigMgmtInfo("section44");
            // Channels must be stored before ParseMacAddress, which looks up a channel on the
            // switch by the number in a MAC table key.
            ParsePortChannelInfo("section10");
            ParseMacAddress("section8");
            //parse for Stack ports only if device is stacked
            if (listSwitches.Count > 1)
            {
                ParseStackPortsInfo("section11");
            }
            // The PFC step adds records to the DCB object from the first key and then updates the
            // same records from the second key, so both keys are passed together.
            ParseDCBPFC("section12", "section15");
            ParseDCBETSSummary("section13");
            ParseDCBPortConfigured("section14");
            ParseAlarmsThresholdInfo("section20");
            ParseThermalSensorDetails("thermalSensors");
            ParseStormControl("section24", "section25", "section26");
            ParseInventoryMediaInfo("section28");
            ParseInventoryInfo("section29");
            // Called once per alarm section; ParseAlarmsInfo compares the key it is given to send
            // rows from section30 to the minor list and rows from section31 to the major list.
            ParseAlarmsInfo("section30");
            ParseAlarmsInfo("section31");
            ParseLLDPNeighborsInfo("section34");
            ParseCalendar("section35");
            ParseClock("section36");
            ParseNTPInfo("section37");
            ParseDebugInfo("section38");
            // Both keys are passed because counters are read from inside each LACP match using the
            // second key's definition.
            ParseLACP("section40", "section41");
            ParseSecurityInfo("section42");
            ParseProtocolInfo("section43");
            // The four spanning-tree parsers share spanningTreeBaseNode and each attaches it again
            // to the management or chassis switch, so their order only decides which one creates
            // the container.
            ParseRSTPInfo("section46");
            ParseMSTPInfo("section47");
            ParsePVSTInfo("section47");
            ParseSTPInfo("section50");
        }

        /// <summary>
        /// This function is to parse STP info
        /// </summary>
        private void ParseSTPInfo(string nodeName)
        {
            // Reads basic properties from the whole section and one interface record per match of
            // the Interface loop pattern, stores the result as the STP member of the shared
            // spanning-tree container, and attaches the container to the management or chassis
            // switch. An empty section or a missing BasicProperties subsection ends the method
            // before anything is stored, so an STP value set by an earlier call remains.
            DebugLogger.WriteToLog("Started parsing Force10 STP Info section");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, nodeName);
                string stpSectionContent = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(stpSectionContent.ToString()))
                {
                    return;
                }
                Force10SpanningTreeRSTPDTO rstpNode = new Force10SpanningTreeRSTPDTO();

                Force10SpanningTreeBasicAttributesDTO basicAttributes = new Force10SpanningTreeBasicAttributesDTO();

                XmlNode basicSubSection = sectionNode.SelectSingleNode("subsection[@name = 'BasicProperties']");
                if (basicSubSection == null)
                {
                    return;
                }
                Utils.SetDTOValues(basicSubSection, stpSectionContent, basicAttributes);

                rstpNode.BasicAttributes = basicAttributes;

                XmlNode InterfaceNode = sectionNode.SelectSingleNode("loopSection[@name = 'InterfaceLoop1']");

                // Unlike the RSTP parser, this passes true as the third argument to GetContent
                // when cutting the interface block out of the section content.
                string interfaceSection = Utils.GetContent(stpSectionContent, InterfaceNode, true);

                XmlNode InterfaceNode1 = InterfaceNode.SelectSingleNode("loop[@name = 'Interface']");

                // Every match of the Interface loop pattern is one interface block. Each value
                // child is a regex run on that block with Multiline, so ^ and $ anchor at line
                // breaks inside it, and its property attribute names the interface DTO member to
                // set.
                MatchCollection intefaceMC = Utils.ExtractMatches(interfaceSection, Utils.GetAttributeValue(InterfaceNode1, "pattern"));
                //extract each interface
                foreach (Match interface1 in intefaceMC)
                {
                    Force10SpanningTreeInterfaceDTO interfaceStp = new Force10SpanningTreeInterfaceDTO();

                    XmlNodeList interfaceValues = InterfaceNode1.SelectNodes("value");
                    foreach (XmlNode valueProperty in interfaceValues)
                    {
                        string result = Utils.ExtractValue<string>(interface1.Value, valueProperty.InnerText,
                            RegexOptions.IgnoreCase | RegexOptions.Multiline);

                        Utils.SetDTOValue(valueProperty.Attributes["property"].InnerText, result, interfaceStp);
                    }
                    rstpNode.Interfaces.Add(interfaceStp);
                }
                // Created lazily because any of the four spanning-tree parsers may be the first to
                // find content.
                if (spanningTreeBaseNode == null)
                {
                    spanningTreeBaseNode = new Force10SpanningTreeBaseDTO();
                }
                spanningTreeBaseNode.STP = rstpNode;

                //Assign Base node to the switches
                Force10SwitchDTO switch1 = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch" ||
                    fs.ManagementStatus == "Management Unit");

                // Only the first switch with chassis or management-unit status gets the container;
                // member units of a stack receive no spanning-tree data.
                if (switch1 != null)
                {
                    switch1.SpanningTreeNode = spanningTreeBaseNode;
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Force10 STP section " + ex.Message);
            }
        }

        /// <summary>
        /// This function is to parse PVST Info
        /// </summary>
        private void ParsePVSTInfo(string nodeName)
        {
            // Splits the command output at each line starting with VLAN and a number, treating
            // every piece as one VLAN instance. Each piece yields basic attributes, the valuePVST
            // fields, and a list of per-port records split at each Port followed by a number. The
            // content comes from the section48 definition while all patterns come from the node
            // passed in, so the two keys play different roles and both must be present.
            try
            {
                List<Force10SpanningTreePVSTDTO> pvstNodes = new List<Force10SpanningTreePVSTDTO>();
                XmlNode sectionCommandNode = Utils.GetSectionNode(xmlDefs, "section48");
                XmlNode pvstSectionNode = Utils.GetSectionNode(xmlDefs, nodeName);
                string sectionContent = Utils.GetContent(fileContent, sectionCommandNode);
                if (string.IsNullOrEmpty(sectionContent.ToString()))
                {
                    return;
                }
                
                XmlNode basicSubSection = pvstSectionNode.SelectSingleNode("subsection[@name = 'BasicProperties']");
                if (basicSubSection == null)
                {
                    return;
                }

                // The ^ anchor only matches at line starts if the split applies multiline
                // matching; with headings VLAN 1 and VLAN 20 in the content, each piece the split
                // returns becomes its own PVST DTO with its own interface list.
                List<string> pvstResult = Utils.Split(sectionContent.ToString(), "^VLAN\\s*\\d+");

                //BasicProperties have to be extracted in a loop

                foreach (string pvstContent in pvstResult)
                {
                    Force10SpanningTreePVSTDTO pvstDTO = new Force10SpanningTreePVSTDTO();

                    Force10SpanningTreeBasicAttributesDTO basicAttributes = new Force10SpanningTreeBasicAttributesDTO();
                    Utils.SetDTOValues(basicSubSection, pvstContent, basicAttributes);

                    XmlNodeList valueNodes = pvstSectionNode.SelectNodes("valuePVST");
                    foreach (XmlNode valueProperty in valueNodes)
                    {
                        string result =
                            Utils.ExtractValue<string>(pvstContent, valueProperty.InnerText,
                                                        RegexOptions.IgnoreCase | RegexOptions.Multiline);

                        Utils.SetDTOValue(valueProperty.Attributes["property"].InnerText, result, pvstDTO);
                    }

                    // Lower-case loopsection here, while the STP and RSTP parsers select
                    // loopSection; XPath names are case-sensitive, so the definitions must use
                    // this exact spelling for the PVST and MSTP interface loops.
                    XmlNode InterfaceNode = pvstSectionNode.SelectSingleNode("loopsection[@name = 'InterfaceLoop']");

                    // Splitting at Port plus a number gives one piece per port, and every piece
                    // produces an interface DTO from the loop's value children, even when the
                    // patterns find nothing in it.
                    List<string> pvstInterfaces = Utils.Split(pvstContent.ToString(), "Port\\s*\\d+");
                    List<Force10SpanningTreeInterfaceDTO> interfaceList = new List<Force10SpanningTreeInterfaceDTO>();
                    foreach (string pvstInterface in pvstInterfaces)
                    {
                        Force10SpanningTreeInterfaceDTO interfaceStp = new Force10SpanningTreeInterfaceDTO();

                        XmlNodeList pvstInterfaceNodes = InterfaceNode.SelectNodes("value");
                        foreach (XmlNode valueProperty in pvstInterfaceNodes)
                        {
                            string result = Utils.ExtractValue<string>(pvstInterface, valueProperty.InnerText,
                                RegexOptions.IgnoreCase | RegexOptions.Multiline);

                            Utils.SetDTOValue(valueProperty.Attributes["property"].InnerText, result, interfaceStp);
                        }
                        interfaceList.Add(interfaceStp);
                    }
                    pvstDTO.BasicAttributes = basicAttributes;
                    pvstDTO.InterfaceList = interfaceList;
                    pvstNodes.Add(pvstDTO);
                }
                // The container is created and attached only when at least one VLAN piece was
                // parsed; the STP and RSTP parsers attach it whenever their basic properties
                // exist.
                if (pvstNodes.Count > 0)
                {
                    if (spanningTreeBaseNode == null)
                    {
                        spanningTreeBaseNode = new Force10SpanningTreeBaseDTO();
                    }
                    spanningTreeBaseNode.PVSTNodes = pvstNodes;

                    //Assign Base node to the switches
                    Force10SwitchDTO switch1 = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch" ||
                        fs.ManagementStatus == "Management Unit");

                    if (switch1 != null)
                    {
                        switch1.SpanningTreeNode = spanningTreeBaseNode;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Force10 PVST section " + ex.Message);
            }
        }

        /// <summary>
        /// This function is to parse MSTP Info
        /// </summary>
        private void ParseMSTPInfo(string nodeName)
        {
            // Same flow as the PVST parser, but content and patterns both come from nodeName,
            // pieces are split at each line starting with MSTI, a number and VLANs Mapped, and
            // instance fields come from valueMSTP children. Each piece becomes one MST instance
            // with its own basic attributes and per-port list, and the whole list replaces
            // MSTPNodes on the shared container.
            DebugLogger.WriteToLog("Started parsing Force10 MSTP Info Section");
            try
            {
                List<Force10SpanningTreeMSTDTO> msNodes = new List<Force10SpanningTreeMSTDTO>();
                XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, nodeName);
                string sectionContent = Utils.GetContent(fileContent, sectionNode);
                if (string.IsNullOrEmpty(sectionContent.ToString()))
                {
                    return;
                }
                
                XmlNode msSubSection = sectionNode.SelectSingleNode("subsection[@name = 'BasicProperties']");
                if (msSubSection == null)
                {
                    return;
                }

                // Example: content with the headings MSTI 1 VLANs Mapped and MSTI 2 VLANs Mapped,
                // each at a line start and followed by whitespace, gives one MST DTO per piece the
                // split returns.
                List<string> msResult = Utils.Split(sectionContent.ToString(), "^MSTI\\s\\d+\\s*VLANs\\s*Mapped\\s");

                //BasicProperties have to be extracted in a loop

                foreach (string msContent in msResult)
                {
                    Force10SpanningTreeMSTDTO msDTO = new Force10SpanningTreeMSTDTO();

                    Force10SpanningTreeBasicAttributesDTO basicAttributes = new Force10SpanningTreeBasicAttributesDTO();
                    Utils.SetDTOValues(msSubSection, msContent, basicAttributes);

                    XmlNodeList valueNodes = sectionNode.SelectNodes("valueMSTP");
                    foreach (XmlNode valueProperty in valueNodes)
                    {
                        string result =
                            Utils.ExtractValue<string>(msContent, valueProperty.InnerText,
                                                        RegexOptions.IgnoreCase | RegexOptions.Multiline);

                        Utils.SetDTOValue(valueProperty.Attributes["property"].InnerText, result, msDTO);
                    }

                    XmlNode InterfaceNode = sectionNode.SelectSingleNode("loopsection[@name = 'InterfaceLoop']");

                    List<string> msInterfaces = Utils.Split(msContent.ToString(), "Port\\s*\\d+");
                    List<Force10SpanningTreeInterfaceDTO> interfaceList = new List<Force10SpanningTreeInterfaceDTO>();
                    foreach (string msInterface in msInterfaces)
                    {
                        Force10SpanningTreeInterfaceDTO interfaceStp = new Force10SpanningTreeInterfaceDTO();

                        XmlNodeList msInterfaceNodes = InterfaceNode.SelectNodes("value");
                        foreach (XmlNode valueProperty in msInterfaceNodes)
                        {
                            string result = Utils.ExtractValue<string>(msInterface, valueProperty.InnerText,
                                RegexOptions.IgnoreCase | RegexOptions.Multiline);

                            Utils.SetDTOValue(valueProperty.Attributes["property"].InnerText, result, interfaceStp);
                        }
                        interfaceList.Add(interfaceStp);
                    }
                    msDTO.BasicAttributes = basicAttributes;
                    msDTO.InterfaceList = interfaceList;
                    msNodes.Add(msDTO);
                }
                // Skipping an empty list keeps MSTPNodes at whatever the container already holds
                // instead of replacing it with nothing.
                if (msNodes.Count > 0)
                {
                    //Assign to base nodes
                    if (spanningTreeBaseNode == null)
                    {
                        spanningTreeBaseNode = new Force10SpanningTreeBaseDTO();
                    }
                    spanningTreeBaseNode.MSTPNodes = msNodes;

                    //Assign Base node to the switches
                    Force10SwitchDTO switch1 = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch" ||
                        fs.ManagementStatus == "Management Unit");

                    if (switch1 != null)
                    {
                        switch1.SpanningTreeNode = spanningTreeBaseNode;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Force10 MSTP info section " + ex.Message);
            }
        }

        /// <summary>
        /// This function is to parse RSTP Info
        /// </summary>
        private void ParseRSTPInfo(string nodeName)
        {
            // Builds the RSTP record in two passes. InterfaceLoop1 yields one interface per loop
            // match, filled from its value patterns; then the rstpInterfaceTable2 table inside
            // InterfaceLoop2 supplies Role, LinkType and Edge, which are merged into the
            // first-pass interface with the same Name. The record always replaces RSTP on the
            // shared container once basic properties are found.
            DebugLogger.WriteToLog("Started parsing Force10 RSTP Info section");
            try
            {
                XmlNode rstpNode = Utils.GetSectionNode(xmlDefs, nodeName);
                string rstpSectionContent = Utils.GetContent(fileContent, rstpNode);
                if (string.IsNullOrEmpty(rstpSectionContent.ToString()))
                {
                    return;
                }
                Force10SpanningTreeRSTPDTO rstpDTONode = new Force10SpanningTreeRSTPDTO();

                Force10SpanningTreeBasicAttributesDTO basicAttributes = new Force10SpanningTreeBasicAttributesDTO();
                
                XmlNode basicSubSection = rstpNode.SelectSingleNode("subsection[@name = 'BasicProperties']");
                if (basicSubSection == null)
                {
                    return;
                }   
                Utils.SetDTOValues(basicSubSection, rstpSectionContent, basicAttributes);

                rstpDTONode.BasicAttributes = basicAttributes;

                XmlNode InterfaceNode = rstpNode.SelectSingleNode("loopSection[@name = 'InterfaceLoop1']");

                string interfaceSection = Utils.GetContent(rstpSectionContent, InterfaceNode);

                XmlNode InterfaceNode1 = InterfaceNode.SelectSingleNode("loop[@name = 'Interface']");

                MatchCollection intefaceMC = Utils.ExtractMatches(interfaceSection, Utils.GetAttributeValue(InterfaceNode1, "pattern"));
                //extract each interface
                foreach (Match interface1 in intefaceMC)
                {
                    Force10SpanningTreeInterfaceDTO interfaceStp = new Force10SpanningTreeInterfaceDTO();

                    XmlNodeList interfaceValues = InterfaceNode1.SelectNodes("value");
                    foreach (XmlNode valueProperty in interfaceValues)
                    {
                        string result = Utils.ExtractValue<string>(interface1.Value, valueProperty.InnerText,
                            RegexOptions.IgnoreCase | RegexOptions.Multiline);

                        Utils.SetDTOValue(valueProperty.Attributes["property"].InnerText, result, interfaceStp);
                    }
                    rstpDTONode.Interfaces.Add(interfaceStp);
                }
                XmlNode InterfaceNode2 = rstpNode.SelectSingleNode("loopSection[@name = 'InterfaceLoop2']");
                // InterfaceLoop2 must exist in the definitions: selecting the table on it
                // otherwise throws, and the catch ends the method before the RSTP record is
                // stored.
                XmlNode table2 = InterfaceNode2.SelectSingleNode("table[@name = 'rstpInterfaceTable2']");

                interfaceSection = string.Empty;
                interfaceSection = Utils.GetContent(rstpSectionContent, InterfaceNode2);

                if (table2 != null && !string.IsNullOrEmpty(interfaceSection))
                {
                    string rowPattern = Utils.GetAttributeValue(table2, "rowpattern");
                    //Parse the Table
                    DataTable dataTable2 = Utils.ExtractTableData(interfaceSection, rowPattern, 1, "");

                    // Each row is read into a scratch DTO first: a column child's text names the
                    // table column and its property attribute names the DTO member.
                    foreach (DataRow dataRow2 in dataTable2.Rows)
                    {
                        Force10SpanningTreeInterfaceDTO interfaceDTO = new Force10SpanningTreeInterfaceDTO();

                        foreach (XmlNode columnNode in table2.ChildNodes)
                        {
                            if (columnNode.Name.Equals("column"))
                            {
                                string property = Utils.GetAttributeValue(columnNode, "property");

                                if (dataRow2[columnNode.InnerText] != null)
                                {
                                    Utils.SetDTOValue(property, dataRow2[columnNode.InnerText].ToString(), interfaceDTO);
                                }
                            }
                        }
                        // Rows whose Name matches no first-pass interface are dropped, and only
                        // the three table fields are copied, so every other property keeps its
                        // first-pass value. Example: a table row for a port already found in pass
                        // one sets only that port's Role, LinkType and Edge.
                        Force10SpanningTreeInterfaceDTO interfaceObj = rstpDTONode.Interfaces.Find(x => x.Name == interfaceDTO.Name);

                        if (interfaceObj != null)
                        {
                            interfaceObj.Role = interfaceDTO.Role;
                            interfaceObj.LinkType = interfaceDTO.LinkType;
                            interfaceObj.Edge = interfaceDTO.Edge;
                        }
                    }
                }

                if (spanningTreeBaseNode == null)
                {
                    spanningTreeBaseNode = new Force10SpanningTreeBaseDTO();
                }
                spanningTreeBaseNode.RSTP = rstpDTONode;

                //Assign Base node to the switches
                Force10SwitchDTO switch1 = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch" ||
                    fs.ManagementStatus == "Management Unit");

                if (switch1 != null)
                {
                    switch1.SpanningTreeNode = spanningTreeBaseNode;
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Force10 RSTP section " + ex.Message);
            }
        }

        /// <summary>
        /// Parse the Debug info section.
        /// </summary>
        private void ParseDebugInfo(string nodeName)
        {
            // Splits the debug section at the Debug loop pattern and adds one debug record per
            // piece to the management or chassis switch; when no such switch exists the content is
            // read but nothing is added.
            DebugLogger.WriteToLog("Parsing Force10 Debug section started...");
            try
            {
               
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string debugContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(debugContent.ToString()))
                {
                    return;
                }

                Force10DebugInfoDTO debugInfo = null;
             
                // Read debug info.
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'Debug']");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");
               
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch" ||
                    fs.ManagementStatus == "Management Unit");

                if (mSwitch != null)
                {
                    List<string> debugResult = Utils.Split(debugContent, pattern);
                    foreach (string dResult in debugResult)
                    {
                        debugInfo = new Force10DebugInfoDTO();
                        Utils.SetDTOValues(innerNode, dResult, debugInfo);
                        mSwitch.DebugInfo.Add(debugInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Force10 Debug info section..." + ex.Message);
            }
        }

        /// <summary>
        /// Parse the Clock section.
        /// </summary>
        private void ParseClock(string nodeName)
        {
            // Extracts one value with the Clock pattern using Singleline, so . also crosses line
            // breaks, and stores it as the clock synchronization source inside NtpInfo of the
            // management unit or chassis switch. An empty section or a missing value node leaves
            // the field unchanged.
            DebugLogger.WriteToLog("parsing Force10 Clock section started...");
            try
            {
                string clockSource = string.Empty;
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string clockContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(clockContent))
                {
                    return;
                }
                //get the xml conditions for clock source.
                XmlNode valueNode = nodeSection.SelectSingleNode("value[@property ='Clock']");
                if (valueNode == null)
                {
                    return;
                }
                clockSource = Utils.ExtractValue<string>(clockContent.ToString(), valueNode.InnerText, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                DebugLogger.WriteToLog("Parsing Force10 Calendar section parsed successfully.");
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" || fs.ManagementStatus == "Chassis Switch");
                if (mSwitch != null)
                {
                    mSwitch.NtpInfo.ClockSynchronization = clockSource;
                }
                DebugLogger.WriteToLog("parsing Force10 Clock section ended...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Force10 Clock section..." + ex.Message);
            }
        }

        /// <summary>
        /// Parse the Calendar section.
        /// </summary>
        private void ParseCalendar(string nodeName)
        {
            // Mirror of ParseClock: the Calendar pattern's result goes to NtpInfo.Time on the
            // management unit or chassis switch, and an empty section or a missing value node
            // leaves Time unchanged.
            DebugLogger.WriteToLog("parsing Force10 calendar section started...");
            try
            {
                string clockTime = string.Empty;
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string calendarContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(calendarContent))
                {
                    return;
                }
                //get the xml conditions for clock source.
                XmlNode valueNode = nodeSection.SelectSingleNode("value[@property ='Calendar']");
                if (valueNode == null)
                {
                    return;
                }
                clockTime = Utils.ExtractValue<string>(calendarContent.ToString(), valueNode.InnerText, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                DebugLogger.WriteToLog("Parsing Force10 Calendar section parsed successfully.");
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" || fs.ManagementStatus == "Chassis Switch");
                if (mSwitch != null)
                {
                    mSwitch.NtpInfo.Time = clockTime;
                }
                DebugLogger.WriteToLog("parsing Force10 calendar section ended...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing Force10 calendar section " + ex.Message);
            }
        }

        ///<summary>
        ///Parse Force10 NTPInfo Section
        ///</summary>
        private void ParseNTPInfo(string nodeName)
        {
            // Each piece split at the NTPAssociation loop pattern becomes one association record
            // on the management or chassis switch, filled from the loop's value children; records
            // are appended, so each call adds to any already present.
            DebugLogger.WriteToLog("parsing Force10 NTP section started...");
            try
            {
                
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string ntpContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(ntpContent.ToString()))
                {
                    return;
                }
                Force10NTPAssocciationsDTO ntpAssociationDtoObj = null;
               
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'NTPAssociation']");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");
                
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch" ||
                    fs.ManagementStatus == "Management Unit");

                if (mSwitch != null)
                {
                    List<string> ntpResult = Utils.Split(ntpContent, pattern);
                    foreach (string ntpValue in ntpResult)
                    {
                        ntpAssociationDtoObj = new Force10NTPAssocciationsDTO();
                        Utils.SetDTOValues(innerNode, ntpValue, ntpAssociationDtoObj );
                        mSwitch.NtpAssociation.Add(ntpAssociationDtoObj);
                    }
                }
                DebugLogger.WriteToLog("parsing Force10 NTP section ended...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Force10 NTP section." + ex.Message);
            }
        }

        /// <summary>
        /// Parse the Units section.
        /// </summary>
        private void ParseSwitches(string nodeName)
        {
            // Creates the switch list for a stack. The units section is split at the unitLoop
            // pattern, and only pieces containing a Status line reading online or active become
            // switch objects, filled from the definition's children. Offline units are therefore
            // absent from every later parser that matches data by unit number.
            DebugLogger.WriteToLog("Parsing Force10 Unit info section started...");
            try
            {
                
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string unitsInfo = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(unitsInfo))
                {
                    return;
                }

                XmlNode mainNode = nodeSection.SelectSingleNode("loop[@name = 'unitLoop']");
                if (mainNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(mainNode, "pattern");

                foreach (XmlNode xmlNode2 in nodeSection.ChildNodes)
                {
                    List<string> resultLists = Utils.Split(unitsInfo, pattern);
                    foreach (string value in resultLists)
                    {
                        Force10SwitchDTO mswitch = new Force10SwitchDTO();
                        // Example: a piece containing "Status : online" matches and becomes a
                        // switch; one reading offline, or with no whitespace around the colon, is
                        // skipped.
                        bool isOnline = Utils.IsMatch(value, @"Status\s+:\s+(?:online|active)");
                        if (isOnline)
                        {
                            foreach (XmlNode node2 in xmlNode2.ChildNodes)
                            {
                                Utils.FillDTO(node2, value, mswitch);
                            }
                            listSwitches.Add(mswitch);
                        }
                    }
                }
                //Get the management unit IP Address. If the string "Lasso_Device_IP_Address" is present it is remote login else 
                //the IP address is not obtainable.
                Match match = Regex.Match(fileContent, "Lasso_Device_IP_Address:(\\d+.\\d+.\\d+.\\d+)");
                // The IP comes from a marker line anywhere in the log, not from the units section.
                // When no unit is marked as management unit, the first switch in the list is
                // promoted to that role, so the IP and every later management-unit lookup have a
                // target.
                if (match.Success)
                {
                    Force10SwitchDTO switchDTO = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                    if (switchDTO == null && listSwitches.Count > 0)
                    {
                        switchDTO = listSwitches[0];
                        switchDTO.ManagementStatus = "Management Unit";
                    }
                    if (switchDTO != null)
                    {
                        switchDTO.IPAddress = match.Groups[1].Value;
                    }
                }
                DebugLogger.WriteToLog("Force10 Units info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet GeneralInfo section. " + ex.Message);
            }
        }

        private void ParseStackStatus()
        {
            DebugLogger.WriteToLog("Started Parsing Switch Stack Status");
            try
            {
                // Marks the management unit as stacked when more than one online unit was found.
                // Without a management unit the assignment throws, and the catch logs it and
                // leaves StackStatus unset.
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                if (listSwitches.Count > 1)
                {
                    mSwitch.StackStatus = "Yes";
                }
                else
                {
                    mSwitch.StackStatus = "No";
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Switch Stack status " + ex.Message);
            }
        }

        private void ParseReloadTypeInfo(string nodeName)
        {
            // Reads one Reload value with Singleline and case-insensitive matching and stores it
            // on the management unit. It is called only on the stack path, so a chassis switch
            // never gets a reload type; without a management unit the assignment throws and is
            // logged.
            DebugLogger.WriteToLog("Parsing Force10 Reload Type section started...");
            string reloadType = string.Empty;
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string reloadContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(reloadContent))
                {
                    return;
                }
                //get the xml conditions for clock source.
                XmlNode valueNode = nodeSection.SelectSingleNode("value[@property ='Reload']");
                if (valueNode == null)
                {
                    return;
                }
                reloadType = Utils.ExtractValue<string>(reloadContent.ToString(), valueNode.InnerText, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                
                DebugLogger.WriteToLog("Parsing Force10 Reload Type section parsed successfully.");
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                mSwitch.ReloadType = reloadType;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Reload Type section. " + ex.Message);
            }
        }

        private void ParseAlarmsThresholdInfo(string nodeName)
        {
            // Builds the alarm threshold list and replaces AlarmThreshold on the management unit
            // or, on a chassis, the chassis switch. Content without module or base board headings
            // is parsed as one block; otherwise each module block is parsed separately and its
            // label is prefixed to every record's Particulars.
            DebugLogger.WriteToLog("Parsing Force10 Alarms Threshold Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string alarmsThresholdContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(alarmsThresholdContent.ToString()))
                {
                    return;
                }
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'Alarm']");
                if (innerNode == null)
                {
                    return;
                }
                Force10SwitchDTO mSwitch = new Force10SwitchDTO();
                if (!isChassisSwitch)
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                }
                else
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                }

                List<Force10AlarmsThresholdDTO> alarmsThresholdList = new List<Force10AlarmsThresholdDTO>();
                // ToLower makes both keyword checks case-insensitive, so "Base Board" or "MODULE"
                // also selects the per-module path.
                if (!alarmsThresholdContent.ToLower().Contains("module") && !alarmsThresholdContent.ToLower().Contains("base board"))
                {
                    ParseAlarmsThresholdData(alarmsThresholdContent, innerNode, alarmsThresholdList, string.Empty); 
                }
                else
                {
                    string modulePattern = "(?:base\\sboard)|(?:Module\\s\\d+)|" + @"(System\sCore)|(Switching\sCore)|(Port\sModules)";
                    // GetMatchingList returns the module blocks, and each block is matched again
                    // with the same alternatives to recover its label. Example: a block labelled
                    // Module 2 gives records whose Particulars read "Module 2 - " followed by the
                    // parsed particular.
                    ArrayList modules = Utils.GetMatchingList(alarmsThresholdContent, modulePattern);
                    //Repeat the parsing for each module
                    foreach (string moduleValue in modules)
                    {
                        Match moduleNumber = Utils.ExtractMatch(moduleValue, @"(base\sboard)|(Module\s\d+)|" + @"(System\sCore)|(Switching\sCore)|(Port\sModules)"); 
                        ParseAlarmsThresholdData(moduleValue, innerNode, alarmsThresholdList, moduleNumber.Value); 
                    }
                }
               
                mSwitch.AlarmThreshold = alarmsThresholdList;

                DebugLogger.WriteToLog("Force10 Alarms Threshold Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Alarms Threshold info section. " + ex.Message);
            }
        }

        private  static void ParseAlarmsThresholdData(string content, XmlNode node, List<Force10AlarmsThresholdDTO> alarmsThresholdList, string moduleNumber)
        {
            Force10AlarmsThresholdDTO alarmsThreshold = null;
            // Splits content at the pattern in the loop node's title attribute and appends one
            // threshold record per piece to the list passed in; a non-empty moduleNumber is
            // prefixed to Particulars with a dash.
            string pattern = Utils.GetAttributeValue(node, "title");

            if (alarmsThresholdList == null)
            {
                alarmsThresholdList = new List<Force10AlarmsThresholdDTO>();
            }

            List<string> result = Utils.Split(content, pattern);
            foreach (string value in result)
            {
                alarmsThreshold = new Force10AlarmsThresholdDTO();
                Utils.SetDTOValues(node, value, alarmsThreshold);
                if (!string.IsNullOrEmpty(moduleNumber)){
                    //Add Module Number on the Threshold Particular,
                    alarmsThreshold.Particulars = moduleNumber + " - " + alarmsThreshold.Particulars;
                }

                alarmsThresholdList.Add(alarmsThreshold);
            }
        }

        private void ParseThermalSensorDetails(string nodeName)
        {
            // Reads a sensor table in two line scans sharing the index i. The first finds the
            // header line whose sensors group captures the sensor names; the second reads every
            // later line matching the temperature pattern. Lines whose temperature capture count
            // equals the header count are zipped column by column into records tagged with group 1
            // as the unit. Only the management unit receives the list.
            DebugLogger.WriteToLog("Parsing Force10 thermal sensors information.");
          
            try
            {
                // get the node for the section to be parsed
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                // get the section content to be parsed
                string thermalSectionContent = Utils.GetContent(fileContent, nodeSection);
                if (string.IsNullOrEmpty(thermalSectionContent))
                {
                    // if the content is null return
                    return;
                }
              
                // get the switch being parsed, thermal sensor info will be added to this switch
                Force10SwitchDTO switchDtoObj = new Force10SwitchDTO();
                switchDtoObj = listSwitches.Find((Force10SwitchDTO x) => x.ManagementStatus == "Management Unit");
                if (switchDtoObj == null)
                {
                    return;
                }

                //create list of thermal sensors objects
                List<Force10ThermalSensorsDTO> thermalSensorsList = new List<Force10ThermalSensorsDTO>();

                // Splitting on both \r and \n with RemoveEmptyEntries turns CRLF line endings into
                // single lines without blank entries between them.
                string[] contentLines = thermalSectionContent.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);



                CaptureCollection sensorCaptures = null;
                int i = 0;
                XmlNode sensorLoop = nodeSection.SelectSingleNode("loop[@name = 'sensors']");
                string sensorPatternExpression = Utils.GetAttributeValue(sensorLoop, "pattern");
                for (; i < contentLines.Length; i++)
                {
                    Match match = Utils.ExtractMatch(contentLines[i], sensorPatternExpression);
                    if (match.Success == true)
                    {
                        sensorCaptures = match.Groups["sensors"].Captures;
                        // i is moved past the header before breaking, so the temperature scan
                        // starts on the following line.
                        i++;
                        break;
                    }
                }

                if (sensorCaptures == null)
                {
                    return;
                }

                XmlNode temperatureLoop = nodeSection.SelectSingleNode("loop[@name = 'temperature']");
                string temperaturePatternExpression = Utils.GetAttributeValue(temperatureLoop, "pattern");
                for (; i < contentLines.Length; i++)
                {
                    Match match = Utils.ExtractMatch(contentLines[i], temperaturePatternExpression);
                    if (match.Success == true)
                    {
                        CaptureCollection temperatureCaptures = match.Groups["temperature"].Captures;

                        // Example: a header capturing three sensor names and a line capturing
                        // three temperatures for unit 1 give three records, the first pairing unit
                        // 1 with the first name and the first value. A line with two or four
                        // temperatures is skipped whole.
                        if (temperatureCaptures.Count == sensorCaptures.Count)
                        {
                            for (int j = 0; j < temperatureCaptures.Count; j++)
                            {
                                //fill thermal sensors object
                                Force10ThermalSensorsDTO thermalSensorDTO = new Force10ThermalSensorsDTO();
                                thermalSensorDTO.Unit = match.Groups[1].Value;
                                thermalSensorDTO.SensorName = sensorCaptures[j].Value;
                                thermalSensorDTO.SensorValue = temperatureCaptures[j].Value;

                                thermalSensorsList.Add(thermalSensorDTO);
                            }
                        }

                    }
                }
                switchDtoObj.ThermalSensors = thermalSensorsList;

                DebugLogger.WriteToLog("Parsing Force10 thermal sensors information complete.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception caught while parsing thermal sensors information: " + ex.Message);
            }
        }

        private void ParseInventoryInfo(string nodeName)
        {
            // Splits at the title attribute of the Inventory loop and adds one inventory record
            // per piece to the management unit or, on a chassis, the chassis switch; each call
            // appends to the existing list.
            DebugLogger.WriteToLog("Parsing Force10 Inventory Info section started...");
            Force10SwitchDTO mSwitch = new Force10SwitchDTO();
            try
            {
                Force10InventoryInfoDTO inventory = null;
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string inventoryContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(inventoryContent.ToString()))
                {
                    return;
                }
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'Inventory']");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "title");
                if (!isChassisSwitch)
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                }
                else
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                }

                List<string> result = Utils.Split(inventoryContent, pattern);
                foreach (string value in result)
                {
                    inventory = new Force10InventoryInfoDTO();
                    Utils.SetDTOValues(innerNode, value, inventory);
                    mSwitch.Inventory.Add(inventory);
                }

                DebugLogger.WriteToLog("Force10 Inventory Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Inventory info section. " + ex.Message);
            }
        }

        private void ParseAlarmsInfo(string nodeName)
        {
            // Reads one alarm table. The table pattern cuts the table text out of the section,
            // ExtractTableData is given the column names Alarm Type and Duration, and each row
            // with a non-empty Duration becomes an alarm record. The target list depends on the
            // section key compared below, so any key other than section30 or section31 parses the
            // table but stores nothing.
            DebugLogger.WriteToLog("Parsing Force10 Alarms Info section started...");
            Force10SwitchDTO mSwitch = new Force10SwitchDTO();
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string alarmsContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(alarmsContent.ToString()))
                {
                    return;
                }
                XmlNode innerNode = nodeSection.SelectSingleNode("table");
                DataTable minorAlarms = null;                

                if (innerNode != null)
                {
                    string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                    string content = Utils.ExtractValue<string>(alarmsContent, pattern, RegexOptions.IgnoreCase);
                    if (!string.IsNullOrEmpty(content)) 
                    {
                        minorAlarms = Utils.ExtractTableData(content, string.Empty, string.Empty, new string[] { "Alarm Type", "Duration" });
                    }

                    if (minorAlarms == null)
                    {
                        return;
                    }

                    if (!isChassisSwitch)
                    {
                        mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                    }
                    else
                    {
                        mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                    }

                    foreach (DataRow row in minorAlarms.Rows)
                    {
                        //only if duration is not empty we will consider this alarms
                        if (!row.IsNull("Duration") && !string.IsNullOrEmpty(row["Duration"].ToString()))
                        {
                            Force10AlarmsInfoDTO alarmsInfo = new Force10AlarmsInfoDTO();
                            alarmsInfo.AlarmType = row["Alarm Type"].ToString();
                            alarmsInfo.Duration = row["Duration"].ToString();

                            if (nodeName.Equals("section30"))
                            {
                                mSwitch.MinorAlarm.Add(alarmsInfo);
                            }
                            else if (nodeName.Equals("section31"))
                            {
                                mSwitch.MajorAlarm.Add(alarmsInfo);
                            }
                        }
                    }
                }
                DebugLogger.WriteToLog("Force10 Alarms Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Alarms info section. " + ex.Message);
            }
        }

        private void ParseServiceTagInfo(string nodeName)
        {
            // Each match of the ServiceTag pattern carries the named groups unitno and svc; the
            // tag is written to the switch with that unit number only when its ServiceTag is empty
            // or holds the literal N\A placeholder. A unitno that Convert.ToInt32 cannot parse
            // throws, and the catch ends the loop, so later matches are not applied.
            DebugLogger.WriteToLog("Parsing Force10 ServiceTag section started...");
            try
            {
                Force10SwitchDTO mSwitch = null;
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string serialNoContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(serialNoContent))
                {
                    return;
                }
                //get the xml conditions for clock source.
                XmlNode valueNode = nodeSection.SelectSingleNode("value[@property ='ServiceTag']");
                if (valueNode == null)
                {
                    return;
                }
                MatchCollection matches = Utils.ExtractMatches(serialNoContent, valueNode.InnerText);
                foreach (Match match in matches)
                {
                    int unitNo = Convert.ToInt32(match.Groups["unitno"].Value);

                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.UnitNo == unitNo);

                    if (mSwitch != null)
                    {
                        if (string.IsNullOrEmpty(mSwitch.ServiceTag) || mSwitch.ServiceTag.Equals(@"N\A"))
                        {
                            mSwitch.ServiceTag = match.Groups["svc"].Value;
                        }
                    }
                }
                DebugLogger.WriteToLog("Parsing Force10 ServiceTag section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 ServiceTag section. " + ex.Message);
            }
        }

        private void ParseGeneralInfo(string nodeName)
        {
            // Assigns serial numbers from the named groups unitno and serial to the switch with
            // that unit number, keeping any serial already set. Each newly set serial of a
            // non-management unit is also appended to the management unit's Members, created on
            // first use. Because a serial is set only once, running this again for a second
            // section adds no duplicate members.
            DebugLogger.WriteToLog("Parsing Force10 General Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string generalContent = Utils.GetContent(fileContent, nodeSection);
                Force10SwitchDTO mSwitch = null;

                if (string.IsNullOrEmpty(generalContent))
                {
                    return;
                }
                
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'serialNumber']");
                if (innerNode == null || listSwitches.Count <= 0)
                {
                    return;
                }

                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                MatchCollection matches = Utils.ExtractMatches(generalContent, pattern);
                foreach (Match match in matches)
                {
                    int unitNo = Convert.ToInt32(match.Groups["unitno"].Value);

                    // Example: a match with unitno 2 and serial S writes S to unit 2 if it has
                    // none; unit 2 not being the management unit, S is also added to the
                    // management unit's Members.
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.UnitNo == unitNo);
                    if (mSwitch != null)
                    {
                        if (string.IsNullOrEmpty(mSwitch.SerialNumber))
                        {
                            mSwitch.SerialNumber = match.Groups["serial"].Value;
                            if (mSwitch.ManagementStatus != "Management Unit")
                            {
                                Force10SwitchDTO MgmtSwitch = listSwitches.Find((Force10SwitchDTO fs) => (fs.ManagementStatus == "Management Unit"));
                                if (MgmtSwitch != null)
                                {
                                    if (MgmtSwitch.Members == null)
                                    {
                                        MgmtSwitch.Members = new List<string>();
                                    }
                                    MgmtSwitch.Members.Add(mSwitch.SerialNumber);
                                }
                            }
                        }
                    }
                }
                DebugLogger.WriteToLog("Force10 General Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 General Info section. " + ex.Message);
            }
        }

        /// <summary>
        /// Parse the Version info section.
        /// </summary>
        private void ParseVersionInfo(string nodeName)
        {
            // Reads the VersionInfo and SpanningTree blocks. Spanning tree is reported Enabled
            // when any piece of the latter, lower-cased, contains the text of the loop's pattern
            // child, so that text must be lower case to match. The status and every value pattern
            // are then applied to every switch in the list.
            DebugLogger.WriteToLog("Parsing Force10 Version Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                XmlNode versionInfRoot = nodeSection.SelectSingleNode("subsection[@name = 'VersionInfo']");
                string versionInfoContent = Utils.GetContent(fileContent, versionInfRoot);

                if (string.IsNullOrEmpty(versionInfoContent))
                {
                    return;
                }

                XmlNode spanningTreeRoot = nodeSection.SelectSingleNode("subsection[@name = 'SpanningTree']");
                string spanningTreeContent = Utils.GetContent(fileContent, spanningTreeRoot);
                XmlNode loopNode = spanningTreeRoot.SelectSingleNode("loop");
                List<string> resultLists = Utils.Split(spanningTreeContent, loopNode.Attributes["pattern"].Value);
                string spanningTreeStatus = "Disabled";
                foreach (string value in resultLists)
                {
                    if (value.ToLower().Contains(loopNode.SelectSingleNode("pattern").InnerText))
                    {
                        spanningTreeStatus = "Enabled";
                        break;
                    }
                }
                // Only value children are applied; FillDTO runs once per value per switch, so in a
                // stack all units share the same version fields and spanning-tree status.
                foreach (XmlNode node2 in versionInfRoot.ChildNodes)
                {
                    string name2 = node2.Name;
                    string text = name2;
                    if (name2 != null && text == "value")
                    {
                        foreach (Force10SwitchDTO item in listSwitches)
                        {
                            item.SpanningTree = spanningTreeStatus;
                            Utils.FillDTO(node2, versionInfoContent, item);
                        }
                    }
                }
                DebugLogger.WriteToLog("Force10 Version Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Version Info section. " + ex.Message);
            }
        }

        private void ParseRunningConfig(string nodeName)
        {
            // Applies every value child of the section to every switch in the list; the content is
            // the same for all units, so stack members receive identical running-config values.
            DebugLogger.WriteToLog("Parsing Running config section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string runningConfigContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(runningConfigContent))
                {
                    return;
                }

                XmlNodeList vlanNodeList = nodeSection.SelectNodes("value");
                foreach (XmlNode node1 in vlanNodeList)
                {
                    foreach (Force10SwitchDTO item in listSwitches)
                    {
                        Utils.FillDTO(node1, runningConfigContent, item);
                    }
                }

                DebugLogger.WriteToLog("Force10 Running config section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Running config section. " + ex.Message);
            }
        }

        /// <summary>
        /// Parse the PowerSupply and Fan/Temp section.
        /// </summary>
        private void ParseEnvironmentStatus(string nodeName)
        {
            // Walks the environment definition's children. Section children named tempinfo or
            // powersupplies produce a temperature sensor or power supply record per matched line;
            // table children produce fan records per unit and bay. Records go to the switch whose
            // UnitNo equals the unit read from each line or row, unknown units are skipped, and an
            // error in one line or row is logged without stopping the loop.
            DebugLogger.WriteToLog("Parsing Force10 Environment Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string envContent = Utils.GetContent(fileContent, nodeSection);

                string sectionContent = string.Empty;
                int unitNumber = 0;
                Force10SwitchDTO eSwitch = null;
                foreach (XmlNode node in nodeSection.ChildNodes)
                {
                    string name;
                    switch (name = node.Name)
                    {
                        case "section":
                            bool readToEnd = false;
                            // A missing or invalid readtoend attribute makes TryParse fail and
                            // leaves readToEnd false.
                            bool.TryParse(Utils.GetAttributeValue(node, "readtoend"), out readToEnd);
                            string sectionName = Utils.GetAttributeValue(node, "name");
                            sectionContent = Utils.GetContent(envContent, node, readToEnd);
                            XmlNode innerNode = node.SelectSingleNode("loop");
                            if (innerNode != null)
                            {
                                MatchCollection matches = Utils.ExtractMatches(sectionContent, innerNode.Attributes["pattern"].Value);
                                foreach (Match mValue in matches)
                                {
                                    //process each match here
                                    //for each match, get the FAN, Unit and PS
                                    try
                                    {
                                        if (sectionName == "tempinfo")
                                        {
                                            String unitNum = mValue.Value.Trim();
                                            // The unit is the first number of a trimmed line
                                            // followed by at least three more fields; a line whose
                                            // number matches no switch is skipped by the continue
                                            // below.
                                            unitNumber = Utils.ExtractValue<int>(unitNum, @"(\d+)\s+\S+\s+\S+\s+\S+");
                                            eSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.UnitNo == unitNumber);
                                            if (eSwitch == null)
                                            {
                                                continue;
                                            }
                                            TemperatureSensorsDTO tempSensorsDto = new TemperatureSensorsDTO();
                                            if (eSwitch.TemperatureSensors == null)
                                            {
                                                eSwitch.TemperatureSensors = new List<TemperatureSensorsDTO>();
                                            }
                                            eSwitch.TemperatureSensors.Add(tempSensorsDto);

                                            FillAllValues(innerNode, mValue.Value, string.Empty, tempSensorsDto);
                                        }
                                        else if (sectionName == "powersupplies")
                                        {
                                            // Power supply lines need the number plus at least one
                                            // more field; the unit number selects the switch the
                                            // same way as for temperatures.
                                            unitNumber = Utils.ExtractValue<int>(mValue.Value, @"(\d+)\s+\S+\s+(?:\S+)?");
                                            eSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.UnitNo == unitNumber);
                                            if (eSwitch == null)
                                            {
                                                continue;
                                            }
                                            PowerSupplyDTO psInventoryDtoObj = new PowerSupplyDTO();
                                            if (eSwitch.PS == null)
                                            {
                                                eSwitch.PS = new List<PowerSupplyDTO>();
                                            }
                                            eSwitch.PS.Add(psInventoryDtoObj);

                                            FillAllValues(innerNode, mValue.Value, string.Empty, psInventoryDtoObj);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DebugLogger.WriteToLog("An error occured while parsing the Force10 Environment info section. " + ex.Message);
                                    }
                                }
                            }
                            break;
                        case "table":
                            string rowPattern = Utils.GetAttributeValue(node, "rowpattern");
                            string pattern = Utils.GetAttributeValue(node, "pattern");

                            // The table text is cut from the whole environment content by the
                            // pattern attribute and split into rows by rowpattern; only tables
                            // with a Unit column are used.
                            string content = Utils.ExtractValue<string>(envContent, pattern);
                            DataTable dataTable = Utils.ExtractTableData(content, rowPattern);

                            if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Columns.Contains("Unit"))
                            {
                                foreach (DataRow dataRow in dataTable.Rows)
                                {
                                    try
                                    {
                                        unitNumber = -1;
                                        // TryParse sets unitNumber to 0 when the Unit cell is not
                                        // a number, so such rows look up unit 0. The previous
                                        // row's switch is reused while consecutive rows share a
                                        // unit, saving a list search per row.
                                        int.TryParse(Convert.ToString(dataRow["Unit"]), out unitNumber);
                                        if (eSwitch == null || eSwitch.UnitNo != unitNumber)
                                        {
                                            eSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.UnitNo == unitNumber);
                                        }
                                        if (eSwitch == null)
                                        {
                                            continue;
                                        }
                                        // Bay stays -1 when the table has no Bay column; a Bay
                                        // cell that is not a number makes TryParse set 0.
                                        int bay = -1;
                                        if (dataTable.Columns.Contains("Bay"))
                                        {
                                            int.TryParse(Convert.ToString(dataRow["Bay"]), out bay);
                                        }
                                        // One fan record per configured column present in the
                                        // table: the caption may go to captionproperty and the
                                        // cell value to valueproperty, and columns without
                                        // valueproperty are skipped. Example: a row for unit 1,
                                        // bay 2 with two configured columns present adds two fan
                                        // records with Bay 2 to unit 1.
                                        foreach (XmlNode columnNode in node.SelectNodes("column"))
                                        {
                                            FanBayDTO fanBayNode = new FanBayDTO(); //create a new fan object for every column
                                            fanBayNode.Bay = bay;
                                            string captionColValue = columnNode.InnerText;
                                            if (dataTable.Columns.Contains(captionColValue))
                                            {
                                                string captionProperty = Utils.GetAttributeValue(columnNode, "captionproperty");
                                                string valueProperty = Utils.GetAttributeValue(columnNode, "valueproperty");
                                                if (string.IsNullOrEmpty(valueProperty))
                                                {
                                                    continue;
                                                }
                                                if (!string.IsNullOrEmpty(captionProperty))
                                                {
                                                    Utils.SetDTOValue(captionProperty, captionColValue, fanBayNode);
                                                }
                                                Utils.SetDTOValue(valueProperty, Convert.ToString(dataRow[captionColValue]), fanBayNode);
                                                if (eSwitch.Fans == null)
                                                {
                                                    eSwitch.Fans = new List<FanBayDTO>();
                                                }
                                                eSwitch.Fans.Add(fanBayNode);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DebugLogger.WriteToLog("An error occured while parsing the Force10 Environment info section. " + ex.Message);
                                    }
                                }
                            }
                            break;
                    }
                }
                DebugLogger.WriteToLog("Force10 Environment Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Environment info section. " + ex.Message);
            }
        }

        private void ParsePortChannelInfo(string nodeName)
        {
            // Each match of a loop child's pattern is one port-channel block. Its values fill the
            // channel DTO, and member ports written as a short type name, space, port id and a
            // parenthesised status are linked to the interface objects in portsDictionary.
            // Channels go to the management unit or chassis switch.
            DebugLogger.WriteToLog("Parsing Force10 Port Channel section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string portChannelContent = Utils.GetContent(fileContent, nodeSection);

                foreach (XmlNode node in nodeSection.ChildNodes)
                {
                    string name;
                    switch (name = node.Name)
                    {
                        // Section-level value children are ignored; only loop children produce
                        // channels.
                        case "value":
                            break;
                        case "loop":
                            MatchCollection matches = Utils.ExtractMatches(portChannelContent, node.Attributes["pattern"].Value);
                            foreach (Match match in matches)
                            {
                                Force10PortChannelDTO portChannelDtoObj = new Force10PortChannelDTO();
                                foreach (XmlNode valueNode in node.ChildNodes)
                                {
                                    Utils.FillDTO(valueNode, match.Value, portChannelDtoObj);                                    
                                }

                                // Example: "Te 0/4(Up)" gives group 1 "Te 0/4", looked up as "TE
                                // 0/4"; members not in the dictionary are left out of the channel.
                                MatchCollection portMatches = Utils.ExtractMatches(match.Value, @"((?:Gi|Te|Fo|Fa)\s+\S+)(?:\(\S+\))");
                                foreach (Match portMatch in portMatches)
                                {
                                    string portname = portMatch.Groups[1].Value;
                                    if (portsDictionary.ContainsKey(portname.ToUpper()))
                                    {
                                        portChannelDtoObj.Interfaces.Add(portsDictionary[portname.ToUpper()]);

                                    }
                                }

                                Force10SwitchDTO mSwitch = new Force10SwitchDTO();
                                if (!isChassisSwitch)
                                {
                                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                                }
                                else
                                {
                                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                                }
                                if (mSwitch != null)
                                {
                                    mSwitch.PortChannels.Add(portChannelDtoObj);
                                }
                            }
                            break;
                    }
                }
                DebugLogger.WriteToLog("Force10 Port Channel info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force 10 Port Channel section. " + ex.Message);
            }
        }

        private void ParseInterfacesStatus(string nodeName)
        {
            // Creates interface objects from every match of the loop pattern and indexes them by
            // upper-cased PortName. This is the only place entries are added to portsDictionary,
            // so ports missing from this section are ignored by every later interface step.
            DebugLogger.WriteToLog("Parsing Force10 Interface Status Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string portsContent = Utils.GetContent(fileContent, nodeSection);
                Force10InterfaceDTO interfaceObj = null;

                XmlNode innerNode = nodeSection.SelectSingleNode("loop");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                MatchCollection matches = Utils.ExtractMatches(portsContent, pattern);

                // initializing portsDictionary at the befinning before using, so that the prgm wont break in ParseDCBXInfo..or
                // any function called after it and before ParseInterface functions.
                if (portsDictionary == null)
                {
                    portsDictionary = new Dictionary<string, Force10InterfaceDTO>();
                }
                foreach (Match match in matches)
                {
                    interfaceObj = new Force10InterfaceDTO();
                    FillAllValues(innerNode, match.Value, string.Empty, interfaceObj, RegexOptions.IgnoreCase);
                    if (!string.IsNullOrEmpty(interfaceObj.PortName))
                    {
                        // Dictionary.Add throws on a repeated port name; the catch then ends the
                        // loop, and later ports in the section are not recorded.
                        portsDictionary.Add(interfaceObj.PortName.ToUpper(), interfaceObj);
                    }
                }
                DebugLogger.WriteToLog("Force10 Interface Status Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Interface Status info section. " + ex.Message);
            }
        }

        private void ParseInterfacesInfo(string nodeName)
        {
            // Splits the detail section into one block per interface and fills more values into
            // the existing object for that port. FillAllValues writes only non-empty results, so
            // values set by the status step stay.
            DebugLogger.WriteToLog("Parsing Force10 Interface Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string portsContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(portsContent))
                {
                    return;
                }
                Force10InterfaceDTO interfaceObj = null;

                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'InterfaceInfo']");
                if (innerNode == null)
                {
                    return;
                }

                List<string> resultLists = Utils.Split(portsContent, innerNode.Attributes["pattern"].Value);
                foreach (String value in resultLists)
                {
                    // Example: a block starting "TenGigabitEthernet 0/1 is up" gives the first two
                    // letters of the first word plus the next token, "Te 0/1", looked up as "TE
                    // 0/1"; blocks whose name is not in the dictionary are skipped.
                    MatchCollection matches = Regex.Matches(value, @"(\S\S)\S+\s+(\S+)");
                    string portName = string.Empty;
                    if (matches != null && matches.Count > 0 && matches[0].Groups.Count > 2)
                    {
                        portName = string.Format("{0} {1}", matches[0].Groups[1].Value, matches[0].Groups[2].Value);
                    }
                    if (portsDictionary.ContainsKey(portName.ToUpper()))
                    {
                        interfaceObj = portsDictionary[portName.ToUpper()];
                        FillAllValues(innerNode, value, string.Empty, interfaceObj);
                    }
                }
                DebugLogger.WriteToLog("Force10 Interface Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Interface info section. " + ex.Message);
            }
        }

        private void UpdateInterfacesInfo(string nodeName)
        {
            // Runs the ShowRunning loop pattern over the section; each match is keyed to an
            // interface the same way as in ParseInterfacesInfo, and every child pattern that
            // yields a non-empty value overwrites the named property, leaving the others as they
            // were.
            DebugLogger.WriteToLog("Updating the Force10 Interface info section for Rx, Tx and MTU values started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string portsContent = Utils.GetContent(fileContent, nodeSection);
                Force10InterfaceDTO interfaceObj = null;

                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'ShowRunning']");
                if (innerNode == null)
                {
                    return;
                }

                string pattern = Utils.GetAttributeValue(innerNode, "pattern");
                MatchCollection matches = Utils.ExtractMatches(portsContent, pattern);
              
                foreach (Match matchValue in matches)
                {
                    string resultText = matchValue.Value;
                    MatchCollection matches2 = Regex.Matches(resultText, @"(\S\S)\S+\s+(\S+)");
                    string sPortName = string.Empty;
                    if (matches2 != null && matches2.Count > 0 && matches2[0].Groups.Count > 2)
                    {
                        sPortName = string.Format("{0} {1}", matches2[0].Groups[1].Value, matches2[0].Groups[2].Value);
                     
                    }
                    if (portsDictionary.ContainsKey(sPortName.ToUpper()))
                    {
                        interfaceObj = portsDictionary[sPortName.ToUpper()];

                        XmlNodeList childList = innerNode.ChildNodes;
                        foreach (XmlNode node2 in childList)
                        {
                            string tempResult = Utils.ExtractValue<string>(matchValue.ToString(), node2.InnerText);
                            if (!tempResult.Equals(""))
                            {
                                Utils.SetDTOValue(node2.Attributes["property"].Value, tempResult, interfaceObj);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while updating the Force10 Interface info section for Rx, Tx and MTU values. " + ex.Message);
            }
        }

        /// <summary>
        /// Section 27
        /// </summary>
        private void ParseOOBInfo(string nodeName)
        {
            // Reads management ethernet entries through the ManagementEthernet loop and adds only
            // those with an IP address to the management unit or chassis switch.
            DebugLogger.WriteToLog("Parsing Force10 Out of Band Ports Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string contentSection = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(contentSection))
                {
                    return;
                }

                List<Force10OOBInterfaceDTO> oobPorts = new List<Force10OOBInterfaceDTO>();
                XmlNode innerSection = nodeSection.SelectSingleNode("loop[@name = 'ManagementEthernet']");

                Utils.SetDTOListUsingLoop(innerSection, contentSection, ref oobPorts);

                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" || 
                                                             fs.ManagementStatus == "Chassis Switch");
                if (mSwitch != null)
                {
                    mSwitch.OOOManagement.AddRange(oobPorts.FindAll((Force10OOBInterfaceDTO x) => !string.IsNullOrEmpty(x.IPAddress)));
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Force10 Out of Band Ports Info section " + ex.Message);
            }
        }

        ///<summary>
        /// Parse the Config Management Info
        /// Section : 44
        ///</summary>
        private void ParseConfigMgmtInfo(string nodeName)
        {
            try
            {
                // Every match of the Routes loop pattern becomes one config record on the
                // management unit or chassis switch. The switch is looked up first; if none
                // exists, adding throws and the catch logs a generic message without the exception
                // text.
                DebugLogger.WriteToLog("Force10 Config Management Info parsing started...");
                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                    fs.ManagementStatus == "Chassis Switch");
                               
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string routesContent = Utils.GetContent(fileContent, nodeSection);

                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'Routes']");

                MatchCollection matches = Regex.Matches(routesContent, innerNode.Attributes["pattern"].Value);
                foreach (Match mValue in matches)
                {
                    Force10ConfigManagementDTO configDto = new Force10ConfigManagementDTO();
                    Utils.SetDTOValues(innerNode, mValue.ToString(), configDto);
                    mSwitch.ConfigManagement.Add(configDto);
                }
                DebugLogger.WriteToLog("Force10 Config Management Info parsing completed...");
            }
            catch(Exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing Force10 Config Management info...");
            }
        }

        /// <summary>
        /// Section 8
        /// </summary>
        private void ParseMacAddress(string nodeName)
        {
            // Reads the MAC table and attaches entries to interfaces or port channels. The target
            // switch is needed only for the port-channel case below, where it is searched for a
            // channel by number.
            DebugLogger.WriteToLog("Force10 Mac Addresses parsing started...");
            try
            {
                Force10SwitchDTO mSwitch = new Force10SwitchDTO();
                if (!isChassisSwitch)
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                }
                else
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                }

                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string macContent = Utils.GetContent(fileContent, nodeSection);
                if (string.IsNullOrEmpty(macContent))
                {
                    return;
                }

                XmlNode valueNode = nodeSection.SelectSingleNode("value[@property='MacAddress']");
                if (valueNode == null)
                {
                    return;
                }

                string macAddressPattern = valueNode.InnerText;
                MatchCollection matches = Utils.ExtractMatches(macContent, macAddressPattern);
                // Grouped by capture group 2, upper-cased, which the second loop uses as an
                // interface name; group 1 values for the same key are joined with commas. Example:
                // matches with group 1 A and B and group 2 "Te 0/1" and "te 0/1" give key "TE 0/1"
                // with value "A,B", later split back into two entries.
                Dictionary<string, string> macAddressDict = new Dictionary<string, string>();
                foreach (Match match in matches)
                {
                    string macAddress = match.Groups[2].Value.ToUpper();
                    if (macAddressDict.ContainsKey(macAddress))
                    {
                        macAddressDict[macAddress] = macAddressDict[macAddress] + "," + match.Groups[1].Value;
                    }
                    else
                    {
                        macAddressDict.Add(macAddress, match.Groups[1].Value);
                    }
                }
                foreach (string interfaceName in macAddressDict.Keys)
                {
                    if (portsDictionary.ContainsKey(interfaceName))
                    {
                        Force10InterfaceDTO interfaceObj = portsDictionary[interfaceName];

                        if (interfaceObj.MacAddress == null)
                        {
                            interfaceObj.MacAddress = new List<string>();
                        }
                        interfaceObj.MacAddress.AddRange(macAddressDict[interfaceName].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));                 
                    }
                    else if (interfaceName.Contains("CH") || interfaceName.Contains("PO"))
                    {
                        // Keys not found as ports but containing CH or PO are treated as port
                        // channels: the first number in the key is searched for in each channel's
                        // upper-cased name, and the first channel containing it receives the
                        // values.
                        Force10PortChannelDTO channelObj = null;
                        string portChannel = Regex.Match(interfaceName, "\\d+").ToString();

                        if (mSwitch.PortChannels.Count > 0)
                        {
                            channelObj = mSwitch.PortChannels.Find(x => x.ChannelName.ToUpper().Contains(portChannel));
                        }

                        if (channelObj != null)
                        {
                            channelObj.MacAddresses.AddRange(macAddressDict[interfaceName].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                        }
                    }
                }
                DebugLogger.WriteToLog("Force10 Mac Addresses parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Interface MacAddresses section. " + ex.Message);
            }
        }
        
        /// <summary>
        /// Section 9
        /// </summary>
        private void ParseVLANInfo(string nodeName)
        {
            // Reads the VLAN table into VLAN DTOs on the management unit or chassis switch and
            // attaches interfaces from portsDictionary with their membership type. A row with a
            // positive NUM starts a new VLAN; a row without one continues the VLAN of the last
            // numbered row. Interfaces of another stack unit go to a copy of the VLAN on that
            // unit's switch, and ParseL3VLANIP runs last because it needs these VLANs.
            DebugLogger.WriteToLog("Force10 VLAN section parsing started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string vlanContent = Utils.GetContent(fileContent, nodeSection);
                XmlNode nodeTable = nodeSection.SelectSingleNode("table");
                if (nodeTable != null)
                {
                    string rowPattern = Utils.GetAttributeValue(nodeTable, "rowpattern");

                    string pattern = Utils.GetAttributeValue(nodeTable, "pattern");
                    Match tableMatch = Regex.Match(vlanContent, pattern, RegexOptions.IgnoreCase);
                    if (tableMatch.Success)
                    {
                        // Group 2 of the table pattern holds the table body, which
                        // ExtractTableData turns into rows without a row pattern.
                        string content = tableMatch.Groups[2].Value;
                        //We are no longer using table rows to parse the data. 
                        DataTable table = Utils.ExtractTableData(content, string.Empty);
                        Force10VLanDTO vlanDto = null;
                        if (table != null && table.Rows.Count > 0)
                        {
                            int vlanId;
                            Force10SwitchDTO eSwitch;
                            if (!isChassisSwitch)
                            {
                                eSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                                int unitNumber = eSwitch.UnitNo;
                            }
                            else
                            {
                                eSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                            }
                            // Without a NUM column no VLAN can be identified, so the method
                            // returns and the L3 IP step below is skipped too.
                            if (!table.Columns.Contains("NUM")) { return; }
                            int VLAN = 0;
                            foreach (DataRow row in table.Rows)
                            {
                                vlanId = 0;
                                int.TryParse(Convert.ToString(row["NUM"]), out vlanId);
                                if (vlanId > 0)
                                {
                                    VLAN = vlanId;
                                    vlanDto = new Force10VLanDTO();
                                    vlanDto.VLANID = vlanId;
                                    vlanDto.VLANName = GetVlanName(nodeSection, vlanId);
                                    if (table.Columns.Contains("Status"))
                                    {
                                        vlanDto.Status = Convert.ToString(row["Status"]);
                                    }
                                    if (table.Columns.Contains("Ports") && !row["Ports"].ToString().Equals(""))
                                    {
                                        vlanDto.Ports.Add(Convert.ToString(row["Ports"]));
                                    }
                                    eSwitch.VLANs.Add(vlanDto);
                                }
                                else if (table.Columns.Contains("Ports") && !row["Ports"].ToString().Equals("") && !row["Q"].ToString().Equals(""))
                                {
                                    // Continuation row: its Ports text is added to the VLAN with
                                    // the ID of the last numbered row.
                                    eSwitch.VLANs.Find(vl => vl.VLANID == VLAN).Ports.Add(Convert.ToString(row["Ports"]));
                                }
                                string portSize = string.Empty;
                                string vlanType = string.Empty;
                                if (table.Columns.Contains("Ports"))
                                {
                                    // The Q cell holds the membership code that GetVLANType turns
                                    // into a type name; tables without a Ports column leave
                                    // portSize empty, so nothing is expanded.
                                    portSize = Convert.ToString(row["Ports"]);
                                    //set the VLAN type for ports in vlan untagged, unknown and tagged
                                    vlanType = GetVLANType(Convert.ToString(row["Q"]));
                                }

                                List<string> interfaceList = new List<string>();
                                // Port text containing Po names a port channel: its member ports
                                // only get their Type set and are not listed under the VLAN, while
                                // other text is expanded into single port names.
                                if (!portSize.Contains("Po"))
                                {
                                    interfaceList = ExpandRangeOfPorts(portSize);
                                }
                                else
                                {
                                    FillTypeInformationForPortsInPortChannel(portSize, vlanType);
                                }
                                if (vlanDto.Interfaces == null)
                                {
                                    vlanDto.Interfaces = new List<Force10InterfaceDTO>();
                                }

                                foreach (string item in interfaceList)
                                {
                                    if (portsDictionary.ContainsKey(item.ToUpper()))
                                    {
                                        int unitNumber = GetUnitNumber(item);
                                        Force10SwitchDTO mSwitch = null;
                                        // eSwitch.UnitNo is -1 for the chassis switch, so there
                                        // every interface stays on the chassis VLAN; in a stack
                                        // GetUnitNumber picks the owner. Example: with management
                                        // unit 1, "Te 2/5" has unit 2 and goes to unit 2's copy of
                                        // the VLAN.
                                        if (eSwitch.UnitNo == unitNumber || eSwitch.UnitNo == -1)
                                        {
                                            // The dictionary object itself is added, not a copy,
                                            // so a port in several VLANs keeps the Type of the
                                            // VLAN processed last.
                                            Force10InterfaceDTO interfaceCopyObj = portsDictionary[item.ToUpper()];
                                            interfaceCopyObj.Type = vlanType; //assign the vlan type to the interface
                                            vlanDto.Interfaces.Add(interfaceCopyObj);
                                        }
                                        else
                                        {
                                            mSwitch = listSwitches.Find((Force10SwitchDTO eswitch) => eswitch.UnitNo == unitNumber);
                                            if (mSwitch != null)
                                            {
                                                Force10VLanDTO vanDtoCopy = mSwitch.VLANs.Find((Force10VLanDTO vl) => vl.VLANID == vlanDto.VLANID);
                                                if (vanDtoCopy == null)
                                                {
                                                    // Each member unit gets one clone per VLAN ID,
                                                    // created for its first interface and reused for
                                                    // later ones.
                                                    vanDtoCopy = vlanDto.Clone() as Force10VLanDTO;
                                                    mSwitch.VLANs.Add(vanDtoCopy);
                                                }

                                                Force10InterfaceDTO interfaceCopyObj = portsDictionary[item.ToUpper()];
                                                interfaceCopyObj.Type = vlanType; //assign the vlan type to the interface
                                                vanDtoCopy.Interfaces.Add(interfaceCopyObj);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Uses the literal key section27, the same key ParseOOBInfo reads, but selects a
                // different loop inside it.
                ParseL3VLANIP("section27");
                DebugLogger.WriteToLog("Force10 VLAN section parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 VLAN section. " + ex.Message);
            }
        }

        private void ParseL3VLANIP(string nodeName)
        {
            // Each match of the L3VLAN loop is read into a scratch VLAN DTO; when it has an IP
            // address, the IP is copied onto the VLAN with the same ID already on the management
            // unit or chassis switch. VLANs not created by ParseVLANInfo are not added here.
            DebugLogger.WriteToLog("Force10 L3 VLAN IP Address parsing started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string l3vlanContent = Utils.GetContent(fileContent, nodeSection);
                if (string.IsNullOrEmpty(l3vlanContent))
                {
                    // if the content is null return
                    return;
                }

                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'L3VLAN']");
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");
                MatchCollection matches = Utils.ExtractMatches(l3vlanContent, pattern);
                foreach (Match match in matches)
                {
                    string resultText = match.Value;

                    Force10VLanDTO vlan = new Force10VLanDTO();
                    Utils.SetDTOValues(innerNode, resultText, vlan);

                    if (!string.IsNullOrEmpty(vlan.IPAddress))
                    {
                        Force10SwitchDTO switchObj = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                                fs.ManagementStatus == "Chassis Switch");
                        if (switchObj != null)
                        {
                            if (switchObj.VLANs.Find(x => x.VLANID == vlan.VLANID) != null)
                            {
                                switchObj.VLANs.Find(x => x.VLANID == vlan.VLANID).IPAddress = vlan.IPAddress;
                            }
                        }
                    }
                    
                }
                DebugLogger.WriteToLog("Force10 L3 VLAN IP Address parsing completed...");
            }
            catch (Exception ex)
            {
               DebugLogger.WriteToLog("Error in parsing L3 VLAN IP: " + ex.Message);
             }
        }

        /// <summary>
        /// Setting type information for each interface under a port channel. To be called only for Tagged VLANS!
        /// </summary>        
        private void FillTypeInformationForPortsInPortChannel (string interfaceName, string interfaceType)
        {
            // Expands the text inside the parentheses and sets Type on each listed port. Example:
            // "Po 10(Te 0/1-2)" yields "Te 0/1-2", expanded to "Te 0/1" and "Te 0/2" and looked up
            // as upper-case keys.
            List<string> interfaceList = new List<string>();
            interfaceList = ExpandRangeOfPorts(interfaceName.Substring(interfaceName.IndexOf("(") + 1, interfaceName.IndexOf(")") - interfaceName.IndexOf("(") - 1));

            foreach (string item in interfaceList)
            {                
                if (portsDictionary.ContainsKey(item.ToUpper()))
                {
                    portsDictionary[item.ToUpper()].Type = interfaceType;
                }
            }
        }
        /// <summary>
        /// Section 11
        /// </summary>
        private void ParseStackPortsInfo(string nodeName)
        {
            // Fills the stack port summary from value children and one stack port record per loop
            // match, keeping only records with a non-empty Interface. The result is handed back to
            // the caller through ParseDevice rather than attached to a switch.
            DebugLogger.WriteToLog("Parsing Force10 Stack Ports Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string stackPortsContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(stackPortsContent))
                {
                    return;
                }

                stackportsDTO = new Force10StackPortDTO();
                foreach (XmlNode node in nodeSection.ChildNodes)
                {
                    string name2;
                    switch (name2 = node.Name)
                    {
                        case "value":
                            XmlNode vlanNode = nodeSection.SelectSingleNode("value");
                            Utils.FillDTO(vlanNode, stackPortsContent, stackportsDTO);
                            break;
                        case "loop":
                            if (node == null)
                            {
                                return;
                            }
                            string stackportPattern = Utils.GetAttributeValue(node, "pattern");

                            MatchCollection stackportMatches = Utils.ExtractMatches(stackPortsContent, stackportPattern);
                            foreach (Match stackportMatchValue in stackportMatches)
                            {
                                Force10StackPortInterfaceDTO stackportInterface = new Force10StackPortInterfaceDTO();
                                FillAllValues(node, stackportMatchValue.Value, string.Empty, stackportInterface);
                                if (!string.IsNullOrEmpty(stackportInterface.Interface))
                                {
                                    stackportsDTO.Force10StackPortInterfaces.Add(stackportInterface);
                                }
                            }
                            break;
                    }
                }
                DebugLogger.WriteToLog("Force10 Stack Ports Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Stack Ports info section. " + ex.Message);
            }

        }

        /// <summary>
        /// Section 12
        /// </summary>
        private void ParseDCBPFC(string dcbSection, string pfcSection)
        {
            // Two passes over the DCB PFC list. The first section gives one PFC record per split
            // piece; in the second, each piece is matched by the port name after "Interface" to a
            // first-pass record with that PortName, and FillAllValues adds its non-empty values.
            // Pieces without a recognised interface heading are ignored.
            DebugLogger.WriteToLog("Parsing Force10 DCBX Info section started...");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, dcbSection);
                string dcbpfcContent = Utils.GetContent(fileContent, nodeSection);
                Force10DCBPFCDTO forceDCBPFCObj = null;

                XmlNode innerNode = nodeSection.SelectSingleNode("loop");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                List<string> resultLists = Utils.Split(dcbpfcContent, pattern);
                foreach (string value in resultLists)
                {
                    forceDCBPFCObj = new Force10DCBPFCDTO();
                    FillAllValues(innerNode, value, string.Empty, forceDCBPFCObj);
                    m_DCBDTO.Force10DCBPFC.Add(forceDCBPFCObj);
                }

                nodeSection = Utils.GetSectionNode(xmlDefs, pfcSection);
                dcbpfcContent = Utils.GetContent(fileContent, nodeSection);
              
                innerNode = nodeSection.SelectSingleNode("loop");
                if (innerNode == null)
                {
                    return;
                }
                pattern = Utils.GetAttributeValue(innerNode, "pattern");

                resultLists = Utils.Split(dcbpfcContent, pattern);
                foreach (string value in resultLists)
                {
                    // Example: "Interface TenGigabitEthernet 0/3" captures "TenGigabitEthernet
                    // 0/3" for the lookup; the long name is compared, so first-pass PortName
                    // values must use the same form.
                    Match localPortName = Utils.ExtractMatch(value, @"Interface\s((?:Gigabit\Sthernet|TenGigabitEthernet|fortyGigE)\s\d/\d+)");
                    if (!string.IsNullOrEmpty(localPortName.Value))
                    {
                        forceDCBPFCObj = m_DCBDTO.Force10DCBPFC.Find((Force10DCBPFCDTO pfc) => pfc.PortName == localPortName.Groups[1].Value);
                        FillAllValues(innerNode, value, string.Empty, forceDCBPFCObj);
                    }
                }

                DebugLogger.WriteToLog("Force10 DCBX Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 DCBX info section. " + ex.Message);
            }
        }

        /// <summary>
        /// Parses the DCB ETS summary section.
        /// </summary>
        private void ParseDCBETSSummary(string nodename)
        {
            // Each piece split at the loop pattern becomes one ETS record: its flat values are
            // filled first, then FillAllETSValues reads the nested table of the same piece into
            // ETSDATA.
            DebugLogger.WriteToLog("Started Parsing DCB ETS Summary information");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodename);
                string dcbContent = Utils.GetContent(fileContent, nodeSection);
                Force10DCBETSDTO forceDCBETSObj = null;

                XmlNode innerNode = nodeSection.SelectSingleNode("loop");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                List<string> resultLists = Utils.Split(dcbContent, pattern);
                foreach (string value in resultLists)
                {
                    forceDCBETSObj = new Force10DCBETSDTO();
                    FillAllValues(innerNode, value, string.Empty, forceDCBETSObj);
                    forceDCBETSObj.ETSDATA = FillAllETSValues(innerNode, value);
                    m_DCBDTO.Force10DCBETS.Add(forceDCBETSObj);
                }
                DebugLogger.WriteToLog("End Parse for DCB ETS Summary configurations.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing DCB ETS Summary. Details : " + ex.Message);
            }
        }

        /// <summary>
        /// Assumption: the attributes COS TC Priority Bandwidth (%) TSA are orderd left to rigth consistently in the
        /// .cfg file.
        /// </summary>
        private void ParseDCBPortConfigured(string nodename)
        {
            // Each iterator piece becomes one port configuration record on the DCB object.
            // MediaType has "type is" replaced by a dash, so "X type is Y" becomes "X - Y".
            DebugLogger.WriteToLog("Started Parsing DCB Interface Configurations");
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodename);
                string dcbPortContent = Utils.GetContent(fileContent, nodeSection);
                Force10DCBPortConfigurationDTO forceDCBObj = null;

                XmlNode innerNode = nodeSection.SelectSingleNode("iterator");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                List<string> resultLists = Utils.Split(dcbPortContent, pattern);
                foreach (string value in resultLists)
                {
                    forceDCBObj = new Force10DCBPortConfigurationDTO();
                    FillAllValues(innerNode, value, string.Empty, forceDCBObj);
                    forceDCBObj.MediaType = forceDCBObj.MediaType.Replace("type is", "-");
                    m_DCBDTO.Force10DCBPortConfigurations.Add(forceDCBObj);
                }
                DebugLogger.WriteToLog("End Parse for Interface Configurations.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing DCB Interface configurations. Details : " + ex.Message);
            }
        }

        /// <summary>
        /// To parse the Manufacturer Info for the Chassis
        /// </summary>
        private Force10MfgInfoDTO ParseChassisManufacturerInfo(string nodename)
        {
            // Returns null only when the section definition is missing, which makes
            // ParseChassisSwitchInfo add no chassis switch; when filling throws, the partly filled
            // object is still returned.
            DebugLogger.WriteToLog("Started parsing manufacturer Info from show chassis command...");
            Force10MfgInfoDTO chassisMfg = new Force10MfgInfoDTO();
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodename);
                if (nodeSection == null)
                {
                    return null;
                }
                string content = Utils.GetContent(fileContent, nodeSection);

                Utils.SetDTOValues(nodeSection, content, chassisMfg);

                DebugLogger.WriteToLog("Completed parsing manufacturer Info from show chassis command...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Manufacturer Info " + ex.Message);
            }
            return chassisMfg;
        }

        private List<Force10ChassisPSDTO> ParseChassisPowerSupply(string nodeName)
        {
            // Tries the PowerSupply loop first and, when its split returns no pieces, splits again
            // with the alternate power supply loop; each piece becomes one record filled from
            // whichever loop produced it. On an error the records built so far are returned.
            DebugLogger.WriteToLog("Force10 Chassis Power Supply Info parsing started...");
            List<Force10ChassisPSDTO> mcps = new List<Force10ChassisPSDTO>();
            try
            {
                // get the node for the section to be parsed
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                // get the section content to be parsed
                string psContent = Utils.GetContent(fileContent, nodeSection);

                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'PowerSupply']");

                List<string> resultList = Utils.Split(psContent, innerNode.Attributes["pattern"].Value);
                if (resultList.Count == 0)
                {
                    innerNode = nodeSection.SelectSingleNode("loop[@name = 'PowerSupplyC300']");
                    resultList = Utils.Split(psContent, innerNode.Attributes["pattern"].Value);
                }
                foreach (string psValue in resultList)
                {
                    Force10ChassisPSDTO psInfo = new Force10ChassisPSDTO();
                    Utils.SetDTOValues(innerNode, psValue, psInfo);
                    mcps.Add(psInfo);
                }
                
                DebugLogger.WriteToLog("Force10 Chassis Power Supply Info parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Force10 Chassis PowerSupply section " + ex.Message);
            }
            return mcps;
        }

        private List<Force10ChassisFanTrayDTO> ParseChassisFanInfo(string nodeName)
        {
            // Chooses a fan layout variant by pattern and parses fan trays accordingly; on an
            // error the trays built so far are returned.
            DebugLogger.WriteToLog("Force10 Fan Info Section parsing started...");
            List<Force10ChassisFanTrayDTO> fans = new List<Force10ChassisFanTrayDTO>(); ;
            try
            {
                // get the node for the section to be parsed
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                // get the section content to be parsed
                string fanTrayContent = Utils.GetContent(fileContent, nodeSection);
                
                // Get the FanOperationalStatus section from Fan related Content
                XmlNode innerNodeForFanStatus = nodeSection.SelectSingleNode("subsection[@name = 'fanstatus']");
                string fanOperationalContent = Utils.GetContent(fanTrayContent, innerNodeForFanStatus);

                // Get the section with matching content, there are differnet chassis types, each will have a differnet
                // command output. process which ever matches
                string chassisFanType = string.Empty;
                Match chassisFanTypeMatch = Match.Empty;
                // Each child of the fanstatus subsection carries a pattern and a name; the first
                // whose pattern matches the fan content chooses the variant. The match is kept
                // because the last case reads its group 1, and no match leaves the type empty so
                // no trays are added.
                foreach (XmlNode sectionNode in innerNodeForFanStatus)
                {
                    chassisFanTypeMatch = Regex.Match(fanOperationalContent, sectionNode.Attributes["pattern"].Value);
                    if (chassisFanTypeMatch.Success)
                    {
                        chassisFanType = sectionNode.Attributes["name"].Value;
                        break;
                    }
                }

                // based on the chassis type parse the data accordingly.
                switch (chassisFanType)
                {
                    // First variant: trays come from splitting the content at the variant's loop
                    // pattern. The FanInfo child yields one fan per capture of group 1, named by
                    // position from 1 with no speed; other children set tray properties, with
                    // Speed resolved by a second lookup.
                    case "E1200i":
                        // ref section structure in switch_def.xml, seciton 33
                        innerNodeForFanStatus = innerNodeForFanStatus.SelectSingleNode("loop[@name = 'E1200i']");

                        List<string> fanOperationalContentLines = Utils.Split(fanOperationalContent, 
                                                                              innerNodeForFanStatus.Attributes["pattern"].Value);
                        foreach (string value in fanOperationalContentLines)
                        {
                            Force10ChassisFanTrayDTO fanTrayDtoObj = new Force10ChassisFanTrayDTO();

                            foreach (XmlNode xmlNode in innerNodeForFanStatus.ChildNodes)
                            {
                                if(xmlNode.Name == "FanInfo")
                                {
                                    //Parse out the fan details.
                                    Match fanMatch = Utils.ExtractMatch(value, xmlNode.InnerText);
                                    for (int iLoop = 0; iLoop < fanMatch.Groups[1].Captures.Count; iLoop++)
                                    {
                                        //create a child fan object per fan parsed in.
                                        ChassisFanDTO chassisFanDTO = new ChassisFanDTO();
                                        chassisFanDTO.Name = (iLoop + 1).ToString();
                                        chassisFanDTO.State = fanMatch.Groups[1].Captures[iLoop].Value.Trim();
                                        //speed info is not available for this variant of the operational command.
                                        chassisFanDTO.Speed = "Not Available"; 
                                        fanTrayDtoObj.Fans.Add(chassisFanDTO);
                                    }
                                }
                                else
                                {
                                    // Abide by the custom pattern set up within Switch_Def.xml under section 33.
                                    string result = Utils.ExtractValue<string>(value, xmlNode.InnerText);
                                    // The speed pattern in the XML def file (section 33) is corrected here.
                                    if (xmlNode.Attributes["property"].Value == "Speed")
                                    {
                                        // The value found by the Speed pattern is used as a label:
                                        // label, colon and a range such as 2000-3000 RPM are
                                        // searched in the whole fan content, and the range becomes
                                        // the speed. The label is inserted without escaping, so it
                                        // is read as regex syntax.
                                        Match speedMatch = Regex.Match(fanOperationalContent, result.Trim() + @"\s+:\s+(\d+-\d+\sRPM)",
                                                                                        RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                        result = speedMatch.Groups[1].Value;
                                    }
                                    Utils.SetDTOValue(xmlNode.Attributes["property"].Value, result, fanTrayDtoObj);
                                }
                            }
                            fans.Add(fanTrayDtoObj);
                        }
                        break;
                   // Second variant: trays are split at the variant's loop pattern and filled from
                   // its values, then each tray is split at the fan subloop pattern into one fan
                   // record per piece.
                   case "C300":
                        // there could be 6 fan trays and each tray can have 3 fans.
                        // ref section structure in switch_def.xml, section 33
                        innerNodeForFanStatus = innerNodeForFanStatus.SelectSingleNode("loop[@name = 'C300']");

                        List<string> C300fanOperationalContentLines = Utils.Split(fanOperationalContent,
                                                                              innerNodeForFanStatus.Attributes["pattern"].Value);
                        XmlNode innerFanNode = innerNodeForFanStatus.SelectSingleNode("subloop[@name = 'fan']");
                        foreach (string value in C300fanOperationalContentLines)
                        {
                            Force10ChassisFanTrayDTO C300fanTrayDtoObj = new Force10ChassisFanTrayDTO();
                            Utils.SetDTOValues(innerNodeForFanStatus, value, C300fanTrayDtoObj);

                            List<string> fanLines = Utils.Split(value, innerFanNode.Attributes["pattern"].Value);
                            foreach (string fanValue in fanLines)
                            {
                                ChassisFanDTO chassisFanDTO = new ChassisFanDTO();
                                Utils.SetDTOValues(innerFanNode, fanValue, chassisFanDTO);
                                C300fanTrayDtoObj.Fans.Add(chassisFanDTO);
                            }
                            fans.Add(C300fanTrayDtoObj);
                        }
                        break;
                   // Third variant: a single tray whose fans come from the captures of group 1 of
                   // one match. Each capture is a speed, fans are named Fan1, Fan2 and so on,
                   // state is not available, and the tray is added only when at least one fan was
                   // captured.
                   case "E600i":
                       Force10ChassisFanTrayDTO E600ifanTrayDtoObj = new Force10ChassisFanTrayDTO();
                       innerNodeForFanStatus = innerNodeForFanStatus.SelectSingleNode("loop[@name = 'E600i']");
                       Match e600iFanMatch = Utils.ExtractMatch(fanOperationalContent, innerNodeForFanStatus.Attributes["pattern"].Value);
                       for (int i = 0; i < e600iFanMatch.Groups[1].Captures.Count; i++)
                       {
                           ChassisFanDTO e600iFanTrayDtoObj = new ChassisFanDTO();
                           e600iFanTrayDtoObj.Name = "Fan" + (i + 1);
                           e600iFanTrayDtoObj.Speed = e600iFanMatch.Groups[1].Captures[i].Value.Trim();
                           e600iFanTrayDtoObj.State = "Not Available";
                           E600ifanTrayDtoObj.Fans.Add(e600iFanTrayDtoObj);
                       }
                       if (E600ifanTrayDtoObj.Fans.Count > 0)
                       {
                           fans.Add(E600ifanTrayDtoObj);
                       }
                       break;

                    // Fourth variant: one tray with one fan whose state is group 1 of the
                    // detection match; name and speed are not available.
                    case "E300":
                        Force10ChassisFanTrayDTO E300fanTrayDtoObj = new Force10ChassisFanTrayDTO();
                        ChassisFanDTO E300FanObj = new ChassisFanDTO();
                        E300FanObj.State = chassisFanTypeMatch.Groups[1].Value;
                        E300FanObj.Name = "Not Available";
                        E300FanObj.Speed = "Not Available";
                        E300fanTrayDtoObj.Fans.Add(E300FanObj);
                        fans.Add(E300fanTrayDtoObj);
                        break;
                }
                DebugLogger.WriteToLog("Force10 Fan Info Section parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Force10 Chassis Fan Info section " + ex.Message);
            }
            return fans;
        }

        /// <summary>
        /// Parses the Chassis Cards Info for the specified card type.
        /// </summary>
        private List<object> ParseChassisCardsInfo(string nodename, ChassisCardType CardType)
        {
            // Splits the card section at the loop pattern and fills one DTO of the type chosen by
            // CardType per piece, so the list holds only that type, which the cast helpers rely
            // on. Returns null when the section or its loop is missing, and the partial list when
            // parsing throws.
            List<object> mCards = new List<object>();

            try
            {
                DebugLogger.WriteToLog("Force10 Chassis Card Info parsing started...");

                // get the node for the section to be parsed
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodename);
                if (nodeSection == null)
                {
                    return null;
                }
                //obtain the section content to be parsed
                string cardsContent = Utils.GetContent(fileContent, nodeSection);

                // get the loop node to be used to navigate the lines within the result set
                XmlNode innerNode = nodeSection.SelectSingleNode("loop");
                if(innerNode == null)
                {
                    return null;
                }
                string innerNodePattern = Utils.GetAttributeValue(innerNode, "pattern");

                // extract the result set to be parsed from the section content
                List<string> resultList = Utils.Split(cardsContent, innerNodePattern);

                switch (CardType)
                {
                    case ChassisCardType.LINECARD:
                        Force10LineCardsInfoDTO lCardObj = null;
                        foreach (string value in resultList)
                        {
                            lCardObj = new Force10LineCardsInfoDTO();
                            FillAllValues(innerNode, value, string.Empty, lCardObj);
                            mCards.Add(lCardObj);
                        }
                        break;
                    case ChassisCardType.RPM:
                        Force10RPMCardsInfoDTO rCardObj = null;
                        foreach (string value in resultList)
                        {
                            rCardObj = new Force10RPMCardsInfoDTO();
                            FillAllValues(innerNode, value, string.Empty, rCardObj);
                            mCards.Add(rCardObj);
                        }
                        break;
                    case ChassisCardType.SFM:
                        Force10SFMCardsInfoDTO sfmCardObj = null;
                        foreach (string value in resultList)
                        {
                            sfmCardObj = new Force10SFMCardsInfoDTO();
                            FillAllValues(innerNode, value, string.Empty, sfmCardObj);
                            mCards.Add(sfmCardObj);
                        }
                        break;
                    default:
                        DebugLogger.WriteToLog("Card Type not valid.");
                        break;
                }
                
                DebugLogger.WriteToLog("Force10 Chassis Card Info parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception in parsing the Card Type : " + ex.Message);
            }
            return mCards;
        }

        private void ParseChassisSwitchInfo()
        {
            // Builds the only switch of a chassis layout: serial from manufacturer info, status
            // Chassis Switch and Up, unit -1, and the device IP when the marker line is present.
            // Cards, power supplies and fan trays go into ChassisInfo, which
            // ParseChassisCardsTemperatureInfo later updates.
            Force10SwitchDTO mSwitch = new Force10SwitchDTO();
            Force10ChassisInfoDTO autoChassisInfo = new Force10ChassisInfoDTO();
           
            //Parses the Chassis Manufacturer Information
            autoChassisInfo.MfgInfo = ParseChassisManufacturerInfo("section16");
            if (autoChassisInfo.MfgInfo != null)
            {
                mSwitch.SerialNumber = autoChassisInfo.MfgInfo.SerialNumber;
                //Get the Chassis IP Address. If the string "Lasso_Device_IP_Address" is present it is remote login else 
                //the IP address is not obtainable.
                Match match = Regex.Match(fileContent, "Lasso_Device_IP_Address:(\\d+.\\d+.\\d+.\\d+)");
                mSwitch.ManagementStatus = "Chassis Switch";
                mSwitch.SwitchStatus = "Up";
                // -1 is what ParseVLANInfo checks to keep every interface on the chassis switch.
                mSwitch.UnitNo = -1;
                if (match.Success)
                {
                    mSwitch.IPAddress = match.Groups[1].Value;
                }
                autoChassisInfo.LineCardsInfo = CastToLineCardType(ParseChassisCardsInfo("section21", ChassisCardType.LINECARD));
                autoChassisInfo.RPMCardsInfo = CastToRPMCardType(ParseChassisCardsInfo("section22", ChassisCardType.RPM));
                autoChassisInfo.SFMCardsInfo = CastToSFMCardType(ParseChassisCardsInfo("section23", ChassisCardType.SFM));
                autoChassisInfo.PowerSupply = ParseChassisPowerSupply("section18");
                autoChassisInfo.FanTray = ParseChassisFanInfo("section33");
                mSwitch.ChassisInfo = autoChassisInfo;
                listSwitches.Add(mSwitch);
            }            
        }

        private List<Force10LineCardsInfoDTO> CastToLineCardType(List<object> mCardList)
        {
            // Copies the object list into a typed list with explicit casts; an element of another
            // type would throw InvalidCastException.
            List<Force10LineCardsInfoDTO> mManagementCardList = new List<Force10LineCardsInfoDTO>();
            foreach (object item in mCardList)
            {
                mManagementCardList.Add((Force10LineCardsInfoDTO)item);
            }
            return mManagementCardList;
        }

        private List<Force10RPMCardsInfoDTO> CastToRPMCardType(List<object> mCardList)
        {
            // Same typed copy for RPM cards.
            List<Force10RPMCardsInfoDTO> mManagementCardList = new List<Force10RPMCardsInfoDTO>();
            foreach (object item in mCardList)
            {
                mManagementCardList.Add((Force10RPMCardsInfoDTO)item);
            }
            return mManagementCardList;
        }

        private List<Force10SFMCardsInfoDTO> CastToSFMCardType(List<object> mCardList)
        {
            // Same typed copy for SFM cards.
            List<Force10SFMCardsInfoDTO> mManagementCardList = new List<Force10SFMCardsInfoDTO>();
            foreach (object item in mCardList)
            {
                mManagementCardList.Add((Force10SFMCardsInfoDTO)item);
            }
            return mManagementCardList;
        }

        private void ParseChassisCardsTemperatureInfo(string nodeName)
        {
            try
            {
                // Updates temperature and voltage status of cards already on the chassis switch
                // from three sub-sections, in the order line, RPM, SFM. A missing sub-section
                // definition returns at once and skips the ones after it. Cards are matched by a
                // label built from group 1; group 3 is the temperature and group 4 the voltage
                // status.
                DebugLogger.WriteToLog("started parsing temperature info for cards");
                Force10SwitchDTO mSwitch = new Force10SwitchDTO();
                Force10LineCardsInfoDTO lineCardInfo = new Force10LineCardsInfoDTO();
                Force10RPMCardsInfoDTO rpmCardInfo = new Force10RPMCardsInfoDTO();
                Force10SFMCardsInfoDTO sfmCardInfo = new Force10SFMCardsInfoDTO();

                // get the node for the section to be parsed
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                // get the section content to be parsed
                string cardTemperatureContent = Utils.GetContent(fileContent, nodeSection);
                if (string.IsNullOrEmpty(cardTemperatureContent.ToString()))
                {
                    return;
                }

                mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");

                //parse for Line Cards
                XmlNode curlyNode = nodeSection.SelectSingleNode("section[@name = 'LineCardPattern']");
                if (curlyNode == null)
                {
                    return;
                }

                string curlySectionContent = Utils.GetContent(cardTemperatureContent, curlyNode);
                StringBuilder sb3 = new StringBuilder();
                sb3.Append(curlySectionContent);

                XmlNode curlyInnerNode = curlyNode.SelectSingleNode("loop[@name = 'LineCard']");
                string pattern3 = Utils.GetAttributeValue(curlyInnerNode, "pattern");

                MatchCollection mcLineCardTemperature = Utils.ExtractMatches(ref sb3, pattern3);
                foreach (Match value in mcLineCardTemperature)
                {
                    // Example: group 1 " 3 " gives "Line card 3", which must equal LineCardNo
                    // exactly; rows matching no card are ignored.
                    string lineCardNumber = "Line card " + value.Groups[1].Value.Trim();
                    lineCardInfo = mSwitch.ChassisInfo.LineCardsInfo.Find((Force10LineCardsInfoDTO lineInfo) => lineInfo.LineCardNo == lineCardNumber);
                    if (lineCardInfo != null)
                    {
                        lineCardInfo.Temperature = value.Groups[3].Value.Trim();
                        lineCardInfo.VoltageStatus = value.Groups[4].Value.Trim();
                    }
                }

                //parse for RPM Cards
                curlyNode = nodeSection.SelectSingleNode("section[@name = 'RPMCardPattern']");
                if (curlyNode == null)
                {
                    return;
                }

                curlySectionContent = Utils.GetContent(cardTemperatureContent, curlyNode);
                sb3 = new StringBuilder();
                sb3.Append(curlySectionContent);

                curlyInnerNode = curlyNode.SelectSingleNode("loop[@name = 'RPMCard']");
                pattern3 = Utils.GetAttributeValue(curlyInnerNode, "pattern");

                mcLineCardTemperature = Utils.ExtractMatches(ref sb3, pattern3);
                foreach (Match value in mcLineCardTemperature)
                {
                    string rpmCardNumber = "RPM card " + value.Groups[1].Value.Trim();
                    rpmCardInfo = mSwitch.ChassisInfo.RPMCardsInfo.Find((Force10RPMCardsInfoDTO rpmInfo) => rpmInfo.RPMCardNo == rpmCardNumber);
                    if (rpmCardInfo != null)
                    {
                        rpmCardInfo.Temperature = value.Groups[3].Value.Trim();
                        rpmCardInfo.VoltageStatus = value.Groups[4].Value.Trim();
                    }
                }

                //parse for SFM Cards
                curlyNode = nodeSection.SelectSingleNode("section[@name = 'SFMCardPattern']");
                if (curlyNode == null)
                {
                    return;
                }

                curlySectionContent = Utils.GetContent(cardTemperatureContent, curlyNode);
                sb3 = new StringBuilder();
                sb3.Append(curlySectionContent);

                curlyInnerNode = curlyNode.SelectSingleNode("loop[@name = 'SFMCard']");
                pattern3 = Utils.GetAttributeValue(curlyInnerNode, "pattern");

                mcLineCardTemperature = Utils.ExtractMatches(ref sb3, pattern3);
                foreach (Match value in mcLineCardTemperature)
                {
                    string sfmCardNumber = "SFM card " + value.Groups[1].Value.Trim();
                    sfmCardInfo = mSwitch.ChassisInfo.SFMCardsInfo.Find((Force10SFMCardsInfoDTO sfmInfo) => sfmInfo.SFMCardNo == sfmCardNumber);
                    if (sfmCardInfo != null)
                    {
                        sfmCardInfo.Temperature = value.Groups[3].Value.Trim();
                        sfmCardInfo.VoltageStatus = value.Groups[4].Value.Trim();
                    }
                }
                DebugLogger.WriteToLog("Completed parsing temperature info for cards");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Temperature info for Cards " + ex.Message);
            }
        }

        private void ParseStormControl(string broadcastNodeName, string unknownUnicastNodeName, string multicastNodeName)
        {
            // Collects broadcast, unknown-unicast and multicast entries, in that order, into one
            // list and replaces StormControlData on the management or chassis switch.
            DebugLogger.WriteToLog("Force10 Storm Control Data parsing started...");
            try
            {                
                List<Force10StormControlDTO> stormControlPortList = new List<Force10StormControlDTO>();

                stormControlPortList.AddRange(fillStormControlDTO(broadcastNodeName, "Broadcast"));
                stormControlPortList.AddRange(fillStormControlDTO(unknownUnicastNodeName, "Unknown-Unicast"));
                stormControlPortList.AddRange(fillStormControlDTO(multicastNodeName, "Multicast"));

                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                    fs.ManagementStatus == "Chassis Switch");
                if (mSwitch != null)
                {
                    mSwitch.StormControlData = stormControlPortList;
                }
                DebugLogger.WriteToLog("Force10 Storm Control Data parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Force10 Storm Control Data: " + ex.Message);
            }
        }

        private List<Force10StormControlDTO> fillStormControlDTO(string nodeName, string stormControlType)
        {
            // For each loop child whose header pattern matches the content, SetDTOListUsingLoop
            // adds entries to the list, and the type label is then written to every entry
            // collected so far. On an error the entries collected so far are returned.
            List<Force10StormControlDTO> stormControlPortList = new List<Force10StormControlDTO>();
            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                string stormControlContent = Utils.GetContent(fileContent, nodeSection);
                if (!string.IsNullOrEmpty(stormControlContent))
                {
                    XmlNodeList nodeSectionList = nodeSection.SelectNodes("loop");
                    foreach (XmlNode innerNode in nodeSectionList)
                    {
                        string pattern = Utils.GetAttributeValue(innerNode, "headerpattern");
                        if (Utils.IsMatch(stormControlContent, pattern))
                        {
                            Utils.SetDTOListUsingLoop(innerNode, stormControlContent, ref stormControlPortList);
                            foreach (Force10StormControlDTO stormControlObj in stormControlPortList)
                            {
                                stormControlObj.Type = stormControlType;
                            }
                        }
                    }
                }
                return stormControlPortList;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Force10 Storm Control - " + stormControlType + " Data: " + ex.Message);
                return stormControlPortList;
            }
        }

        private void ParseInventoryMediaInfo(string nodename)
        {
            // Splits the media inventory at the loop pattern and keeps only entries whose
            // qualified property reads no in any letter case; other media are not stored.
            DebugLogger.WriteToLog("Parsing Inventory Media Info section started...");
            Force10SwitchDTO mSwitch = new Force10SwitchDTO();
            try
            {
                Force10InventoryMediaDTO inventory = null;
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodename);
                string inventoryContent = Utils.GetContent(fileContent, nodeSection);

                if (string.IsNullOrEmpty(inventoryContent.ToString()))
                {
                    return;
                }
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name = 'InventoryMedia']");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");
                if (!isChassisSwitch)
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit");
                }
                else
                {
                    mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Chassis Switch");
                }

                List<string> result = Utils.Split(inventoryContent, pattern);
                foreach (string value in result)
                {
                    inventory = new Force10InventoryMediaDTO();
                    Utils.SetDTOValues(innerNode, value, inventory);
                    if (inventory.Force10Qualified.ToLower().Equals("no"))
                    {
                        mSwitch.InventoryMediaInfo.Add(inventory);
                    }
                }

                DebugLogger.WriteToLog("Force10 Inventory Media Info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 Inventory Media info section. " + ex.Message);
            }
        }

        private void ParseLLDPNeighborsInfo(string nodename)
        {            
            // Cuts the neighbour table with group 1 of the table pattern, reads rows with the row
            // pattern and four given column names, and maps each child of the table node, its text
            // as column and its name attribute as property, onto one record per row. The list
            // replaces LLDPNeighbors on the management or chassis switch, even when empty.
            DebugLogger.WriteToLog("Force10 LLDP Neighbours Info parsing started...");
            try
            {
                // get the node for the section to be parsed
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodename);
                // get the section content to be parsed
                string lldpNeighborContent = Utils.GetContent(fileContent, nodeSection);
                if (string.IsNullOrEmpty(lldpNeighborContent))
                {
                    // if the content is null return
                    return;
                }

                //get the details parsed as a table
                List<Force10LLDPNeighborDTO> lldpNeighborList = new List<Force10LLDPNeighborDTO>();
                XmlNode innerNode = nodeSection.SelectSingleNode("table[@name = 'LLDPNeighborTable']");
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                Match matchedTable = Regex.Match(lldpNeighborContent, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string table = matchedTable.Groups[1].ToString();

                string[] strColumns = new string[] { "Loc PortID", "Rem Host Name", "Rem Port Id", "Rem Chassis Id" };

                string rowPattern = innerNode.Attributes["rowpattern"].Value;

                DataTable lldpNeighborTable1 = Utils.ExtractTableData(table, rowPattern, null, strColumns);

                if (lldpNeighborTable1 != null)
                {
                    foreach (DataRow eachRow in lldpNeighborTable1.Rows) //each row in the table
                    {
                        Force10LLDPNeighborDTO lldpNeighbor = new Force10LLDPNeighborDTO();
                        foreach (XmlNode nodeValue in innerNode.ChildNodes) //each column
                        {
                            // A child whose text is not one of the table's columns makes the
                            // DataRow indexer throw, ending the whole section.
                            string resultText = Convert.ToString(eachRow[nodeValue.InnerText]); //get the value for the matching column of this row
                            Utils.SetDTOValue(nodeValue.Attributes["name"].Value, resultText, lldpNeighbor);
                        }
                        lldpNeighborList.Add(lldpNeighbor);
                    }
                }

                Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                        fs.ManagementStatus == "Chassis Switch");
                if (mSwitch != null)
                {
                    mSwitch.LLDPNeighbors = lldpNeighborList;
                }
                DebugLogger.WriteToLog("Force10 LLDP Neighbours Info parsing completed...");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error in parsing LLDP Neighbors Info: " + ex.Message);
            }
        }

        private void ParseSecurityInfo(string nodeName)
        {
            // Loop children split the section into line blocks: Type comes from its pattern and
            // ExecTimeout is built from groups 1 and 2, so 10 and 0 give "10mins 0secs". Blocks
            // whose ExecTimeout stays empty are not added; subsection children read their own
            // content into the security DTO.
            DebugLogger.WriteToLog("Force10 Security info parsing started...");
            try
            {
                // With no management or chassis switch, reading Security throws and the catch ends
                // the method.
                Force10SecurityDTO securityInfo = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                    fs.ManagementStatus == "Chassis Switch").Security;
                
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                
                if(nodeSection == null)
                {
                    return;
                }

                XmlNodeList nodeSectionList = nodeSection.ChildNodes;

                
                foreach (XmlNode innerNode in nodeSectionList)
                {
                    switch(innerNode.Name)
                    {
                        case "loop":
                            string securityContent = Utils.GetContent(fileContent, nodeSection);
                            List<string> resultList = Utils.Split(securityContent, innerNode.Attributes["pattern"].Value);
                            foreach (string securityValue in resultList)
                            {
                                Force10LineDTO lineSecInfo = new Force10LineDTO();
                                XmlNodeList valueNodeList = innerNode.ChildNodes;
                                foreach (XmlNode valueNode in valueNodeList)
                                {
                                    if (valueNode.Attributes["property"].Value.Equals("Type"))
                                    {
                                        string value1 = Utils.ExtractValue<string>(securityValue, valueNode.InnerText);
                                        Utils.SetDTOValue(valueNode.Attributes["property"].Value, value1, lineSecInfo);
                                    }
                                    if (valueNode.Attributes["property"].Value.Equals("ExecTimeout"))
                                    {
                                        String minutes = string.Empty;
                                        Match match = Regex.Match(securityValue, valueNode.InnerText);
                                        if (!match.ToString().Equals(""))
                                        {
                                            minutes = match.Groups[1].ToString() + "mins " + match.Groups[2].ToString() + "secs";
                                            Utils.SetDTOValue(valueNode.Attributes["property"].Value, minutes, lineSecInfo);
                                        }
                                    }
                                }
                                if (!lineSecInfo.ExecTimeout.Equals(""))
                                {
                                    securityInfo.Lines.Add(lineSecInfo);
                                }
                            }
                            break;
                        case "subsection":
                            string securityContent1 = Utils.GetContent(fileContent, innerNode);
                            Utils.SetDTOValues(innerNode, securityContent1, securityInfo);
                            break;
                    }                    
                }
                DebugLogger.WriteToLog("Force10 Security info parsing completed...");
            }
            catch(Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Force10 Security info." + ex.Message);
            }
        }

        private void ParseProtocolInfo(string nodeName)
        {
            // For loopsection children, group 1 of the Protocols pattern, matched with Singleline,
            // is split into CRLF lines and each non-blank line gives one protocol name. Every
            // other child reads its own content into the protocol DTO.
            try
            {
                DebugLogger.WriteToLog("Force 10 Protocol Info parsing started...");
                Force10ProtocolDTO protoInfo = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                    fs.ManagementStatus == "Chassis Switch").ProtocolInfo;

                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
                if(nodeSection == null)
                {
                    return;
                }
                // Get all the nodes from the section node
                XmlNodeList nodeSectionList1 = nodeSection.ChildNodes;
                foreach (XmlNode innerNode in nodeSectionList1)
                {
                    if (innerNode.Name == "loopsection")
                    {
                        string loopSecContent = Utils.GetContent(fileContent, innerNode);
                        XmlNode loopNode = innerNode.SelectSingleNode("loop[@name = 'Protocols']");
                        Match loopSecMatch = Regex.Match(loopSecContent, loopNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        string loopstr = loopSecMatch.Groups[1].ToString();

                        List<string> result = Utils.Split(loopstr, @"\r\n");
                        foreach (string v in result)
                        {
                            if (!v.Trim().Equals(""))
                            {
                                string value = Utils.ExtractValue<string>(v, loopNode.SelectSingleNode("value[@property = 'Protocol']").InnerText);
                                protoInfo.Protocols.Add(value);
                            }
                        }
                    }
                    else
                    {
                        string protoContent = Utils.GetContent(fileContent, innerNode);
                        Utils.SetDTOValues(innerNode, protoContent, protoInfo);
                    }                    
                }
                DebugLogger.WriteToLog("Force 10 Protocol Info parsing completed...");
            }
            catch(Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Force10 Protocol Info" + ex.Message);
            }
        }

        #region Private Methods

        private string GetVlanName(XmlNode sectionNode, int vlanId)
        {
            // Looks the name up in the vlanBrief subsection: the vlanName text is a format string
            // whose {0} is replaced by the VLAN ID before matching, and group 1 is the name. A
            // missing node or no match gives an empty name.
            string vlanName = string.Empty;
            try
            {
                XmlNode node = sectionNode.SelectSingleNode("section[@name='vlanBrief']");
                string content = Utils.GetContent(fileContent, node);

                XmlNode innerNode = node.SelectSingleNode("vlanName");
                if (innerNode == null)
                {
                    return vlanName;
                }
                Match match = Regex.Match(content, string.Format(innerNode.InnerText, vlanId), RegexOptions.IgnoreCase);
                if (!match.Success)
                {
                    return vlanName;
                }
                vlanName = match.Groups[1].Value;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 VLAN Brief section. " + ex.Message);
            }
            return vlanName;
        }

        private int GetUnitNumber(string portName)
        {
            // Splits on spaces and slashes; only a three-part name gives a unit. Example: "Te 2/5"
            // gives "Te", "2", "5" and unit 2, while "Te 0/1/1" has four parts and gives -1.
            int unitNumber = -1;
            String[] unit = portName.Split(new String[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries);
            if (unit.Length == 3)
            {
                int.TryParse(unit[1], out unitNumber);
            }
            return unitNumber;
        }

        private List<string> ExpandRangeOfPorts(string portsRange)
        {
            // Text before the last slash is a shared prefix; the part after it lists numbers and
            // ranges separated by commas or a closing parenthesis. Example: "Te 1/1-3,7" gives
            // prefix "Te 1/" and then Te 1/1, 1/2, 1/3 and 1/7. Text without a slash gets prefix
            // "/", and non-numeric single items are dropped.
            string ports = string.Empty;
            string commonHeader = string.Empty;
            List<string> portsList = new List<string>();
            string[] Items = portsRange.Split(new String[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            if (Items.Length > 0)
            {
                commonHeader = string.Join("/", Items, 0, Items.Length - 1) + "/";
                ports = Items[Items.Length - 1];
            }

            if (string.IsNullOrEmpty(ports))
            {
                return portsList;
            }
            //SPLIT BY Commas ",", ")"
            string[] portRangeItems = ports.Split(new String[] { ",", ")" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string portRange in portRangeItems)
            {
                if (portRange.Contains("-"))
                {
                    string[] ranges = portRange.Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    if (ranges != null && ranges.Length > 1) 
                    {
                        int startRange = 0;
                        int endRange = 0;
                        int.TryParse(ranges[0], out startRange);
                        int.TryParse(ranges[1], out endRange);
                        for (int portIndex = startRange; portIndex <= endRange; portIndex++)
                        {
                            portsList.Add(commonHeader + portIndex);
                        }
                    }
                }
                else
                {
                    // Add the port to list if it is really a valid Port number
                    int port1Index = 0;
                    if (int.TryParse(portRange, out port1Index))
                    {
                        portsList.Add(commonHeader + portRange);
                    }
                }
            }
            return portsList;
        }

        private void FillAllValues(XmlNode node, string content, string expressionPrefix, IDTOObject dto, RegexOptions options)
        {
            // Runs each value child's pattern, after the prefix, on the content and sets the named
            // property only when the result is non-empty, so a second pass over the same DTO never
            // blanks values from the first.
            XmlNodeList nodeList = node.SelectNodes("value");

            foreach (XmlNode valueNode in nodeList)
            {
                string result = Utils.ExtractValue<string>(content, expressionPrefix + valueNode.InnerText, options);
                if (!string.IsNullOrEmpty(result))
                {
                    Utils.SetDTOValue(valueNode.Attributes["property"].Value, result, dto);
                }
            }
        }

        private void FillAllValues(XmlNode node, string content, string expressionPrefix, IDTOObject dto)
        {
            // Defaults to case-insensitive matching.
            FillAllValues(node, content, expressionPrefix, dto, RegexOptions.IgnoreCase);
        }

        private List<Force10ETSTableDTO> FillAllETSValues(XmlNode node,string content)
        {
            // Walks a set nesting below the loop node: its section child, that section's section
            // child, and that one's loop. Content is narrowed through both sections, then split at
            // the loop pattern into one ETS row per piece; a node without children gives an empty
            // list.
            List<Force10ETSTableDTO> etsTableList = new List<Force10ETSTableDTO>();

            if (node.ChildNodes.Count == 0) { return etsTableList; }

            XmlNode parentSectionNode = node.SelectSingleNode("section");
            XmlNode childSectionNode = parentSectionNode.SelectSingleNode("section");

            string parentSectionContent = Utils.GetContent(content, parentSectionNode);            
            string etsContent = Utils.GetContent(parentSectionContent, childSectionNode);

            XmlNode innerNode = childSectionNode.SelectSingleNode("loop");
            if (innerNode == null)
            {
                return etsTableList; 
            }
            string pattern = Utils.GetAttributeValue(innerNode, "pattern");
            
            List<string> resultLists = Utils.Split(etsContent, pattern);
            foreach (string value in resultLists)
            {
                Force10ETSTableDTO forceETSObj = new Force10ETSTableDTO();
                Utils.SetDTOValues(innerNode, value, forceETSObj);
                etsTableList.Add(forceETSObj);                
            }
            return etsTableList;
        }

        private String GetVLANType(string typeCode)
        {
            // Maps the one-letter membership code of a VLAN port row to a type name; case matters,
            // so x and X differ, and any other code, including an empty cell, gives an empty
            // string.
            string type;
            switch (typeCode)
            {
                case "U":                    
                    type = "Untagged"; break;
                case "T":
                    type = "Tagged"; break;
                case "x":
                    type = "Dot1x Untagged"; break;
                case "X":
                    type = "Dot1x Tagged"; break;
                case "G":
                    type = "GVRP tagged"; break;
                case "M":                    
                    type = "Vlan-stack"; break;                    
                case "H":                    
                    type = "Hyperpull tagged"; break;                    
                default:
                    type = string.Empty; break;
            }

            return type;
        }

        private void CheckModelType(string nodeName)
        {
            // Sets isChassisSwitch when the value pattern matches anywhere in the section; the
            // flag is never cleared, and empty content leaves it unchanged.
            XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, nodeName);
            string content = Utils.GetContent(fileContent, nodeSection);

            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            XmlNode valueNode = nodeSection.SelectSingleNode("value");
            string match = Regex.Match(content, valueNode.InnerText).ToString();
            if (!match.Equals(""))
            {
                isChassisSwitch = true;
            }
        }

        private void ParseLACP(string lacpSectionNode, string lacpCounterSectionNode)
        {
            DebugLogger.WriteToLog("Parsing Force10 LACP Info section started...");
            // The switch is looked up before the try block; with no management or chassis switch
            // the whole LACP section is skipped.
            Force10SwitchDTO mSwitch = listSwitches.Find((Force10SwitchDTO fs) => fs.ManagementStatus == "Management Unit" ||
                    fs.ManagementStatus == "Chassis Switch");
            if (mSwitch == null)
            {
                return;
            }

            try
            {
                XmlNode nodeSection = Utils.GetSectionNode(xmlDefs, lacpSectionNode);
                if (nodeSection == null)
                {
                    return;
                }
                XmlNode innerNode = nodeSection.SelectSingleNode("loop[@name='lacpInfo']");
                if (innerNode == null)
                {
                    return;
                }
                string pattern = Utils.GetAttributeValue(innerNode, "pattern");

                // Runs the lacpInfo pattern over the whole log, not a section slice; each match
                // becomes one record with values, port records for split pieces starting with
                // Port, and counters read from within the same match.
                MatchCollection mcLoop = Utils.ExtractMatches(fileContent, pattern);
                foreach (Match match in mcLoop)
                {
                    Force10SwitchLacpDTO mLacpInfoDTOobj = new Force10SwitchLacpDTO();
                    XmlNodeList xnlValues = innerNode.SelectNodes("value");

                    foreach (XmlNode node in xnlValues)
                    {
                        string result = Utils.ExtractValue<string>(match.Value, node.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        Utils.SetDTOValue(node.Attributes["property"].InnerText, result, mLacpInfoDTOobj);
                    }

                    XmlNode splitNodeSection = innerNode.SelectSingleNode("split");
                    string splitPattern = Utils.GetAttributeValue(splitNodeSection, "pattern");

                    //the split pattern is used to now parse the data within the loop tag in switch_def.xml.
                    List<string> resultLists = Utils.Split(match.Value, splitPattern);
                    foreach (string value in resultLists)
                    {
                        if (value.Trim().StartsWith("Port"))
                        {
                            Force10SwitchLacpPortsDTO mLacpPortDtoObj = new Force10SwitchLacpPortsDTO();
                            XmlNodeList xnlPortValues = splitNodeSection.SelectNodes("value");

                            foreach (XmlNode node in xnlPortValues)
                            {
                                string port_result = Utils.ExtractValue<string>(value, node.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                Utils.SetDTOValue(node.Attributes["property"].InnerText, port_result, mLacpPortDtoObj);
                            }
                            mLacpInfoDTOobj.lacpPortsInfo.Add(mLacpPortDtoObj);
                        }
                    }

                    //Match counters section
                    XmlNode nodeSectionCounters = Utils.GetSectionNode(xmlDefs, lacpCounterSectionNode);
                    // The counters definition is required: without it the method returns here,
                    // before the current record is added to LacpInfo.
                    if (nodeSectionCounters == null)
                    {
                        return;
                    }
                    string countersContent = Utils.GetContent(match.Value, nodeSectionCounters);

                    XmlNode innerCountersNode = nodeSectionCounters.SelectSingleNode("loop[@name='lacpCountersInfo']");
                    MatchCollection mcCountersLoop = Utils.ExtractMatches(countersContent, Utils.GetAttributeValue(innerCountersNode, "pattern"));
                    foreach (Match match2 in mcCountersLoop)
                    {
                        Force10SwitchLacpCountersDTO mLacpCountersDTOobj = new Force10SwitchLacpCountersDTO();
                        XmlNodeList xnlCountersValues = innerCountersNode.SelectNodes("value");

                        foreach (XmlNode node in xnlCountersValues)
                        {
                            string result = Utils.ExtractValue<string>(match2.Value, node.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                            Utils.SetDTOValue(node.Attributes["property"].InnerText, result, mLacpCountersDTOobj);
                        }
                        mLacpInfoDTOobj.lacpCounters.Add(mLacpCountersDTOobj);
                    }
                    mSwitch.LacpInfo.Add(mLacpInfoDTOobj);
                }
                DebugLogger.WriteToLog("LACP info section parsed successfully.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Force10 LACP info section. " + ex.Message);
            }
        }

        #endregion

        #region Interface IEthernetParser Methods/Properties

        ///<Summary>
        ///Parse the log file for Force10 Switch details.
        ///</Summary>
        /// <param name="fileContent">the content of log file passed in memory</param>
        /// <param name="defsXMLDocument">component definitions to be used to parse the fileContent</param>
        /// <param name="switchCollection">the EthernetSwitchCollection to be filled</param>
        /// <param name="stackportsDTO">the Force10StackPortsDTO to be filled</param>
        /// <param name="dcbDTO">the Force10DCBDTO to be filled</param>
        /// <returns>true if the file was parsed correctly, false otherwise</returns>
        public bool ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument,
                                                    out List<Force10SwitchDTO> switchCollection,
                                                    out IDTOObject stackportsDTO, 
                                                    out Force10DCBDTO dcbDTO
                                                    )
        {
            // initialize the output parameters to empty objects
            switchCollection = new List<Force10SwitchDTO>();
            // Binds the caller's list and DCB object to fields before parsing, so the parsers
            // write straight into them. The result is false only when no switch was created.
            stackportsDTO = new Force10StackPortDTO();
            dcbDTO = new Force10DCBDTO();

            // assign the output param to class variables for later use
            this.listSwitches = switchCollection;
            this.m_DCBDTO = dcbDTO;

            // store the params in class variables
            this.xmlDefs = defsXMLDocument;
            this.fileContent = fileContent.ToString();

            // call core parse logic to handle each seciton of the log file
            ParseForce10Device();

            // Replaces the placeholder with the field, which ParseStackPortsInfo sets; on a fresh
            // instance it is null when that parser did not fill it.
            stackportsDTO = this.stackportsDTO;

            if (0 == listSwitches.Count)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Internal Enums

        /// <summary>
        /// Selects the DTO type ParseChassisCardsInfo builds for each piece of a card section.
        /// </summary>
        private enum ChassisCardType
        {
            LINECARD,
            RPM,
            SFM
        }

        #endregion


    }
}
