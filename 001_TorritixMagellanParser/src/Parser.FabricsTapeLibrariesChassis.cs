/*
 * Builds the fabrics, tape libraries and chassis of the SAN model held in m_objSAN, and can mask
 * its network addresses. CreateFabrics groups switches and switch blades by the WWNs they log
 * into, using a shared list of grouped WWNs and a table of fabric numbers, then turns each group
 * into a FabricDTO. The tape library and TL2K4K parsers pair each text section with the matching
 * child of an XML definition document, pull values out with regex patterns, and write them by
 * reflection onto the DTO properties that document names. M1000e and VRTX chassis are each handed
 * to a per-file parser. Address masking reaches switches only through m_objSAN.Fabrics, so
 * CreateFabrics has to run first for switches to be masked.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Linq;

using Microsoft.Win32;

using SAN = Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib;

namespace Torritix.Magellan.Parser
{
	public partial class Parser : SAN.IParser
	{
		#region Private Methods

		#region Create Fabrics

		/// <summary>
		/// Creates the fabrics.
		/// </summary>
		private void CreateFabrics()
		{
			// The whole grouping runs in one try. No FabricDTO is added until the final loop, so
			// an exception while grouping leaves m_objSAN.Fabrics cleared, or unchanged in zip
			// mode, and reports the error.
			try
			{
				// When m_isZip is set, existing fabrics are kept and the new ones are appended
				// after them.
				if (!m_isZip)
					m_objSAN.Fabrics.Clear();
				
				SAN.FabricDTO objFabricDTO;
				ArrayList alFabrics;

                // alAllSwitches holds every WWN already placed in a group, trimmed and
                // upper-cased, so a switch or blade is not grouped twice. htFabric maps a fabric
                // number to the ArrayList of WWNs in that group.
                ArrayList alAllSwitches = new ArrayList();
                Hashtable htFabric = new Hashtable();
                
                // fabricID is the last fabric number handed out, and numbers start at 1. In the
                // switch loop each new number adds exactly one htFabric entry and a merge adds
                // none, so htFabric.Count equals fabricID between switches.
                int fabricID = 0;

                // Example: switch A lists remote B, B lists remote A, and C has no remotes. A
                // starts fabric 1 and pulls in B. B is then skipped because it is already grouped.
                // C starts fabric 2 on its own, which gives {1:[A,B], 2:[C]}.
                for (int i = 0; i < m_oSwitchCollection.Count; i++)
                {
                    // Each switch starts with a fresh list. It reaches htFabric only when this
                    // switch is actually processed.
                    alFabrics = new ArrayList();

                    SAN.SwitchDTO sdto = m_oSwitchCollection[i];

                    // A switch that has remote WWNs but is already grouped matches neither branch
                    // and is left alone.
                    if (sdto.RemoteWWNs != null && sdto.RemoteWWNs.Count > 0)
                    {
                        // Make sure the switch is not already in any Fabric
                        if ( (alAllSwitches.Count == 0)   // If Empty, Process
                        || (!alAllSwitches.Contains(sdto.WWN.Trim().ToUpper())) )
                        {
                            // Check if the wwm is in any other fabric
                            int nwwnFound = 0;
                            // The fabric that holds the first grouped neighbour.
                            int nNeighbourFabricID = fabricID;
                            // Only the first remote WWN that is already grouped counts. The loop
                            // breaks after it, so that one neighbour decides which fabric this
                            // switch joins.
                            for (int k = 0; k < sdto.RemoteWWNs.Count; k++)
                            {
                                string sWWNS = (string)sdto.RemoteWWNs[k];
                                sWWNS = sWWNS.ToUpper();
                                if (alAllSwitches.Contains(sWWNS.Trim().ToUpper()))
                                {
                                    nwwnFound++;
                                    // Every fabric list is searched for the neighbour. The
                                    // alAllSwitches check keeps each WWN in a single list, so at
                                    // most one key matches.
                                    foreach (int nKey in htFabric.Keys)
                                    {
                                        if (((ArrayList)htFabric[nKey]).Contains(sWWNS.Trim()))
                                            nNeighbourFabricID = nKey;
                                    }
                                    break;
                                }
                            } // for remoteWWNs

                            // A new fabric number is taken only when no neighbour is grouped.
                            // Otherwise the switch is added to the fabric holding that neighbour.
                            if (nwwnFound == 0)
                            {
                                fabricID++;
                            }

                            // The switch itself goes first in its list. In a merge, the neighbour
                            // fabric's members are appended after it below.
                            alAllSwitches.Add(sdto.WWN.Trim().ToUpper());
                            alFabrics.Add(sdto.WWN.Trim().ToUpper());
                            
                            // Now Add the Login Switches
                            foreach (string s1 in sdto.RemoteWWNs)
                            {
                                // Only switches at or after the current index are searched, and
                                // the break stops at the first ungrouped match. A remote WWN that
                                // matches no switch adds nothing here.
                                for (int j = i; j < m_oSwitchCollection.Count; j++)
                                {
                                    SAN.SwitchDTO dtoLoginSwitch = m_oSwitchCollection[j];
                                    if (s1.Trim().ToUpper() == dtoLoginSwitch.WWN.Trim().ToUpper())
                                    {
                                        if (!alAllSwitches.Contains(dtoLoginSwitch.WWN.Trim().ToUpper()))
                                        {
                                            alAllSwitches.Add(dtoLoginSwitch.WWN.Trim().ToUpper());
                                            alFabrics.Add(dtoLoginSwitch.WWN.Trim().ToUpper());
                                            break;
                                        }
                                    }
                                }

                                // Also update the Switch Blade;
                                for (int k = 0; k < m_oSwitchBladeCollection.Count; k++)
                                {
                                    SAN.SwitchBladeDTO sbdto = m_oSwitchBladeCollection[k];
                                    if ( (sbdto.WWN.Trim().ToUpper() == s1.Trim().ToUpper()) 
                                        && !alAllSwitches.Contains(sbdto.WWN.Trim().ToUpper()) )
                                    {
                                        alAllSwitches.Add(sbdto.WWN.Trim().ToUpper());
                                        alFabrics.Add(sbdto.WWN.Trim().ToUpper());
                                    }
                                }
                            } // foreach remotewwns

                            // A fabric number above the table count means the number is new, so
                            // the group is stored as it is. Otherwise this switch's group is
                            // merged into the entry of its neighbour's fabric.
                            if (htFabric.Count < fabricID)
                            {
                                htFabric[fabricID] = (ArrayList)alFabrics;
                            }
                            else
                            {
                                // Add only the array items
                                ArrayList alSwitchesInFabric = (ArrayList)htFabric[nNeighbourFabricID];
                                // Merge example: fabric 1 holds [A,B] and switch D lists A as
                                // remote. D's list [D] becomes [D,A,B] and replaces entry 1, so
                                // the fabric keeps its number.
                                for (int m = 0; m < alSwitchesInFabric.Count; m++)
                                {
                                    alFabrics.Add((string)alSwitchesInFabric[m]);
                                }
                                htFabric[nNeighbourFabricID] = (ArrayList)alFabrics;
                            }
                        } // End Contains
                    } // Remote WWN not null
                    else if (sdto.RemoteWWNs.Count == 0)
                    {
                        // A switch with an empty remote list is put alone into a new fabric.
                        fabricID++;
                        alFabrics.Add(sdto.WWN.Trim().ToUpper());
                        htFabric[fabricID] = alFabrics;
                    }
                }

				//this section captures switchblade modules that are in a separate fabric from a mcdata switch
				//depends on whether the switchblade module has a remotenode
				//traverse swtichblade collection to find the ones that are not in the fabric.
				//with the ones that is not in a fabric, create a new fabric for each and insert that module
				//and that module's remote node

                for (int i = 0; i < m_oSwitchBladeCollection.Count; i++)
                {

                    SAN.SwitchBladeDTO sbdto = m_oSwitchBladeCollection[i];
                    alFabrics = new ArrayList();

                    // Set only when at least one login server names a usable remote node. Empty
                    // values and "unknown" in any letter case are skipped.
                    bool boolfoundLogInSwitches = false;

                    // Only a blade with a login server list can join an existing fabric. In the
                    // else branch below, boolfoundLogInSwitches is still false, so a blade whose
                    // list is null always gets a fabric of its own.
                    if (sbdto.SwitchBladeLoginServers != null)
                    {
                        List<string> sbldLoginSwitches = new List<string>();

                        foreach (SAN.SwitchBladeLoginServerDTO servLogin in sbdto.SwitchBladeLoginServers)
                        {
                            if (servLogin.RemoteNodeWWN != string.Empty
                                && servLogin.RemoteNodeWWN.Trim().ToLower() != "unknown")
                            {
                                // The WWN is stored as given. Trimming and case folding happen at
                                // each comparison.
                                sbldLoginSwitches.Add(servLogin.RemoteNodeWWN);
                                boolfoundLogInSwitches = true;
                            }
                        }

                        //make sure the switchblade is not already in any fabric
                        if ((alAllSwitches.Count == 0)
                            || (!alAllSwitches.Contains(sbdto.WWN.Trim().ToUpper())))
                        {
                            // A blade that logs into an already grouped switch joins that
                            // switch's fabric; any other blade starts a fabric of its own.
                            foreach (ArrayList alFabric in htFabric.Values)
                            {
                                // alFabrics is replaced by the stored list object itself, so later
                                // Adds go straight into that fabric's entry in htFabric. If
                                // several fabrics match, the last one enumerated is used.
                                if (sbldLoginSwitches.Exists(strLogin => alFabric.Contains(strLogin.Trim().ToUpper())))
                                    alFabrics = alFabric;
                            }
                            // With no match, the fresh empty list is stored under a new number
                            // before anything is added. Because it is the same object, the adds
                            // below still reach htFabric.
                            if (alFabrics.Count == 0)
                                htFabric[++fabricID] = alFabrics;
                            //add the swtichblade
                            alAllSwitches.Add(sbdto.WWN.Trim().ToUpper());
                            alFabrics.Add(sbdto.WWN.Trim().ToUpper());

                            //add the login swtich

                            foreach (string s in sbldLoginSwitches)
                            {
                                // Login WWNs are matched against other blades ignoring case.
                                // Matching blades that are not yet grouped join this blade's list.
                                for (int j = 1; j < m_oSwitchBladeCollection.Count; j++)
                                {
                                    SAN.SwitchBladeDTO dtoLoginSwitch = m_oSwitchBladeCollection[j];
                                    if (dtoLoginSwitch.WWN.Trim().ToLower() == s.Trim().ToLower()
                                       && !alAllSwitches.Contains(dtoLoginSwitch.WWN.Trim().ToUpper()))
                                    {
                                        alAllSwitches.Add(dtoLoginSwitch.WWN.Trim().ToUpper());
                                        alFabrics.Add(dtoLoginSwitch.WWN.Trim().ToUpper());
                                    }

                                }

                            }
                        }

                    }
					else if (!boolfoundLogInSwitches)
					{
						// The blade WWN is trimmed but not upper-cased, and it is not recorded in
						// alAllSwitches. The case-insensitive match in the build loop still finds
						// it.
						fabricID++;
						alFabrics.Add(sbdto.WWN.Trim());
						htFabric[fabricID] = alFabrics;
						
					}

                }

                // Build a fabric for each group of switches and switch blades
                foreach (int fabricKey in htFabric.Keys)
                {
                    // Hashtable enumeration order is not defined, so fabrics may be appended in
                    // any FabricID order.
                    objFabricDTO = new SAN.FabricDTO();
                    objFabricDTO.FabricID = fabricKey;
                    alFabrics = (ArrayList)htFabric[fabricKey];

                    for (int k = 0; k < alFabrics.Count; k++)
                    {
                        string sWWN = (string)alFabrics[k];

                        // Each WWN is checked against all switches and all blades, ignoring case.
                        // Every DTO with that WWN is added, so two switches sharing a WWN both
                        // land in the fabric.
                        foreach (SAN.SwitchDTO switchDto in m_oSwitchCollection)
                        {
                            if (sWWN.Trim().ToLower() == switchDto.WWN.Trim().ToLower())
                            {
                                objFabricDTO.Switches.Add(switchDto);
                            }
                        }

                        foreach (SAN.SwitchBladeDTO bladeDto in m_oSwitchBladeCollection)
                        {
                            if (sWWN.Trim().ToLower() == bladeDto.WWN.Trim().ToLower())
                            {
                                objFabricDTO.SwitchBlades.Add(bladeDto);
                            }
                        }
                    }

                    try
                    {
                        if (objFabricDTO.Switches.Count > 0)
                        {
                            // The fabric's Cfgs come from its first switch only. A fabric holding
                            // only blades keeps the Cfgs of a new FabricDTO.
                            objFabricDTO.Cfgs = objFabricDTO.Switches[0].Cfgs;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is only logged, so the fabric is still added.
                        DebugLogger.WriteToLog(ex.Message);
                    }

                    m_objSAN.Fabrics.Add(objFabricDTO);
                }
            }
			catch(Exception e)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(SAN.ParserEventArgs.MessageTypes.Error,"An error occured while creating Fabrics. " + e.Message, COLLECTIONPATH);
			}
		
		}

		#endregion

		#region Strip IP Addresses

		/// <summary>
		/// Overwrites switch, storage processor and host addresses with "**Restricted**".
		/// </summary>
		private void StripIPAddressFromSolution()
		{
			StripSwitchInformation();
			StripStorageProcessorInformation();
			StripHostInformation();
		}

		/// <summary>
		/// Only switches placed in a fabric are masked. A switch DTO that is in no fabric keeps its
		/// Ip, SubnetMask and Gateway.
		/// </summary>
		private void StripSwitchInformation()
		{
			foreach (SAN.FabricDTO fabric in m_objSAN.Fabrics)
			{
				foreach (SAN.SwitchDTO switchDto in fabric.Switches)
				{
					switchDto.Ip = "**Restricted**";
					switchDto.SubnetMask = "**Restricted**";
					switchDto.Gateway = "**Restricted**";
				}
			}
		}

		/// <summary>
		/// Both storage processors of every array are masked, so each ArrayDTO is expected to carry
		/// SPA and SPB objects.
		/// </summary>
		private void StripStorageProcessorInformation()
		{
			foreach (SAN.ArrayDTO arrayDto in m_objSAN.Arrays)
			{
				arrayDto.SPA.IpAddress = "**Restricted**";
				arrayDto.SPA.SubnetMask = "**Restricted**";
				arrayDto.SPA.Gateway = "**Restricted**";
				arrayDto.SPB.IpAddress = "**Restricted**";
				arrayDto.SPB.SubnetMask = "**Restricted**";
				arrayDto.SPB.Gateway = "**Restricted**";
			}
		}

		/// <summary>
		/// Masks each host's server address and the address, gateway and subnet of each of its
		/// network cards.
		/// </summary>
		private void StripHostInformation()
		{
			foreach (SAN.HostDTO hostDto in m_objSAN.Hosts)
			{
				hostDto.ServerIPAddress = "**Restricted**";

				foreach (SAN.NetworkCardDTO nicDto in hostDto.NetworkCards)
				{
					nicDto.IPAddress = "**Restricted**";
					nicDto.Gateway = "**Restricted**";
					nicDto.Subnet = "**Restricted**";
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Resets the state.
		/// </summary>
		private void ResetState()
		{
			// Builders and lookup tables are replaced by new empty objects so nothing from a
			// previous parse carries over. m_hashDisksLuns is cleared in place instead, so
			// anything holding that same table sees it emptied.
			m_bldrEntireFile = null;
			m_bldrEntireFile = new StringBuilder();
			m_hashDisksLuns.Clear();
			m_bldrLogFile = null;
			m_bldrLogFile = new StringBuilder();
			
			m_objAliasHash = new Hashtable();
			m_alSwitchSections = new ArrayList();
			// The McData and Galvevik definition documents become new empty XmlDocuments, which
			// drops any definitions loaded earlier.
			m_xmlMcDataDefs = new XmlDocument();
			m_xmlMcDataBladeDefs = new XmlDocument();
			m_objSwitch = new SAN.SwitchDTO();
			m_objSysSwitch = new SAN.SwitchDTO();
			m_objHashMcDataBladePortCfg = new Hashtable();
			m_objHashMcDataPortCfg = new Hashtable();
			m_objHashMcDataFRUInfo = new Hashtable();
			m_objHashMcDataPortStateInfo = new Hashtable();
			m_objHashMcDataPortInfo = new Hashtable();
			m_objHashMcDataPortTechnology = new Hashtable();

			m_xmlGalvevikDefs = new XmlDocument();
			m_objSwitchCfg = new SAN.SwitchCfgDTO();
		}

		#endregion

        #region Tape Library

        /// <summary>
        /// Fills one TapeLibraryDTO section by section. GetTapeLibrarySection supplies each
        /// section's text, and the child of m_xmlTapeLibraryDefs at the same enum index supplies
        /// its patterns, so the child order of the definition file must match ITapeLibrarySections.
        /// The library is added to m_objSAN.TapeLibraries only at the very end.
        /// </summary>
        private void ParseTapeLybrary()
        {
            SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement);

            SAN.TapeLibraryDTO objTapeLibraryDTO = new SAN.TapeLibraryDTO();
            System.Collections.Generic.List<SAN.TapeLibraryDeviceDTO> objTapeLibraryDeviceCollection = new System.Collections.Generic.List<SAN.TapeLibraryDeviceDTO>();
            System.Collections.Generic.List<SAN.TapeLibraryFibreChannelDTO> objTapeLibraryFiberChannelCollection = new System.Collections.Generic.List<SAN.TapeLibraryFibreChannelDTO>();

            try
            {
                //MAIN
                StringBuilder bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_Developers_Miscellaneous);
                // Every child here needs a "property" attribute naming a TapeLibraryDTO property.
                // It is read before the node name is checked, so a missing attribute throws and
                // ends the whole parse in the catch below.
                XmlNodeList nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_Developers_Miscellaneous].ChildNodes;
                System.Reflection.PropertyInfo pi = null;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_Developers_Miscellaneous]);
                string sValue = "unknown";
                bool bValue = false;

                foreach (XmlNode node in nodeList)
                {
                    pi = (objTapeLibraryDTO.GetType()).GetProperty(node.Attributes["property"].Value);

                    switch (node.Name)
                    {
                        // "value" nodes store the string extracted with the node text as pattern.
                        // "exists" nodes store whether that pattern is present. Other node names
                        // are ignored.
                        case "value":
                            sValue = ExtractValue(ref bldrSection, node.InnerText);
                            pi.SetValue(objTapeLibraryDTO, sValue, null);
                            break;
                        case "exists":
                            bValue = PatternExists(ref bldrSection, node.InnerText);
                            pi.SetValue(objTapeLibraryDTO, bValue, null);
                            break;
                        default:
                            break;
                    }
                }

                bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_EthernetSettings);
                nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_EthernetSettings].ChildNodes;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_EthernetSettings]);

                foreach (XmlNode node in nodeList)
                {
                    pi = (objTapeLibraryDTO.GetType()).GetProperty(node.Attributes["property"].Value);


                    // Group 1 of the node's pattern is the value. With no match, "unknown" is
                    // stored.
                    if (Regex.Match(bldrSection.ToString(), node.InnerText).Success)
                    {
                        sValue = Regex.Match(bldrSection.ToString(), node.InnerText).Groups[1].Value;
                    }
                    else
                    {
                        sValue = "unknown";
                    }


                    //workaround to put the IP field in tape library in the correct format
                    if (Regex.Match(node.Attributes["property"].Value, "subnet", RegexOptions.IgnoreCase).Success)
                    {
                        try
                        {
                            List<string> listSubnet = new List<string>();

                            for (int j = 0; j < sValue.Length - 1; j++, j++)
                            {
                                listSubnet.Add(sValue.Substring(j, 2));
                            }

                            sValue = string.Empty;
                            foreach (string s in listSubnet)
                            {
                                if (sValue == string.Empty)
                                {
                                    sValue = Convert.ToString(Int32.Parse(s, NumberStyles.HexNumber)) + ".";
                                }
                                else
                                {
                                    sValue = sValue + Convert.ToString(Int32.Parse(s, NumberStyles.HexNumber)) + ".";
                                }
                            }
                            sValue = sValue.TrimEnd('.');
                        }
                        catch (Exception)
                        { 
                            // If a pair is not hex, Int32.Parse throws and sValue keeps only what
                            // was built before that pair, trimmed. For example, "unknown" splits
                            // into "un", "kn", "ow", fails on the first pair and is stored as an
                            // empty string.
                            sValue = sValue.Trim();
                        }
                    }

                    // Each Ethernet node's property must accept a string, since every branch
                    // stores text.
                    pi.SetValue(objTapeLibraryDTO, sValue, null);
                }

                //FIBRE CHANNEL
                bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_FibreChannel);
                nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_FibreChannel].ChildNodes;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_FibreChannel]);

                foreach (XmlNode node in nodeList)
                {
                    // Only "loop" nodes are read. Their pattern splits the section into one block
                    // per channel, and each child names a property plus a group number of that
                    // same pattern to read from the block.
                    if (node.Name == "loop")
                    {
                        ArrayList alList = Utils.GetMatchingList(ref bldrSection, node.Attributes["pattern"].Value);
                        StringBuilder bldrFibreChannel = null;
                        for (int i = 0; i < alList.Count; i++)
                        {
                            bldrFibreChannel = (StringBuilder)alList[i];
                            // Channels are created only here. The SCSI and status sections below
                            // look channels up in this list, so this section must stay before
                            // them.
                            SAN.TapeLibraryFibreChannelDTO objTapeLibraryFibreChannelDTO = new SAN.TapeLibraryFibreChannelDTO();
                            foreach (XmlNode innerNode in node.ChildNodes)
                            {
                                pi = (objTapeLibraryFibreChannelDTO.GetType()).GetProperty(innerNode.Attributes["property"].Value);
                                sValue = ExtractValueGroup(ref bldrFibreChannel, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                pi.SetValue(objTapeLibraryFibreChannelDTO, sValue, null);
                            }

                            objTapeLibraryFiberChannelCollection.Add(objTapeLibraryFibreChannelDTO);
                        }
                    }
                }


                //SCSI
                bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_SCSIDevices);
                nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_SCSIDevices].ChildNodes;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_SCSIDevices]);

                foreach (XmlNode node in nodeList)
                {
                    ArrayList alList = null;
                    StringBuilder sbValue;
                    SAN.TapeLibraryFibreChannelDTO objtapeLibraryFibreChannelDTO = null;

                    if (node.Name == "loop")
                    {
                        alList = Utils.GetMatchingList(ref bldrSection, node.Attributes["pattern"].Value);
                        for (int i = 0; i < alList.Count; i++)
                        {
                            sbValue = (StringBuilder)alList[i];
                            objtapeLibraryFibreChannelDTO = null;
                            foreach (XmlNode innerNode in node.ChildNodes)
                            {

                                // The "identity" child must come before the "value" children.
                                // Until a channel is found, values are skipped, and a block whose
                                // channel ID is not in the list changes nothing.
                                if (innerNode.Name == "identity")
                                {
                                    sValue = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                    // The lookup compares FibreChannelID exactly, including case.
                                    objtapeLibraryFibreChannelDTO = GetTapeLibraryFibreChannelByChannel(sValue, objTapeLibraryFiberChannelCollection);
                                }
                                else if (innerNode.Name == "value" && !object.ReferenceEquals(objtapeLibraryFibreChannelDTO, null))
                                {
                                    pi = (objtapeLibraryFibreChannelDTO.GetType()).GetProperty(innerNode.Attributes["property"].Value);
                                    sValue = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                    pi.SetValue(objtapeLibraryFibreChannelDTO, sValue, null);
                                }
                            }
                        }
                    }
                }

                //LUN NUMBER
                bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_LUNNumbers);
                nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_LUNNumbers].ChildNodes;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_LUNNumbers]);

                foreach (XmlNode node in nodeList)
                {
                    if (node.Name == "loop")
                    {

                        XmlNodeList lunNodes = node.ChildNodes;
                        ArrayList alList = Utils.GetMatchingList(ref bldrSection, node.Attributes["pattern"].Value);

                        StringBuilder sbValue;
                        for (int i = 0; i < alList.Count; i++)
                        {

                            // A new device is built for each matched block and filled from the
                            // pattern groups named by the child nodes.
                            SAN.TapeLibraryDeviceDTO objTapeLibraryDeviceDTO = new SAN.TapeLibraryDeviceDTO();

                            sbValue = (StringBuilder)alList[i];

                            //loop for loading elements
                            foreach (XmlNode innerNode in lunNodes)
                            {
                                sValue = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                pi = (objTapeLibraryDeviceDTO.GetType()).GetProperty(innerNode.Attributes["property"].Value);
                                pi.SetValue(objTapeLibraryDeviceDTO, sValue, null);

                            }

                            // For duplicate LUN numbers the first device found is kept and later
                            // blocks with the same number are dropped. The comparison is exact
                            // string equality.
                            if (!ContainsLun(objTapeLibraryDeviceDTO.LunNumber, objTapeLibraryDeviceCollection))
                            {
                                //add to lun collection
                                objTapeLibraryDeviceCollection.Add(objTapeLibraryDeviceDTO);
                            }
                        }
                    }
                }
                //END OF LOADING LUN NUMBER AND ATTRIBUTES


                //STATUS
                bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_Status);
                nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_Status].ChildNodes;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_Status]);


                foreach (XmlNode node in nodeList)
                {
                    ArrayList alList = null;
                    StringBuilder sbValue;
                    SAN.TapeLibraryFibreChannelDTO objtapeLibraryFibreChannelDTO = null;

                    // "loop1" blocks set values on existing channels the same way the SCSI section
                    // does. "loop2" blocks attach node lists to channels.
                    if (node.Name == "loop1")
                    {

                        alList = Utils.GetMatchingList(ref bldrSection, node.Attributes["pattern"].Value);

                        for (int i = 0; i < alList.Count; i++)
                        {
                            sbValue = (StringBuilder)alList[i];
                            objtapeLibraryFibreChannelDTO = null;

                            foreach (XmlNode innerNode in node.ChildNodes)
                            {
                                if (innerNode.Name == "identity")
                                {
                                    sValue = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                    objtapeLibraryFibreChannelDTO = GetTapeLibraryFibreChannelByChannel(sValue, objTapeLibraryFiberChannelCollection);
                                }
                                else if (innerNode.Name == "value" && !object.ReferenceEquals(objtapeLibraryFibreChannelDTO, null))
                                {
                                    pi = (objtapeLibraryFibreChannelDTO.GetType()).GetProperty(innerNode.Attributes["property"].Value);
                                    sValue = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                    pi.SetValue(objtapeLibraryFibreChannelDTO, sValue, null);
                                }
                            }
                        }
                    }
                    else if (node.Name == "loop2")
                    {
                        alList = Utils.GetMatchingList(ref bldrSection, node.Attributes["pattern"].Value);

                        for (int i = 0; i < alList.Count; i++)
                        {
                            sbValue = (StringBuilder)alList[i];
                            objtapeLibraryFibreChannelDTO = null;

                            foreach (XmlNode innerNode in node.ChildNodes)
                            {
                                if (innerNode.Name == "identity")
                                {
                                    sValue = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                    objtapeLibraryFibreChannelDTO = GetTapeLibraryFibreChannelByChannel(sValue, objTapeLibraryFiberChannelCollection);
                                }
                                else if (innerNode.Name == "innerloop" && !object.ReferenceEquals(objtapeLibraryFibreChannelDTO, null))
                                {

                                    // The inner pattern runs only inside the current channel
                                    // block, so every TapeLibraryNodeDTO found here belongs to
                                    // that channel.
                                    ArrayList alNodeList = Utils.GetMatchingList(ref sbValue, innerNode.Attributes["pattern"].Value);

                                    SAN.TapeLibraryNodeDTO objtapeLibraryNodeDTO;

                                    //StringBuilder sbnewValue to be used for second pattern
                                    StringBuilder sbnewValue;
                                    for (int j = 0; j < alNodeList.Count; j++)
                                    {
                                        sbnewValue = (StringBuilder)alNodeList[j];
                                        objtapeLibraryNodeDTO = new SAN.TapeLibraryNodeDTO();

                                        foreach (XmlNode innerNode1 in innerNode.ChildNodes)
                                        {
                                            if (innerNode1.Name == "value" && !object.ReferenceEquals(objtapeLibraryFibreChannelDTO, null))
                                            {
                                                pi = (objtapeLibraryNodeDTO.GetType()).GetProperty(innerNode1.Attributes["property"].Value);
                                                sValue = ExtractValueGroup(ref sbnewValue, innerNode.Attributes["pattern"].Value, Int32.Parse(innerNode1.Attributes["group"].Value));
                                                pi.SetValue(objtapeLibraryNodeDTO, sValue, null);
                                            }
                                        }

                                        // A node DTO is added for every inner block, even when the
                                        // definition has no "value" children, in which case it
                                        // keeps its default values.
                                        objtapeLibraryFibreChannelDTO.Nodes.Add(objtapeLibraryNodeDTO);
                                    }
                                }
                            }
                        }

                    }
                }

                //SCSI ERRORS & ATTRIBUTES
                bldrSection = GetTapeLibrarySection((int)ITapeLibrarySections.TapeLib_SCSI_ErrorAttributes);
                nodeList = this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_SCSI_ErrorAttributes].ChildNodes;
                SetParseStatus(this.m_xmlTapeLibraryDefs.DocumentElement.ChildNodes[(int)ITapeLibrarySections.TapeLib_SCSI_ErrorAttributes]);

                foreach (XmlNode node in nodeList)
                {
                    if (node.Name == "loop")
                    {
                        XmlNodeList lunNodes = node.ChildNodes;
                        ArrayList alList = Utils.GetMatchingList(ref bldrSection, node.Attributes["pattern"].Value);

                        StringBuilder sbValue;

                        for (int i = 0; i < alList.Count; i++)
                        {

                            sbValue = (StringBuilder)alList[i];

                            // Reset to "unknown" for each block. If no "identity" child comes
                            // before the "innerloop", matching LUNs are tagged with "unknown".
                            string localizationString = "unknown";
                            foreach (XmlNode innerNode in lunNodes)
                            {
                                if (innerNode.Name == "identity")
                                {
                                    localizationString = ExtractValueGroup(ref sbValue, node.Attributes["pattern"].Value, Int32.Parse(innerNode.Attributes["group"].Value));
                                }
                                else if (innerNode.Name == "innerloop")
                                {
                                    XmlNodeList innerNodes = innerNode.ChildNodes;
                                    // The inner pattern is matched against the current map block
                                    // only, so each LUN collects the identity of its own block.
                                    ArrayList alInnerList = Utils.GetMatchingList(ref sbValue, innerNode.Attributes["pattern"].Value);
                                    StringBuilder sbInnerValue;
                                    for (int j = 0; j < alInnerList.Count; j++)
                                    {
                                        sbInnerValue = (StringBuilder)alInnerList[j];
                                        // Group 1 of the inner pattern is taken as the LUN number.
                                        // An empty result skips the block.
                                        sValue = ExtractValueGroup(ref sbInnerValue, innerNode.Attributes["pattern"].Value, 1);

                                        if (sValue != string.Empty)
                                        {
                                            foreach (XmlNode innerNode1 in innerNodes)
                                            {
                                                // Every device with that LUN number is updated. The
                                                // fibre channel ID is recorded in AssignedFCs only
                                                // once per device, however many attribute nodes or
                                                // blocks repeat it.
                                                foreach (SAN.TapeLibraryDeviceDTO lun in objTapeLibraryDeviceCollection)
                                                {
                                                    if (lun.LunNumber == sValue)
                                                    {
                                                        if (!lun.AssignedFCs.Contains(localizationString))
                                                        {
                                                            lun.AssignedFCs.Add(localizationString);
                                                        }

                                                        // The attribute goes in its own variable, so sValue
                                                        // keeps the LUN number for later devices and
                                                        // attribute nodes.
                                                        string sAttribute = ExtractValueGroup(ref sbInnerValue, innerNode.Attributes["pattern"].Value, Int32.Parse(innerNode1.Attributes["group"].Value));
                                                        pi = (lun.GetType()).GetProperty(innerNode1.Attributes["property"].Value);
                                                        pi.SetValue(lun, sAttribute, null);
                                                    }
                                                } // Devices
                                            } // Attribute Nodes
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The collections are attached only after every section has been read. An
                // exception before this point drops all channels and devices read so far.
                objTapeLibraryDTO.FibreChannelCollection = objTapeLibraryFiberChannelCollection;
                objTapeLibraryDTO.DeviceCollection = objTapeLibraryDeviceCollection;
                m_objSAN.TapeLibraries.Add(objTapeLibraryDTO);

            }
            catch (Exception e)
            {
                // On any exception the error is reported and no library is added.
                WriteToStatusBar("Error occured");
                WriteToListView(SAN.ParserEventArgs.MessageTypes.Error, "An error occured while parsing Tape Library " + e.Message, COLLECTIONPATH);
            }

        }

        /// <summary>
        /// Scans the whole list without stopping early and returns true if any device's LunNumber
        /// equals sLunID exactly. An empty list gives false.
        /// </summary>
        public bool ContainsLun(string sLunID, System.Collections.Generic.List<SAN.TapeLibraryDeviceDTO> tapeLibraryDeviceCollection)
        {
            bool foundLun = false;
            foreach (SAN.TapeLibraryDeviceDTO lun in tapeLibraryDeviceCollection)
            {
                if (lun.LunNumber == sLunID)
                {
                    foundLun = true;
                }
            }

            return foundLun;
        }

        /// <summary>
        /// Returns the first channel whose ID equals the given one exactly, or null when none does.
        /// Callers skip value nodes when the result is null.
        /// </summary>
        public SAN.TapeLibraryFibreChannelDTO GetTapeLibraryFibreChannelByChannel(string fibreChannelID, System.Collections.Generic.List<SAN.TapeLibraryFibreChannelDTO> tapeLibraryFiberChannelCollection)
        {
            foreach (SAN.TapeLibraryFibreChannelDTO obj in tapeLibraryFiberChannelCollection)
            {
                if (obj.FibreChannelID == fibreChannelID)
                {
                    return obj;
                }
            }

            return null;
        }

        #endregion

        #region TL2K4K

        /// <summary>
        /// Fills one TL2K4KDTO. The system section sets flat properties the same way as the tape
        /// library parse, and the drive section builds one drive per matched block, each with port
        /// status and port setting lists found by nested patterns. Here every value is read with
        /// ExtractValue using the node's own text as pattern, not a group number. The DTO is added
        /// only if both sections finish without an exception.
        /// </summary>
        private void ParseTL2k4k()
        {
            SetParseStatus(this.m_xmlTL2k4kDefs.DocumentElement);
            SAN.TL2K4KDTO objTL2K4KDTO = new SAN.TL2K4KDTO();

            try
            {
                StringBuilder bldrSection = GetTL2k4kSection((int)TL2K4k_Sections.TL2K4K_System);
                XmlNodeList nodeList = this.m_xmlTL2k4kDefs.DocumentElement.ChildNodes[(int)TL2K4k_Sections.TL2K4K_System].ChildNodes;
                System.Reflection.PropertyInfo pi = null;
                SetParseStatus(this.m_xmlTL2k4kDefs.DocumentElement.ChildNodes[(int)TL2K4k_Sections.TL2K4K_System]);
                string sValue;
                bool bValue;
                foreach (XmlNode node in nodeList)
                {
                    pi = (objTL2K4KDTO.GetType()).GetProperty(node.Attributes["property"].Value);
                    switch (node.Name)
                    {
                        case "value":
                            sValue = ExtractValue(ref bldrSection, node.InnerText);
                            pi.SetValue(objTL2K4KDTO, sValue, null);
                            break;
                        case "exists":
                            bValue = PatternExists(ref bldrSection, node.InnerText);
                            pi.SetValue(objTL2K4KDTO, bValue, null);
                            break;
                        default:
                            break;
                    }
                }
                bldrSection = GetTL2k4kSection((int)TL2K4k_Sections.TL2K4K_DriveInfo);
                // The drive loop definition is taken from the last child of the definition root,
                // not the child at the DriveInfo index, so it must stay last. If that child is not
                // named "loop", no drives are read but the DTO is still added.
                XmlNode nodeLoop = this.m_xmlTL2k4kDefs.DocumentElement.LastChild;
                SetParseStatus(this.m_xmlTL2k4kDefs.DocumentElement.LastChild);
                if (nodeLoop.Name == "loop")
                {
                    // Loop patterns in this definition come from the "name" attribute, not
                    // "pattern".
                    ArrayList alList = Utils.GetMatchingList(ref bldrSection, nodeLoop.Attributes["name"].Value);
                    StringBuilder sbValue;
                    for (int i = 0; i < alList.Count; i++)
                    {
                        SAN.TL2K4KDriveInfoDTO objTL2K4KDriveInfoDTO = new SAN.TL2K4KDriveInfoDTO();
                        sbValue = (StringBuilder)alList[i];
                        foreach (XmlNode innerNode in nodeLoop.ChildNodes)
                        {
                            // "innerloop2" children yield port status entries and "innerloop1"
                            // children yield port setting entries, each searched only within the
                            // current drive block. Any other child sets a plain drive property
                            // from the whole block.
                            if (innerNode.Name == "innerloop2")
                            {
                                ArrayList alInnerList = Utils.GetMatchingList(ref sbValue, innerNode.Attributes["name"].Value);
                                for (int j = 0; j < alInnerList.Count; j++)
                                {
                                    SAN.TL2K4KPortStatusDTO objTL2K4KPortStatusDTO = new SAN.TL2K4KPortStatusDTO();
                                    StringBuilder sbInnerValue = (StringBuilder)alInnerList[j];
                                    foreach (XmlNode node in innerNode.ChildNodes)
                                    {
                                        pi = (objTL2K4KPortStatusDTO.GetType()).GetProperty(node.Attributes["property"].Value);
                                        sValue = ExtractValue(ref sbInnerValue, node.InnerText);
                                        pi.SetValue(objTL2K4KPortStatusDTO, sValue, null);
                                    }

                                    objTL2K4KDriveInfoDTO.TL2K4KPortStatusDTOCollection.Add(objTL2K4KPortStatusDTO);
                                }
                            }
                            else if (innerNode.Name == "innerloop1")
                            {
                                ArrayList alInnerList = Utils.GetMatchingList(ref sbValue, innerNode.Attributes["name"].Value);

                                for (int j = 0; j < alInnerList.Count; j++)
                                {
                                    SAN.TL2K4KPortSettingDTO objTL2K4KPortSettingDTO = new SAN.TL2K4KPortSettingDTO();
                                    StringBuilder sbInnerValue = (StringBuilder)alInnerList[j];
                                    foreach (XmlNode node in innerNode.ChildNodes)
                                    {
                                        pi = (objTL2K4KPortSettingDTO.GetType()).GetProperty(node.Attributes["property"].Value);
                                        sValue = ExtractValue(ref sbInnerValue, node.InnerText);
                                        pi.SetValue(objTL2K4KPortSettingDTO, sValue, null);
                                    }
                                    objTL2K4KDriveInfoDTO.TL2K4KPortSettingDTOCollection.Add(objTL2K4KPortSettingDTO);
                                }
                            }
                            else
                            {
                                pi = (objTL2K4KDriveInfoDTO.GetType()).GetProperty(innerNode.Attributes["property"].Value);
                                sValue = ExtractValue(ref sbValue, innerNode.InnerText);
                                pi.SetValue(objTL2K4KDriveInfoDTO, sValue, null);
                            }
                        }

                        // A drive is added even when none of its patterns matched.
                        objTL2K4KDTO.TL2K4KDriveInfoDTOCollection.Add(objTL2K4KDriveInfoDTO);
                    }
                }


                m_objSAN.TL2k4kCollection.Add(objTL2K4KDTO);
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                // This parse reports its errors with the same tape library text.
                WriteToListView(SAN.ParserEventArgs.MessageTypes.Error, "An error occured while parsing Tape Library " + e.Message, COLLECTIONPATH);
            }

        }

        #endregion

        #region M1000e

        /// <summary>
        /// Runs one TorritixM1000eChassis parser per M1000e file from the unzipper. A returned
        /// chassis is kept even when ParseDevice reports errors, so partly parsed chassis still
        /// reach TorritixM1000eChassisCollection.
        /// </summary>
        private void ParseM1000e()
        {
            WriteToListView(SAN.ParserEventArgs.MessageTypes.Title, "Torritix M1000e Chassis parsing started.", COLLECTIONPATH);
            SAN.TorritixM1000eChassisDTO chassis;
            TorritixM1000eChassis parser;
            bool completeSuccess;

            foreach (ZipChassis zc in m_oUnzipper.M1000eCollection)       //for each file of zip, parse, and add to collection
            {
                chassis = null;
                parser = new TorritixM1000eChassis();

                completeSuccess = parser.ParseDevice(zc.Chassis, this.m_xmlM1000eDefs, out chassis);
                // A null chassis adds nothing, but a completion message is still written for that
                // file.
                if (chassis != null)
                {
                    this.m_objSAN.TorritixM1000eChassisCollection.Add(chassis);
                    
                }
                
				// One completion message is written per file, not one for the whole run.
				if (completeSuccess)
					WriteToListView(SAN.ParserEventArgs.MessageTypes.Title, "Torritix M1000e Chassis parsing completed successfully.", COLLECTIONPATH);
				else
					WriteToListView(SAN.ParserEventArgs.MessageTypes.Title, "Torritix M1000e Chassis parsing completed with errors.", COLLECTIONPATH);
            } //foreach
        }

        #endregion // M1000e

        #region VRTX

        /// <summary>
        /// Works like ParseM1000e but over VRTXCollection, and hands the DSET report links to each
        /// new parser before its ParseDevice call.
        /// </summary>
        private void ParseVRTX()
        {
            WriteToListView(SAN.ParserEventArgs.MessageTypes.Title, "Torritix VRTX Chassis parsing started.", COLLECTIONPATH);
            SAN.VRTXChassisDTO chassis;
            TorritixVRTXChassis parser;
            bool completeSuccess;

            foreach (ZipChassis zc in m_oUnzipper.VRTXCollection)       //for each file of zip, parse, and add to collection
            {
                chassis = null;
                parser = new TorritixVRTXChassis();

                // Each file gets a fresh parser, so the links are set again on every pass.
                parser.setDSETLinks(m_oUnzipper.DSETReportLinks);

                completeSuccess = parser.ParseDevice(zc.Chassis, this.m_xmlVRTXDefs, out chassis);
                if (chassis != null)
                {
                    this.m_objSAN.VRTXChassisCollection.Add(chassis);
                   
                }
                
				if (completeSuccess)
					WriteToListView(SAN.ParserEventArgs.MessageTypes.Title, "Torritix VRTX Chassis parsing completed successfully.", COLLECTIONPATH);
				else
					WriteToListView(SAN.ParserEventArgs.MessageTypes.Title, "Torritix VRTX Chassis parsing completed with errors.", COLLECTIONPATH);
            } //foreach
        }

        #endregion // VRTX

    }

} // namespace Torritix.Magellan.Parser
