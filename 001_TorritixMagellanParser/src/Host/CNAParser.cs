/*
 * Turns Galvevik CNA command output into adapter DTOs whose ports carry PCI, FCoE/Ethernet and DCB
 * details, with every section regex taken from the XML definitions loaded in the constructor.
 * ParseBCUInformation stores the text and runs two passes. The first builds one adapter DTO, with
 * its ports, per adapter query chunk. The second matches each fabric stats chunk to an adapter and
 * port the first pass built, and merges it into that port. The port pass reads m_fileContent,
 * m_adapterData and the adapters the first pass added, so the adapter pass must run first. Each
 * step catches and logs its own exceptions, and whatever was filled so far stays in the DTOs.
 */
#region using directives
using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Resources;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
#endregion

namespace Torritix.Magellan.Parser.Host
{
    /// <summary>
    /// Parses Galvevik CNA command output into adapter and port report objects, with section regexes
    /// taken from an embedded XML definitions resource.
    /// </summary>
    public class CNAParser
    {
        /// <summary>
        /// Whole command output of the current call; the AdapterList section is read from it rather
        /// than from a single adapter chunk.
        /// </summary>
        private string m_fileContent;

        private XmlDocument xmlDefs;

        /// <summary>
        /// One text chunk per adapter query; index k here is also index k in GalvevikAdapters,
        /// which port and DCB parsing rely on.
        /// </summary>
        private List<string> m_adapterData;

        /// <summary>
        /// One text chunk per fabric stats query, each handled by ParsePortInformation.
        /// </summary>
        private List<string> m_adapterPortData;

        public CNAParser()
        {
            m_fileContent = string.Empty;
            m_adapterData = new List<string>();
            m_adapterPortData = new List<string>();
            // The empty document is replaced at once by the loaded definitions resource, which
            // every parse step reads through Utils.GetSectionNode.
            xmlDefs = new XmlDocument();
            xmlDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.GalvevikCNADefs);
        }

        /// <summary>
        /// oCNADTO receives the adapters in place, while networkDTO is only read to compare port
        /// MAC addresses with host NICs. The chunk fields are reassigned on each call, so one
        /// instance handles one output at a time.
        /// </summary>
        public void ParseBCUInformation(string fileContent, ref ConvergedNwkAdaptersDTO oCNADTO, ref WinHostNetworkDTO networkDTO)
        {
            this.m_fileContent = fileContent;
            DebugLogger.WriteToLog("Galvevik CNA parsing started.....");
            try
            {
                // Adapter chunks are delimited by 'adapter --query N' headers, where N is any
                // number.
                m_adapterData = Utils.Split(m_fileContent, @"adapter\s--query\s\d+");

                for (int index = 0; index < m_adapterData.Count; index++)
                {
                    GalvevikAdapterDTO adapterDTO = new GalvevikAdapterDTO();
                    // Adapters are appended in chunk order, which keeps GalvevikAdapters aligned
                    // with m_adapterData.
                    this.ParseAdapterInfo(index, ref adapterDTO, ref networkDTO);

                    oCNADTO.GalvevikAdapters.Add(adapterDTO);
                }

                // Port chunks are delimited by headers such as 'with argument/s :: fabric --stats
                // 1/0', an adapter and port number pair.
                m_adapterPortData = Utils.Split(m_fileContent, @"with\sargument/s\s::\sfabric\s--stats\s\d+\/\d+");

                for (int i = 0; i < m_adapterPortData.Count; i++)
                {
                    // Must follow the adapter loop, because each port chunk is merged into an
                    // adapter port that loop created.
                    ParsePortInformation(i, ref oCNADTO);
                } //End of for
            }
            catch (Exception e)
            {
                // An exception here stops the remaining passes, but adapters already added stay in
                // oCNADTO.
                DebugLogger.WriteToLog("Error occured while parsing Galvevik CNA. " + e.Message);
            } //End of try-catch
        }

