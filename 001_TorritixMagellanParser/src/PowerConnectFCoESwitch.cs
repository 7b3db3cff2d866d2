/*
 * Parses the text dump of one PowerConnect FCoE switch into a single PowerConnectFCoESwitchDTO. An
 * XML definitions document supplies section nodes that say which part of the text to cut out and
 * which regexes fill which DTO properties. ParseDevice is the public entry: it stores the text and
 * definitions in fields, puts the switch object into the output list and then runs ParseM8428k,
 * which calls each section parser in a fixed order. Interface objects are collected in
 * portsDictionary, keyed by a slot/port string such as "0/12". The VLAN and port-channel parsers
 * later link to those same objects, so the interface section must be parsed first, and each
 * section parser catches and logs its own exceptions so the remaining sections still run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
namespace Torritix.Magellan.Parser
{
    public class PowerConnectFCoESwitch
    {
        // 1)  All details about PCFCoE switch  that we could get.
        private StringBuilder m_bldrEntireFile =
            new StringBuilder();

        //2)  XML document which we use to look for which tags are to
        //    parsed in the input text file.
        private XmlDocument m_xmlPCFCoEDefs =
            new XmlDocument();

        /// <summary>
        /// Replaced in ParseDevice by the caller's output list, so after that call both names refer
        /// to the same list.
        /// </summary>
        private List<PowerConnectFCoESwitchDTO> m_oPowerConnectFCoESwitches =
            new List<PowerConnectFCoESwitchDTO>();

        /// <summary>
        /// The single switch result, created once per instance and filled in place by every section
        /// parser; its collections are only appended to, so calling ParseDevice twice on one
        /// instance adds the second file's items to the same object.
        /// </summary>
        private PowerConnectFCoESwitchDTO m_oPCFCoESwitch =
            new PowerConnectFCoESwitchDTO();

        /// <summary>
        /// Whole input text as one string; every section parser hands it to Utils.GetContent
        /// together with its section node, so it must be set before ParseM8428k runs.
        /// </summary>
        private string m_fileContent;

        /// <summary>
        /// Dictionary to copy the PortsDetails common to VLAN and Interface.
        /// </summary>
        Dictionary<string, PCFCoEInterfaceDTO> portsDictionary;

        #region METHODS

        #region CONSTRUCTORS

        public PowerConnectFCoESwitch()
        {
        }

        #endregion

        private void ParseM8428k()
        {
            // A fresh dictionary for each run. ParseInterfaceSection fills it, while the VLAN and
            // port-channel parsers that follow only look ports up in it; running either of those
            // before ParseInterfaceSection would leave their interface links empty.
            portsDictionary = new Dictionary<string, PCFCoEInterfaceDTO>();
            ParseSwitchProperties();
            ParseInterfaceSection();
            ParseVlanSection();
            ParseSpanningTreeRootPortInfo();
            ParsePortChannel();
            ParseFCInfo();
            ParseGlobalLLdpSection();
            ParseDCBInterfacesSection();
            ParseInterfaceQoSSection();
            ParseCEEMapsSection();
            ParseInterfaceMedia();
        }

        private void ParseSwitchProperties()
        {
            DebugLogger.WriteToLog("Parsing PCFCoE switch gerneral info section started...");

            // Every sub-section below shares this one try, so an exception in an earlier
            // sub-section skips the later ones (mode, MAC, WWN, enclosure) while keeping the
            // values already set.
            try
            {
                // Only the first capture group, the text after the colon, is stored; if the line
                // is absent IPAddress is not set here.
                Match ipMatch = Regex.Match(m_fileContent, @"Lasso_Device_IP_Address:(\d+.\d+.\d+.\d+)");
                Match deviceMatch = Regex.Match(m_fileContent, @"Lasso_Device_Type:Ethernet\sSwitch_(.+)");

                if (ipMatch.Success)
                {
                    m_oPCFCoESwitch.IPAddress = ipMatch.Groups[1].Value;
                }

                //Capturing section1 properties of the file content (based on the configuration xml file)
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section1");
                // Each sub-section follows the same three steps: look up the named section node in
                // the definitions, cut the text it describes out of the file, then let
                // Utils.SetDTOValues apply that node's patterns to the switch object. The section
                // names are passed exactly as written, including their mixed case.
                string content = Utils.GetContent(m_fileContent, sectionNode);
                Utils.SetDTOValues(sectionNode, content, m_oPCFCoESwitch);

                //Capturing the Switch Mode property
                sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section2");
                content = Utils.GetContent(m_fileContent, sectionNode);
                Utils.SetDTOValues(sectionNode, content, m_oPCFCoESwitch);

                //Capturing the Base MAC address property
                sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section3");
                content = Utils.GetContent(m_fileContent, sectionNode);
                Utils.SetDTOValues(sectionNode, content, m_oPCFCoESwitch);

                //Capturing the Switch WWN property
                sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section4");
                content = Utils.GetContent(m_fileContent, sectionNode);
                // The WWN text is split on the regex for each "CHASSIS/WWN Unit: n" header and
                // only the first piece is applied, so when several units are listed just one set
                // of values reaches the DTO; with no pieces nothing is set.
                List<string> splitByFFI = Utils.Split(content, "CHASSIS/WWN\\s+Unit:\\s+\\d+");
                if (splitByFFI.Count > 0)
                    Utils.SetDTOValues(sectionNode, splitByFFI[0], m_oPCFCoESwitch);

                //Capturing the Enclosure ID property
                sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section6");
                content = Utils.GetContent(m_fileContent, sectionNode);
                Utils.SetDTOValues(sectionNode, content, m_oPCFCoESwitch);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch General Info. " + ex.Message);
            }
        }

        private void ParseVlanSection()
        {
            try
            {
                // Section12 holds the VLAN table: for each loop child, the section text is split
                // by the loop's title regex and every piece becomes one PCFCoEVlanDTO.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section12");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList loopCol = sectionNode.ChildNodes;
                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        // Child nodes not named loop are ignored; a loop without a title attribute
                        // throws here and ends the whole VLAN parse through the catch below.
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                        foreach (string s in loopSplit)
                        {
                            List<string> portList = new List<string>();
                            PCFCoEVlanDTO oVlan = new PCFCoEVlanDTO();
                            // Reads the leading VLAN number of the row, optionally followed by
                            // "(F)", e.g. "  100(F)  name" gives "100(F)"; the pattern needs at
                            // least one more space-separated field after it.
                            string vlanID = Utils.ExtractValue<string>(s, @"^[ ]*(\d+(?:\(F\))?)(?:[ ]+\S+)+");
                            Utils.SetDTOValues(loop, s, oVlan);

                            // The two patterns differ only in the outer +: matchCollection treats
                            // a run of adjacent ports as one match, while mcPorts yields one match
                            // per port. For " Te 0/1 Te 0/2" the first puts one entry "Te 0/1 Te
                            // 0/2" into oVlan.PortList, the second gives "Te 0/1" and "Te 0/2" for
                            // the interface mapping.
                            MatchCollection matchCollection = Utils.ExtractMatches(s, @"(\s(?:ExT|InT|Te)\s\S+)+");
                            MatchCollection mcPorts = Utils.ExtractMatches(s, @"(\s(?:ExT|InT|Te)\s\S+)");
                            foreach (Match m in mcPorts)
                            {
                                portList.Add(m.Value.Trim());
                            }
                            foreach (Match m in matchCollection)
                            {
                                oVlan.PortList.Add(m.Value.Trim());
                            }
                            m_oPCFCoESwitch.VLANs.Add(oVlan);
                            // Links the VLAN to the interface objects created by
                            // ParseInterfaceSection, so portsDictionary must already be filled.
                            PCEthernetMapPortsToVlan(vlanID, portList, oVlan);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch VLAN section Info. " + ex.Message);
            }
        }

        /// <summary>
        /// This method is to map The VLAN ID's to the corresponding Interfaces using Interface Dictionary.
        /// PortList and Interface list are two different collections in PCFCoEVlanDTO class, but both 
        /// are referencing the same Port Object.
        /// </summary>
        private void PCEthernetMapPortsToVlan(string vlanId, List<string> ports, PCFCoEVlanDTO oVlan)
        {
            foreach (string port in ports)
            {
                string portID = string.Empty;

                // Keeps only the slot/port part, e.g. "Te 0/5" gives "0/5", which is the key form
                // ParseInterfaceSection stores.
                Match regMatch = Regex.Match(port, @"\d+\/\d+");
                if (regMatch.Success)
                    portID = regMatch.Value;

                // Ports with no dictionary entry are skipped, so a VLAN lists only interfaces that
                // were seen in the interface section.
                PCFCoEInterfaceDTO oInterface = GetInterfaceObject(portID, false);
                if (oInterface != null)
                {
                    // An interface is added only when no already linked interface has a Name equal
                    // to the port text as read from the VLAN row.
                    if (!oVlan.Interfaces.Exists(item => item.Name == port))
                        oVlan.Interfaces.Add(oInterface);
                }
            }
        }

        private void ParseSpanningTreeRootPortInfo()
        {
            DebugLogger.WriteToLog("Parsing Spanning-tree and Root Port information...");
            try
            {
                // section5 child nodes are dispatched on the value of their first attribute; nodes
                // whose value is neither SpanningTree nor RootPort are skipped.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section5");
                string content = Utils.GetContent(m_fileContent, sectionNode);

                foreach (XmlNode node in sectionNode.ChildNodes)
                {
                    switch (node.Attributes[0].Value)
                    {
                        case "SpanningTree":
                            // SpanningTree is set to "Enabled" only when the node's pattern
                            // matches; otherwise the property is not touched here.
                            Match match = Utils.ExtractMatch(content, node.InnerText);
                            if (!match.Success)
                                continue;
                            m_oPCFCoESwitch.SpanningTree = "Enabled";
                            continue;

                        case "RootPort":

                            RootPortDTO oRootPort = new RootPortDTO();
                            // Every match writes into the same oRootPort, so its fields end up
                            // holding the last match, and exactly one RootPortDTO is added per
                            // RootPort node even when nothing matches. Groups 1 to 6 are read as
                            // Name, Role, Sts, Cost, Prio_Nbr and Type, so the definition regex
                            // must capture them in that order.
                            MatchCollection rp = Utils.ExtractMatches(content, node.InnerText);
                            foreach (Match m in rp)
                            {
                                oRootPort.Name = m.Groups[1].Value.Trim();
                                oRootPort.Role = m.Groups[2].Value.Trim();
                                oRootPort.Sts = m.Groups[3].Value.Trim();
                                oRootPort.Cost = m.Groups[4].Value.Trim();
                                oRootPort.Prio_Nbr = m.Groups[5].Value.Trim();
                                oRootPort.Type = m.Groups[6].Value.Trim();
                            }
                            m_oPCFCoESwitch.RootPort.Add(oRootPort);
                            // break and continue both move on to the next child node here, since
                            // nothing follows the switch inside the loop.
                            break;

                        default:
                            continue;

                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occurred while parsing PowerConnect Switch Spanning-tree and Root Port Info. " + ex.Message);
            }
        }

        private void ParseFCInfo()
        {
            DebugLogger.WriteToLog("Parsing PCFCoE switch FC info section started...");
            try
            {
                // fcObj is built locally and assigned to the switch only at the end, so if
                // anything in the FC or zoning parsing throws, this run does not set the switch's
                // FC property.
                FCDTO fcObj = new FCDTO();
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section7");
                string content = Utils.GetContent(m_fileContent, sectionNode);

                // Children named value fill one FCDTO property each from a case-insensitive match;
                // children named loop turn every match of their title regex into one
                // FCSwitchPortDTO; other children are ignored.
                foreach (XmlNode node in sectionNode)
                {
                    if (node.Name == "value")
                    {
                        string value = Utils.ExtractValue<string>(content, node.InnerText, RegexOptions.IgnoreCase);
                        Utils.SetDTOValue(node.Attributes["property"].InnerText, value, fcObj);
                    }
                    else if (node.Name == "loop")
                    {
                        // Multiline lets ^ and $ in the title pattern anchor at each line, so the
                        // pattern can match one port row at a time.
                        Regex regLoop = new Regex(node.Attributes["title"].Value, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        MatchCollection mCol = regLoop.Matches(content);
                        foreach (Match m in mCol)
                        {
                            FCSwitchPortDTO fcPort = new FCSwitchPortDTO();
                            Utils.SetDTOValues(node, m.Value, fcPort);
                            fcObj.SwitchPorts.Add(fcPort);
                        }
                    }
                }

                // section8 covers the zoning text; each child's title regex picks out
                // configuration blocks, and each block can become one FCSwitchCfgDTO.
                XmlNode sectionDefNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "section8");
                string zoneContent = Utils.GetContent(m_fileContent, sectionDefNode);

                foreach (XmlNode node in sectionDefNode)
                {
                    Regex regZoneConfig = new Regex(node.Attributes["title"].Value, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    MatchCollection mZoneCfgCol = regZoneConfig.Matches(zoneContent);
                    foreach (Match m in mZoneCfgCol)
                    {
                        FCSwitchCfgDTO fcCfg = new FCSwitchCfgDTO();
                        string cfgSection = m.Value;
                        // The zone name is the first tab-separated field after "zone:", e.g.
                        // "zone: z1\tmore" followed by a line break captures "z1\tmore", which
                        // trims and splits to "z1".
                        Regex regCfgName = new Regex(@"\s+zone:\s+(.*)\s+", RegexOptions.IgnoreCase);
                        Match matCfgName = regCfgName.Match(cfgSection);
                        if (matCfgName.Success)
                        {
                            string cfgValues = matCfgName.Groups[1].Value.Trim();
                            if (cfgValues != string.Empty)
                            {
                                string[] splitZone = cfgValues.Split('\t');
                                fcCfg.ZoneName = splitZone[0];
                            }
                        }

                        // Finds a line containing a semicolon, treated as the member list; its
                        // captured text is split on ';' into member names.
                        Regex regZones = new Regex(@"\s+(.*;.*)+", RegexOptions.IgnoreCase);
                        Match matZones = regZones.Match(cfgSection);
                        if (matZones.Success)
                        {
                            string[] splitZoneCollection = matZones.Groups[1].Value.Split(';');

                            for (int zoneCol = 0; zoneCol < splitZoneCollection.Length; zoneCol++)
                            {
                                string aliasName = string.Empty;
                                // A member containing a colon is reduced to its last tab-separated
                                // field; any other member is just trimmed, so "a1; a2" yields "a1"
                                // and "a2".
                                if (splitZoneCollection[zoneCol].Contains(":"))
                                {
                                    int noOfAlias = splitZoneCollection[zoneCol].Split('\t').Length;
                                    aliasName = splitZoneCollection[zoneCol].Split('\t')[noOfAlias - 1];
                                }
                                else
                                {
                                    aliasName = splitZoneCollection[zoneCol].Trim();
                                }
                                FCZoneDTO zone = new FCZoneDTO();
                                // The alias line is searched for in the whole zoning text, not
                                // only this block, as "alias: <name> <value>"; a value containing
                                // a colon is stored as the WWN, anything else as PortID.
                                Regex regexEffectiveCfgdAlias = new Regex("\\salias:\\s+" + aliasName + "\\s+(.*)", RegexOptions.IgnoreCase);
                                Match matEffectiveCfgdiasName = regexEffectiveCfgdAlias.Match(zoneContent);

                                if (matEffectiveCfgdiasName.Success)
                                {
                                    string effectiveCfgdAlias = matEffectiveCfgdiasName.Groups[1].Value.Trim();
                                    if (effectiveCfgdAlias.Contains(":"))
                                    {
                                        zone.AliasName = aliasName;
                                        zone.WWN = effectiveCfgdAlias;
                                    }
                                    else
                                    {
                                        string varPortID = effectiveCfgdAlias;
                                        zone.AliasName = aliasName;
                                        zone.PortID = varPortID;
                                    }
                                }


                                // The zone is added even when no alias line is found, carrying
                                // only its name-less default values.
                                fcCfg.Zones.Add(zone);

                            }
                            // A configuration is recorded only inside this branch, so a block
                            // without a semicolon line adds nothing to fcObj.Cfgs even though its
                            // zone name was read.
                            fcObj.Cfgs.Add(fcCfg);
                        }
                    }
                }
                m_oPCFCoESwitch.FC = fcObj;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch FC section. " + ex.Message);
            }
        }

        private void ParseDCBInterfacesSection()
        {
            DebugLogger.WriteToLog("Started parsing DCB Interface List");
            try
            {
                // DCB rows create new interface objects kept only in DCBInterfaceList; they are
                // neither looked up in nor added to portsDictionary, so they stay separate from
                // the objects linked to VLANs and port channels.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section15");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList loopCol = sectionNode.ChildNodes;
                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                        foreach (string s in loopSplit)
                        {
                            PCFCoEInterfaceDTO oInterface = new PCFCoEInterfaceDTO();
                            Utils.SetDTOValues(loop, s, oInterface);
                            m_oPCFCoESwitch.DCBInterfaceList.Add(oInterface);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch DCB Interface section Info. " + ex.Message);
            }
        }

        private void ParseInterfaceQoSSection()
        {
            DebugLogger.WriteToLog("Started parsing for PCFCoE Interface QoS Section");
            try
            {
                // Same split-and-fill pattern as the DCB section: each piece of Section16 split by
                // a loop title becomes one PCFCoEInterfaceQosDTO.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section16");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList loopCol = sectionNode.ChildNodes;
                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                        foreach (string s in loopSplit)
                        {
                            PCFCoEInterfaceQosDTO oInterface = new PCFCoEInterfaceQosDTO();
                            Utils.SetDTOValues(loop, s, oInterface);
                            m_oPCFCoESwitch.InterfaceQoSInfo.Add(oInterface);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch Interface QoS section Info. " + ex.Message);
            }
        }

        /// <summary>
        /// This function is to capture the Interface infromation from the Inteface section. The information is captured and
        /// is stored in a Dictionary. If the Port already exists in the Dictionary, the particluar info will
        /// be added to the same Object, if the Port doesn't exits, a new Object is created and added to the Dictionary.
        /// </summary>
        private void ParseInterfaceSection()
        {
            try
            {
                // Section13 creates the interface objects. The key is the slot/port after a
                // TengigabitEthernet name, matched case-insensitively with an optional Ex or In
                // prefix, so "ExTengigabitEthernet 0/12" gives "0/12".
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section13");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList loopCol = sectionNode.ChildNodes;
                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                        foreach (string s in loopSplit)
                        {
                            PCFCoEInterfaceDTO oInterface = new PCFCoEInterfaceDTO();
                            string portID = Utils.ExtractValue<string>(s, @"(?:(?:Ex|In)?TengigabitEthernet)\s(\d+\/\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                            Utils.SetDTOValues(loop, s, oInterface);
                            // When a port appears twice the first object is kept; the later piece
                            // is still parsed but then dropped.
                            if (!portsDictionary.ContainsKey(portID))
                                portsDictionary.Add(portID, oInterface);
                        }
                    }
                }

                // Section9 only enriches ports already in the dictionary, keyed by the slot/port
                // after "Interface name :" and one type token, e.g. "Interface name : Te 0/12"
                // gives "0/12"; rows for unknown ports are skipped.
                sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section9");
                content = Utils.GetContent(m_fileContent, sectionNode);
                loopCol = sectionNode.ChildNodes;

                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                        foreach (string s in loopSplit)
                        {
                            string portID = Utils.ExtractValue<string>(s, @"Interface\sname\s+:\s\S+\s(\d+\/\d+)");
                            PCFCoEInterfaceDTO oInterface = GetInterfaceObject(portID, false);
                            if (oInterface != null)
                            {
                                Utils.SetDTOValues(loop, s, oInterface);
                            }
                        }
                    }
                }

                // Section10 rows pair a MAC address with a port; each MAC is appended to the
                // matching interface's MACAddresses with no duplicate check.
                sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section10");
                content = Utils.GetContent(m_fileContent, sectionNode);
                loopCol = sectionNode.ChildNodes;

                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                        foreach (string s in loopSplit)
                        {
                            string portID = Utils.ExtractValue<string>(s, @"(?:ExT|InT|Te)\s(\d+\/\d+)");
                            // Anchored at the start of the piece, as Multiline is not set: a
                            // leading number, the captured address column, two more fields, then
                            // the port. For "10 00:11:22:33:44:55 Dynamic Active Te 0/3" this
                            // gives "00:11:22:33:44:55" for port "0/3".
                            string macAddress = Utils.ExtractValue<string>(s, @"^\d+\s+(\S+)\s+\S+\s+\S+\s+(?:ExT|InT|Te)\s\S+");

                            //Add the MAC ADDRESSES to the corresponding Port Object
                            PCFCoEInterfaceDTO oInterface = GetInterfaceObject(portID, false);
                            if (oInterface != null)
                                oInterface.MACAddresses.Add(macAddress);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch VLAN section Info. " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the PCFCoEInterface  Object from the Dictionary which contains the Port-ID.
        /// </summary>
        private PCFCoEInterfaceDTO GetInterfaceObject(string portName, bool clone)
        {
            PCFCoEInterfaceDTO oInterface = null;
            // Before ParseM8428k has created the dictionary there is nothing to search, so callers
            // get null.
            if (portsDictionary == null)
                return null;

            // TryGetValue sets oInterface to null when the key is missing, so null means the port
            // was not seen in the interface section.
            portsDictionary.TryGetValue(portName, out oInterface);

            return oInterface;
        }

        private void ParsePortChannel()
        {
            try
            {
                // Section11 lists port channels; each piece from splitting by a loop title becomes
                // one PCFCoEPortChannel.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section11");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList loopCol = sectionNode.ChildNodes;
                foreach (XmlNode loop in loopCol)
                {
                    List<string> loopSplit = new List<string>();
                    if (loop.Name.Equals("loop"))
                    {
                        loopSplit = Utils.Split(content, loop.Attributes["title"].Value);
                        PCFCoEPortChannel oPortChannel = null;
                        foreach (string s in loopSplit)
                        {
                            // Ports and Interfaces are filled in step, one entry each per member
                            // port. Ports gets the matched text such as "Te 0/4", and Interfaces
                            // gets the dictionary object for "0/4" or null when that port was not
                            // seen, so the two lists stay index-aligned.
                            MatchCollection matchCollection = Utils.ExtractMatches(s, @"(?:ExT|InT|Te)\s(\d+\/\d+)");
                            oPortChannel = new PCFCoEPortChannel();
                            Utils.SetDTOValues(loop, s, oPortChannel);
                            foreach (Match m in matchCollection)
                            {
                                oPortChannel.Ports.Add(m.Value.Trim());
                                PCFCoEInterfaceDTO oInterface = GetInterfaceObject(m.Groups[1].ToString(), false);
                                oPortChannel.Interfaces.Add(oInterface);
                            }
                            m_oPCFCoESwitch.PortChannels.Add(oPortChannel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch Por channel Info. " + ex.Message);
            }
        }

        private void ParseGlobalLLdpSection()
        {
            // The DTO is created outside the try but assigned to the switch only after
            // SetDTOValues returns, so a failure leaves GlobalLldpInfo unset by this run.
            PCFCoEGlobalLLDPDTO oGlobalLLdpInfo = new PCFCoEGlobalLLDPDTO();
            try
            {
                DebugLogger.WriteToLog("Started parsing the PCFCoE switch Global LLDP section");
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section14");
                string content = Utils.GetContent(m_fileContent, sectionNode);

                // Section14 has no loop: the patterns of the whole section fill one object.
                Utils.SetDTOValues(sectionNode, content, oGlobalLLdpInfo);
                m_oPCFCoESwitch.GlobalLldpInfo = oGlobalLLdpInfo;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch Global LLDP section. " + ex.Message);
            }

        }

        private void ParseCEEMapsSection()
        {
            DebugLogger.WriteToLog("Parsing the PCFCoE switch Cee Maps section begins");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section17");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNodeList loopCol = sectionNode.ChildNodes;

                Torritix.Magellan.SANParserInterface.PCFCoECEEMapDTO oCEEMaps;
                // The Section17 text is cut at each "cee map" heading, and each piece becomes one
                // PCFCoECEEMapDTO holding its priority-group rows, name and precedence.
                List<string> maps = Utils.Split(content.ToString(), @"(^cee\s+map)");


                foreach (string map in maps)
                {
                    oCEEMaps = new Torritix.Magellan.SANParserInterface.PCFCoECEEMapDTO();

                    // The three definition lookups repeat for every map and the definitions do not
                    // change between passes. A missing PriorityGroups loop, Name or Precedence
                    // node therefore ends the method on the first map, and no CEE map is recorded.
                    XmlNode loopNode = sectionNode.SelectSingleNode("loop[@name = 'PriorityGroups']");
                    if (loopNode == null)
                        return;

                    string loopMatches = Utils.GetAttributeValue(loopNode, "title");
                    MatchCollection mCol = Utils.ExtractMatches(map.ToString(), loopMatches);
                    Torritix.Magellan.SANParserInterface.PCFCoECEEMapTableDTO mapItem = null;
                    // Each match of the loop title is one priority-group row; every child node of
                    // the loop is applied to that row's text through Utils.FillDTO.
                    foreach (Match match in mCol)
                    {
                        mapItem = new Torritix.Magellan.SANParserInterface.PCFCoECEEMapTableDTO();

                        foreach (XmlNode childNode in loopNode.ChildNodes)
                            Utils.FillDTO(childNode, match.Value, mapItem);

                        oCEEMaps.MapTable.Add(mapItem);
                    }

                    XmlNode nameNode = sectionNode.SelectSingleNode("value[@property ='Name']");
                    if (nameNode == null)
                        return;

                    // Multiline lets the Name and Precedence patterns anchor on any line inside
                    // the map piece.
                    string name = Utils.ExtractValue<string>(map.ToString(), nameNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    oCEEMaps.MapName = name;

                    XmlNode precedenceNode = sectionNode.SelectSingleNode("value[@property ='Precedence']");
                    if (precedenceNode == null)
                        return;

                    string precedence = Utils.ExtractValue<string>(map.ToString(), precedenceNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    oCEEMaps.Precedence = precedence;
                    m_oPCFCoESwitch.CeeMaps.Add(oCEEMaps);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE switch Cee Maps section. " + ex.Message);
            }
        }
        public void ParseInterfaceMedia()
        {
            DebugLogger.WriteToLog("Started parsing for PCFCoE Media Section");
            try
            {
                // Unlike the other loop sections, only the first loop child of Section18 is used.
                // If there is none, loop is null, the attribute access throws and the catch logs
                // it, adding nothing to InterfaceMedia.
                XmlNode sectionNode = Utils.GetSectionNode(m_xmlPCFCoEDefs, "Section18");
                string content = Utils.GetContent(m_fileContent, sectionNode);
                XmlNode loop = sectionNode.SelectSingleNode("loop");

                List<string> loopSplit = new List<string>();
                loopSplit = Utils.Split(content, loop.Attributes["title"].Value);

                foreach (string s in loopSplit)
                {
                    Torritix.Magellan.SANParserInterface.PCFCoEMediaDTO oMedia = new Torritix.Magellan.SANParserInterface.PCFCoEMediaDTO();
                    Utils.SetDTOValues(loop, s, oMedia);
                    m_oPCFCoESwitch.InterfaceMedia.Add(oMedia);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCFCoE Media Section. " + ex.Message);
            }
        }

        public bool ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument, out List<PowerConnectFCoESwitchDTO> switchCollection)
        {
            // The switch object is placed in the output list before parsing, so the caller
            // receives the same object the section parsers then fill; even when every section
            // fails, the list holds one switch with whatever was set.
            switchCollection = new List<PowerConnectFCoESwitchDTO>();

            m_oPowerConnectFCoESwitches = switchCollection;
            m_oPowerConnectFCoESwitches.Add(m_oPCFCoESwitch);

            // Both inputs are stored in fields because the section parsers take no parameters and
            // read them from there.
            m_xmlPCFCoEDefs = defsXMLDocument;
            m_fileContent = fileContent.ToString();

            ParseM8428k();

            // switchCollection was given a new list at the start, so this check holds whenever
            // parsing returns normally; section failures are only logged and do not change the
            // result.
            if (switchCollection != null)
                return true;
            else
                return false;
        }
        #endregion
    }
}
