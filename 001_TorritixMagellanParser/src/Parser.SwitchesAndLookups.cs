/*
 * Converts sections of a loaded support-data collection into DTOs for switches, storage arrays and
 * hosts. The McDataBlade methods run regex patterns from the McDataBlade definitions XML against
 * one numbered section of the collection. PopulatingObjectsFromHashTables then merges three
 * per-port hashtables into port objects on m_objSwitch. The Ethernet and FCoE methods pass
 * m_bldrEntireFile and a definitions document to a device parser and store the results on
 * m_objSAN. SetArray and SetCelerra pair storage processors and set m_objArray or m_objCelerra,
 * and GetLUN and GetDisk search those objects afterwards. The definition loaders read section
 * names from embedded XML, and RankSPConfigSections turns them into character ranges of
 * m_bldrEntireFile, so that text must be loaded first.
 */
using System;
using System.Net.Sockets;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region McDataBlade Parsing Methods

        /// <summary>
        /// Adds one SwitchBladeLoginServerDTO to oSwitchBladeDTO for each regex match of each
        /// "LoginServer" definition. Errors are logged and not rethrown, so the caller continues
        /// with whatever login servers were added before the failure.
        /// </summary>
        private void ParseMcDataBladeTopology(SwitchBladeDTO oSwitchBladeDTO)
        {
            
            WriteToStatusBar("Parsing McDataBlade Topology section");
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Topology section started...", COLLECTIONPATH);

            try
            {
                // Section 7 of the collection and child 7 of the definitions root must describe
                // the same section. The two indexes are kept in step by hand.
                System.Text.StringBuilder oSBDataSource = GetSwitchSection(7);
                XmlNodeList nodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[7].ChildNodes;

                try
                {
                    // One MatchCollection variable is reused for every LoginServer node. Each
                    // node's InnerText is a separate pattern, and all of its matches are appended.
                    MatchCollection matches;
                    foreach (XmlNode node in nodes)
                    {
                        if (node.Name == "LoginServer")
                        {
                            // Each match must supply three capture groups in this order: port ID,
                            // port WWN and remote node WWN. A missing group gives an empty string,
                            // not an exception.
                            matches = Utils.ExtractMatches(ref oSBDataSource, node.InnerText);
                            foreach (System.Text.RegularExpressions.Match match in matches)
                            {
                                SwitchBladeLoginServerDTO loginServer = new SwitchBladeLoginServerDTO();
                                loginServer.PortID = match.Groups[1].Value.Trim();
                                loginServer.WWN = match.Groups[2].Value.Trim();
                                loginServer.RemoteNodeWWN = match.Groups[3].Value.Trim();
                                oSwitchBladeDTO.SwitchBladeLoginServers.Add(loginServer);
                            }
                        }
                    }

                }
                catch (Exception exp)
                {
                    // A failure here stops the loop over the remaining definition nodes. It is
                    // logged only as a warning, and login servers added before it are kept.
                    WriteToListView(ParserEventArgs.MessageTypes.Warning, exp.Message, COLLECTIONPATH);
                }
            }
            catch (Exception ex)
            {
                // This outer catch covers failures that occur before matching starts, such as
                // GetSwitchSection or an absent eighth child node in the definitions document.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade Topology section. " + ex.Message, COLLECTIONPATH);
            }

            WriteToListView(ParserEventArgs.MessageTypes.Information, "McDataBlade Topology section parsed successfully.", COLLECTIONPATH);

        }

        /// <summary>
        /// Fills oSwitchBladeDTO by reflection. Each "Switch" definition node carries a "property"
        /// attribute naming the target property, and its InnerText is the pattern whose extracted
        /// value is assigned to that property.
        /// </summary>
        private void ParseMcDataBladeSwitchInformation(SwitchBladeDTO oSwitchBladeDTO)
        {
            WriteToStatusBar("Parsing McDataBlade Switch Info section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Information, "McDataBlade Switch Info section started...", COLLECTIONPATH);

            try
            {
                // Section 8 and child 8 of the definitions root must refer to the same section, as
                // in the topology parser.
                System.Text.StringBuilder oSBDataSource = GetSwitchSection(8);
                XmlNodeList nodes = m_xmlMcDataBladeDefs.DocumentElement.ChildNodes[8].ChildNodes;
                System.Reflection.PropertyInfo oPI = null;
                String strValue = "Unknown";

                try
                {
                    foreach (XmlNode node in nodes)
                    {
                        if (node.Name == "Switch")
                        {
                            // ExtractValue's result replaces the initial "Unknown". An empty
                            // result skips the node, so the property keeps whatever value it
                            // already had.
                            strValue = ExtractValue(ref oSBDataSource, node.InnerText);

                            if (strValue != "")
                            {
                                // If the attribute names no public property, GetProperty returns
                                // null. Both SetValue attempts below then throw and are swallowed,
                                // so the node is ignored. A node with no "property" attribute
                                // throws here instead, and the outer catch ends the loop.
                                oPI = oSwitchBladeDTO.GetType().GetProperty(node.Attributes["property"].Value);
                                try
                                {
                                    // The string is tried first, so string properties take the
                                    // text unchanged.
                                    oPI.SetValue(oSwitchBladeDTO, strValue, null);
                                }
                                catch
                                {
                                    try
                                    {
                                        // Second attempt for numeric properties. For example, "24"
                                        // is stored as 24. Text such as "24 ports" fails
                                        // Convert.ToInt32, and the property is left unset.
                                        oPI.SetValue(oSwitchBladeDTO, Convert.ToInt32(strValue), null);
                                    }
                                    catch
                                    {
                                        // object's property type does not match that of the string passed to it, ignore the switch property
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Reached only for failures outside the two SetValue attempts, such as a
                    // missing attribute. Nodes after the failing one are not processed.
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SwitchInfo section. " + exp.Message, COLLECTIONPATH);
                }
            }
            catch (Exception ex)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McDataBlade SwitchInfo section. " + ex.Message, COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Information, "McDataBlade SwitchInfo section parsed successfully.", COLLECTIONPATH);
        }

        /// <summary>
        /// Builds one SwitchPortDTO per key of m_objHashMcDataBladePortCfg and fills it from the
        /// config, topology and donor hashtables stored under the same key. The ports are added to
        /// m_objSwitch.SwitchPorts in ascending key order. Keys present only in the topology or
        /// donor tables produce no port.
        /// </summary>
        private void PopulatingObjectsFromHashTables()
        {
            WriteToStatusBar("Assigning Data to port object");
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Assigning data to port object...", COLLECTIONPATH);

            try
            {
                ArrayList arrCfg = new ArrayList();
                ArrayList arrDonor = new ArrayList();
                ArrayList arrTopo = new ArrayList();

                ArrayList arrKeys = new ArrayList();

                // Each key is cast to int. A non-int key throws InvalidCastException, which the
                // outer catch logs, and no ports at all are added.
                foreach (int key in m_objHashMcDataBladePortCfg.Keys)
                {
                        arrKeys.Add(key);
                }

                // Sorting the collected keys makes the port list ordered. A Hashtable enumerates
                // its keys in no defined order.
                arrKeys.Sort();

                foreach (int key in arrKeys)
                {
                    SwitchPortDTO oSwitchPortDTO = new SwitchPortDTO();
                    // The key is the default ID. The topology data below can replace it.
                    oSwitchPortDTO.ID = key;

                    try
                    {
                        // A missing key makes the Hashtable indexer return null. A value that is
                        // not an ArrayList throws, and the catch turns that into null as well. The
                        // Count checks below then throw on null and are swallowed, leaving those
                        // fields unset.
                        arrCfg = (ArrayList)m_objHashMcDataBladePortCfg[key];
                    } catch { arrCfg = null; }
                    
                    try
                    {
                        // The same null-on-missing rule applies to the topology table, so a port
                        // with no topology entry keeps its hashtable key as its ID.
                        arrTopo = (ArrayList)m_objHashMcDataBladeTopology[key];
                    }
                    catch { arrTopo = null; }
                    
                    try
                    {
                        arrDonor = (ArrayList)m_objHashMcDataBladeDonor[key];
                    }
                    catch { arrDonor = null; }                    

                    try
                    {
                        // At least five entries are required, but index 2 is never read. Name,
                        // State, CfgType and CfgSpeed come from positions 0, 1, 3 and 4.
                        if (arrCfg.Count >= 5)
                        {
                            oSwitchPortDTO.Name = (String)arrCfg[0];
                            oSwitchPortDTO.State = (String)arrCfg[1];
                            oSwitchPortDTO.CfgType = (String)arrCfg[3];
                            oSwitchPortDTO.CfgSpeed = (String)arrCfg[4];
                        }

                    }
                    catch { }

                    try
                    {
                        // Positions 1, 3 and 4 hold the port WWN, the attached WWN and the port
                        // ID. If the value at 4 is not a boxed int, the cast throws after Wwn and
                        // AttachedWWN are already set, and the ID stays the key.
                        if (arrTopo.Count >= 5)
                        {
                            oSwitchPortDTO.Wwn = (String)arrTopo[1];
                            oSwitchPortDTO.AttachedWWN = (String)arrTopo[3];
                            // For example, key 3 with arrTopo[4] holding 7 produces a port whose
                            // ID is 7. The position in the list still follows key 3.
                            oSwitchPortDTO.ID = (int)arrTopo[4];
                        }
                    }
                    catch { }

                    try
                    {
                        // The donor list must also have five or more entries, although only its
                        // first entry, the port type, is used.
                        if (arrDonor.Count >= 5)
                        {
                            oSwitchPortDTO.Type = (String)arrDonor[0];
                        }
                    }
                    catch { }

                    

                    m_objSwitch.SwitchPorts.Add(oSwitchPortDTO);
                }

                // Falls back to m_strSwitchIP when the parsed IP is "unknown" in any letter case,
                // or is blank after trimming.
                if (m_objSwitch.Ip.Trim().ToLower() == "unknown" || m_objSwitch.Ip.Trim().ToLower() == string.Empty)
                {
                    m_objSwitch.Ip = m_strSwitchIP;
                }
            }
            catch (Exception exp)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while populating objects from hash tables. " + exp.Message, COLLECTIONPATH);
            }
        }

        #endregion

        /// <summary>
        /// Removes every character found in CharList and keeps the others in their original order.
        /// For example, "SW/01:A.b" becomes "SW01Ab". Null or empty input returns "". The result is
        /// used as a file name for ExtractFileToDisk.
        /// </summary>
        private string ValidateAndFormName(string Name)
        {
            // Besides the characters Windows rejects in file names, '.' is also removed.
            char[] CharList = new[] { '*', '/', '?', '.', '\\', ':', '|', '>', '<', '"' };
            if (Name == null || Name.Equals(""))
            {
                return "";
            }
            char[] NameArray = Name.ToCharArray();
            // The output buffer has the input's length because removal can only shorten the text.
            // j counts the characters kept so far.
            char[] NameArray1=new char[Name.Length];
            int j = 0;
            for (int i = 0; i < NameArray.Length; i++)
            {
                bool bInvalid = false;
                for (int k = 0; k < CharList.Length; k++)
                {
                    if (NameArray[i].Equals(CharList[k]))
                    {
                        bInvalid = true;
                        break;
                    }
                }
                if (!bInvalid)
                {
                    NameArray1[j] = NameArray[i];
                    j++;
                }
            }
            // Only the first j characters are used, so the unused tail of the buffer is dropped.
            return new string(NameArray1, 0, j);
        }

        #region PCEthernet

        /// <summary>
        /// Parses the whole file as a PowerConnect Ethernet device and appends one StackMemberDTO
        /// holding its switches, front-port stacking and DCB data to m_objSAN.StackMembers.
        /// </summary>
        private void ParsePCEthernetSwitch()
        {
            WriteToListView(ParserEventArgs.MessageTypes.Information, "PCEthernet Switch parsing started.", COLLECTIONPATH);
            List<EthernetSwitchDTO> objSwitches = null;
            PCEthernetSwitch objPCEthernetSwitchParser = new PCEthernetSwitch();
            List<PCFrontPortStackingDTO> lstPCFrontPortStacking = null;
            PCEthernetDCBDTO objPCDCBDTO = null;
            // ParseDevice reads m_bldrEntireFile using the PCEthernet definitions and returns
            // success. The out lists are used only when it returns true.
            bool bStatus = objPCEthernetSwitchParser.ParseDevice(m_bldrEntireFile, m_xmlPCEthernetDefs,
                out objSwitches, out lstPCFrontPortStacking, out objPCDCBDTO);

            if (bStatus)
            {
                // Only the first switch's name, after ValidateAndFormName, names the extracted
                // file.
                if (objSwitches.Count > 0)
                    ExtractFileToDisk(ValidateAndFormName(objSwitches[0].Name),
                                      "ethernetswitch");
                StackMemberDTO oStackMember = new StackMemberDTO();
                // "-1" marks a field the device parser could not fill. A switch is dropped only
                // when all four identity fields are "-1". For example, a switch with a real Model
                // but every other field "-1" is kept.
                oStackMember.EthernetSwitches.AddRange(objSwitches.FindAll(delegate(EthernetSwitchDTO sw)
                                                                               {
                                                                                   return
                                                                                       (sw.SerialNumber != "-1" ||
                                                                                        sw.Model != "-1" ||
                                                                                        sw.Make != "-1" ||
                                                                                        sw.ServiceTag != "-1");
                                                                               }));
                // Both branches yield Count + 1, giving a 1-based sequence. For example, two
                // existing members make this member number 3.
                oStackMember.StackMemberID = (m_objSAN.StackMembers.Count == 0)
                                                 ? 1
                                                 : m_objSAN.StackMembers.Count + 1;
                oStackMember.StackPort = lstPCFrontPortStacking;
                oStackMember.DCB = objPCDCBDTO;
                m_objSAN.StackMembers.Add(oStackMember);

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                                "PCEthernet Switch parsing completed successfully.", COLLECTIONPATH);
            }
            else
            {
                // Failure is logged with the Information type, so it does not appear as an error
                // entry.
                WriteToListView(ParserEventArgs.MessageTypes.Information, "PCEthernet Switch parsing failed.", COLLECTIONPATH);
            }
        }
        #endregion

        #region Nexus switch parser

        /// <summary>
        /// Parses the whole file as a Nexus (Cisco FCoE) switch and, on success, appends the single
        /// resulting DTO to m_objSAN.NexusSwitches. No file is extracted for this device type.
        /// </summary>
        private void ParseCiscoFCoESwitch()
        {
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Nexus Switch parsing started.", COLLECTIONPATH);
            CiscoFCoESwitchDTO objCiscoFCoESwitch = null;
            CiscoFCoESwitch objParser = new CiscoFCoESwitch();
            // Unlike the Ethernet parsers, this ParseDevice yields exactly one DTO rather than a
            // list.
            bool bStatus = objParser.ParseDevice(m_bldrEntireFile, m_xmlNexusSwitchDefs, out objCiscoFCoESwitch);
            if (bStatus)
            {
                m_objSAN.NexusSwitches.Add(objCiscoFCoESwitch);
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Nexus Switch parsing completed successfully.", COLLECTIONPATH);
            }
            else
            {
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Nexus Switch parsing failed.", COLLECTIONPATH);
            }
        } 
        #endregion

        #region Force10 Parsing

        /// <summary>
        /// Parses the whole file as a Force10 device and appends a Force10StackMemberDTO to
        /// m_objSAN.Force10StackMembers. That list keeps its own 1-based member numbering, separate
        /// from StackMembers.
        /// </summary>
        private void ParseForce10Switch()
        {
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Force10 Switch parsing started.", COLLECTIONPATH);
            List<Force10SwitchDTO> objSwitches = null;
            Force10DCBDTO objForce10DCBDTO = null;
            Force10Switch objForce10SwitchParser = new Force10Switch();
            // The new instance only gives the variable a value. ParseDevice must assign every out
            // argument, so this object is always replaced.
            IDTOObject objForce10StackPort = new Force10StackPortDTO();
            bool bStatus = objForce10SwitchParser.ParseDevice(m_bldrEntireFile, m_xmlForce10Defs, out objSwitches, out objForce10StackPort, out objForce10DCBDTO);

            if (bStatus)
            {
                if (objSwitches.Count > 0)
                    ExtractFileToDisk(ValidateAndFormName(objSwitches[0].Name), "ethernetswitch");

                Force10StackMemberDTO oForce10StackMember = new Force10StackMemberDTO();
                // Force10 switches are filtered on SerialNumber alone. A switch is kept unless its
                // serial number is the "-1" placeholder.
                oForce10StackMember.Force10Switches.AddRange(objSwitches.FindAll(delegate(Force10SwitchDTO sw) { return (sw.SerialNumber != "-1"); }));

                // For example, with no existing Force10 members this one becomes member 1.
                oForce10StackMember.StackMemberID = m_objSAN.Force10StackMembers.Count + 1;

                // The cast requires the parser to return a Force10StackPortDTO through the
                // IDTOObject out parameter. Any other type throws InvalidCastException, which is
                // not caught here.
                oForce10StackMember.Force10StackPorts = (Force10StackPortDTO)objForce10StackPort;
                oForce10StackMember.Force10DCB = objForce10DCBDTO;

                m_objSAN.Force10StackMembers.Add(oForce10StackMember);

                WriteToListView(ParserEventArgs.MessageTypes.Information, "Force10 Switch parsing completed successfully.", COLLECTIONPATH);
            }
            else
            {
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Force10 Switch parsing failed.", COLLECTIONPATH);
            }
        }
        #endregion

        #region Support for Torritix Networking Switch and PowerConnect FCoE Switch parsing

        /// <summary>
        /// Chooses the PowerConnect or the Force10 parser from the text of m_strSwitchIP, and wraps
        /// the single resulting stack member in a new TorritixNetworkingDTO. When neither word
        /// appears, nothing is parsed or logged.
        /// </summary>
        private void ParseTorritixNetworkingSwitch()
        {
            // The test ignores case. If both words appear, the PowerConnect branch wins because it
            // is checked first.
            if (m_strSwitchIP.ToLower().Contains("powerconnect"))
            {
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix Networking PCEthernet Switch parsing started.", COLLECTIONPATH);
                // Exactly one of PCSwitch and Force10Switch is set on each TorritixNetworkingDTO
                // this method creates.
                TorritixNetworkingDTO objTorritixNetworking = new TorritixNetworkingDTO();
                List<EthernetSwitchDTO> objSwitches = null;
                PCEthernetSwitch objPCEthernetSwitchParser = new PCEthernetSwitch();
                List<PCFrontPortStackingDTO> lstPCFrontPortStacking = null;
                PCEthernetDCBDTO objPCDCBDTO = null;
                bool bStatus = objPCEthernetSwitchParser.ParseDevice(m_bldrEntireFile, m_xmlPCEthernetDefs, out objSwitches, out lstPCFrontPortStacking, out objPCDCBDTO);
                if (bStatus)
                {
                    if (objSwitches.Count > 0)
                        ExtractFileToDisk(ValidateAndFormName(objSwitches[0].Name), "ethernetswitch");
                    StackMemberDTO oStackMember = new StackMemberDTO();
                    // Same four-field "-1" filter as ParsePCEthernetSwitch, so only switches with
                    // no identity data at all are dropped.
                    oStackMember.EthernetSwitches.AddRange(objSwitches.FindAll(delegate(EthernetSwitchDTO sw) { return (sw.SerialNumber != "-1" || sw.Model != "-1" || sw.Make != "-1" || sw.ServiceTag != "-1"); }));

                    // The ID follows the count of TorritixNetworkingSwitches, so PowerConnect and
                    // Force10 entries share one 1-based sequence.
                    oStackMember.StackMemberID = m_objSAN.TorritixNetworkingSwitches.Count + 1;

                    oStackMember.StackPort = lstPCFrontPortStacking;
                    oStackMember.DCB = objPCDCBDTO;

                    // The stack member is stored only inside the wrapper and is not added to
                    // m_objSAN.StackMembers.
                    objTorritixNetworking.PCSwitch = oStackMember;

                    m_objSAN.TorritixNetworkingSwitches.Add(objTorritixNetworking);

                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix Networking PCEthernet Switch parsing completed successfully.", COLLECTIONPATH);
                }
                else
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix Networking PCEthernet Switch parsing failed.", COLLECTIONPATH);
                }
            }
            else if (m_strSwitchIP.ToLower().Contains("force10"))
            {
                // This branch mirrors ParseForce10Switch, but its result goes into
                // TorritixNetworkingSwitches instead of Force10StackMembers.
                WriteToListView(ParserEventArgs.MessageTypes.Information, "TorritixNetworking Switch parsing started.", COLLECTIONPATH);
                TorritixNetworkingDTO objTorritixNetworking = new TorritixNetworkingDTO();
                List<Force10SwitchDTO> objSwitches = null;
                Force10DCBDTO objForce10DCBDTO = null;
                Force10Switch objForce10SwitchParser = new Force10Switch();
                IDTOObject objForce10StackPort = new Force10StackPortDTO();
                bool bStatus = objForce10SwitchParser.ParseDevice(m_bldrEntireFile, m_xmlForce10Defs, out objSwitches, out objForce10StackPort, out objForce10DCBDTO);

                if (bStatus)
                {
                    if (objSwitches.Count > 0)
                        ExtractFileToDisk(ValidateAndFormName(objSwitches[0].Name), "ethernetswitch");
                    Force10StackMemberDTO objForce10 = new Force10StackMemberDTO();
                    objForce10.Force10Switches.AddRange(objSwitches.FindAll(delegate(Force10SwitchDTO sw) { return (sw.SerialNumber != "-1"); }));

                    objForce10.StackMemberID = m_objSAN.TorritixNetworkingSwitches.Count + 1;

                    objForce10.Force10StackPorts = (Force10StackPortDTO)objForce10StackPort;
                    objForce10.Force10DCB = objForce10DCBDTO;

                    // The Force10 member is reachable only through the wrapper's Force10Switch
                    // property.
                    objTorritixNetworking.Force10Switch = objForce10;

                    m_objSAN.TorritixNetworkingSwitches.Add(objTorritixNetworking);

                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix Networking Force10 Switch parsing completed successfully.", COLLECTIONPATH);
                }
                else
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix Networking Force10 Switch parsing failed.", COLLECTIONPATH);
                }
            }
        }

        /// <summary>
        /// Parses the whole file with the PowerConnect FCoE definitions. m_enumCurrentFile then
        /// decides which SAN list receives the switches. No file is extracted for this device type.
        /// </summary>
        private void ParsePowerConnectFCoESwitch()
        {
            WriteToListView(ParserEventArgs.MessageTypes.Information, "PowerConnect FCoE Switch parsing started.", COLLECTIONPATH);
            List<PowerConnectFCoESwitchDTO> objSwitches = null;
            PowerConnectFCoESwitch objParser = new PowerConnectFCoESwitch();
            bool bStatus = objParser.ParseDevice(m_bldrEntireFile, m_xmlPowerConnectFCoEDefs, out objSwitches);
            if (bStatus)
            {
                // The stack member is created before the file type is checked, but it is used only
                // in the PCFCoE branch.
                StackMemberDTO oStackMember = new StackMemberDTO();
                // The current file type decides where the results go. PCFCoE results become a new
                // stack member. GALVEVIKETHERNET results are added directly to
                // GalvevikEthernetSwitches. Any other type is still reported as completed, but
                // nothing is stored.
                if (m_enumCurrentFile == FileType.PCFCoE)
                {
                    // Here an empty string, not "-1", marks a missing field. A switch is kept when
                    // it has a serial number or a model.
                    oStackMember.PCFCoESwitches.AddRange(objSwitches.FindAll(delegate(PowerConnectFCoESwitchDTO sw) { return (sw.SerialNumber != "" || sw.Model != ""); }));
                    oStackMember.StackMemberID = (m_objSAN.StackMembers.Count == 0) ? 1 : m_objSAN.StackMembers.Count + 1;
                    m_objSAN.StackMembers.Add(oStackMember);
                }
                else if (m_enumCurrentFile == FileType.GALVEVIKETHERNET)
                {
                    // These switches are not wrapped in a stack member and get no StackMemberID.
                    m_objSAN.GalvevikEthernetSwitches.AddRange(objSwitches.FindAll(delegate(PowerConnectFCoESwitchDTO sw) { return (sw.SerialNumber != "" || sw.Model != ""); }));
                }
                WriteToListView(ParserEventArgs.MessageTypes.Information, "PowerConnect FCoE Switch parsing completed successfully.", COLLECTIONPATH);
            }
            else
            {
                WriteToListView(ParserEventArgs.MessageTypes.Information, "PowerConnect FCoE parsing failed.", COLLECTIONPATH);
            }
        }
        #endregion

        /// <summary>
        /// Pairs a storage processor with its partner. The current file type tells whether objSP is
        /// SP A or SP B, and an array matches when the partner's SPSignature equals
        /// objSP.SPPeerSignature. m_objArray is left pointing at the matched or new array, which is
        /// what GetLUN and GetDisk search.
        /// </summary>
        private void SetArray(StorageProcessorDTO objSP)
        {
            bool bFound = false;

            // For example, an SP A whose SPPeerSignature is 1234 joins the array whose
            // SPB.SPSignature is 1234.
            if (m_enumCurrentFile == FileType.A)
            {
                foreach (ArrayDTO objArray in m_objSAN.Arrays)
                {
                    // The loop does not stop at a match. If several arrays match, the last one
                    // becomes m_objArray and receives the SP.
                    if (objArray.SPB.SPSignature == objSP.SPPeerSignature)
                    {
                        objArray.SPA = objSP;
                        m_objArray = objArray;

                        bFound = true;
                    }
                }

                // With no partner found, a new array is created holding only SP A and is added to
                // m_objSAN.Arrays.
                if (!bFound)
                {
                    m_objArray = new ArrayDTO();
                    m_objArray.SPA = objSP;
                    m_objSAN.Arrays.Add(m_objArray);
                }
            }
            else
            {
                // For any file type other than A, objSP is treated as SP B and matched against
                // each array's SPA signature.
                foreach (ArrayDTO objArray in m_objSAN.Arrays)
                {
                    if (objArray.SPA.SPSignature == objSP.SPPeerSignature)
                    {
                        objArray.SPB = objSP;
                        m_objArray = objArray;

                        bFound = true;
                    }
                }

                // With no partner found, m_objArray becomes a new array holding only SP B.
                if (!bFound)
                {
                    m_objArray = new ArrayDTO();
                    m_objArray.SPB = objSP;
                }
            }

        }

        /// <summary>
        /// Celerra counterpart of SetArray. It pairs SP A and SP B by peer signature within
        /// m_objSAN.Celerra and sets m_objCelerra for later LUN and disk lookups.
        /// </summary>
        private void SetCelerra(StorageProcessorDTO objSP)
        {
           bool bFound = false;

           // File type A means objSP is SP A, so it is matched against each Celerra's SPB
           // signature. As in SetArray, the last match wins.
           if (m_enumCurrentFile == FileType.A)
           {
               foreach (CelerraDTO objCelerra in m_objSAN.Celerra)
               {
                   if (objCelerra.SPB.SPSignature == objSP.SPPeerSignature)
                   {
                       objCelerra.SPA = objSP;
                       m_objCelerra = objCelerra;

                       bFound = true;
                   }
               }

               if (!bFound)
               {
                   m_objCelerra = new CelerraDTO();
                   m_objCelerra.SPA = objSP;
                   m_objSAN.Celerra.Add(m_objCelerra);
               }
           }
           else
           {
               foreach (CelerraDTO objCelerra in m_objSAN.Celerra)
               {
                   if (objCelerra.SPA.SPSignature == objSP.SPPeerSignature)
                   {
                       objCelerra.SPB = objSP;
                       m_objCelerra = objCelerra;

                       bFound = true;
                   }
               }

               // With no SP A partner, m_objCelerra becomes a new Celerra holding only SP B.
               if (!bFound)
               {
                   m_objCelerra = new CelerraDTO();
                   m_objCelerra.SPB = objSP;
               }
           }
        }

        /// <summary>
        /// This looks up a LUN by Index in the current array, or in the current Celerra while
        /// m_isCelerra is set. It throws ApplicationException
        /// rather than returning null, so callers must catch the exception or be sure the LUN
        /// exists.
        /// </summary>
        private LUNDTO GetLUN(int iIndex)
        {
            LUNDTO oLUN = null;
            bool bLUNFound = false;

            // m_isCelerra chooses the LUN list of m_objCelerra or m_objArray, so SetCelerra or
            // SetArray must have run for the current file.
            foreach (LUNDTO objLun in (m_isCelerra ? m_objCelerra.LUNs : m_objArray.LUNs))
            {
                if (bLUNFound)
                    break;

                // The first LUN with a matching Index is returned, so a later duplicate index is
                // never reached.
                if (iIndex == objLun.Index)
                {
                    bLUNFound = true;
                    oLUN = objLun;
                    break;
                }
            }

            // if LUN not found take special action
            if (!bLUNFound)
            {
                throw new System.ApplicationException("LUN " + iIndex.ToString() + " could not be located in the LUN collection. ");
            }

            return oLUN;
        }

        /// <summary>
        /// Returns the first disk in the current array or Celerra whose slot equals intSlot and
        /// whose enclosure name matches regardless of case. For example, "DAE_0" finds a disk
        /// recorded under "dae_0".
        /// </summary>
        private DiskDTO GetDisk(string strEnclosureName, int intSlot)
        {
            bool bDiskFound = false;
            DiskDTO oDisk = null;

            foreach (DiskDTO objDisk in (m_isCelerra ? m_objCelerra.Disks : m_objArray.Disks))
            {
                // EnclosureName is lowered on every disk, so each listed disk must have a non-null
                // enclosure name.
                if (objDisk.Slot == intSlot && objDisk.EnclosureName.ToLower() == strEnclosureName.ToLower())
                {
                    bDiskFound = true;
                    oDisk = objDisk;
                    break;
                }
            }
            // if Disk not found take special action
            if (!bDiskFound)
            {
                // As with GetLUN, an absent disk throws ApplicationException instead of returning
                // null, so callers must catch it.
                throw new System.ApplicationException("The disk at slot " + intSlot.ToString() + " in enclosure " + strEnclosureName + " was not found.");
            }
            return oDisk;
        }

        /// <summary>
        /// Finds the first HBA, across all hosts, whose HBAUID matches strWWN, and returns null
        /// when none does. There are two tests: an exact comparison after normalizing HBAUID, and
        /// strWWN used as a case-insensitive regex against the raw HBAUID.
        /// </summary>
        private HBADTO GetHBA(string strWWN)
        {
            HBADTO oHba = null;
            bool bHbaFound = false;
            string strUid = "";

            foreach (HostDTO objHost in m_objSAN.Hosts)
            {
                foreach (HBADTO objHba in objHost.HBAs)
                {
                    // The inner break leaves only the current host's loop. This check makes every
                    // later host's loop exit at once, so the first match is kept.
                    if (bHbaFound)
                        break;

                    strUid = objHba.HBAUID;
                    // A WWN given without colons is compared with a colon-free UID. For example,
                    // "20:00:00:00:C9:AB:CD:EF:10:00:00:00:C9:AB:CD:EF" becomes
                    // "20000000C9ABCDEF10000000C9ABCDEF".
                    if (strWWN.IndexOf(":") < 0)
                    {
                        strUid = strUid.Replace(":", "");
                    }
                    // Only the first 16 characters take part in the exact test, so the example
                    // above compares as "20000000C9ABCDEF". A UID that keeps its colons is cut to
                    // "20:00:00:00:C9:A" and can then match only through the regex test.
                    if (strUid.Length > 16)
                    {
                        strUid = strUid.Substring(0, 16);
                    }
                    // The regex test matches anywhere in the raw UID. For example,
                    // "20:00:00:00:C9:AB:CD:EF" matches a longer colon-separated UID that contains
                    // it.
                    if (strWWN.ToUpper().Trim() == strUid.ToUpper().Trim() || Regex.Match(objHba.HBAUID.Trim(), strWWN, RegexOptions.IgnoreCase).Success)
                    {
                        bHbaFound = true;
                        oHba = objHba;
                        break;
                    }
                }
            }
            // Null means no HBA matched either test.
            return oHba;
        }

        /// <summary>
        /// Finds a host by name in two passes. The first compares the name with each ServerName cut
        /// at its first dot. Only if that fails, the second treats the name as a regex searched in
        /// the full ServerName. Returns null when both fail.
        /// </summary>
        private HostDTO GetHost(string strHostName)
        {
            HostDTO oHost = null;
            bool bHostFound = false;
            // "[^.]+" takes the first run of characters that are not dots. For example,
            // "db01.corp.lan" gives "db01".
            Regex myRegExPattern = new Regex("[^.]+", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            string strHostname = "";

            foreach (HostDTO objHost in m_objSAN.Hosts)
            {
                // The comparison ignores case, and the argument is trimmed. For example, " DB01 "
                // matches "db01.corp.lan".
                strHostname = myRegExPattern.Match(objHost.ServerName).Value.Trim();
                if (strHostName.ToLower().Trim() == strHostname.ToLower())
                {
                    oHost = objHost;
                    bHostFound = true;
                    break;
                }
            }

            // The fallback is only a partial match, so "db0" would find "db01.corp.lan", and a dot
            // in the argument matches any character.
            if (!bHostFound)
            {
                foreach (HostDTO host in m_objSAN.Hosts)
                {
                    // The first host whose name contains a regex match wins, which depends on the
                    // order of m_objSAN.Hosts.
                    if (Regex.Match(host.ServerName, strHostName.Trim(), RegexOptions.IgnoreCase).Success)
                    {
                        oHost = host;
                        break;
                    }
                }
            }

            return oHost;
        }

        /// <summary>
        /// Returns the first host whose trimmed ServerIPAddress equals the trimmed text after the
        /// last '/' of strIP, or null when none does.
        /// </summary>
        private HostDTO GetHostByIP(string strIP)
        {
            HostDTO oHost = null;
            bool bHostFound = false;

            // Without a '/', LastIndexOf returns -1, so Substring(0) keeps the whole string.
            strIP = strIP.Substring(strIP.LastIndexOf("/") + 1);

            foreach (HostDTO objHostDTO in m_objSAN.Hosts)
            {
                if (bHostFound)
                    break;

                // This is an exact text comparison, so the same address written differently, for
                // example with leading zeros, does not match.
                if (strIP.Trim() == objHostDTO.ServerIPAddress.Trim())
                {
                    oHost = objHostDTO;
                    bHostFound = true;
                    break;
                }
            }
            return oHost;
        }

        /// <summary>
        /// Finds a host whose ServerName contains a case-insensitive regex match for the last path
        /// segment of strHostName. A "host_windows_" prefix is removed first. Returns null when no
        /// host matches.
        /// </summary>
        private HostDTO GetHostByHostName(string strHostName)
        {
            HostDTO oHost = null;
            bool bHostFound = false;
            Regex regSS = null;
            Match match = null;

            // Keeps only the text after the last '/'. A name without '/' is kept whole.
            strHostName = strHostName.Substring(strHostName.LastIndexOf("/") + 1);

            // For example, "Host_Windows_DB01" is lowered to "host_windows_db01", and the prefix
            // is then removed, leaving "db01". The lowering is needed because Replace is
            // case-sensitive.
            if (Regex.Match(strHostName, "host_windows", RegexOptions.IgnoreCase).Success)
            {
                strHostName = strHostName.ToLower();
                strHostName = strHostName.Replace("host_windows_", "");
            }

            foreach (HostDTO objHostDTO in m_objSAN.Hosts)
            {
                if (bHostFound)
                    break;

                // The name is compiled as a pattern, so it matches anywhere in ServerName. For
                // example, "db01" also finds "db01-backup".
                regSS = new Regex(strHostName.Trim(), RegexOptions.IgnoreCase);
                match = regSS.Match(objHostDTO.ServerName);

                if (match.Success)
                {
                    oHost = objHostDTO;
                    bHostFound = true;

                    break;
                }
            }
            return oHost;
        }

        #region "Methods used for definitions parsing"

        /// <summary>
        /// This method parses all command defintions section. It loads all the required defintions
        /// section into memory, which will be used while processing the section from Supportdata collection.
        /// </summary>
        private void GetDefs()
        {
            try
            {
                // Clearing first keeps a repeated call from appending the section names twice.
                this.m_alGetAllSections.Clear();

                // Get the XML file, where GetAll command definitions are stored
                ResourceProvider res = new ResourceProvider();
                // The embedded document replaces any earlier contents of m_xmlGetAllDefs, so later
                // section parsing reads the definitions loaded here.
                this.m_xmlGetAllDefs.LoadXml(res.GetEmbeddedResource(ResourceProvider.ResourceType.GetAllDefs));
                XmlNode nodeDefinition = this.m_xmlGetAllDefs.DocumentElement;

                UpdateProgress();

                // Every top-level child must carry a "name" attribute. A missing one throws, the
                // catch logs it, and the list keeps only the names read before it.
                for (int i = 0; i < nodeDefinition.ChildNodes.Count; i++)
                {
                    this.m_alGetAllSections.Add(nodeDefinition.ChildNodes[i].Attributes["name"].Value);
                }
            }
            catch (Exception exp)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error
                               , "An error occured while parsing the definitions file. " + exp.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This method parses all SP config defintions section. It loads all the required defintions
        /// section into memory, which will be used while processing the section from Supportdata collection.
        /// </summary>
        private void GetSPConfigDefs()
        {
            try
            {
                // The list is cleared because RankSPConfigSections ranks every name it holds.
                // Stale names would produce stale ranges.
                this.m_alSPConfigSections.Clear();


                // Get the XML file, where SPConfig command definitions are stored
                ResourceProvider res = new ResourceProvider();
                this.m_xmlSPConfDefs.LoadXml(res.GetEmbeddedResource(ResourceProvider.ResourceType.SPConfigDefs));
                XmlNode nodeDefinition = this.m_xmlSPConfDefs.DocumentElement;

                UpdateProgress();

                for (int i = 0; i < nodeDefinition.ChildNodes.Count; i++)
                {
                    this.m_alSPConfigSections.Add(nodeDefinition.ChildNodes[i].Attributes["name"].Value);
                }

                // Ranking needs both the freshly filled section list and m_bldrEntireFile, so the
                // input file must be loaded before this method is called.
                RankSPConfigSections();

            }
            catch (Exception exp)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the SP Config definitions file. " + exp.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This method parses all Celerra SP config defintions section. It loads all the required defintions
        /// section into memory, which will be used while processing the section from Supportdata collection.
        /// </summary>
        private void GetCelerraSPConfigDefs()
        {
            try
            {
                // Shares m_alSPConfigSections and m_xmlSPConfDefs with GetSPConfigDefs, so
                // whichever loader runs last decides their contents.
                this.m_alSPConfigSections.Clear();

                // Get the XML file, where SPConfig command definitions are stored
                 ResourceProvider res = new ResourceProvider();
                 // This loads the same SPConfigDefs resource as GetSPConfigDefs. The two loaders
                 // differ only in the ranking method called at the end.
                 this.m_xmlSPConfDefs.LoadXml(res.GetEmbeddedResource(ResourceProvider.ResourceType.SPConfigDefs));
                    
                XmlNode nodeDefinition = this.m_xmlSPConfDefs.DocumentElement;

                UpdateProgress();

                for (int i = 0; i < nodeDefinition.ChildNodes.Count; i++)
                {
                    this.m_alSPConfigSections.Add(nodeDefinition.ChildNodes[i].Attributes["name"].Value);
                }

                // The Celerra ranking runs on the same section list that was just built.
                RankCelerraSPConfigSections();

            }
            catch (Exception exp)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the SP Config definitions file. " + exp.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This method ranks all the section on the basis of its occurance (indexes) in the SP Config input file.
        /// This method is called before parsing the SP config input file. It helps in setting the start and end
        /// boundaries for any particular section.
        /// </summary>
        private void RankSPConfigSections()
        {
            try
            {
                // Maps each section's first match position to its name. arrIndexes keeps the same
                // positions so they can be sorted.
                System.Collections.Hashtable htIndexSectionDescMapping = new System.Collections.Hashtable();
                // A new table is created on each call, so ranges from an earlier file do not
                // survive.
                m_htSPConfigSectionRange = new System.Collections.Hashtable();
                List<int> arrIndexes = new List<int>();

                // Plot a graph of sections and their description location in the main file
                // This will give an idea of applying the index on the defintion file to be able
                // to extract the correct section boundary
                int intSectionIndex = 0;
                for (int j = 0; j < this.m_alSPConfigSections.Count; j++)
                {
                    // A section whose pattern never matches keeps -1 and is left out of both
                    // collections, so it gets no range.
                    intSectionIndex = -1;

                    // Each section name is used as a case-insensitive regex. Regex.Match finds
                    // only the first occurrence, and a successful match has one capture, so the
                    // loop records at most one position per section.
                    foreach (Capture matchesIndex in Regex.Match(this.m_bldrEntireFile.ToString(), Convert.ToString(this.m_alSPConfigSections[j]), RegexOptions.IgnoreCase).Captures)
                    {
                        intSectionIndex = matchesIndex.Index;
                        htIndexSectionDescMapping[(object)intSectionIndex] = this.m_alSPConfigSections[j];
                        arrIndexes.Add(intSectionIndex);
                        break;
                    }
                }

                // Sorting puts the sections in file order, which lets each section end where the
                // next one starts.
                arrIndexes.Sort();
                int intCurrentProcIndex;
                int intDestination;

                // For example, sections found at 120, 40 and 300 in a 500-character file sort to
                // 40, 120 and 300. This yields the ranges "40:120", "120:300" and "300:500".
                for (int i = 0; i < arrIndexes.Count; i++)
                {
                    intCurrentProcIndex = arrIndexes[i];
                    intDestination = this.m_bldrEntireFile.ToString().Length;

                    // The last section in file order runs to the end of the text.
                    if (i < arrIndexes.Count - 1)
                        intDestination = arrIndexes[i + 1];

                    // This scan recovers the section name for the current position from the
                    // position-to-name table.
                    foreach (object keyIndex in htIndexSectionDescMapping.Keys)
                    {
                        if (intCurrentProcIndex == (int)keyIndex)
                        {
                            // range of current section
                            string strKey = Convert.ToString(htIndexSectionDescMapping[keyIndex]);
                            // Each range is stored as a "start:end" string keyed by section name.
                            // The end is the next section's start, not included in the range.
                            this.m_htSPConfigSectionRange[(object)strKey] = (object)(intCurrentProcIndex + ":" + intDestination);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go only to the debug log. The user sees no message, and the range table
                // may be partly filled.
                DebugLogger.WriteToLog(ex.Message);
            }
        }

        #endregion
    }
}
