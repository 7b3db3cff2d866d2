/*
 * Turns the text output captured from a Cisco Ethernet switch stack into DTOs, guided by an
 * XmlDocument whose /root/section elements hold regex patterns, end patterns, loop titles and
 * target property names. parseCiscoEthernetCollection reads the module table to choose a set of
 * sections. getCiscoEthernetModelSection then splits the switch table into one
 * CiscoEthernetSwitchDTO per unit and fills its serial, management, uptime, VLAN, port, MAC,
 * EtherChannel and root-port data. Values are cut out by the regex helpers at the bottom and
 * written by name through reflection in setDataValue. Several fields (ciscoSwitch,
 * ciscoInterfaceStatus, ciscoMACBldr, oPropertyInfoHost) carry state between methods, so the order
 * of calls decides what each method sees. Many of the parsing methods catch and log exceptions, so
 * a failing section leaves a partly filled DTO behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Xml;
using System.Collections;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    public class CiscoEthernetSwitch
    {
        /// <summary>
        /// Only the GetRange(int, string) overload reads this field; every other method takes a
        /// parameter of the same name that hides it.
        /// </summary>
        private StringBuilder m_bldrEntireFile = null;
        /// <summary>
        /// Scratch slot for the property just looked up by name from a section node's "property"
        /// attribute; each lookup in any method overwrites it before setDataValue uses it.
        /// </summary>
        private PropertyInfo oPropertyInfoHost = null;
        /// <summary>
        /// Switch currently being built; set per unit in getCiscoEthernetModelSection and read by
        /// getCiscoEthernetVLANSection for UnitNo, Model and ManagementStatus.
        /// </summary>
        private CiscoEthernetSwitchDTO ciscoSwitch;
        private StringBuilder ciscoVLANBldr = null;
        private StringBuilder ciscoFlowcontrol = null;
        /// <summary>
        /// Overwritten by getPortsInfo (section6) and by getCiscoManagementStatus;
        /// isActivePortChannel matches against whatever text was stored here last.
        /// </summary>
        private StringBuilder ciscoInterfaceStatus = null;
        /// <summary>
        /// Filled once, on the first getMACAddresses call that finds it null or empty, and reused
        /// by every later call.
        /// </summary>
        private StringBuilder ciscoMACBldr = null;
        private StringBuilder ciscoMtu = null;
        private ArrayList alistVLAN = null;
        public CiscoEthernetSwitch()
        {
            m_bldrEntireFile = null;
            oPropertyInfoHost = null;

        }

        /// <summary>
        /// Picks the section set from the model in the module table: a model containing 4948 uses
        /// section12 and section10, anything else, including no model found, uses the status, fan,
        /// switch and trunk-port sections; the stack DTO is filled in place and returned.
        /// </summary>
        public CiscoStackMemberDTO parseCiscoEthernetCollection(CiscoStackMemberDTO mCiscoStack, XmlDocument ciscoXmlDoc, StringBuilder m_bldrEntireFile)
        {
            // Captures the rows between the "Mod Ports Card Type Model Serial No." header and the
            // "M MAC addresses Hw Fw Sw Status" header of the module table.
            Regex rgexInfo = new Regex("Mod\\s+Ports\\s+Card\\sType\\s+Model\\s+\\Serial\\sNo.\\s+([^}]*?)\\s+M\\s+MAC\\s+addresses\\s+Hw\\s+Fw\\s+Sw\\s+Status");
            Match mInfo = rgexInfo.Match(m_bldrEntireFile.ToString());
            string model = string.Empty;
            if (mInfo.Success)
            {
                // Skips the leading module and port numbers and the words after them and captures
                // one trailing token as the model; only whether it contains 4948 is used.
                rgexInfo = new Regex("\\s?\\d+\\s+\\d+\\s+(?:\\S+\\s?)*\\s+(\\S+)");
                model = rgexInfo.Match(mInfo.Groups[1].Value).Groups[1].Value;
            }
            if (!string.IsNullOrEmpty(model) && model.Contains("4948"))
            {
                getCiscoEthernetStatus(mCiscoStack, "section12", ciscoXmlDoc, m_bldrEntireFile);
                getCiscoEthernetModelSection(mCiscoStack, "section10", ciscoXmlDoc, m_bldrEntireFile);
            }
            else
            {
                getCiscoEthernetStatus(mCiscoStack, "section1", ciscoXmlDoc, m_bldrEntireFile);
                getFanInfo(mCiscoStack, "section13", ciscoXmlDoc, m_bldrEntireFile);
                getCiscoEthernetModelSection(mCiscoStack, "section0", ciscoXmlDoc, m_bldrEntireFile);
                GetTrunkPortInfo(mCiscoStack, "section15", ciscoXmlDoc, m_bldrEntireFile);
            }
            return mCiscoStack;
        }

        /// <summary>
        /// Works on the ciscoSwitch field, which getCiscoEthernetModelSection sets just before
        /// calling here; switchid is the zero-based position of that switch in the switch table.
        /// </summary>
        private void getCiscoEthernetVLANSection(CiscoEthernetSwitchDTO mciscoVlan, string vLanSectionName, int switchid, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet VLAN section...");
                XmlNode oNodeVLANSection = GetSectionNode(vLanSectionName, ciscoXml);
                // The VLAN section text is kept in ciscoVLANBldr so each child node's title can
                // split it into one chunk per VLAN.
                ciscoVLANBldr = GetCiscoEthernetSwitchSection(oNodeVLANSection, ref m_bldrEntireFile);
                XmlNodeList ciscoSwitchNodeList = oNodeVLANSection.ChildNodes;
                alistVLAN = new ArrayList();
                List<string> listPorts = new List<string>();
                foreach (XmlNode ciscoSwitchNode in ciscoSwitchNodeList)
                {
                    // Each child's title splits the section anew; the VLAN id and interface lookup
                    // further down run for every chunk, whether or not the child is a loop node.
                    alistVLAN = Split(ref ciscoVLANBldr, ciscoSwitchNode.Attributes["title"].Value);
                    for (int vLANID = 0; vLANID < alistVLAN.Count; vLANID++) // Get all VLAN info for a VLAN
                    {
                        CiscoEthernetVLANDTO ciscoVLAN = new CiscoEthernetVLANDTO();
                        
                        if (ciscoSwitchNode.Name == "loop")
                        {
                            StringBuilder VLANBuilder = (StringBuilder)alistVLAN[vLANID];
                            //Extract the ports from the VLANBuilder according to the format Gi<unit>/0/n or Gi<unit>/n/n eg:Gi2/0/5 to Gi2/0/47
                            Regex rgex = new Regex(@"\w+" + ciscoSwitch.UnitNo + @"\/\d+\/\d+", RegexOptions.Multiline);
                            MatchCollection ports = rgex.Matches(VLANBuilder.ToString());
                            if (ports.Count == 0)
                            {
                                //No ports found according to pattern Gi<unit>/0/n or Gi<unit>/n/n
                                // Extract the ports according to pattern Gi<unit>n/n
                                rgex = new Regex(@"\w+" + ciscoSwitch.UnitNo + @"\d+\/\d+", RegexOptions.Multiline);
                                ports = rgex.Matches(VLANBuilder.ToString());
                            }
                            if (ports.Count == 0)
                            {
                                //No ports found according to pattern Gi<unit>n/n
                                // Extract the ports according to pattern Gi<unit+1>/n
                                rgex = new Regex(@"\w+" + (switchid + 1) + @"\/\d+", RegexOptions.Multiline);
                                ports = rgex.Matches(VLANBuilder.ToString());
                            }
                            if (ports.Count == 0)
                            {
                                // Only for these two model families does a last, unit-independent
                                // pattern take any name shaped like Gi0/1.
                                if (ciscoSwitch.Model.Contains("2960") || ciscoSwitch.Model.Contains("3560"))
                                {
                                    rgex = new Regex(@"\w+\d+/\d+", RegexOptions.Multiline);
                                    ports = rgex.Matches(VLANBuilder.ToString());
                                }
                            }
                            for (int i = 0; i < ports.Count; i++)
                            {
                                // listPorts gathers the names for this chunk only; it is cleared
                                // once the chunk's interfaces are built.
                                listPorts.Add(ports[i].ToString());
                            }
                            foreach (XmlNode ciscoVLANPropNode in ciscoSwitchNode.ChildNodes)// Set VLAN properties for each VLAN
                            {
                                if (ciscoVLANPropNode.Attributes["property"].Value != null)
                                {
                                    if (ciscoVLANPropNode.Attributes["property"].Value.Equals("Ports"))
                                    {
                                        // Port membership is read only on the Master switch; the
                                        // node's pattern must put the ports in group 1, and each
                                        // repeated capture of that group becomes one trimmed port
                                        // name.
                                        if (ciscoSwitch.ManagementStatus.Equals("Master")// If switch is Master extract VLAN ports
                                            )
                                        {
                                            List<string> lstVLANPorts = new List<string>();
                                            Match mVLANPorts = Regex.Match(VLANBuilder.ToString(), ciscoVLANPropNode.InnerText,RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                            for (int i = 0; i < mVLANPorts.Groups[1].Captures.Count; i++)
                                            {
                                                lstVLANPorts.Add(mVLANPorts.Groups[1].Captures[i].Value.Trim());
                                            }
                                            ciscoVLAN.Ports.AddRange(lstVLANPorts);
                                          
                                        }
                                    }
                                    else
                                    {
                                        // Every other property comes from the first line in the
                                        // chunk that matches the node's pattern and is set by name
                                        // through Utils.SetDTOValue.
                                        string strVLANPropValue = ExtractValue(ref VLANBuilder, ciscoVLANPropNode.InnerText);
                                        Utils.SetDTOValue(ciscoVLANPropNode.Attributes["property"].Value, strVLANPropValue, ciscoVLAN);// Set VLAN property
                                    }
                                }
                            }
                        }
                        // The VLAN id is the first run of digits in the chunk text; a chunk
                        // beginning "10   default" gives "10", and a chunk with no digits gives an
                        // empty id, which turns off the MAC lookup in getPortsInfo.
                        string strVLANID = System.Text.RegularExpressions.Regex.Match(System.Convert.ToString(alistVLAN[vLANID]), "(\\d+)", RegexOptions.Multiline).Value;
                        // Builds one interface DTO per collected port, with MAC addresses looked
                        // up under this VLAN id.
                        ciscoVLAN.CiscoInterface.AddRange(getPortsInfo(listPorts, strVLANID, ciscoXml, m_bldrEntireFile));
                        listPorts.Clear();
                        ciscoSwitch.CiscoVLAN.Add(ciscoVLAN);//Add VLAN instance to VLANs collection
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
        }
        /// <summary>
        /// Returns the MAC addresses seen on one port or port group, optionally limited to one
        /// VLAN; an empty vlanId drops the VLAN filter because nothing precedes the MAC address in
        /// the pattern.
        /// </summary>
        private List<string> getMACAddresses(string vlanId, string portOrPortGroupName, XmlDocument ciscoXml, StringBuilder content)
        {
            List<string> macAddresses = new List<string>();

            try
            {
                XmlNode oNodeSection = GetSectionNode("section7", ciscoXml);
                if (ciscoMACBldr == null || ciscoMACBldr.Length <= 0)
                {
                    ciscoMACBldr = GetCiscoEthernetSwitchSection(oNodeSection, ref content);
                }
                // With vlanId "10" and port "Gi1/0/5" this matches a row like "10
                // 0011.2233.4455    DYNAMIC     Gi1/0/5" followed by a carriage return, so rows
                // must end in CRLF; the port name goes into the pattern as it stands.
                Regex rGex1 = new Regex(vlanId + "\\s+\\w+\\.\\w+\\.\\w+\\s+(\\DYNAMIC|STATIC)\\s+" + portOrPortGroupName + "\\r", RegexOptions.Multiline);
                MatchCollection matchColl = rGex1.Matches(ciscoMACBldr.ToString());
                foreach (Match mVLANInfo in matchColl)
                {
                    CiscoEthernetMACAddress cMACAddress = new CiscoEthernetMACAddress();
                    StringBuilder strB = new StringBuilder(mVLANInfo.ToString());
                    // Each matched row is parsed with the value nodes of the section's first
                    // child; only the MACAddress property is returned, the other properties set
                    // here are dropped.
                    foreach (XmlNode n in oNodeSection.FirstChild.ChildNodes)
                    {
                        //Extract the MACAddress, part of port file content
                        string strData = ExtractValue(ref strB, n.InnerText);
                        oPropertyInfoHost = cMACAddress.GetType().GetProperty(n.Attributes["property"].Value);
                        if (oPropertyInfoHost != null)
                        {
                            setDataValue(strData, cMACAddress, oPropertyInfoHost);
                        }
                     
                    }
                    macAddresses.Add(cMACAddress.MACAddress);
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
            return macAddresses;
        }

        /// <summary>
        /// Builds one interface DTO per port name, in input order, filling it from the flow-control
        /// (section5), interface-status (section6) and MTU (section8) texts; a port found in none
        /// of them still yields a DTO with default values.
        /// </summary>
        private List<CiscoEthernetInterfacesDTO> getPortsInfo(List<string> portNames, string vLanId, XmlDocument ciscoXml, StringBuilder fileContent)
        {
            List<CiscoEthernetInterfacesDTO> oCiscoEthernetSwitchOrFourPortsInfo = new List<CiscoEthernetInterfacesDTO>();
            try
            {
                XmlNode oNodeFlowcontrolSection = GetSectionNode("section5", ciscoXml);
                // All three section texts are cut again on every call, and ciscoInterfaceStatus is
                // overwritten, which changes what isActivePortChannel later sees.
                ciscoFlowcontrol = GetCiscoEthernetSwitchSection(oNodeFlowcontrolSection, ref fileContent);
                XmlNode oNodePortInterfaceSection = GetSectionNode("section6", ciscoXml);
                ciscoInterfaceStatus = GetCiscoEthernetSwitchSection(oNodePortInterfaceSection, ref fileContent);
                XmlNode oNodePortMTUSection = GetSectionNode("section8", ciscoXml);
                ciscoMtu = GetCiscoEthernetSwitchSection(oNodePortMTUSection, ref fileContent);
                for (int j = 0; j < portNames.Count; j++)
                {
                    CiscoEthernetInterfacesDTO ciscoEthernetSwitchOrFourPortsInfo = new CiscoEthernetInterfacesDTO();
                    // Flow-control row: the port name, two words each optionally followed by a
                    // dot, two more words and two numbers.
                    Regex r3 = new Regex(portNames[j] + "\\s+\\w+(\\.)?\\s+\\w+(\\.)?\\s+\\w+\\s+\\w+\\s+\\d+\\s+\\d+", RegexOptions.Multiline);
                    // Interface-status row: the port name, any text, then a plain or hyphenated
                    // word, a VLAN number or "trunk" or "routed", and two more plain or hyphenated
                    // words.
                    Regex r4 = new Regex(portNames[j] + ".*\\s+(\\w+\\-\\w+|\\w+)\\s+(?:(?:\\d+)|(?:trunk)|(?:routed))\\s+(\\w+\\-\\w+|\\w+)\\s+(\\w+\\-\\w+|\\w+)", RegexOptions.Multiline);
                    Regex r5 = new Regex(portNames[j] + ".*\\s+\\d+");
                    Match m5 = r3.Match(ciscoFlowcontrol.ToString());
                    Match m6 = r4.Match(ciscoInterfaceStatus.ToString());
                    Match m7 = r5.Match(ciscoMtu.ToString());
                    if (m5.Success)
                    {
                        StringBuilder sb5 = new StringBuilder(m5.ToString());
                        foreach (XmlNode n5 in oNodeFlowcontrolSection.FirstChild.ChildNodes)
                        {
                            //Extract the ReceiveFlowControl,SendFlowControl, part of VLAN section content
                            string strData5 = ExtractValue(ref sb5, n5.InnerText);
                            IDTOObject objFlowCtrlCurrent = null;
                            // ReceiveFlowControl and SendFlowControl nodes write into the DTO's
                            // nested flow-control objects; any other node writes onto the
                            // interface DTO itself.
                            if (n5.Name == "ReceiveFlowControl")
                            {
                                objFlowCtrlCurrent = ciscoEthernetSwitchOrFourPortsInfo.ReceiveFlowControl;
                            }
                            else if (n5.Name == "SendFlowControl")
                            {
                                objFlowCtrlCurrent = ciscoEthernetSwitchOrFourPortsInfo.SendFlowControl;
                            }
                            else
                            {
                                objFlowCtrlCurrent = ciscoEthernetSwitchOrFourPortsInfo;
                            }
                            if (objFlowCtrlCurrent != null)
                            {
                                oPropertyInfoHost = objFlowCtrlCurrent.GetType().GetProperty(n5.Attributes["property"].Value);
                            }
                            if (oPropertyInfoHost != null)
                            {
                                setDataValue(strData5, objFlowCtrlCurrent, oPropertyInfoHost);
                            }
                        }
                    }
                    if (m6.Success)
                    {
                        StringBuilder sb6 = new StringBuilder(m6.ToString());
                        foreach (XmlNode n6 in oNodePortInterfaceSection.FirstChild.ChildNodes)
                        {
                            //Extract the key-value pair, part of VLAN section content
                            string strData6 = ExtractValue(ref sb6, n6.InnerText);
                            oPropertyInfoHost = ciscoEthernetSwitchOrFourPortsInfo.GetType().GetProperty(n6.Attributes["property"].Value);
                            if (oPropertyInfoHost != null)
                            {
                                setDataValue(strData6, ciscoEthernetSwitchOrFourPortsInfo, oPropertyInfoHost);
                            }
                        }
                    }
                    if (m7.Success)
                    {
                        StringBuilder sb7 = new StringBuilder(m7.ToString());
                        foreach (XmlNode n7 in oNodePortMTUSection.FirstChild.ChildNodes)
                        {
                            //Extract the key-value pair, part of VLAN section content
                            string strData7 = ExtractValue(ref sb7, n7.InnerText);
                            oPropertyInfoHost = ciscoEthernetSwitchOrFourPortsInfo.GetType().GetProperty(n7.Attributes["property"].Value);
                            if (oPropertyInfoHost != null)
                            {
                                setDataValue(strData7, ciscoEthernetSwitchOrFourPortsInfo, oPropertyInfoHost);
                            }
                        }
                    }
                    // EtherChannel callers pass an empty VLAN id, so their member ports get no MAC
                    // addresses here; the channel's own MACs are looked up separately.
                    if (!string.IsNullOrEmpty(vLanId))
                    {
                        ciscoEthernetSwitchOrFourPortsInfo.MACAddress.AddRange(getMACAddresses(vLanId, portNames[j].ToString(), ciscoXml, fileContent));
                    }
                    oCiscoEthernetSwitchOrFourPortsInfo.Add(ciscoEthernetSwitchOrFourPortsInfo);
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
            return oCiscoEthernetSwitchOrFourPortsInfo;
        }

        /// <summary>
        /// Called twice per switch, with section14 and section2, so a property found in both ends
        /// with the section2 value; the section text also replaces ciscoInterfaceStatus.
        /// </summary>
        private void getCiscoManagementStatus(CiscoEthernetSwitchDTO mciscoMgmt, string sectionName, int switchid, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            DebugLogger.WriteToLog("Parsing CiscoEthernet Management Status...");
            XmlNode oNodeSerialSection = GetSectionNode(sectionName, ciscoXml);
            ciscoInterfaceStatus = GetCiscoEthernetSwitchSection(oNodeSerialSection, ref m_bldrEntireFile);
            XmlNodeList oSNList = oNodeSerialSection.ChildNodes;
            foreach (XmlNode oSNDetail in oSNList)
            {
                // The same child pattern is run twice: once against the section text for serial
                // numbers and once against the whole file for management status.
                Regex rSNRegex = new Regex(oSNDetail.InnerText, RegexOptions.Multiline);
                Regex rManagementRegex = new Regex(oSNDetail.InnerText, RegexOptions.Multiline);
                MatchCollection rManagementColl = rManagementRegex.Matches(m_bldrEntireFile.ToString());
                MatchCollection rSnCollection = rSNRegex.Matches(ciscoInterfaceStatus.ToString());
                if (oSNDetail.Attributes["property"].Value == "SerialNumber" && rSnCollection.Count > 0)
                {
                    // The serial-number branch relies on the second child node holding the
                    // unit-number pattern; unit matches and serial matches are paired by position.
                    Regex rUnitRegex = new Regex(oSNList[1].InnerText, RegexOptions.Multiline);
                    MatchCollection rUnitCollection = rUnitRegex.Matches(ciscoInterfaceStatus.ToString());
                    int unitCount = 0;
                    foreach (Match mUnit in rUnitCollection)
                    {
                        StringBuilder sbUnitInfo = new StringBuilder(mUnit.ToString());
                        string strUnitInfo = ExtractValue(ref sbUnitInfo, oSNList[1].InnerText);
                        // A unit value that is not a number throws here with no local catch, so
                        // the exception ends the caller's switch loop in
                        // getCiscoEthernetModelSection.
                        int unitno = int.Parse(strUnitInfo);
                        // With unit matches 1, 2, 3 and UnitNo 2, unitCount is 1 when the units
                        // agree, so the second serial-number match is used.
                        if (unitno == mciscoMgmt.UnitNo)
                        {
                            StringBuilder sbSnTemp = new StringBuilder(rSnCollection[unitCount].ToString());
                            string strSNInfo = ExtractValue(ref sbSnTemp, oSNDetail.InnerText);
                            oPropertyInfoHost = mciscoMgmt.GetType().GetProperty(oSNDetail.Attributes["property"].Value);
                            if (oPropertyInfoHost != null)
                            {
                                setDataValue(strSNInfo, mciscoMgmt, oPropertyInfoHost);
                            }
                        }
                        unitCount++;
                    }
                    
                }
                else if (oSNDetail.Attributes["property"].Value == "ManagementStatus" && rManagementColl.Count >0)
                {
                    // The status is taken from the switchid-th match in the whole file, so the
                    // file must list the units in switch-table order; fewer matches than switchid
                    // + 1 throws here.
                    StringBuilder sbManagementTemp = new StringBuilder(rManagementColl[switchid].ToString());
                    string strManagementInfo = ExtractValue(ref sbManagementTemp, oSNDetail.InnerText);
                    oPropertyInfoHost = mciscoMgmt.GetType().GetProperty(oSNDetail.Attributes["property"].Value);
                    if (oPropertyInfoHost != null)
                    {
                        setDataValue(strManagementInfo, mciscoMgmt, oPropertyInfoHost);
                    }
                }
            }
        }
        /// <summary>
        /// Called only for switches whose model contains 4948; each child pattern takes the first
        /// matching line anywhere in the whole file.
        /// </summary>
        private void getCiscoCodeVersion(CiscoEthernetSwitchDTO mCiscoStatus, string sectionName, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet Switch Version Information.....");
                XmlNode oNodeSection = GetSectionNode(sectionName, ciscoXml);
                XmlNodeList oNodeList = oNodeSection.ChildNodes;
                foreach (XmlNode n in oNodeList)
                {
                    string strData = ExtractValue(ref m_bldrEntireFile, n.InnerText);
                    oPropertyInfoHost = mCiscoStatus.GetType().GetProperty(n.Attributes["property"].Value);
                    if (oPropertyInfoHost != null)
                    {
                        setDataValue(strData, mCiscoStatus, oPropertyInfoHost);
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
        }
        private void getCiscoSwitchInfo(CiscoEthernetSwitchDTO mciscoInfo, string sectionName, int switchid, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            DebugLogger.WriteToLog("Parsing CiscoEthernet Switch Info section...");
            XmlNode oNodeSection = GetSectionNode(sectionName, ciscoXml);
            XmlNodeList nList = oNodeSection.ChildNodes;
            // Captures everything from the first digit after "Uptime" and an optional token to the
            // end of the line, one match per switch in file order.
            Regex rex = new Regex(@".+\sUptime\s+\S*\s*(\d.*)$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection mColls = rex.Matches(m_bldrEntireFile.ToString());
              foreach (XmlNode n in nList)
              {
                  if (n.Attributes["property"].Value == "UpTime" && mColls.Count > 0)
                  {
                      // The switchid-th Uptime line belongs to this switch, so with three switches
                      // the one at index 2 reads the third line; too few lines throws, and this
                      // method has no catch.
                      StringBuilder sbTemp = new StringBuilder(mColls[switchid].ToString());
                      string strTemp = ExtractValue(ref sbTemp, n.InnerText);
                      oPropertyInfoHost = mciscoInfo.GetType().GetProperty(n.Attributes["property"].Value);
                      if (oPropertyInfoHost != null)
                      {
                          setDataValue(strTemp, mciscoInfo, oPropertyInfoHost);
                      }
                  }
                  else
                  {
                      // Properties other than UpTime come from the first matching line in the
                      // whole file, so every switch gets the same value.
                      string strData = ExtractValue(ref m_bldrEntireFile, n.InnerText);
                      oPropertyInfoHost = mciscoInfo.GetType().GetProperty(n.Attributes["property"].Value);
                      if (oPropertyInfoHost != null)
                      {
                          setDataValue(strData, mciscoInfo, oPropertyInfoHost);
                      }
                  }
            }
            
        }

        /// <summary>
        /// Each child pattern is run over the whole file by Utils.ExtractValue and the result is
        /// set by name on the stack member DTO, not on a single switch.
        /// </summary>
        private void getCiscoEthernetStatus(CiscoStackMemberDTO mCiscoStatus, string sectionName, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet Switch Environmental Status section.....");
                XmlNode oNodeSection = GetSectionNode(sectionName, ciscoXml);
                XmlNodeList oNodeList = oNodeSection.ChildNodes;
                foreach (XmlNode n in oNodeList)
                {
                    string strData = Utils.ExtractValue<string>(m_bldrEntireFile.ToString(), n.InnerText); 
                    oPropertyInfoHost = mCiscoStatus.GetType().GetProperty(n.Attributes["property"].Value);
                    if (oPropertyInfoHost != null)
                    {
                        setDataValue(strData, mCiscoStatus, oPropertyInfoHost);
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
        }

        private void getFanInfo(CiscoStackMemberDTO mCiscoStatus, string sectionName, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            XmlNode oNodeSection = GetSectionNode(sectionName, ciscoXml);
            // The section text is cut before the try, so a missing section node throws straight to
            // parseCiscoEthernetCollection.
            StringBuilder m_bldrSection = GetCiscoEthernetSwitchSection(oNodeSection, ref m_bldrEntireFile);
            string strData = string.Empty;
            try
            {
                foreach (XmlNode n in oNodeSection.ChildNodes)
                {
                    if (n.Name == "loop")
                    {
                        MatchCollection matches = ExtractMatches(ref m_bldrSection, n.Attributes["title"].Value);
                        // Fans are added only when the title matches more than one line; a single
                        // match adds none.
                        if (matches.Count > 1)
                        {
                            foreach (Match m in matches)
                            {
                                FanDTO fan = new FanDTO();
                                foreach (XmlNode n1 in n.ChildNodes)
                                {
                                    strData = Utils.ExtractValue<string>(m.Value, n1.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                    oPropertyInfoHost = fan.GetType().GetProperty(n1.Attributes["property"].Value);
                                    if (oPropertyInfoHost != null)
                                    {
                                        setDataValue(strData, fan, oPropertyInfoHost);
                                    }
                                }
                                mCiscoStatus.Fans.Add(fan);
                            }
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
        }
        /// <summary>
        /// The switch table is cut in two steps: section16 is taken from the whole file first, then
        /// this section from inside that text, so its patterns must match within section16.
        /// </summary>
        private CiscoEthernetSwitchDTO getCiscoEthernetModelSection(CiscoStackMemberDTO mCiscoStack, string sectionName, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet Switch Properties section.....");
                XmlNode oNodeSection = GetSectionNode(sectionName, ciscoXml);
                XmlNode oNodeSecondSection = GetSectionNode("section16", ciscoXml);
                StringBuilder m_bldrSecondSection = GetCiscoEthernetSwitchSection(oNodeSecondSection, ref m_bldrEntireFile);
                StringBuilder m_bldrSection = GetCiscoEthernetSwitchSection(oNodeSection, ref m_bldrSecondSection);
               
                XmlNodeList oNodeList = oNodeSection.ChildNodes;
                foreach (XmlNode n in oNodeList)
                {
                    ArrayList m_alistSwitch = new ArrayList();
                    if (n.Name == "loop")
                    {
                       // Each title match starts one switch chunk; the chunk index i is passed as
                       // switchid and lines up the switch with the i-th match of the management
                       // and uptime patterns.
                       m_alistSwitch = Split(ref m_bldrSection, n.Attributes["title"].Value);
                      for (int i = 0; i < m_alistSwitch.Count; i++)
                      {

                          ciscoSwitch = new CiscoEthernetSwitchDTO();
                          StringBuilder m_bldrTemp = (StringBuilder)m_alistSwitch[i];
                           foreach (XmlNode n1 in n.ChildNodes)
                            {
                                 string strData = ExtractValue(ref m_bldrTemp, n1.InnerText);
                                 oPropertyInfoHost = ciscoSwitch.GetType().GetProperty(n1.Attributes["property"].Value);
                                 if (oPropertyInfoHost != null)
                                 {
                                    setDataValue(strData, ciscoSwitch, oPropertyInfoHost);
                                 }

                            }
                           // Model comes from the chunk; when no line matched it holds "Unknown",
                           // so no version section is read.
                           if (ciscoSwitch.Model.Contains("4948"))
                           {
                               getCiscoCodeVersion(ciscoSwitch, "section11", ciscoXml, m_bldrEntireFile);
                           }
                           // Management status must be set before VLAN parsing and before the
                           // Master check below, both of which read ManagementStatus.
                           getCiscoManagementStatus(ciscoSwitch, "section14", i, ciscoXml, m_bldrEntireFile);
                           getCiscoManagementStatus(ciscoSwitch, "section2", i, ciscoXml, m_bldrEntireFile);
                           getCiscoSwitchInfo(ciscoSwitch, "section3", i, ciscoXml, m_bldrEntireFile);
                            // The DTO is added before its VLANs are filled; since it is the same
                            // object, the VLANs added later still appear in the stack.
                            mCiscoStack.CiscoEthernetSwitches.Add(ciscoSwitch);
                            getCiscoEthernetVLANSection(ciscoSwitch, "section4", i, ciscoXml, m_bldrEntireFile);
                          // EtherChannels and root ports are parsed only for the Master switch.
                          if (ciscoSwitch.ManagementStatus == "Master")
                           {
                               getCiscoEthernetEtherChannels(ciscoSwitch, "EtherChannel", ref ciscoXml, m_bldrEntireFile);
                               getCiscoEthernetRoot(ciscoSwitch, "RootPort", ref ciscoXml, m_bldrEntireFile);
                           }

  
                      }
                      
                    }
                }  
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
             // Returns the ciscoSwitch field, which holds the last switch built;
             // parseCiscoEthernetCollection does not use the result.
             return ciscoSwitch;
        }
        /// <summary>
        /// Builds one EtherChannel DTO per chunk whose port channel shows as connected, with its
        /// member ports checked against the running-config interface blocks.
        /// </summary>
        private void getCiscoEthernetEtherChannels(CiscoEthernetSwitchDTO ciscoSwitch, string sectionName, ref XmlDocument ciscoXml, StringBuilder m_bldrEntireFile )
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet Switch EtherChannel section.....");
                XmlNode NodeEtherChannelSection = GetSectionNode(sectionName, ciscoXml);
                StringBuilder bldrEtherChannel = GetCiscoEthernetSwitchSection(NodeEtherChannelSection, ref m_bldrEntireFile);
                XmlNode NodeEtherChannelInterface = NodeEtherChannelSection.FirstChild;
                ArrayList splitedEtherChannel = new ArrayList();
                // Only a loop node as the section's first child is handled; its title splits the
                // section into one chunk per port channel.
                if (NodeEtherChannelInterface.Name == "loop")
                {
                    splitedEtherChannel = Split(ref bldrEtherChannel, NodeEtherChannelInterface.Attributes["title"].Value);
                    // Select the EtherChannel splits
                    for (int splitterCount = 0; splitterCount < splitedEtherChannel.Count; splitterCount++)
                    {
                       
                        bool blnPorts = false;
                        StringBuilder m_bldrEtherChannel = (StringBuilder)splitedEtherChannel[splitterCount];
                        CiscoEthernetEtherChannelDTO mciscoEthernetEtherChannelDTO = null;
                        // Property nodes are processed in order: PortChannel must come first,
                        // since it decides whether the chunk is kept and creates the DTO, and
                        // Group must come before Ports, because checkInterface reads the Group
                        // already set on the DTO.
                        foreach (XmlNode NodeEtherChannelInterfaceProperties in NodeEtherChannelInterface.ChildNodes)
                        {
                            string strData = string.Empty;
                            List<string> lstPortsData = new List<string>();
                            if (NodeEtherChannelInterfaceProperties.Attributes["property"].Value == "PortChannel")
                             {
                                 strData = ExtractValue(ref m_bldrEtherChannel, NodeEtherChannelInterfaceProperties.InnerText);
                                 // Active means the interface-status text holds a line with the
                                 // channel name followed by "connected", read from
                                 // ciscoInterfaceStatus as the most recent getPortsInfo or
                                 // getCiscoManagementStatus call left it.
                                 blnPorts = isActivePortChannel(strData);
                                 if (blnPorts)
                                 {
                                     mciscoEthernetEtherChannelDTO = new CiscoEthernetEtherChannelDTO();
                                 }
                             }
                            if (blnPorts)
                            {
                                if (NodeEtherChannelInterfaceProperties.Attributes["property"].Value == "Group")
                                {
                                    strData = ExtractValue(ref m_bldrEtherChannel, NodeEtherChannelInterfaceProperties.InnerText);
                                }
                                if (NodeEtherChannelInterfaceProperties.Attributes["property"].Value == "Protocol")
                                {
                                    strData = ExtractValue(ref m_bldrEtherChannel, NodeEtherChannelInterfaceProperties.InnerText);
                                }
                                if (NodeEtherChannelInterfaceProperties.Attributes["property"].Value == "Ports" && mciscoEthernetEtherChannelDTO != null)
                                {
                                    
                                    MatchCollection mcollPorts = ExtractMatches(ref m_bldrEtherChannel, NodeEtherChannelInterfaceProperties.InnerText);
                                    foreach (Match mPort in mcollPorts)
                                    {
                                        // check in interface section "channel-group portNO" is present
                                        bool strCheckStock = checkInterface("ChannelGroupInterface", ref m_bldrEntireFile, ref ciscoXml, mPort, mciscoEthernetEtherChannelDTO.Group);
                                        if (strCheckStock)
                                            lstPortsData.Add(mPort.Value.ToString());
                                        
                            
                                   }
                                    // Channel MACs are looked up by the port-channel name with no
                                    // VLAN filter, using the PortChannel value already set from
                                    // the first node.
                                    mciscoEthernetEtherChannelDTO.MACAddress.AddRange(getMACAddresses(string.Empty, mciscoEthernetEtherChannelDTO.PortChannel, ciscoXml, m_bldrEntireFile));
                                    mciscoEthernetEtherChannelDTO.Interfaces.AddRange(getPortsInfo(lstPortsData, string.Empty, ciscoXml, m_bldrEntireFile));
                                }
                                if (mciscoEthernetEtherChannelDTO != null)
                                {

                                oPropertyInfoHost = mciscoEthernetEtherChannelDTO.GetType().GetProperty(NodeEtherChannelInterfaceProperties.Attributes["property"].Value);

                                if (oPropertyInfoHost != null)
                                {
                                    if (NodeEtherChannelInterfaceProperties.Attributes["property"].Value == "Ports")
                                    {
                                        // Ports is assigned the list itself, not a converted
                                        // string, so it bypasses setDataValue.
                                        oPropertyInfoHost.SetValue(mciscoEthernetEtherChannelDTO, lstPortsData, null);
                                    }
                                    else
                                    {
                                        setDataValue(strData, mciscoEthernetEtherChannelDTO, oPropertyInfoHost);
                                    }
                                }
                        }
                            }
                         }
                        // Chunks whose port channel is not connected leave the DTO null and are
                        // skipped.
                        if (mciscoEthernetEtherChannelDTO != null)
                        {
                            ciscoSwitch.EtherChannel.Add(mciscoEthernetEtherChannelDTO);
                        }
                        
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
        }
        /// <summary>
        /// Returns whether the configuration block for the given port assigns it to the given
        /// channel group; the config section is cut again for every port checked.
        /// </summary>
        private bool checkInterface(string sectionName, ref StringBuilder m_bldrEntireFile, ref XmlDocument ciscoXml ,Match port, string group)
        {
           XmlNode NodePort = GetSectionNode(sectionName, ciscoXml);
           Match mPortGroup;
            MatchCollection gPortsGroup;
            StringBuilder sbInterfaceChannelGroup = GetCiscoEthernetSwitchSection(NodePort, ref m_bldrEntireFile);
            // Singleline mode splits the configuration into blocks that each end at a "!" line
            // followed by the next "interface" or "ip" line, the two whitespace characters
            // covering the line break.
            gPortsGroup = Regex.Matches(sbInterfaceChannelGroup.ToString(), @"(.+?(!\s{2}interface))|(.+?(!\s{2}ip))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach(Match gnroup in gPortsGroup)
            {
                // The port name loses its first two characters, so "Gi1/0/1" becomes "1/0/1" and a
                // block holding "interface GigabitEthernet1/0/1 ... channel-group 5" matches group
                // "5".
                mPortGroup = Regex.Match(gnroup.ToString(), port.Value.Remove(0,2) + ".+?channel-group\\s" + group, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if(mPortGroup.Success)
                    return true;
            }
               return false;
        }
        private bool isActivePortChannel(string portChannel)
        {
            // For "Po1" this matches a line such as "Po1   uplink   connected", with any run of
            // words between name and status.
            Match matchPortChannel = System.Text.RegularExpressions.Regex.Match(ciscoInterfaceStatus.ToString(), portChannel + "\\s+(\\S+\\s)*\\s+connected", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (matchPortChannel.Success)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Uses the pattern attribute of the section's first child to find root-port lines and
        /// keeps only the first line for each group 1 value, so a port listed twice yields one DTO.
        /// </summary>
        private void getCiscoEthernetRoot(CiscoEthernetSwitchDTO ciscoSwitch, string sectionName, ref XmlDocument ciscoXml, StringBuilder m_bldrEntireFile )
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet Switch Root port info  section.....");
                XmlNode NodeRootSection = GetSectionNode(sectionName, ciscoXml);
                StringBuilder bldrRoot = GetCiscoEthernetSwitchSection(NodeRootSection, ref m_bldrEntireFile);
                MatchCollection rootMatch = Utils.ExtractMatches(ref bldrRoot, NodeRootSection.FirstChild.Attributes["pattern"].Value);
                List<string> lstPortNumber = new List<string>();
                foreach (Match match in rootMatch)
                {
                    if (!lstPortNumber.Contains(match.Groups[1].Value))
                    {
                        lstPortNumber.Add(match.Groups[1].Value);
                        CiscoEthernetRootDTO mciscoEthernetRootDTO = new CiscoEthernetRootDTO();
                        Utils.SetDTOValues(NodeRootSection.FirstChild, match.Value, mciscoEthernetRootDTO);
                        ciscoSwitch.RootPort.Add(mciscoEthernetRootDTO);
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
        }


        #region Parsing TOOLS
        /// <summary>
        /// The start pattern is searched from the start of the text, the end pattern from where the
        /// start match begins. The range ends one character before the end match.
        /// </summary>
        private SectionRange GetRange(ref StringBuilder m_bldrEntireFile, string strSection1, string strSection2)
        {
            Regex regex1 = new Regex(strSection1, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Regex regex2 = new Regex(strSection2, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            Match match1 = regex1.Match(m_bldrEntireFile.ToString());
            // The end pattern is searched from the start match's index; when the start pattern
            // fails, that index is 0.
            Match match2 = regex2.Match(m_bldrEntireFile.ToString(), match1.Index);

            // When either pattern is missing the caller gets a default SectionRange instead of an
            // exception.
            if (!match1.Success || !match2.Success)
            {
                return new SectionRange();
            }

            // A start match at 100 and an end match at 250 give the range 100 to 249;
            // GetCiscoEthernetSwitchSection then takes Substring(100, 149).
            SectionRange range = new SectionRange(match1.Index, (match2.Index) - 1);

            return range;

        }


        /// <summary>
        /// Finds the first match of the pattern after iIndex in the m_bldrEntireFile field: matches
        /// at 10 and 80 with iIndex 50 give (50, 80), while matches only at 10 and 40 give (50,
        /// -1).
        /// </summary>
        private SectionRange GetRange(int iIndex, string strSection)
        {
            int iEnd = -1;

            SectionRange range;

            Regex regex1 = new Regex(strSection, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection match1 = regex1.Matches(m_bldrEntireFile.ToString());
            foreach (Match m in match1)
            {
                if (m.Index > iIndex)
                {
                    iEnd = m.Index;
                    break;
                }
            }
            if (match1.Count == 0)
            {
                range = new SectionRange();
            }
            else
            {
                range = new SectionRange(iIndex, iEnd);
            }
            return range;
        }

        /// <summary>
        /// Cuts the text into one StringBuilder per splitter match, each starting at a match and
        /// stopping short of the next; no match gives an empty list.
        /// </summary>
        private ArrayList Split(ref StringBuilder bldrToSplit, string strSplitter)
        {
            MatchCollection spliter = ExtractMatches(ref bldrToSplit, strSplitter);

            if (spliter != null && spliter.Count > 0)
            {
                ArrayList list = new ArrayList();
                for (int i = 0; i < spliter.Count; i++)
                {
                    SectionRange range;
                    if (i == spliter.Count - 1)
                    {
                        // Matches at 0, 120 and 300 in 400 characters give the ranges 0–119,
                        // 120–299 and 300–399, which the Substring below turns into pieces of 119,
                        // 179 and 99 characters.
                        range = new SectionRange(spliter[i].Index, bldrToSplit.Length - 1);
                    }
                    else
                    {
                        range = new SectionRange(spliter[i].Index, spliter[i + 1].Index - 1);
                    }

                    StringBuilder build = new StringBuilder(bldrToSplit.ToString().Substring(range.Beginning, range.End - range.Beginning));
                    list.Add(build);
                }
                return list;
            }
            else
            {
                return new ArrayList();
            }
        }

        /// <summary>
        /// Prefers the line-anchored form, which allows leading spaces and takes in the rest of the
        /// line; the bare pattern, matched anywhere, is used only when it finds strictly more
        /// matches.
        /// </summary>
        private MatchCollection ExtractMatches(ref StringBuilder bldrSearch, string strName)
        {
            string strData = "^[ ]*" + strName + "[ ]*(.*)$";
            Regex oMatrix = new Regex(strData, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection matchCollection = oMatrix.Matches(bldrSearch.ToString());
            Regex oMatrix1 = new Regex(strName, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection matchCollection1 = oMatrix1.Matches(bldrSearch.ToString());
            if (matchCollection1.Count > matchCollection.Count)
            {
                return matchCollection1;
            }
            return matchCollection;

        }

        /// <summary>
        /// Returns trimmed group 1 of the first match, first as a whole line with optional leading
        /// spaces and then anywhere in the text; a pattern with its own capture group gets that
        /// group, not the trailing text. With no match the result is "Unknown".
        /// </summary>
        private string ExtractValue(ref StringBuilder bldrSearch, string strName)
        {
            string strData = "^[ ]*" + strName + "[ ]*(.*)$";
            Regex oMatrix = new Regex(strData, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match oMatch = oMatrix.Match(bldrSearch.ToString());
            if (!oMatch.Success)
            {
                strData = strName + "[ ]*(.*)";
                oMatrix = new Regex(strData, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                oMatch = oMatrix.Match(bldrSearch.ToString());
                if (oMatch.Success)
                {
                    return oMatch.Groups[1].Value.Trim();
                }
                return "Unknown";
            }
            return oMatch.Groups[1].Value.Trim();
        }

        /// <summary>
        /// Converts the extracted text to the property's type by type name: an empty string leaves
        /// numeric properties unchanged, and text that fails to convert, "Unknown" included, stores
        /// 0.
        /// </summary>
        private void setDataValue(string strData, object dataObj, PropertyInfo pInfo)
        {
            if (pInfo.PropertyType.ToString() == "System.Int32")
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                       pInfo.SetValue(dataObj, Convert.ToInt32(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, 0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.Int64")
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        pInfo.SetValue(dataObj, Convert.ToInt64(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, 0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.UInt64")
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                    pInfo.SetValue(dataObj, Convert.ToUInt64(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, (ulong)0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.Boolean")
            {
                // Boolean conversion has no catch, so text other than "True" or "False", such as
                // "Unknown", throws to the caller.
                pInfo.SetValue(dataObj, Convert.ToBoolean(strData), null);
            }
            else
            {
                // Any other property type receives the raw string.
                pInfo.SetValue(dataObj, strData, null);
            }

        }
        #endregion

        #region Section helpers

        /// <summary>
        /// Looks the section up by its name attribute under /root; returns null when no section has
        /// that name, and callers use the result without a check.
        /// </summary>
        private XmlNode GetSectionNode(string name, XmlDocument ciscoXmlDoc)
        {

            return ciscoXmlDoc.SelectSingleNode(@"/root/section[@name='" + name + @"']");
        }

        /// <summary>
        /// With no pattern attribute returns an empty builder; with only a pattern, the first whole
        /// match (case-sensitive, unlike GetRange); with both patterns, the text between them as
        /// GetRange finds it.
        /// </summary>
        private StringBuilder GetCiscoEthernetSwitchSection(XmlNode sectionNode, ref StringBuilder m_bldrEntireFile)
        {
            StringBuilder bldrBuffer = new StringBuilder();
            String strpattern = "~";
            String strRange2 = "~";

            strpattern = sectionNode.Attributes["pattern"] == null ? String.Empty : sectionNode.Attributes["pattern"].Value;
            strRange2 = sectionNode.Attributes["endpattern"] == null ? String.Empty : sectionNode.Attributes["endpattern"].Value;
            if (String.IsNullOrEmpty(strpattern))
            {
                return bldrBuffer;
            }
            else if (!string.IsNullOrEmpty(strpattern) && string.IsNullOrEmpty(strRange2))
            {
                Match m1 = Regex.Match(m_bldrEntireFile.ToString(), strpattern);
                if (m1.Success && m1.Groups.Count > 0 && !string.IsNullOrEmpty(m1.Groups[0].Value))
                {
                    bldrBuffer.Append(m1.Groups[0].Value);
                }
            }
            else
            {
                SectionRange range = GetRange(ref m_bldrEntireFile, sectionNode.Attributes["pattern"].Value, sectionNode.Attributes["endpattern"].Value);
                bldrBuffer.Append(m_bldrEntireFile.ToString().Substring(range.Beginning, range.End - range.Beginning));
            }
            return bldrBuffer;
        }

        /// <summary>
        /// The trunk section text is split at blank lines: the first block lists the trunk ports,
        /// and the second, when present, holds each port's allowed VLANs.
        /// </summary>
        private void GetTrunkPortInfo(CiscoStackMemberDTO mCiscoStatus, string sectionName, XmlDocument ciscoXml, StringBuilder m_bldrEntireFile)
        {
            try
            {
                DebugLogger.WriteToLog("Parsing CiscoEthernet Switch Trunk Ports section.....");
                XmlNode oNodeSection = GetSectionNode(sectionName, ciscoXml);
                string fileContent = Utils.GetContent(m_bldrEntireFile.ToString(), oNodeSection);
                List<string> portSection = Utils.Split(fileContent, @"^\r\n");

                if (portSection == null || portSection.Count < 1)
                {
                    return;
                }

                XmlNode loop = oNodeSection.SelectSingleNode("loop");
                XmlNode portallowedvlan = oNodeSection.SelectSingleNode("value[@property='AllowedVLan']");
          
                // One TrunkPortDTO per line of the first block that matches the loop title; its
                // values come from the loop's child nodes.
                MatchCollection matches = Utils.ExtractMatches(portSection[0], Utils.GetAttributeValue(loop,"title"));
                foreach (Match m in matches)
                {
                    TrunkPortDTO oTrunkPortDTO = new TrunkPortDTO();
                    Utils.SetDTOValues(loop, m.Value, oTrunkPortDTO);
                    if (portallowedvlan != null && portSection.Count > 1)
                    {
                        // The allowed-VLAN lookup puts the port name in front of the node's
                        // pattern, so only the line for that port in the second block is matched.
                        string strValue = Utils.ExtractValue<string>( portSection[1], oTrunkPortDTO.Port + portallowedvlan.InnerText);
                        Utils.SetDTOValue(Utils.GetAttributeValue(portallowedvlan, "property"), strValue, oTrunkPortDTO);
                    }

                    mCiscoStatus.TrunkPorts.Add(oTrunkPortDTO);
                }
            }
            catch (Exception ec)
            {
                DebugLogger.WriteToLog(ec.ToString());
            }
        }
        #endregion
    }
}
