/*
 * Fills the current host object from collected text dumps: WinMSD system and drive data, DiskPart
 * volume LUN flags, and cluster nodes, groups, networks, interfaces, disk signatures, disk key
 * details and resource state. Most parsers look up their section in the XML definitions in
 * m_xmlHostDefs and apply the regex patterns stored there, either once to the whole text or to
 * each block that Utils.GetMatchingList returns for a loop's title pattern. Results accumulate on
 * m_objHost, which ParseWinMSD may resolve by host name and which the other top-level parsers
 * require. Later passes enrich earlier ones: DiskPart volumes need the WinMSD drives, and disk key
 * and resource parsing need the cluster disks and groups from ParseClusterInfo. Each method
 * catches its own exceptions and reports them as warnings through WriteToListView.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.IO.Compression;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace Torritix.Magellan.Parser
{
	public partial class Parser : IParser
	{
		/// <summary>
		/// Resolves the host from the text when none is set yet or the current one is named
		/// Unknown, then fills its OS fields and adds one WinmsdDriveDTO per drive block. An empty
		/// input or a missing WinMSD section only produces a message, and the finally block still
		/// reports completion in every case, naming the host or unknown.
		/// </summary>
		private void ParseWinMSD(System.Text.StringBuilder bldrHost)
		{
			try {
				if ((bldrHost.Length != 0)) {
					if ((m_objHost != null)) {
						WriteToStatusBar(("Parsing WinMSD for host " 
										+ (m_objHost.ServerName + "...")));
						WriteToListView(ParserEventArgs.MessageTypes.Information, ("Parsing WinMSD for host " 
										+ (m_objHost.ServerName + "...")), COLLECTIONPATH);
					}
					else {
						WriteToStatusBar("Parsing WinMSD for host unknown ...");
						WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing WinMSD for host unknown ...", COLLECTIONPATH);
					}
					// The first child supplies the host name pattern; the loop below then walks
					// all children, loop nodes and single property nodes alike.
					XmlNode xNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name=\'WinMSD\']");
					ArrayList alMatches = new ArrayList();
					if ((xNode != null)) {
						//Get the host name first
						string strHost = ExtractValue(ref bldrHost, xNode.FirstChild.InnerText);
						// An empty host name stops the parse with an error, so nothing is read
						// without a host to attach it to.
						if ((strHost != "")) {
							// An already resolved host with a real name is kept, so a host chosen
							// before this call is not replaced by the name found in the text.
							if ((m_objHost == null)) {
								m_objHost = GetHost(strHost);
							}
							else if ((m_objHost.ServerName == "Unknown")) {
								m_objHost = GetHost(strHost);
                            }

							// Throwing here sends control to the catch below, which reports a
							// warning, and the finally block still logs completion.
							if (m_objHost == null)
							{
								throw new System.ApplicationException("The host could not be found.");
							}

							if ((m_objHost != null)) {
								foreach (XmlNode currNode in xNode.ChildNodes) {
									//This is a look section. We have multiple disks.
									//Create a new WinmsdDriveDTO for each match found
									if ((currNode.Name == "loop")) {
										// Each StringBuilder returned for the loop's title pattern
										// becomes one drive; with two matching blocks, two drives
										// are appended to WinmsdDrives.
										alMatches = Utils.GetMatchingList(ref bldrHost, currNode.Attributes["title"].Value);
										for (int i = 0; (i < alMatches.Count); i++) {
											WinmsdDriveDTO objWinmsdDrive = new WinmsdDriveDTO();
											StringBuilder bldrMatch = ((StringBuilder)(alMatches[i]));
											foreach (XmlNode node in currNode.ChildNodes) {
												// Property names are compared case-sensitively after
												// trimming, unlike the lowercased switch for host
												// fields; a child with any other property is
												// skipped.
												switch (node.Attributes["property"].Value.Trim()) {
													case "DriveLetter":
														objWinmsdDrive.DriveLetter = ExtractValue(ref bldrMatch, node.InnerText);
														break;
													case "Size":
														objWinmsdDrive.Size = ExtractValue(ref bldrMatch, node.InnerText);
														break;
													case "FreeSpace":
														objWinmsdDrive.FreeSpace = ExtractValue(ref bldrMatch, node.InnerText);
														break;
													case "VolumeSerialNumber":
														objWinmsdDrive.VolumeSerialNumber = ExtractValue(ref bldrMatch, node.InnerText);
														break;
													case "StartingOffset":
														objWinmsdDrive.StartingOffset = ExtractValue(ref bldrMatch, node.InnerText);
														break;
													case "DriveSectorsPerTrack":
														objWinmsdDrive.DriveSectorsPerTrack = ExtractValue(ref bldrMatch, node.InnerText);
														break;
												}
											}
											// Drives are appended to the host's existing list,
											// where ParseDiskPartVol later finds them by drive
											// letter.
											m_objHost.WinmsdDrives.Add(objWinmsdDrive);
										}
									}
									else {
										// Host-level properties are matched in lower case and
										// extracted from the whole text, not from a block.
										switch (currNode.Attributes["property"].Value.ToLower()) {
											case "os":
												m_objHost.OS = ExtractValue(ref bldrHost, currNode.InnerText);
												break;
											case "osversion":
												m_objHost.OSVersion = ExtractValue(ref bldrHost, currNode.InnerText);
												break;
											case "model":
												m_objHost.Model = ExtractValue(ref bldrHost, currNode.InnerText);
												break;
											case "bios":
												m_objHost.BIOS = ExtractValue(ref bldrHost, currNode.InnerText);
												break;
											case "architecture":
												m_objHost.Architecture = ExtractValue(ref bldrHost, currNode.InnerText);
												break;
											case "manufacturer":
												m_objHost.Manufacturer = ExtractValue(ref bldrHost, currNode.InnerText);
												break;
										}
									}
								}
							}
							else {
								WriteToListView(ParserEventArgs.MessageTypes.Error, ("The server name " 
												+ (strHost + " could not be found while trying to associate its Operating System. ")), COLLECTIONPATH);
							}
						}
						else {
							WriteToListView(ParserEventArgs.MessageTypes.Error, "The WinMSD file is missing the Host information and cannot be parsed.", COLLECTIONPATH);
						}
					}
					else {
						WriteToListView(ParserEventArgs.MessageTypes.Warning, "The XML definitions file for WinMSD is either missing or invalid.", COLLECTIONPATH);
					}
				}
				else {
					WriteToListView(ParserEventArgs.MessageTypes.Error, "The WinMSD file is empty.", COLLECTIONPATH);
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the WinMSD section. "
                                + err.Message), COLLECTIONPATH);
			}
			finally {
				WriteToStatusBar("Parsing WinMSD complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information,
					("Parsing WinMSD complete for " 
					+ ((m_objHost != null ? m_objHost.ServerName : "unknown") + ".")), COLLECTIONPATH);
			}
		}
		
        //Diskpart_Vols
		private void ParseDiskPartVol(System.Text.StringBuilder bldrHost)
		{
        	// Marks WinMSD drives that DiskPart reports as fibre volumes as LUNs and stores their
        	// LUN id, so this must run after ParseWinMSD has filled m_objHost.WinmsdDrives. Empty
        	// input produces no message besides the completion lines in finally.
        	try {
        		
				if ((bldrHost.Length != 0)) {
					XmlNode xNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name=\'WinDiskPartVol\']");
					ArrayList alMatches = new ArrayList();
					if ((xNode != null)) {
						if ((m_objHost != null)) {
        					foreach (XmlNode currNode in xNode.ChildNodes) {
								if ((currNode.Name == "loop")) {
									alMatches = Utils.GetMatchingList(ref bldrHost, currNode.Attributes["title"].Value);
									for (int i = 0; (i < alMatches.Count); i++) {
										StringBuilder bldrMatch = ((StringBuilder)(alMatches[i]));
										
										// Children are used by position: the first pattern gives
										// the volume type, the second the drive letter and the
										// third the LUN id. Only the exact text FIBRE passes this
										// check.
										if(ExtractValue(ref bldrMatch, currNode.ChildNodes[0].InnerText)=="FIBRE"){
			        						foreach(WinmsdDriveDTO win in m_objHost.WinmsdDrives){ 
			        							// The drive letter is extracted again for each drive
			        							// and compared trimmed and lowercased, so E: matches
			        							// e:, and every drive with that letter is marked,
			        							// not just the first.
			        							if(win.DriveLetter.ToLower().Trim() == ExtractValue(ref bldrMatch, currNode.ChildNodes[1].InnerText).ToLower().Trim()){
					        						win.IsLun = true;
					        						// LUN ids are stored lowercased and trimmed.
					        						win.LunId = ExtractValue(ref bldrMatch, currNode.ChildNodes[2].InnerText).ToLower().Trim();
			            						}
			        						}
			        					}
									}
								}
							}
						}
						else {
							WriteToListView(ParserEventArgs.MessageTypes.Error, "The Diskpart_Vols file is missing the Host information and cannot be parsed.", COLLECTIONPATH);
						}
					}
					else {
						WriteToListView(ParserEventArgs.MessageTypes.Warning, "The XML definitions file for Diskpart_Vols is either missing or invalid.", COLLECTIONPATH);
					}
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Diskpart_Vols section. "
                                + err.Message), COLLECTIONPATH);
			}
			finally {
				WriteToStatusBar("Parsing Diskpart_Vols complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information,
					("Parsing Diskpart_Vols complete for " 
					+ ((m_objHost != null ? m_objHost.ServerName : "unknown") + ".")), COLLECTIONPATH);
			}
		}
        /// <summary>
        /// Reads the cluster name, hands each named child of the Clusteredhosts definition to its
        /// own parser along with the text chosen by GetClusterSection, then copies network
        /// priorities onto networks and sorts every cluster collection. A missing host throws into
        /// its own catch, and empty text skips all work except the completion messages.
        /// </summary>
        private void ParseClusterInfo(System.Text.StringBuilder bldrCluster)
		{
			try {
				if ((m_objHost == null)) {
					throw new System.ApplicationException("The host could not be found.");
				}
				if ((bldrCluster.Length != 0)) {
					WriteToStatusBar(("Parsing Cluster Info for host " 
									+ (m_objHost.ServerName + "...")));
					WriteToListView(ParserEventArgs.MessageTypes.Information, ("Parsing Cluster Info for host " 
									+ (m_objHost.ServerName + "...")), COLLECTIONPATH);
					XmlNode xClusterNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name=\'Clusteredhosts\']");
					// The whole cluster text is stored in m_bldrEntireFile before any
					// GetClusterSection call below.
					m_bldrEntireFile = bldrCluster;
					string strClusteredHost = "Unknown";
					ArrayList listClusterSearchPatterns = new ArrayList();
					if (((xClusterNode != null) 
								&& (m_objHost != null))) {
						// Titles are collected from every child in document order, so positions in
						// the list follow the order of children in the definitions file; each
						// child must carry a title attribute.
						foreach (XmlNode node in xClusterNode.ChildNodes) {
							listClusterSearchPatterns.Add(node.Attributes["title"].Value);
							if ((node.Name == "Cluster")) {
								// The Cluster child's pattern is applied to the full text, and its
								// trimmed result becomes the cluster name.
								strClusteredHost = ExtractValue(ref bldrCluster, node.InnerText).Trim();
								m_objHost.ClusterInfo.Name = strClusteredHost;
							}
						}
						//Section for each Query
						foreach (XmlNode node in xClusterNode.ChildNodes) {
							//Section for Node
							if ((node.Name == "Nodes")) {
								// Each section parser catches its own errors, so one failing
								// section does not stop the others; the fixed index selects which
								// part of the text each one receives.
								ParseClusterNodeInfo(GetClusterSection(1, listClusterSearchPatterns), node);
							}
							else {
								if ((node.Name == "GroupInfo")) {
									ParseClusterResourceInfo(GetClusterSection(3, listClusterSearchPatterns), node);
								}
								else {
									if ((node.Name == "NetworkInfo")) {
										ParseClusterNetWorkInfo(GetClusterSection(4, listClusterSearchPatterns), node);
									}
									else {
										if ((node.Name == "NetworkPriority")) {
											ParseClusterNetworkPriority(GetClusterSection(5, listClusterSearchPatterns), node);
										}
										else {
											if ((node.Name == "NetworkInterfaces")) {
												ParseClusterNetworkInterface(GetClusterSection(6, listClusterSearchPatterns), node);
											}
											else {
												if ((node.Name == "DiskSignatures")) {
													ParseClusterDiskSignatures(GetClusterSection(7, listClusterSearchPatterns), node);
												}
											}
										}
									}
								}
							}
						}
						
						// Priorities are copied onto networks by trimmed, case-insensitive name. A
						// network with no matching priority keeps its value, and if two priorities
						// share a name the later one wins. This runs after all sections, so it
						// needs both NetworkInfo and NetworkPriority parsed.
						foreach (ClusteredNetworkPriorityDTO cnp in m_objHost.ClusterInfo.ClusteredNetworkPriorities) {
							foreach (ClusteredNetworkDTO cn in m_objHost.ClusterInfo.ClusteredNetworks) {
								if ((cnp.Name.Trim().ToLower() 
											== cn.Name.Trim().ToLower())) {
									cn.Priority = cnp.Priority.Trim();
								}
							}
						}

                        // Sorting comes last, after the priority copy, with a dedicated comparer
                        // for each collection.
                        m_objHost.ClusterInfo.ClusteredDisks.Sort(new ClusteredDiskComparer());
                        m_objHost.ClusterInfo.ClusteredGroups.Sort(new ClusteredGroupComparer());
                        m_objHost.ClusterInfo.ClusteredNetworkInterfaceCollection.Sort(new ClusteredNetworkInterfaceComparer());
                        m_objHost.ClusterInfo.ClusteredNetworkPriorities.Sort(new ClusteredNetworkPriorityComparer());
                        m_objHost.ClusterInfo.ClusteredNetworks.Sort(new ClusteredNetworkComparer());
                        m_objHost.ClusterInfo.ClusteredNodes.Sort(new ClusteredNodeComparer());

                    }
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Info section. "
                                + err.Message), COLLECTIONPATH);
			}
			finally {
				WriteToStatusBar("Parsing Cluster Info complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Cluster Info complete.", COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Splits the node section into blocks with the first child's title pattern and adds one
		/// ClusteredNodeDTO per block, filling name, OS version and service pack from the child
		/// patterns.
		/// </summary>
		private void ParseClusterNodeInfo(System.Text.StringBuilder bldrNodeInfo, System.Xml.XmlNode xNode)
		{
			try {
				StringBuilder bldrMatch = null;
				ClusteredNodeDTO objNode = null;
				ArrayList alMatches = Utils.GetMatchingList(ref bldrNodeInfo, xNode.FirstChild.Attributes["title"].Value);
				for (int i = 0; (i < alMatches.Count); i++) {
					objNode = new ClusteredNodeDTO();
					bldrMatch = ((StringBuilder)(alMatches[i]));
					
					foreach (XmlNode node in xNode.FirstChild.ChildNodes) {
						switch (node.Attributes["property"].Value.ToLower()) {
							case "nodename":
								objNode.Name = ExtractValue(ref bldrMatch, node.InnerText);
								break;
							case "osversion":
								objNode.OSVersion = ExtractValue(ref bldrMatch, node.InnerText);
								break;
							case "servicepack":
								objNode.ServicePack = ExtractValue(ref bldrMatch, node.InnerText);
								break;
						}
					}
					m_objHost.ClusterInfo.ClusteredNodes.Add(objNode);
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Node Info section. "
                                + err.Message), COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Adds one ClusteredGroupDTO per block matched by the first child's title, naming it from
		/// a group pattern and filling its resources from every match of a resource pattern, where
		/// capture 1 is the resource name and capture 2 its type.
		/// </summary>
		private void ParseClusterResourceInfo(System.Text.StringBuilder bldrResourceInfo, System.Xml.XmlNode xNode)
		{
			try {
				StringBuilder bldrMatch = null;
				ClusteredGroupDTO objClusteredGroup = null;
				ClusteredGroupResourceDTO objResource = null;
				MatchCollection resMatches;
				Regex regRes;

				ArrayList alMatches = Utils.GetMatchingList(ref bldrResourceInfo, xNode.FirstChild.Attributes["title"].Value);
				for (int i = 0; (i < alMatches.Count); i++) {
					objClusteredGroup = new ClusteredGroupDTO();
					bldrMatch = ((StringBuilder)(alMatches[i]));
					foreach (XmlNode node in xNode.FirstChild.ChildNodes) {
						
                        if (node.Name.ToLower().Trim() == "group")
                        {
							try {
								// Capture 1 of the group pattern is the name. A pattern that does
								// not match yields an empty name; Unknown is set only when the
								// match itself throws.
								objClusteredGroup.Name = System.Text.RegularExpressions.Regex.Match(bldrMatch.ToString(),node.InnerText,RegexOptions.IgnoreCase).Groups[1].Value.Trim();
							}
							catch {
								objClusteredGroup.Name = "Unknown";
							}
						}
                        else if (node.Name.ToLower().Trim() == "resource")
                        {
			                regRes = new Regex(node.InnerText, RegexOptions.IgnoreCase);
							resMatches = regRes.Matches(bldrMatch.ToString());
							foreach(Match m in resMatches) {
                                // A pair is dropped only when both columns look like header or
                                // separator text. For example, Resource Name with Resource Type,
                                // or dashes in both columns, are skipped, while Disk Q: with
                                // Physical Disk is kept because either ordinary column is enough.
                                if (Regex.Match(m.Groups[1].Value, @"Group\sName|Resource\sName|=|----", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success == false |
                                    Regex.Match(m.Groups[2].Value, @"---|Resource\sType|=", RegexOptions.IgnoreCase).Success == false )
                                {
                                        objResource = new ClusteredGroupResourceDTO();
                                        objResource.Name = m.Groups[1].Value.Trim();
                                        objResource.Type = m.Groups[2].Value.Trim();
                                        objClusteredGroup.Resources.Add(objResource);
                                }

                            }
						}
					}
					m_objHost.ClusterInfo.ClusteredGroups.Add(objClusteredGroup);
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Resource Info section. "
                                + err.Message), COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Applies the first child's pattern to the whole network section; each match gives name,
		/// role and mask from captures 1 to 3.
		/// </summary>
		private void ParseClusterNetWorkInfo(System.Text.StringBuilder bldrNetworkInfo, System.Xml.XmlNode xNode)
		{
			try {
				MatchCollection matches;
				Regex reg = new Regex(xNode.FirstChild.InnerText , System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				matches = reg.Matches(bldrNetworkInfo.ToString());
				ClusteredNetworkDTO objNetwork;
				foreach (Match match in matches) {
					// Matches where any of the three captures contains == are skipped as separator
					// lines.
					if ((System.Text.RegularExpressions.Regex.Match(match.Groups[1].Value,"==").Success == false
								& (System.Text.RegularExpressions.Regex.Match(match.Groups[2].Value,"==").Success == false 
								& System.Text.RegularExpressions.Regex.Match(match.Groups[3].Value,"==").Success == false))) {
						objNetwork = new ClusteredNetworkDTO();
						objNetwork.Name = match.Groups[1].Value;
						objNetwork.Role = match.Groups[2].Value;
						objNetwork.Mask = match.Groups[3].Value;
						m_objHost.ClusterInfo.ClusteredNetworks.Add(objNetwork);
					}
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Network Info section. "
                                + err.Message), COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Adds a priority entry for every match of the first child's pattern, with no filtering.
		/// Capture 1 is the network name and capture 2 the priority, which ParseClusterInfo later
		/// copies onto networks.
		/// </summary>
		private void ParseClusterNetworkPriority(System.Text.StringBuilder bldrNetworkPriority, System.Xml.XmlNode xNode)
		{
			try {
				MatchCollection matches;
				Regex reg = new Regex(xNode.FirstChild.InnerText , System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				matches = reg.Matches(bldrNetworkPriority.ToString());
				ClusteredNetworkPriorityDTO objNetworkPriority;
				foreach (Match match in matches) {
					objNetworkPriority = new ClusteredNetworkPriorityDTO();
					objNetworkPriority.Name = match.Groups[1].Value;
					objNetworkPriority.Priority = match.Groups[2].Value;
					m_objHost.ClusterInfo.ClusteredNetworkPriorities.Add(objNetworkPriority);
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Network Priority section. "
                                + err.Message), COLLECTIONPATH);
			}
		}
		private void ParseClusterNetworkInterface(System.Text.StringBuilder bldrNetworkInterface, System.Xml.XmlNode xNode)
		{
			try {
				StringBuilder bldrMatch = null;
				Match intMatches;
				Regex regNodeName;
				ClusteredNetworkInterfaceDTO objNetworkInterface = null;
				ArrayList alMatches = Utils.GetMatchingList(ref bldrNetworkInterface, xNode.FirstChild.Attributes["title"].Value);
				for (int i = 0; (i < alMatches.Count); i++) {
					objNetworkInterface = new ClusteredNetworkInterfaceDTO();
					bldrMatch = ((StringBuilder)(alMatches[i]));
					
					// The title pattern is used twice: first to split the section into one block
					// per interface, then again on each block, where its capture 1 becomes the
					// node name. If it fails on a block, the node name is left unset.
					regNodeName = new Regex(xNode.FirstChild.Attributes["title"].Value, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
					intMatches = regNodeName.Match(bldrMatch.ToString());
					if (intMatches.Success) {
						objNetworkInterface.NodeName = intMatches.Groups[1].Value;
					}
					// Adapter name, id and IP address come from the child patterns, matched on the
					// lowercased property attribute.
					foreach (XmlNode node in xNode.FirstChild.ChildNodes) {
						switch (node.Attributes["property"].Value.ToLower()) {
							case "adaptername":
								objNetworkInterface.AdapterName = ExtractValue(ref bldrMatch, node.InnerText);
								break;
							case "adapterid":
								objNetworkInterface.AdapterID = ExtractValue(ref bldrMatch, node.InnerText);
								break;
							case "ipaddress":
								objNetworkInterface.IPAddress = ExtractValue(ref bldrMatch, node.InnerText);
								break;
						}
					}
					m_objHost.ClusterInfo.ClusteredNetworkInterfaceCollection.Add(objNetworkInterface);
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Network Interface section. "
                                + err.Message), COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Each match of the first child's pattern is split into number and signature pairs, and
		/// each pair becomes a ClusteredDiskDTO.
		/// </summary>
		private void ParseClusterDiskSignatures(System.Text.StringBuilder bldrDiskSignature, System.Xml.XmlNode xNode)
		{
			try {
				ClusteredDiskDTO objDisk = null;
				MatchCollection diskMatches,wholeDisksMatches;
				Regex regDisks = new Regex(xNode.FirstChild.InnerText , System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				diskMatches = regDisks.Matches(bldrDiskSignature.ToString());
                Regex reg;
                string strWholeDisks="Unknown";

                foreach (Match m in diskMatches)
                {
                    // Groups.Count exceeds one whenever the pattern defines a capture group; the
                    // whole match, group 0, is then scanned for pairs.
                    if (m.Groups.Count > 1)
                    {
                        strWholeDisks = m.Groups[0].Value.Trim();
                        // The pattern expects digits, any single character, whitespace, then a run
                        // of non-space text. From 3: 1A2B3C4D it takes DiskID 3 and signature
                        // 1A2B3C4D.
                        reg = new Regex(@"(\d+).\s(\S+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        wholeDisksMatches = reg.Matches(strWholeDisks);
                        //Create the Diks dto's
                        foreach (Match m2 in wholeDisksMatches)
                        {
                            // A pair that throws, such as a number too large for Int32, is logged
                            // and skipped, while the other pairs are still added.
                            try
                            {
                                objDisk = new ClusteredDiskDTO();
                                if (!m2.Groups[1].Value.Equals(""))
                                {
                                    objDisk.DiskID = Convert.ToInt32(m2.Groups[1].Value);
                                }
                                objDisk.DiskSignature = m2.Groups[2].Value;
                                m_objHost.ClusterInfo.ClusteredDisks.Add(objDisk);
                            }
                            catch (Exception parserex)
                            {
                                WriteToLog(parserex.Message);
                            }
                        }
                    }
                }
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Cluster Disk Signature Info section. "
                                + err.Message), COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Enriches the cluster disks found by ParseClusterInfo with drive letter, length,
		/// partition type and start offset from the disk key text, so it must run after disk
		/// signatures are parsed. Nothing is done unless the DiskKey section's first child is a
		/// loop.
		/// </summary>
		private void ParseDiskKeyInfo(System.Text.StringBuilder bldrDiskKeyInfo)
		{
			try {
				if ((m_objHost == null)) {
					throw new System.ApplicationException("The host could not be found.");
				}
				if ((bldrDiskKeyInfo.Length != 0)) {
					WriteToStatusBar(("Parsing Disk key info for host " 
									+ (m_objHost.ServerName + "...")));
					WriteToListView(ParserEventArgs.MessageTypes.Information, ("Parsing Disk key Info for host " 
									+ (m_objHost.ServerName + "...")), COLLECTIONPATH);
					XmlNode xDiskNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name=\'DiskKey\']");
					ArrayList alMatches = new ArrayList();
					StringBuilder bldrMatch = null;
					string strDiskKey = "";
					if (((xDiskNode != null) 
								&& ((m_objHost != null) 
								&& (xDiskNode.FirstChild.Name == "loop")))) {
						//First match is the Diks key, the rest are properties
						alMatches = Utils.GetMatchingList(ref bldrDiskKeyInfo, xDiskNode.FirstChild.Attributes["title"].Value);
						for (int i = 0; (i < alMatches.Count); i++) {
							bldrMatch = ((StringBuilder)(alMatches[i]));
							// The loop's title pattern is applied again to its own block to pull
							// out the disk key, which is compared to each disk's signature trimmed
							// and lowercased.
							strDiskKey = ExtractValue(ref bldrMatch, xDiskNode.FirstChild.Attributes["title"].Value);
							foreach (ClusteredDiskDTO objDisk in m_objHost.ClusterInfo.ClusteredDisks) {
								if ((objDisk.DiskSignature.Trim().ToLower() == strDiskKey.Trim().ToLower())) {
									foreach (XmlNode node in xDiskNode.FirstChild.ChildNodes) {
										// Property names are matched case-sensitively here, and
										// the break below means only the first disk with a
										// matching signature is updated.
										switch (node.Attributes["property"].Value) {
											case "DriveLetter":
												// An existing drive letter is replaced only while it
												// still reads as system-assigned, assigned or
												// unknown, so a letter already set is kept.
												if(System.Text.RegularExpressions.Regex.Match(objDisk.DriveLetter,"system-assigned|assigned|unknown",RegexOptions.IgnoreCase).Success == true)
												objDisk.DriveLetter = ExtractValue(ref bldrMatch, node.InnerText);
												break;
											case "Length":
												objDisk.Length = ExtractValue(ref bldrMatch, node.InnerText);
												break;
											case "PartitionType":
												objDisk.PartitionType = ExtractValue(ref bldrMatch, node.InnerText);
												break;
											case "StartOffset":
												objDisk.StartOffset = ExtractValue(ref bldrMatch, node.InnerText);
												break;
										}
									}
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, ("An error occured while parsing the Disk key Info section. "
                                + err.Message), COLLECTIONPATH);
			}
			finally {
				WriteToStatusBar("Parsing disk key Info complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing disk key Info complete.", COLLECTIONPATH);
			}
		}
		/// <summary>
		/// Fills node and status for each resource already listed under the cluster groups by
		/// finding a line that starts with the resource name followed by the group name. It uses no
		/// XML definitions and needs ParseClusterInfo to have run first.
		/// </summary>
		private void ParseClusterResources(System.Text.StringBuilder bldrClusterResources)
		{
			try {
				if ((m_objHost == null)) {
					throw new System.ApplicationException("The host could not be found.");
				}
				if ((bldrClusterResources.Length != 0)) {
					WriteToStatusBar(("Parsing Cluster Resources info for host " 
									+ (m_objHost.ServerName + "...")));
					WriteToListView(ParserEventArgs.MessageTypes.Information, ("Parsing Cluster Resources Info for host " 
									+ (m_objHost.ServerName + "...")), COLLECTIONPATH);
					
					Regex resReg;
                    Match resMatch;
					foreach (ClusteredGroupDTO clusteredGroup in m_objHost.ClusterInfo.ClusteredGroups) {
						foreach (ClusteredGroupResourceDTO resource in clusteredGroup.Resources) {
							// Both names are escaped, so characters such as parentheses match
							// literally. After the group name, capture 1 takes words that are each
							// followed by one whitespace character, and capture 2 takes the final
							// token: for Disk Q: Cluster Group NODE1 with two spaces before
							// Online, the node is NODE1 with a trailing space and the status is
							// Online.
							resReg = new Regex(Regex.Escape(resource.Name) + @"\s+" 
										+ (Regex.Escape(clusteredGroup.Name) + @"\s+((?:\S+\s)+)\s+(\S+)"), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
							resMatch = resReg.Match(bldrClusterResources.ToString());
							// When no line matches, the resource keeps its earlier node and
							// status.
							if (resMatch.Success) {
								resource.Node = resMatch.Groups[1].Value;
								resource.Status = resMatch.Groups[2].Value;
							}
						}
					}
				}
			}
			catch (Exception err) {
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing the Cluster resources section. " + err.Message, COLLECTIONPATH);
			}
			finally {
				WriteToStatusBar("Parsing Cluster resources info complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Cluster resources complete.", COLLECTIONPATH);
			}
		}
	}
}
