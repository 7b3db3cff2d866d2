#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Torritix.Magellan.SANParserInterface;


#endregion

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Parses one Fibre Channel switch dump into a CiscoDTO, driving every section from the XML
    /// definition nodes; a failing section is logged and the rest still run.
    /// </summary>
    public class CiscoFCSwitch
    {
        #region Declaration

        /// <summary>
        ///   Instance of XMLDocument, which has the definitions in case of Cisco FC Switches
        /// </summary>
        private XmlDocument m_xmlCiscoDefs;

        /// <summary>
        ///   Instance of CiscoDTO, which has the parsed information for the cisco FC Switch
        /// </summary>
        private CiscoDTO m_oCiscoSwitch;

        /// <summary>
        /// String containing the content of the file, for parsing.
        /// </summary>
        private string m_fileContent;

        #endregion

        #region Constructor

        ///<summary>
        /// Constructor
        ///</summary>
        public CiscoFCSwitch()
        {
            m_xmlCiscoDefs = new XmlDocument();
            m_oCiscoSwitch = new CiscoDTO();
            m_fileContent = String.Empty;
        }

        #endregion

        #region Methods

        ///<summary>
        ///Parses a Cisco FC Switch
        ///</summary>
        ///<param name="fileContent">Content of the switch file</param>
        ///<param name="xmlDefs">Definition file in xml for parsing the device</param>
        ///<param name="ciscoSwitch">Parsed Information</param>
        ///<returns>Returns true if success</returns>
        public bool ParseDevice(System.Text.StringBuilder fileContent, XmlDocument xmlDefs, out CiscoDTO ciscoSwitch)
        {
            // The builder is turned into a string once here, so later changes to the caller's
            // builder do not reach this parse.
            m_fileContent = fileContent.ToString();
            // The out object is also kept as the field, so each section fills the same object the
            // caller receives.
            ciscoSwitch = new CiscoDTO();
            m_oCiscoSwitch = ciscoSwitch;
            m_xmlCiscoDefs = xmlDefs;

            //get the sections
            ParseCiscoFC();
            // Always true: section failures are only logged, so the caller gets a partly filled
            // object rather than an error.
            return true;
        }

        /// <summary>
        /// Order matters: zones look up VSANs by ID, so ParseVSAN must run before parseCiscoZones
        /// or every zoneset lookup fails.
        /// </summary>
        private void ParseCiscoFC()
        {
            try
            {
                ParseSwitchProperties(ref m_oCiscoSwitch);
                //parse vsan
                ParseVSAN(ref m_oCiscoSwitch);
                //parse interface-> pwwn, serial no.
                ParseInterfaces(ref m_oCiscoSwitch);
                //Parse zones
                parseCiscoZones(ref m_oCiscoSwitch);
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Cisco FC parsing failed. " + e.Message);
            }
        }

        private void ParseSwitchProperties(ref CiscoDTO oCisco)
        {
            try
            {
                // Section1 and Section2 both write into the same object, so a property matched in
                // both ends up with the Section2 value.
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlCiscoDefs, Constants.Section1);
                string sectionContent = Utils.GetContent(m_fileContent.ToString(), xmlNode);
                Utils.SetDTOValues(xmlNode, sectionContent, oCisco);

                xmlNode = Utils.GetSectionNode(m_xmlCiscoDefs, Constants.Section2);
                string sectionContentStack = Utils.GetContent(m_fileContent.ToString(), xmlNode);
                Utils.SetDTOValues(xmlNode, sectionContentStack, oCisco);
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFC switch properties. " + e.Message);
            }
        }
        
        private void ParseVSAN(ref CiscoDTO oCisco)
        {
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlCiscoDefs, "section5");
                string sectionContent = Utils.GetContent(m_fileContent.ToString(), xmlNode);
                XmlNode loopNode = xmlNode.SelectSingleNode("loop");
                List<string> dataList = new List<string>();
                // Each string in the split list is one VSAN block; an empty section yields no
                // VSANs and the zone step then finds nothing to attach to.
                dataList = Utils.Split(sectionContent, loopNode.Attributes["pattern"].Value);
                foreach (string data in dataList)
                {
                    VSANDTO voVSAN = new VSANDTO();
                    Utils.SetDTOValues(loopNode, data, voVSAN);
                    
                    // In Cisco the Name of vsan is not printed in "show vsan" or "show run".
                    // So, extracting name from "show vsan 1" section.
                    if (voVSAN.Name.Equals(""))
                    {
                        // Group 1 is filled only by the "vsan N:" form; the "vsan N information"
                        // form leaves it empty, so the name is set to an empty string.
                        System.Text.RegularExpressions.Regex vsanNameRegEx = new System.Text.RegularExpressions.Regex(@"vsan\s+\d+(?:\s+information|:(.*))(?:\s+name:.*\s+state:.*\s+interoperability\smode:.*\s+loadbalancing:.*\s+operational\sstate:.*)?");
                        string name = vsanNameRegEx.Match(data).Groups[1].ToString();
                        Utils.SetDTOValue("Name", name, voVSAN);
                    }
                    
                    oCisco.VSANs.Add(voVSAN);
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFC VSAN section. " + e.Message);
            }
        }
        
        private void ParseInterfaces(ref CiscoDTO oCisco)
        {
            try
            {
                List<CiscoPortDTO> ciscoPortsList = new System.Collections.Generic.List<CiscoPortDTO>();
                // Section4 is read first so its port and node names are available when the
                // section3 ports are built.
                XmlNode section4Node = Utils.GetSectionNode(m_xmlCiscoDefs, "section4");
                string sectionContent = Utils.GetContent(m_fileContent.ToString(), section4Node);
                XmlNode loopNode = section4Node.SelectSingleNode("loop");
                List<string> dataList = new List<string>();
                dataList = Utils.Split(sectionContent, loopNode.Attributes["pattern"].Value);
                foreach (string data in dataList)
                {
                    CiscoPortDTO port = new CiscoPortDTO();
                    Utils.SetDTOValues(loopNode, data, port);
                    ciscoPortsList.Add(port);
                }

                XmlNode section3Node = Utils.GetSectionNode(m_xmlCiscoDefs, "section3");
                string section3Content = Utils.GetContent(m_fileContent.ToString(), section3Node);
                XmlNode section3LoopNode = section3Node.SelectSingleNode("loop");
                List<string> section3DataList = new List<string>();
                section3DataList = Utils.Split(section3Content, section3LoopNode.Attributes["pattern"].Value);
                // All ports go into a single blade object, which is added even when section3
                // yields no ports.
                CiscoBladeDTO module = new CiscoBladeDTO();
                foreach (string data in section3DataList)
                {
                    CiscoPortDTO piCiscoPortInfo = new CiscoPortDTO();
                    Utils.SetDTOValues(section3LoopNode, data, piCiscoPortInfo);
                    foreach (CiscoPortDTO cpInfo in ciscoPortsList)
                    {
                        // IDs are compared exactly, so a port whose ID spelling differs between
                        // the two sections keeps no port or node name.
                        if (cpInfo.ID.Equals(piCiscoPortInfo.ID))
                        {
                            Utils.SetDTOValue("PortName", cpInfo.PortName, piCiscoPortInfo);
                            Utils.SetDTOValue("NodeName", cpInfo.NodeName, piCiscoPortInfo);
                        }
                    }
                    module.Ports.Add(piCiscoPortInfo);
                }
                oCisco.Blades.Add(module);
              }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFC interface section. " + e.Message);
            }
        }

        
        private void parseCiscoZones(ref CiscoDTO oCisco)
        {
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlCiscoDefs, "section6");
                string sectionContent = Utils.GetContent(m_fileContent.ToString(), xmlNode);
                XmlNode loopNode = xmlNode.SelectSingleNode("loop");
                List<string> zoneSetDataList = new List<string>();
                zoneSetDataList = Utils.Split(sectionContent, loopNode.Attributes["pattern"].Value);
                foreach (string data in zoneSetDataList)
                {
                    // Parse the zoneset info
                    CiscoZoneSetDTO voZoneSet = new CiscoZoneSetDTO();
                    Utils.SetDTOValues(loopNode, data, voZoneSet);

                    // Getting vsan Id from zoneset info
                    Regex zoneSetVSANRegex = new Regex(@"zoneset\sname\s\S+\svsan\s(\d+)");
                    string vsanID = zoneSetVSANRegex.Match(data).Groups[1].ToString().Trim();

                    // Assigning the zoneset to the respective vsan object; a zoneset whose VSAN was
                    // not parsed is skipped.
                    oCisco.VSANs.Find(x => x.ID == vsanID)?.ZoneSets.Add(voZoneSet);
                }

                // Getting active zones info
                MatchCollection activeZonesMatches = Regex.Matches(sectionContent, loopNode.Attributes["pattern2"].Value, RegexOptions.IgnoreCase);
                foreach (Match activeZoneMatch in activeZonesMatches)
                {
                    // Find the zoneset and set its "active" property as true
                    foreach (VSANDTO vsan in oCisco.VSANs)
                    {
                        foreach (CiscoZoneSetDTO zoneset in vsan.ZoneSets)
                        {
                            // A name matching zonesets in several VSANs marks all of them active.
                            if (zoneset.Name.Equals(activeZoneMatch.Groups[1].Value))
                            {
                                zoneset.BoolActive = true;
                            }
                        }
                    }
                }

                // Zones are defined in the loop nested in the zoneset loop.
                XmlNode zonesXmlNode = loopNode.SelectSingleNode("loop");
                List<CiscoZoneDTO> cisZonesList = new List<CiscoZoneDTO>();

                // Parse the zone info
                Utils.SetDTOListUsingLoop<CiscoZoneDTO>(zonesXmlNode, sectionContent, ref cisZonesList);

                List<CiscoZoneMemberDTO> cisZoneMembersList = new List<CiscoZoneMemberDTO>();
                XmlNode zoneMembersXmlNode = zonesXmlNode.SelectSingleNode("loop");

                // Parse the zone members (alias or pwwn)
                Utils.SetDTOListUsingLoop<CiscoZoneMemberDTO>(zoneMembersXmlNode, sectionContent, ref cisZoneMembersList);

                // Get zone names of all zones
                MatchCollection allZones = Regex.Matches(sectionContent, zonesXmlNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase);

                // Go through each zone's members, and determine whether each member is alias or pwwn and add it to the member object
                foreach (Match zoneMatch in allZones)
                {
                    // Groups 2 and 3 hold the pwwn and alias captures; the loop runs to their
                    // summed count and each index is checked against its own group's count.
                    // Each capture adds the first parsed member with that PWWN or Alias, once.
                    for (int n = 0; n < zoneMatch.Groups[2].Captures.Count + zoneMatch.Groups[3].Captures.Count; n++)
                    {
                        if (zoneMatch.Groups[2].Captures.Count > n)
                        {
                            // A zone name missing from cisZonesList makes Find return null and
                            // aborts the remaining zone parsing.
                            cisZonesList.Find(x => x.Name == zoneMatch.Groups[1].Value.Trim()).ZoneMembers.Add(cisZoneMembersList.Find(x => x.PWWN == zoneMatch.Groups[2].Captures[n].Value));
                        }
                        if (zoneMatch.Groups[3].Captures.Count > n)
                        {
                            cisZonesList.Find(x => x.Name == zoneMatch.Groups[1].Value.Trim()).ZoneMembers.Add(cisZoneMembersList.Find(x => x.Alias == zoneMatch.Groups[3].Captures[n].Value));
                        }
                    }
                }

                // Re-matches the zoneset pattern over the whole section; group 1 is the zoneset
                // name and group 2 captures its member zone names.
                MatchCollection allZoneMatches = Regex.Matches(sectionContent, loopNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase);
                // Go through all zones, determine which zone belongs to which zoneset and then assign it that way
                foreach (Match zoneMatch in allZoneMatches)
                {
                    for (int n = 0; n < zoneMatch.Groups[2].Captures.Count; n++)
                    {
                        foreach (CiscoZoneDTO cisZoneInfo in cisZonesList)
                        {
                            if (zoneMatch.Groups[2].Captures[n].Value.Equals(cisZoneInfo.Name))
                            {
                                foreach (VSANDTO vsan in oCisco.VSANs)
                                {
                                    foreach (CiscoZoneSetDTO zoneset in vsan.ZoneSets)
                                    {
                                        if (zoneset.Name.Equals(zoneMatch.Groups[1].Value))
                                        {
                                            zoneset.Zones.Add(cisZoneInfo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("An error occured while parsing the CiscoFC Zone section. " + e.Message);
            }
        }

        #endregion
    }
}
