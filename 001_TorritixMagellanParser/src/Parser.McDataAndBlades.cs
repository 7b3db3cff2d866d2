/*
 * Turns text sections of a McData switch capture, and of a McData blade capture, into objects.
 * Each parser pairs raw section n from GetSwitchSection with child node n of a regex definition
 * document: m_xmlMcDataDefs for the switch and m_xmlMcDataBladeDefs for blades. The switch port
 * parsers store per-port string lists in tables keyed by port number.
 * PopulateObjectsFromHashTables later merges those tables into SwitchPortDTO and SwitchFRUDTO
 * objects on m_objSwitch and adds the switch to m_oSwitchCollection, so it sees only what the
 * section parsers stored before it ran. Login servers and fabric topology go straight onto
 * m_objSwitch, while the blade parsers fill the SwitchBladeDTO passed to them, mostly through
 * reflection. Each parser reports through WriteToStatusBar and WriteToListView and catches the
 * exceptions from its parsing work instead of passing them to its caller.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        /// <summary>
        /// Helper method to parse showPortState section
        /// </summary>
        private void ParseMcDataPortStateInfo()
        {
            // The start messages are written before the try, so they appear even when the section
            // or its definitions cannot be loaded.
            WriteToStatusBar("Parsing McData Port State section");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Port State section started...",COLLECTIONPATH);
            try
            {
                // Capture section 4 goes with definition node 4 below, and the two indices must
                // move together if either layout changes.
                StringBuilder oSb = this.GetSwitchSection(4);

                // ChildNodes[4] is positional, so any child node added ahead of it in the
                // definitions document, an XML comment included, shifts which pattern set this
                // method reads.
                XmlNodeList nlXmlNodes = m_xmlMcDataDefs.DocumentElement.ChildNodes[4].ChildNodes;

                // The inner try logs a bad pattern or row with its bare message, while the outer
                // catch handles failures in loading the section or the node list.
                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        // Only SwitchPort elements carry row patterns; other elements in this node
                        // are passed over.
                        if (oXmlNode.Name == "SwitchPort")
                        {
                            // The element text is a regular expression, and each match is taken as
                            // one port row with group 1 holding the port number.
                            MatchCollection oMatchCollection = Utils.ExtractMatches(ref oSb, oXmlNode.InnerText);
                            foreach (Match m in oMatchCollection)
                            {
                                // Properties are stored by position: group 2 becomes list index 0,
                                // group 3 index 1, and so on, and PopulateObjectsFromHashTables
                                // reads them back by those indices. For example, groups ("7",
                                // "Online", "F_Port", ...) give key 7 and the list ["Online",
                                // "F_Port", ...].
                                ArrayList oListOfProperties = new ArrayList();
                                for (int iGroup = 2;
                                     iGroup <= m.Groups.Count;
                                     iGroup++)
                                {
                                    oListOfProperties.Add(m.Groups[iGroup].Value.Trim());
                                }
                                // Rows whose port group is blank after trimming are dropped, so a
                                // pattern can match header or filler lines without creating
                                // entries.
                                if (!m.Groups[1].Value.Trim().Equals(""))
                                {
                                    // The port number becomes the key. Add throws on a second row
                                    // with the same number, and Convert.ToInt32 throws on
                                    // non-numeric text. Either exception leaves both loops for the
                                    // inner catch, so this section keeps only the rows stored
                                    // before it.
                                    this.m_objHashMcDataPortStateInfo.Add(Convert.ToInt32(m.Groups[1].Value.Trim()),
                                                                          oListOfProperties);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged here, without naming the section.
                    WriteToListView(ParserEventArgs.MessageTypes.Error, ex.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                // Reached when the section or the definition node cannot be fetched, for example
                // when the document has fewer than five child nodes.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Port State section. " + e.Message,COLLECTIONPATH);
            }
            // This line runs after both catches, so the success message is written even when an
            // error was logged above.
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McData Port State section parsed successfully.",COLLECTIONPATH);
        }

        /// <summary>
        /// Helper method to parse showportinfo section
        /// </summary>
        private void ParseMcDataPortInfo()
        {            
            WriteToStatusBar("Parsing McData Port Info section");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Port Info section started...",COLLECTIONPATH);
            try
            {
                // Same flow as the port state parser, using section and definition index 5 and
                // writing to m_objHashMcDataPortInfo.
                StringBuilder oSb = this.GetSwitchSection(5);

                XmlNodeList nlXmlNodes = m_xmlMcDataDefs.DocumentElement.ChildNodes[5].ChildNodes;

                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "SwitchPort")
                        {
                            MatchCollection oMatchCollection = Utils.ExtractMatches(ref oSb, oXmlNode.InnerText);
                            foreach (Match m in oMatchCollection)
                            {
                                // PopulateObjectsFromHashTables takes list indices 0 to 2 of these
                                // entries as the port WWN, operating speed and speed capability,
                                // so capture groups 2 to 4 must come in that order.
                                ArrayList oListOfProperties = new ArrayList();
                                for (int iGroup = 2;
                                     iGroup <= m.Groups.Count;
                                     iGroup++)
                                {
                                    oListOfProperties.Add(m.Groups[iGroup].Value.Trim());
                                }
                                // A row with a blank port number after trimming is skipped.
                                if (!m.Groups[1].Value.Trim().Equals(""))
                                {
                                    // A duplicate or non-numeric port number throws into the inner
                                    // catch and stops the rest of this section.
                                    this.m_objHashMcDataPortInfo.Add(Convert.ToInt32(m.Groups[1].Value.Trim()),
                                                                     oListOfProperties);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs only the exception message; entries added before the failure stay in
                    // the table.
                    WriteToListView(ParserEventArgs.MessageTypes.Error, ex.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Port Info section. " + e.Message, COLLECTIONPATH);
            }
            // Written whether or not an error was reported above.
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McData Port Info section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// Helper method to parse showporttechnology section
        /// </summary>
        private void ParseMcDataPortTechnolgy()
        {
            WriteToStatusBar("Parsing McData Port Technology section");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Port Technology section started...",COLLECTIONPATH);
            try
            {
                // Section and definition index 6; results go to m_objHashMcDataPortTechnology.
                StringBuilder oSb = this.GetSwitchSection(6);

                XmlNodeList nlXmlNodes = m_xmlMcDataDefs.DocumentElement.ChildNodes[6].ChildNodes;

                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "SwitchPort")
                        {
                            MatchCollection oMatchCollection = Utils.ExtractMatches(ref oSb, oXmlNode.InnerText);
                            foreach (Match m in oMatchCollection)
                            {
                                // PopulateObjectsFromHashTables reads list indices 1 to 4 of these
                                // entries (capture groups 3 to 6) as connector, transceiver,
                                // distance and media, and index 0 is not copied.
                                ArrayList oListOfProperties = new ArrayList();
                                for (int iGroup = 2;
                                     iGroup <= m.Groups.Count;
                                     iGroup++)
                                {
                                    oListOfProperties.Add(m.Groups[iGroup].Value.Trim());
                                }
                                // Blank port numbers are skipped here as in the other port
                                // parsers.
                                if (!m.Groups[1].Value.Trim().Equals(""))
                                {
                                    // Duplicate or non-numeric port numbers throw into the inner
                                    // catch and end the section with the rows stored so far.
                                    this.m_objHashMcDataPortTechnology.Add(Convert.ToInt32(m.Groups[1].Value.Trim()),
                                                                           oListOfProperties);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, ex.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Port Technology section. " + e.Message, COLLECTIONPATH);
            }
            // Written after both catches, so it also follows a logged error.
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McData Port Technology section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// Helper method to parse showLoginServer section
        /// </summary>
        private void ParseMcDataLoginServer()
        {
            WriteToStatusBar("Parsing McData Login Server section");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Login Server section started...",COLLECTIONPATH);
            try
            {
                // Section and definition index 7; here the pattern elements are named Switch, not
                // SwitchPort.
                StringBuilder oSb = this.GetSwitchSection(7);

                XmlNodeList nlXmlNodes = m_xmlMcDataDefs.DocumentElement.ChildNodes[7].ChildNodes;

                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "Switch")
                        {
                            // Each match is one login server row with six groups.
                            MatchCollection oMatchCollection = Utils.ExtractMatches(ref oSb, oXmlNode.InnerText);
                            foreach (Match m in oMatchCollection)
                            {
                                String strPort = m.Groups[1].Value.Trim();
                                strPort.ToString();
                                // A row with an empty first group is skipped; unlike the port
                                // parsers, this test does not trim first.
                                if (!m.Groups[1].Value.Equals(""))
                                {
                                    // Groups 2 to 6 are passed in order without trimming. Group 1
                                    // must parse as an integer, or the row throws into the inner
                                    // catch, which drops it and every later row.
                                    SwitchLoginServerDTO objSwitchLoginServerDTO = new SwitchLoginServerDTO(Convert.ToInt32(m.Groups[1].Value), m.Groups[2].Value, m.Groups[3].Value,
                                                                                m.Groups[4].Value, m.Groups[5].Value, m.Groups[6].Value);

                                    // Entries are appended to the switch object with no duplicate
                                    // check, so a second call adds each server again.
                                    this.m_objSwitch.SwitchLoginServers.Add(objSwitchLoginServerDTO);
                                }
                            }
                        }
                    }

                    // Unlike the port parsers, the success message sits inside the try and is
                    // skipped when an error is logged.
                    WriteToListView(ParserEventArgs.MessageTypes.Success, "McData Login Server section parsed successfully.",COLLECTIONPATH);
                }
                catch (Exception ex)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, ex.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Login Server section. " + e.Message, COLLECTIONPATH);
            }
        }
        
        /// <summary>
        /// Helper method to parse ShowTopology section
        /// </summary>
        private void ParseFabricTopology()
        {
            WriteToStatusBar("Parsing McData Fabric Toplogy section");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Fabric Topology section started...",COLLECTIONPATH);
            try
            {
                // Section and definition index 8. This method has a single try, so any failure,
                // such as a missing title attribute or an unset switch WWN, goes to the one catch
                // and skips the success message.
                StringBuilder oSb = this.GetSwitchSection(8);

                XmlNodeList nlXmlNodes = m_xmlMcDataDefs.DocumentElement.ChildNodes[8].ChildNodes;

                MatchCollection oMatchCollection;
                String s1;
                ArrayList oArrayList = new ArrayList();
                foreach (XmlNode oXmlNode in nlXmlNodes)
                {
                    // Only loop elements are handled; each needs a title attribute holding a
                    // pattern and a first child holding the row pattern.
                    if (oXmlNode.Name == "loop")
                    {
                        // GetMatchingList returns a list of StringBuilder blocks for the title
                        // pattern, and each block is then examined on its own.
                        oArrayList = Utils.GetMatchingList(ref oSb, oXmlNode.Attributes["title"].Value);

                        int i;
                        for (i = 0;
                             i < oArrayList.Count;
                             i++)
                        {
                            // oSb is replaced by each block in turn, so after the first pass it no
                            // longer refers to the whole section.
                            oSb = (StringBuilder) oArrayList[i];
                            // The row matches are taken from the block before ExtractValue gets
                            // the same builder by reference.
                            oMatchCollection = Utils.ExtractMatches(ref oSb, oXmlNode.FirstChild.InnerText);
                            // The value found by the title pattern names the switch the block
                            // belongs to.
                            s1 = this.ExtractValue(ref oSb, oXmlNode.Attributes["title"].Value);
                            // Both sides are trimmed and lower-cased, so "10:00:AB" and "10:00:ab
                            // " count as equal. Only a block for this switch contributes remote
                            // WWNs.
                            if (s1.Trim().ToLower() == this.m_objSwitch.WWN.Trim().ToLower())
                            {
                                foreach (Match m in oMatchCollection)
                                {
                                    // Group 1 of each row is added as it stands, untrimmed and
                                    // without a duplicate check.
                                    this.m_objSwitch.RemoteWWNs.Add(m.Groups[1].Value);
                                }
                            }
                        }
                    }
                }
                WriteToListView(ParserEventArgs.MessageTypes.Success, "McData Fabric Topology section parsed successfully.",COLLECTIONPATH);
            }
            catch (Exception e)
            {
                // Any error ends the whole topology section, and remote WWNs added before it stay
                // on the switch.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Fabric Topology section. " + e.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// Helper method to populate Data from five hastables to Switch & its child objects
        /// </summary>
        private void PopulateObjectsFromHashTables()
        {

            // Should run only after the section parsers, since it reads the per-port tables they
            // fill.
            WriteToStatusBar("Assigning Data to port object");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Assigning data to port object...",COLLECTIONPATH);
            try
            {
                ArrayList oListPortCfg = new ArrayList();
                ArrayList oListPortStateInfo = new ArrayList();
                ArrayList oListPortInfo = new ArrayList();
                ArrayList oListPortTechnology = new ArrayList();
                ArrayList oListFRUInfo = new ArrayList();
                ArrayList oKeyList = new ArrayList();
                // Ports are driven by the keys of m_objHashMcDataPortCfg, so a port that appears
                // only in the state, info or technology tables gets no SwitchPortDTO.
                foreach (int key in this.m_objHashMcDataPortCfg.Keys)
                {
                    oKeyList.Add(key);
                }
                // Sorting the int keys makes SwitchPorts ascend by port number: keys 12, 3 and 7
                // give ports 3, 7 and 12.
                oKeyList.Sort();

                foreach (int key in oKeyList)
                {
                    SwitchPortDTO objSwitchPortDTO = new SwitchPortDTO();
                    objSwitchPortDTO.ID = key;

                    // Each table lookup is guarded on its own. When a lookup fails or finds
                    // nothing, that list ends up null, and the Count test below then throws into
                    // its empty catch. That group of fields keeps its defaults while the other
                    // groups are still filled.
                    try
                    {
                        oListPortCfg = (ArrayList) this.m_objHashMcDataPortCfg[key];
                    }
                    catch
                    {
                        oListPortCfg = null;
                    }
                    try
                    {
                        oListPortStateInfo = (ArrayList) this.m_objHashMcDataPortStateInfo[key];
                    }
                    catch
                    {
                        oListPortStateInfo = null;
                    }
                    try
                    {
                        oListPortInfo = (ArrayList) this.m_objHashMcDataPortInfo[key];
                    }
                    catch
                    {
                        oListPortInfo = null;
                    }
                    try
                    {
                        oListPortTechnology = (ArrayList) this.m_objHashMcDataPortTechnology[key];
                    }
                    catch
                    {
                        oListPortTechnology = null;
                    }
                    try
                    {
                        // Five entries are required, but only indices 0, 1, 3 and 4 are copied;
                        // index 2 is not used.
                        if (oListPortCfg.Count >= 5)
                        {
                            objSwitchPortDTO.Name = (string) oListPortCfg[0];
                            objSwitchPortDTO.Blocked = (string) oListPortCfg[1];
                            objSwitchPortDTO.CfgType = (string) oListPortCfg[3];
                            objSwitchPortDTO.CfgSpeed = (string) oListPortCfg[4];
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // All five state entries map in order: state, type, attached WWN,
                        // beaconing and reason.
                        if (oListPortStateInfo.Count >= 5)
                        {
                            objSwitchPortDTO.State = (string) oListPortStateInfo[0];
                            objSwitchPortDTO.Type = (string) oListPortStateInfo[1];
                            objSwitchPortDTO.AttachedWWN = (string) oListPortStateInfo[2];
                            objSwitchPortDTO.Beaconing = (string) oListPortStateInfo[3];
                            objSwitchPortDTO.Reason = (string) oListPortStateInfo[4];
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Needs at least three entries; index 0 becomes the port's own WWN.
                        if (oListPortInfo.Count >= 3)
                        {
                            objSwitchPortDTO.Wwn = (string) oListPortInfo[0];
                            objSwitchPortDTO.OpSpeed = (string) oListPortInfo[1];
                            objSwitchPortDTO.SpeedCap = (string) oListPortInfo[2];
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Index 0 is not copied; indices 1 to 4 fill connector, transceiver,
                        // distance and media.
                        if (oListPortTechnology.Count >= 4)
                        {
                            objSwitchPortDTO.TechnologyConnectr = (string) oListPortTechnology[1];
                            objSwitchPortDTO.Transcvr = (string) oListPortTechnology[2];
                            objSwitchPortDTO.Distance = (string) oListPortTechnology[3];
                            objSwitchPortDTO.Media = (string) oListPortTechnology[4];
                        }
                    }
                    catch
                    {
                    }
                    // The port is added even when every field group was skipped, so each
                    // configuration key yields exactly one port.
                    m_objSwitch.SwitchPorts.Add(objSwitchPortDTO);
                }
                try
                {
                    // FRUs follow the enumeration order of the FRU table keys, unsorted, and the
                    // single try means one failing entry stops all later FRUs.
                    foreach (int key in this.m_objHashMcDataFRUInfo.Keys)
                    {
                        oListFRUInfo = (ArrayList) this.m_objHashMcDataFRUInfo[key];

                        if (oListFRUInfo.Count >= 7 && !key.Equals(""))
                        {
                            // The key comes first, followed by list indices 0, 1, 2, 4, 5, 6 and
                            // 7; index 3 is not passed.
                            SwitchFRUDTO objSwitchFRUDTO = new SwitchFRUDTO(key, (string) oListFRUInfo[0], (string) oListFRUInfo[1], (string) oListFRUInfo[2],
                                                                            (string) oListFRUInfo[4], (string) oListFRUInfo[5], (string) oListFRUInfo[6], (string) oListFRUInfo[7]);
                            this.m_objSwitch.SwitchFRUs.Add(objSwitchFRUDTO);
                        }
                    }
                }
                catch
                {
                }

                // The IP parsed from the capture is kept unless it reads "unknown" in any case, or
                // is empty after trimming, in which case m_strSwitchIP is used instead. A null Ip
                // throws to the outer catch before the switch is added.
                if (this.m_objSwitch.Ip.Trim().ToLower() == "unknown" ||
                    this.m_objSwitch.Ip.Trim().ToLower() == string.Empty)
                {
                    this.m_objSwitch.Ip = this.m_strSwitchIP;
                }

                // The switch is added only after every step above has run; an exception anywhere
                // in this outer try leaves it out of m_oSwitchCollection.
                this.m_oSwitchCollection.Add(m_objSwitch);
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                // Ports already added to m_objSwitch stay there even when this catch runs.
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while populating objects from hash tables. " + e.Message, COLLECTIONPATH);
            }
        }

        #region McData blade section parsers.

        /// <summary>
        /// function to parse switchshowabout
        /// </summary>
        private void ParseMcDataBladeGeneralInfo(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade General Info section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade General Info section started...",COLLECTIONPATH);

            try
            {
                // The blade parsers read sections 0 to 6, each paired with the same-numbered node
                // of m_xmlMcDataBladeDefs, and write only into the DTO passed in.
                StringBuilder oSb = this.GetSwitchSection(0);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[0].ChildNodes;

                PropertyInfo pInfo = null;
                string sValue = "Unknown";

                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        // Here the element name is lower-cased and trimmed before comparison,
                        // while the other blade parsers require exactly "Switch".
                        if (oXmlNode.Name.ToLower().Trim() == "switch")
                        {
                            // Each element holds one pattern, and ExtractValue returns the text it
                            // captures; an empty result leaves the property untouched.
                            sValue = this.ExtractValue(ref oSb, oXmlNode.InnerText);
                            if (sValue != "")
                            {
                                // The property attribute names a property on the runtime type of
                                // oSwitchBladeDTO. An unknown name gives a null PropertyInfo, and
                                // SetValue below throws into the inner catch, which logs the error
                                // and goes on with the next element.
                                pInfo = oSwitchBladeDTO.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                try
                                {
                                    // The type attribute picks the conversion; a value other than
                                    // string, bool or int sets nothing.
                                    switch (oXmlNode.Attributes["type"].Value)
                                    {
                                        case "string":
                                            pInfo.SetValue(oSwitchBladeDTO, sValue, null);
                                            break;

                                        // This case only ever writes false. A value containing
                                        // "disable" or "no" anywhere, in any case, such as
                                        // "Disabled", sets false; anything else, such as
                                        // "Enabled", leaves whatever the property already holds.
                                        case "bool":
                                            if (
                                                Regex.Match(sValue.Trim(), "disable|no", RegexOptions.IgnoreCase).Success
                                                )
                                            {
                                                pInfo.SetValue(oSwitchBladeDTO, false, null);
                                            }
                                            break;

                                        // Text such as "N/A" makes Convert.ToInt32 throw; the
                                        // catch logs it and the loop moves on to the next element.
                                        case "int":
                                            pInfo.SetValue(oSwitchBladeDTO, Convert.ToInt32(sValue), null);
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    WriteToStatusBar("Error occured");
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing switchblade showabout info" + ex.Message, COLLECTIONPATH);

                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reached when something outside the per-property try fails, such as a missing
                    // property attribute or ExtractValue throwing, and this ends the loop over the
                    // remaining elements.
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade GeneralInfo section. " + e.Message,COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade GeneralInfo section. " + e.Message, COLLECTIONPATH);
            }
            // Written after every catch, so it also follows a logged error.
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade GeneralInfo section parsed successfully.",COLLECTIONPATH);
        }

        /// <summary>
        /// Function to parse showConfiguration O/P
        /// </summary>
        private void ParseMcDataBladeSetupMfg(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade SetupMfg section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade SetupMfg section started...",COLLECTIONPATH);
            try
            {
                // Section and definition index 1, with the same reflection and type-attribute flow
                // as the general info parser.
                StringBuilder oSb = this.GetSwitchSection(1);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[1].ChildNodes;

                PropertyInfo pInfo = null;
                string sValue = "Unknown";
                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "Switch")
                        {
                            sValue = this.ExtractValue(ref oSb, oXmlNode.InnerText);
                            if (sValue != "")
                            {
                                // An unknown property name throws inside the inner try below and
                                // is logged for this element alone.
                                pInfo = oSwitchBladeDTO.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                try
                                {
                                    switch (oXmlNode.Attributes["type"].Value)
                                    {
                                        case "string":
                                            pInfo.SetValue(oSwitchBladeDTO, sValue, null);
                                            break;

                                        // As above, only false is ever written, and only for text
                                        // containing "disable" or "no".
                                        case "bool":
                                            if (
                                                Regex.Match(sValue.Trim(), "disable|no", RegexOptions.IgnoreCase).Success
                                                )
                                            {
                                                pInfo.SetValue(oSwitchBladeDTO, false, null);
                                            }
                                            break;

                                        case "int":
                                            pInfo.SetValue(oSwitchBladeDTO, Convert.ToInt32(sValue), null);
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // After logging, the loop goes on with the next Switch
                                    // element.
                                    WriteToStatusBar("Error occured");
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing switchblade SetupMfg info" + ex.Message, COLLECTIONPATH);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SetupMfg section. " + e.Message,COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SystemInfo section. " + e.Message, COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade SystemInfo section parsed successfully.",COLLECTIONPATH);
        }

        /// <summary>
        /// function to parse snmpstatus
        /// </summary>
        private void ParseMcDataBladeSnmpInformation(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade SNMP Info section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade SNMP Info section started...", COLLECTIONPATH);
            try
            {
                // Section and definition index 2; unlike the two parsers above, this one ignores
                // any type attribute and works out the type by trial.
                StringBuilder oSb = this.GetSwitchSection(2);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[2].ChildNodes;

                PropertyInfo pInfo = null;
                string sValue = "Unknown";
                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "Switch")
                        {
                            sValue = this.ExtractValue(ref oSb, oXmlNode.InnerText);
                            if (sValue != "")
                            {
                                pInfo = oSwitchBladeDTO.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                try
                                {
                                    // Every value is first set as a string. For a non-string
                                    // property SetValue throws, and the value is retried as a
                                    // trimmed integer, so " 161 " becomes 161. If that also fails,
                                    // the property is silently left as it was.
                                    pInfo.SetValue(oSwitchBladeDTO, sValue, null);
                                }
                                catch
                                {
                                    try
                                    {
                                        pInfo.SetValue(oSwitchBladeDTO, Convert.ToInt32(sValue.Trim()), null);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Only failures outside the per-property tries reach this catch; conversion
                    // failures are never logged.
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SnmpInfo section. " + e.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SnmpInfo section. " + e.Message, COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade SnmpInfo section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// Function to parse switchshowSystem
        /// </summary>
        private void ParseMcDataBladeSystemInformation(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade System Info section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade System Info section started...", COLLECTIONPATH);
            try
            {
                // Section and definition index 3, with the same string-then-integer fallback as
                // the SNMP parser.
                StringBuilder oSb = this.GetSwitchSection(3);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[3].ChildNodes;

                PropertyInfo pInfo = null;
                string sValue = "Unknown";
                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "Switch")
                        {
                            sValue = this.ExtractValue(ref oSb, oXmlNode.InnerText);
                            if (sValue != "")
                            {
                                pInfo = oSwitchBladeDTO.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                try
                                {
                                    // A property that takes neither a string nor an integer is
                                    // left unchanged, with no message.
                                    pInfo.SetValue(oSwitchBladeDTO, sValue, null);
                                }
                                catch
                                {
                                    try
                                    {
                                        pInfo.SetValue(oSwitchBladeDTO, Convert.ToInt32(sValue), null);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade GeneralInfo section. " + e.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SystemInfo section. " + e.Message, COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade SystemInfo section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// function to parse blade portcfgshow
        /// </summary>
        private void ParseMcDataBladePortConfiguration(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade Port Configuration section");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "Port Configuration section started...",COLLECTIONPATH);
            try
            {
                // Section and definition index 4; each row becomes a SwitchBladePortDTO on the
                // blade rather than an entry in a table.
                StringBuilder oSb = this.GetSwitchSection(4);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[4].ChildNodes;

                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "SwitchPort")
                        {
                            MatchCollection oMatchCollection = Utils.ExtractMatches(ref oSb, oXmlNode.InnerText);
                            foreach (Match m in oMatchCollection)
                            {
                                // Each match becomes one port. The port ID stays as trimmed text,
                                // not a number, and there is no blank or duplicate check, so every
                                // match adds a port, even one with empty groups.
                                SwitchBladePortDTO objSwitchBladePortDTO = new SwitchBladePortDTO();
                                objSwitchBladePortDTO.PortID = m.Groups[1].Value.Trim();
                                objSwitchBladePortDTO.AdminState = m.Groups[2].Value.Trim();
                                objSwitchBladePortDTO.PortType = m.Groups[3].Value.Trim();
                                objSwitchBladePortDTO.LinkSpeed = m.Groups[4].Value.Trim();
                                // Ports are appended in match order, so repeated calls add the
                                // same ports again.
                                oSwitchBladeDTO.SwitchBladePorts.Add(objSwitchBladePortDTO);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // An error stops the remaining rows, but ports added before it stay on the
                    // blade.
                    WriteToListView(ParserEventArgs.MessageTypes.Error, e.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade Port Configuration section. " + e.Message, COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade Port Configuration section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// function to parse switchshow
        /// </summary>
        private void ParseMcDataBladeSwitchConfiguration(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade Switch config section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade Switch config section started...", COLLECTIONPATH);
            try
            {
                // Section and definition index 5, again setting each value as a string first and
                // then as a trimmed integer.
                StringBuilder oSb = this.GetSwitchSection(5);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[5].ChildNodes;

                PropertyInfo pInfo = null;
                string sValue = "Unknown";
                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "Switch")
                        {
                            sValue = this.ExtractValue(ref oSb, oXmlNode.InnerText);
                            if (sValue != "")
                            {
                                pInfo = oSwitchBladeDTO.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                try
                                {
                                    // Failures in both attempts are swallowed, so a wrong property
                                    // name or type leaves no trace in the log.
                                    pInfo.SetValue(oSwitchBladeDTO, sValue, null);
                                }
                                catch
                                {
                                    try
                                    {
                                        pInfo.SetValue(oSwitchBladeDTO, Convert.ToInt32(sValue.Trim()), null);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SwitchConfig section. " + e.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SwitchConfig section. " + e.Message, COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade SwitchConfig section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// function to parse portcfg sfpshow
        /// </summary>
        private void ParseMcDataBladeZoningConfigInformation(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade Zoning Config Info section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade Zoning Config Info section started...", COLLECTIONPATH);
            try
            {
                // Section and definition index 6, with the same string-then-integer fallback as
                // the other reflection-based blade parsers.
                StringBuilder oSb = this.GetSwitchSection(6);

                XmlNodeList nlXmlNodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[6].ChildNodes;

                PropertyInfo pInfo = null;
                string sValue = "Unknown";
                try
                {
                    foreach (XmlNode oXmlNode in nlXmlNodes)
                    {
                        if (oXmlNode.Name == "Switch")
                        {
                            sValue = this.ExtractValue(ref oSb, oXmlNode.InnerText);
                            if (sValue != "")
                            {
                                pInfo = oSwitchBladeDTO.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                try
                                {
                                    // Conversion failures here are also swallowed, leaving the
                                    // property at its previous value.
                                    pInfo.SetValue(oSwitchBladeDTO, sValue, null);
                                }
                                catch
                                {
                                    try
                                    {
                                        pInfo.SetValue(oSwitchBladeDTO, Convert.ToInt32(sValue), null);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade ZoningConfigInfo section. " + e.Message, COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade ZoningConfigInfo section. " + e.Message, COLLECTIONPATH);
            }
            // Written after every catch, so it also follows a logged error.
            WriteToListView(ParserEventArgs.MessageTypes.Success, "McDataBlade ZoningConfigInfo section parsed successfully.", COLLECTIONPATH);
        }

        #endregion
    }
}