        /// <summary>
        /// Fills one adapter from chunk index. It reads identity and flash fields, then the adapter
        /// type from the full output, then builds one AdapterPortDTO per 'Port N:' block of the
        /// port list.
        /// </summary>
        private void ParseAdapterInfo(int index, ref GalvevikAdapterDTO adapterDTO, ref WinHostNetworkDTO networkDTO)
        {
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(this.xmlDefs, "AdapterInfo");
                string sectionContent = Utils.GetContent(this.m_adapterData[index], sectionNode);
                Utils.SetDTOValues(sectionNode, sectionContent, adapterDTO);

                sectionNode = Utils.GetSectionNode(this.xmlDefs, "AdapterFlashInfo");
                sectionContent = Utils.GetContent(m_adapterData[index], sectionNode);
                Utils.SetDTOValues(sectionNode, sectionContent, adapterDTO);

                sectionNode = Utils.GetSectionNode(this.xmlDefs, "AdapterList");
                sectionContent = Utils.GetContent(m_fileContent, sectionNode);
                // The type pattern joins three parts: the timestamp text, this adapter's ADNumber
                // and the AdapterList section's first child. The timestamp's parentheses are
                // escaped so they match literally instead of opening a group; '(x)' becomes
                // '\(x\)'.
                string adapterType = Utils.ExtractValue<string>(sectionContent, this.xmlDefs.SelectSingleNode("/root/adapters/timestamp").InnerText.Replace("(", "\\(").Replace(")", "\\)") + adapterDTO.ADNumber + sectionNode.FirstChild.InnerText, RegexOptions.Multiline | RegexOptions.IgnoreCase);
                adapterDTO.Type = adapterType;
                List<string> portData = new List<string>();

                sectionNode = Utils.GetSectionNode(xmlDefs, "PortList");
                sectionContent = Utils.GetContent(m_adapterData[index], sectionNode);
                // Each element of the split becomes one AdapterPortDTO, filled with the same
                // PortList definitions.
                portData = Utils.Split(sectionContent, @"Port\s\d+:");

                if (portData.Count > 0)
                {
                    for (int i = 0; i < portData.Count; i++)
                    {
                        AdapterPortDTO adapterPortDTO = new AdapterPortDTO();
                        Utils.SetDTOValues(sectionNode, portData[i], adapterPortDTO);

                        // A port can list several hwpath lines and all are kept; DCB entries are
                        // later matched to a port through this list.
                        Regex regExp = new Regex(@"hwpath:\s+(\S+)", RegexOptions.IgnoreCase);

                        MatchCollection matchCollection = regExp.Matches(portData[i]);

                        if (matchCollection.Count > 0)
                        {
                            foreach (Match m in matchCollection)
                            {
                                adapterPortDTO.HWPaths.Add(m.Groups[1].Value.Trim());
                            }
                        }

                        // A port whose MAC equals any host NIC MAC, ignoring case, is marked as
                        // not in FCoE mode; otherwise FCoEMode keeps the value it already had.
                        foreach (WinHostNICAdaptorDTO nicAdapterDTO in networkDTO.NetworkAdaptors)
                        {
                            if (nicAdapterDTO.MACAddress.Equals(adapterPortDTO.MACAddress, StringComparison.CurrentCultureIgnoreCase))
                            {
                                adapterPortDTO.FCoEMode = false;
                            } //End of if
                        } // End of foreach

                        adapterDTO.AdapterPorts.Add(adapterPortDTO);
                    } // End of for
                } // End of if
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error occured while parsing Galvevik CNA. " + e.Message);
            } // End of try-catch
        } // End of ParseAdapterInfo

        /// <summary>
        /// Merges one fabric stats chunk into the matching adapter port. It reads port identity and
        /// FCoE/Ethernet details from the chunk, PCI IDs from the adapter chunk, then subsystem IDs
        /// per port. Last, it copies all of it onto the AdapterPortDTO that ParseAdapterInfo
        /// created.
        /// </summary>
        private void ParsePortInformation(int index, ref ConvergedNwkAdaptersDTO ConvergedNetworkAdapters)
        {
            try
            {
                // These DTOs are scratch values; only the copy step at the end moves their data
                // into the adapters of ConvergedNetworkAdapters.
                AdapterPortDTO adapterPortDTO = new AdapterPortDTO();
                PortFCoEAndEthDTO fcoeAndEthDTO = new PortFCoEAndEthDTO();
                XmlNode sectionNode;
                string sectionContent;

                sectionNode = Utils.GetSectionNode(xmlDefs, "PortInfo");
                sectionContent = Utils.GetContent(m_adapterPortData[index], sectionNode);
                Utils.SetDTOValues(sectionNode, sectionContent, adapterPortDTO);

                sectionNode = Utils.GetSectionNode(xmlDefs, "FCoEPortInfo");
                sectionContent = Utils.GetContent(m_adapterPortData[index], sectionNode);
                Utils.SetDTOValues(sectionNode, sectionContent, fcoeAndEthDTO);

                sectionNode = Utils.GetSectionNode(xmlDefs, "EthernetPortInfo");
                sectionContent = Utils.GetContent(m_adapterPortData[index], sectionNode);
                Utils.SetDTOValues(sectionNode, sectionContent, fcoeAndEthDTO);

                sectionNode = Utils.GetSectionNode(xmlDefs, "PCIInfo");

                // Without any adapter chunk there is nothing to read PCI data from, and the port
                // is skipped.
                if (this.m_adapterData.Count > 0)

                {
                    // When only one adapter chunk exists, every port reads its PCI data from that
                    // chunk. Otherwise the chunk of the adapter whose ADNumber matches this port's
                    // adapter id is used; adapters were added in the same order as their chunks.
                    int adapterIndex = this.m_adapterData.Count == 1 ? 0 : -1;
                    // The loop stops at the first adapter whose ADNumber text equals AdapterId, so
                    // a duplicate ADNumber resolves to the earlier adapter.
                    for (int k = 0; adapterIndex < 0 && k < ConvergedNetworkAdapters.GalvevikAdapters.Count; k++)
                    {
                        if (ConvergedNetworkAdapters.GalvevikAdapters[k].ADNumber.ToString() == adapterPortDTO.AdapterId)
                        {
                            adapterIndex = k;
                        }
                    }
                    // No matching adapter ends the method: nothing of this port is merged and
                    // nothing is logged.
                    if (adapterIndex < 0)
                    {
                        return;
                    }
                    string opRom = this.m_adapterData[adapterIndex];
                    sectionContent = Utils.GetContent(opRom, sectionNode);
                    // PCI IDs go into the scratch port's CardManufacturer, from which three of
                    // them are copied at the end.
                    Utils.SetDTOValues(sectionNode, sectionContent, adapterPortDTO.CardManufacturer);
                }
                else
                {
                    return;
                }
                // Each 'loop' child of PCIInfo holds a pattern whose matches each carry one SSID,
                // Port and Type row; other child kinds are passed over.
                XmlNodeList sssidChildNodes = sectionNode.ChildNodes;
                try
                {
                    foreach (XmlNode sssidChildNode in sssidChildNodes)
                    {
                        ArrayList sssidMatches = new ArrayList();
                        if (sssidChildNode.Name == "loop")
                        {
                            // Runs over the PCIInfo content of the adapter chunk chosen above.
                            sssidMatches = Utils.GetMatchingList(sectionContent, sssidChildNode.Attributes["pattern"].Value.Trim());
                            for (int j = 0; j < sssidMatches.Count; j++)
                            {
                                string value = (string)sssidMatches[j];
                                StringBuilder s = new StringBuilder(value);

                                string SSID = "";
                                string port = "";
                                string type = "";
                                foreach (XmlNode tempNode in sssidChildNode.ChildNodes)
                                {
                                    // Unknown property names are skipped, and a property that is
                                    // missing leaves its variable empty.
                                    switch (tempNode.Attributes["property"].Value.Trim())
                                    {
                                        case "SSID":
                                            SSID = Utils.ExtractValue(ref s, tempNode.InnerText);
                                            break;
                                        case "Port":
                                            port = Utils.ExtractValue(ref s, tempNode.InnerText);
                                            break;
                                        case "Type":
                                            type = Utils.ExtractValue(ref s, tempNode.InnerText);
                                            break;
                                    }
                                }
                                // Only rows for this port count. A type containing 'FC', so also
                                // 'FCoE', sets the FC subsystem ID, and exactly 'Ethernet' sets
                                // the Ethernet one. A later row overwrites an earlier one.
                                if (adapterPortDTO.PortInstance.Equals(port.Trim()))
                                {
                                    if (type.Trim().Contains("FC"))
                                    {
                                        fcoeAndEthDTO.FCSubSystemID = SSID;
                                    }
                                    else if (type.Trim().Equals("Ethernet"))
                                    {
                                        fcoeAndEthDTO.ETHSubSystemID = SSID;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure while reading subsystem IDs is logged, and the merge below still
                    // runs.
                    DebugLogger.WriteToLog("Error parsing port information for converged network adapters. " + ex.Message);
                }
                // Every port whose PortId equals PortInstance, on an adapter whose ADNumber text
                // equals AdapterId, is updated.
                for (int i = 0; i < ConvergedNetworkAdapters.GalvevikAdapters.Count; i++)
                {
                    if (ConvergedNetworkAdapters.GalvevikAdapters[i].ADNumber.ToString() == adapterPortDTO.AdapterId)
                    {
                        for (int j = 0; j < ConvergedNetworkAdapters.GalvevikAdapters[i].AdapterPorts.Count; j++)
                        {
                            if (ConvergedNetworkAdapters.GalvevikAdapters[i].AdapterPorts[j].PortId == adapterPortDTO.PortInstance)
                            {


                                // The DCB data is re-parsed from adapter chunk i for every
                                // matching port. Here i is the position in GalvevikAdapters, which
                                // equals the m_adapterData index only because adapters were added
                                // in the same order.
                                List<PortDCBDTO> portDCBDetailsList = ParseDCBInformation(i);
                                {
                                    AdapterPortDTO tempAdapterPortDTO = ConvergedNetworkAdapters.GalvevikAdapters[i].AdapterPorts[j];

                                    foreach (PortDCBDTO portDCB in portDCBDetailsList)
                                    {
                                        // A DCB entry is taken only when its HWPath is one of this
                                        // port's hwpaths and no DCB entry is set yet. The first
                                        // match in list order therefore wins, as long as DCBInfo
                                        // starts with an empty HWPath.
                                        if (tempAdapterPortDTO.HWPaths.Contains(portDCB.HWPath) && tempAdapterPortDTO.DCBInfo.HWPath.Length == 0)
                                        {
                                            tempAdapterPortDTO.DCBInfo = portDCB;
                                        }
                                    }

                                    // Overwrites the target's fields with this chunk's values.
                                    // CardManufacturer receives only DeviceID, VendorID and
                                    // SubVendorID.
                                    tempAdapterPortDTO.AdapterId = adapterPortDTO.AdapterId;
                                    tempAdapterPortDTO.PortInstance = adapterPortDTO.PortInstance;
                                    tempAdapterPortDTO.FunctionValue = adapterPortDTO.FunctionValue;
                                    tempAdapterPortDTO.PortMode = adapterPortDTO.PortMode;
                                    tempAdapterPortDTO.PortType = adapterPortDTO.PortType;
                                    tempAdapterPortDTO.Media = adapterPortDTO.Media;
                                    tempAdapterPortDTO.Speed = adapterPortDTO.Speed;
                                    tempAdapterPortDTO.CNADCBState = adapterPortDTO.CNADCBState;
                                    tempAdapterPortDTO.BeaconStatus = adapterPortDTO.BeaconStatus;
                                    tempAdapterPortDTO.CardManufacturer.DeviceID = adapterPortDTO.CardManufacturer.DeviceID;
                                    tempAdapterPortDTO.CardManufacturer.VendorID = adapterPortDTO.CardManufacturer.VendorID;
                                    tempAdapterPortDTO.CardManufacturer.SubVendorID = adapterPortDTO.CardManufacturer.SubVendorID;
                                    tempAdapterPortDTO.FCoEAndEthernetInfo = fcoeAndEthDTO;
                                }
                            } //End of first inner if
                        } // End of inner for
                    } // End of outer if
                } // End of for
            }
            catch (Exception e)
            {
                // Any other failure drops this chunk's merge; the caller's loop still handles the
                // remaining chunks.
                DebugLogger.WriteToLog("Error parsing port information for converged network adapters. " + e.Message);
            } // End of try-catch
        } // End of ParsePortInformation

        /// <summary>
        /// Returns one PortDCBDTO per 'dcb --query X' block of adapter chunk adptrIndex, each with
        /// its operational DCB mappings; on failure the entries built so far are returned.
        /// </summary>
        private List<PortDCBDTO> ParseDCBInformation(int adptrIndex)
        {
            List<PortDCBDTO> lstDCBDetails = new List<PortDCBDTO>();
            try
            {
                List<string> portData = Utils.Split(this.m_adapterData[adptrIndex], @"::\sdcb\s--query\s(\S+)");
                string contentData = string.Empty;

                XmlNode sectionNode;

                foreach (string data in portData)
                {
                    PortDCBDTO portDCB = new PortDCBDTO();
                    sectionNode = Utils.GetSectionNode(xmlDefs, "PortDCBInfo");

                    Utils.SetDTOValues(sectionNode, data, portDCB);

                    // Every property whose value equals the empty string is set to 'Not
                    // Configured', and non-string properties never equal it. This runs before
                    // OperationalDCBMappings is assigned, so that list is not looked at.
                    System.Type type = portDCB.GetType();
                    PropertyInfo[] fields = type.GetProperties();
                    foreach (PropertyInfo field in fields)
                    {
                        if (field.GetValue(portDCB, null).Equals(string.Empty))
                        {
                            field.SetValue(portDCB, "Not Configured", null);
                        }
                    }

                    List<OperationalDCBMapDTO> operationalDCBMappings = this.ParseDCBMapInformation(data);
                    portDCB.OperationalDCBMappings = operationalDCBMappings;
                    lstDCBDetails.Add(portDCB);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error parsing DCB port information for converged network adapters. " + ex.Message);
            } //End of try-catch

            return lstDCBDetails;
        } // End of ParseDCBInformation

        /// <summary>
        /// Builds the operational mappings of one DCB block and gives each a CoS: the priority
        /// whose priority group equals the mapping's PGID.
        /// </summary>
        private List<OperationalDCBMapDTO> ParseDCBMapInformation(string dcbInfo)
        {
            List<OperationalDCBMapDTO> lstportDCBMap = new List<OperationalDCBMapDTO>();
            Hashtable PriorityGroupTableInfo = new Hashtable();
            try
            {
                XmlNode sectionNode;
                string sectionContent;
                List<string> sectionData;
                sectionNode = Utils.GetSectionNode(this.xmlDefs, "PortDCBMapInfo");
                sectionContent = Utils.GetContent(dcbInfo, sectionNode);

                // Children are handled in document order. A 'loop' child splits the section by its
                // title pattern into one mapping per piece; a 'PriorityTable' child records the
                // priority-to-group table.
                foreach (XmlNode nd in sectionNode)
                {
                    sectionData = new List<string>();
                    if (nd.Name.Equals("loop"))
                    {
                        sectionData = Utils.Split(sectionContent, nd.Attributes["title"].Value);
                        foreach (string str in sectionData)
                        {
                            OperationalDCBMapDTO portDCBMapDTO = new OperationalDCBMapDTO();
                            Utils.SetDTOValues(nd, str, portDCBMapDTO);
                            lstportDCBMap.Add(portDCBMapDTO);
                        }
                    }
                    else if (nd.Name.Equals("PriorityTable"))
                    {
                        Match priorityTable = System.Text.RegularExpressions.Regex.Match(sectionContent, nd.InnerText);
                        if (priorityTable.Success)
                        {
                            for (int i = 0; i < priorityTable.Groups[1].Captures.Count; i++)
                            {
                                // Key is the priority index and value the group, so captures
                                // '0','0','1','2' give {0:'0', 1:'0', 2:'1', 3:'2'}.
                                PriorityGroupTableInfo.Add(i, priorityTable.Groups[1].Captures[i].Value.ToString().Trim());
                            }
                        }
                    }
                    // CoS is reassigned after every child, so it gets set whichever of the two
                    // children comes first. With the table above, a mapping with PGID '2' gets CoS
                    // '3'. When several priorities share a PGID, the last one the Hashtable
                    // enumerates wins.
                    foreach (OperationalDCBMapDTO portDCB in lstportDCBMap)
                    {
                        foreach (DictionaryEntry priorityGroupEntries in PriorityGroupTableInfo)
                        {
                            if (priorityGroupEntries.Value.ToString().Equals(portDCB.PGID))
                            {
                                portDCB.CoS = priorityGroupEntries.Key.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error parsing DCB port information for converged network adapters. " + ex.Message);
            } //End of try-catch

            return lstportDCBMap;
        } // End of ParseDCBMapInformation

    }
}
