/*
 * Converts XML text for pool provisioning, thin provisioning and disk pool sections into DTO trees
 * that are added to m_objArray. It also reads one Celerra storage processor's configuration text
 * to set that processor's network fields and copy part numbers onto matching disks. Each XML
 * method loads its section string into an XmlDocument, finds the section element by its prefixed
 * tag name and walks its children. Each leaf element is mapped onto the DTO property with the same
 * local name through reflection and setDataValue, and nested elements become lists of child DTOs.
 * An error in one child node is logged as a warning and the loop goes on, while an error loading
 * or locating the section is logged as an error.
 */
#region - using directives -

using System;
using System.Reflection;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;

using ICSharpCode.SharpZipLib.Zip;

using System.Windows.Forms;
using Torritix.Magellan.SANParserInterface;
#endregion

namespace Torritix.Magellan.Parser
{
	/// <summary>
	/// The Parser class that implements the IParser interface
	/// </summary>
	public partial class Parser : IParser
	{
		#region - Section parsing functions -
		/// <summary>
		/// Parses the PoolProvisioning section and fills the Array data structure
		/// </summary>
		/// <param name="bldrLocal">The localized log section</param>
		private void parsePoolProvisioning(StringBuilder bldrLocal)
		{
			// Progress is reported before anything is parsed, so the user sees the section start
			// even when loading fails right away.
			WriteToStatusBar("Parsing PoolProvisioning section");
			WriteToListView(ParserEventArgs.MessageTypes.Information, "PoolProvisioning section started...",COLLECTIONPATH);
			try
			{
				//convert data to xml data format
				string strSPConfigOut = bldrLocal.ToString();
				XmlDocument xmlData = new XmlDocument();
				// With a null resolver, LoadXml does not fetch external DTDs or entities that the
				// section text refers to.
				xmlData.XmlResolver = null;
				// Malformed text throws here and lands in the outer catch, so nothing is added to
				// m_objArray for this section.
				xmlData.LoadXml(strSPConfigOut);
				try
				{
					// GetElementsByTagName matches the qualified name, so the section must use the
					// "CLAR:" prefix exactly as written. Only the first match is used.
					XmlNodeList xnlPoolProvisioning = ((XmlElement)xmlData.DocumentElement).GetElementsByTagName("CLAR:PoolProvisioning");
					if (xnlPoolProvisioning.Count > 0)
					{
						// The expected shape is PoolProvisioning, then one wrapper child, then the
						// property and collection elements. If the wrapper is missing, [0] yields
						// null, .ChildNodes throws and the middle catch logs an error.
						XmlNodeList xnlArrayPoolProvisioning = xnlPoolProvisioning[0].ChildNodes;
						XmlNodeList xnlPoolProvisioningChilds = xnlArrayPoolProvisioning[0].ChildNodes;
						// One DTO gathers every top-level value and pool, and it is added to
						// m_objArray once, after the loop.
						PoolProvisioningDTO objPoolProvisioningDTO = new PoolProvisioningDTO();
						PoolsDTO objPoolsDTO = null;
						PropertyInfo myPropertyInfo = null;
						foreach (XmlNode node in xnlPoolProvisioningChilds)
						{
							try
							{
								// Leaf test: in <Count>3</Count> the first child is a text node
								// with no children, so the node is a value. In
								// <Pools><Pool>…</Pool></Pools> the first child is an element with
								// children, so the node is a collection. An empty element has a
								// null FirstChild, which throws and is caught as a warning for
								// this node only.
								if (node.FirstChild.HasChildNodes == false)
								{
									string strValue = node.InnerText;
									// GetProperty is case-sensitive and looks at public members
									// only, so the XML local name must match the DTO property name
									// exactly.
									myPropertyInfo = objPoolProvisioningDTO.GetType().GetProperty(node.LocalName);
									setDataValue(strValue, objPoolProvisioningDTO, myPropertyInfo);

								}
								else
								{
									// No element name is checked in this branch, so every child of
									// any non-leaf top-level node is read as one pool.
									for (int j = 0; j < node.ChildNodes.Count; j++)
									{
										XmlNodeList xnlNodeChilds = node.ChildNodes[j].ChildNodes;
										// A new DTO for each pool element keeps values from
										// leaking between pools. The lists below have Add called
										// on them with no null check.
										objPoolsDTO = new PoolsDTO();
										foreach (XmlNode subNode in xnlNodeChilds)
										{
											// Leaf elements that have no matching PoolsDTO
											// property are skipped silently. Non-leaf elements are
											// dispatched by name, and names not listed below are
											// ignored.
											if (subNode.FirstChild.HasChildNodes == false)
											{
												string strValue = subNode.InnerText;
												myPropertyInfo = objPoolsDTO.GetType().GetProperty(subNode.LocalName);
												// must check for null value
												if(myPropertyInfo != null)
												{
													setDataValue(strValue, objPoolsDTO, myPropertyInfo);
												}

											}
											else if (subNode.LocalName == "DiskPoolKeys")
											{
												// Each child of DiskPoolKeys is one key record. Its
												// children are read flat, without the leaf test, so
												// InnerText joins the text of any deeper elements.
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlDiskPoolKeysDTO = subNode.ChildNodes[k].ChildNodes;
													DiskPoolKeysDTO objDiskPoolKeysDTO = new DiskPoolKeysDTO();
													foreach (XmlNode diskKeyNode in xnlDiskPoolKeysDTO)
													{
														string strValue = diskKeyNode.InnerText;
														myPropertyInfo = objDiskPoolKeysDTO.GetType().GetProperty(diskKeyNode.LocalName);
														// must check for null value
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objDiskPoolKeysDTO, myPropertyInfo);
														}
													}
													objPoolsDTO.DiskPoolKeys.Add(objDiskPoolKeysDTO);
												}
											}
											else if (subNode.LocalName == "RAIDGroups")
											{
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlRAIDGroups = subNode.ChildNodes[k].ChildNodes;
													RAIDGroupsDTO objRAIDGroupsDTO = new RAIDGroupsDTO();
													foreach (XmlNode raidGroupNode in xnlRAIDGroups)
													{
														string strValue = raidGroupNode.InnerText;
														myPropertyInfo = objRAIDGroupsDTO.GetType().GetProperty(raidGroupNode.LocalName);
														// must check for null value
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objRAIDGroupsDTO, myPropertyInfo);
														}
													}
													objPoolsDTO.RAIDGroups.Add(objRAIDGroupsDTO);

												}
											}
											else if (subNode.LocalName == "MLUs")
											{
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlMLUsDTO = subNode.ChildNodes[k].ChildNodes;
													MLUsDTO objMLUsDTO = new MLUsDTO();
													foreach (XmlNode mLUNode in xnlMLUsDTO)
													{
														// ChildNodes[0] is the same node as FirstChild. Leaf
														// values are set directly, and of the nested
														// elements only one whose first child is
														// AutoTieringTierInfo is parsed.
														if (mLUNode.ChildNodes[0].HasChildNodes == false)
														{
															string strValue = mLUNode.InnerText;
															myPropertyInfo = objMLUsDTO.GetType().GetProperty(mLUNode.LocalName);
															// must check for null value
															if(myPropertyInfo != null)
															{
																setDataValue(strValue, objMLUsDTO, myPropertyInfo);
															}

														}
														else if (mLUNode.FirstChild.LocalName == "AutoTieringTierInfo")
														{
															// Only the first AutoTieringTierInfo under each such
															// node is read, and its leaf children fill one DTO
															// that is added to this MLU.
															XmlNodeList xnlAutoTieringTierInfosDTO = mLUNode.ChildNodes[0].ChildNodes;
															AutoTieringTierInfosDTO objAutoTieringTierInfosDTO = new AutoTieringTierInfosDTO();
															foreach (XmlNode autoNode in xnlAutoTieringTierInfosDTO)
															{
																// Children of the tier info that have their own
																// child elements are skipped without a warning.
																if (autoNode.FirstChild.HasChildNodes == false)
																{
																	string strValue = autoNode.InnerText;
																	myPropertyInfo = objAutoTieringTierInfosDTO.GetType().GetProperty(autoNode.LocalName);
																	// must check for null value
																	if(myPropertyInfo != null)
																	{
																		setDataValue(strValue, objAutoTieringTierInfosDTO, myPropertyInfo);
																	}

																}
															}
															objMLUsDTO.AutoTieringTierInfos.Add(objAutoTieringTierInfosDTO);
														}
													}
													objPoolsDTO.MLUs.Add(objMLUsDTO);
												}
											}
											else if (subNode.LocalName == "InternalLUNs")
											{
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlInternalLUNs = subNode.ChildNodes[k].ChildNodes;
													InternalLUNsDTO objInternalLUNsDTO = new InternalLUNsDTO();
													foreach (XmlNode internalNode in xnlInternalLUNs)
													{
														string strValue = internalNode.InnerText;
														myPropertyInfo = objInternalLUNsDTO.GetType().GetProperty(internalNode.LocalName);
														// must check for null value
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objInternalLUNsDTO, myPropertyInfo);
														}
													}
													objPoolsDTO.InternalLUNs.Add(objInternalLUNsDTO);
												}
											}
											else if (subNode.LocalName == "AutoTieringTierInfos")
											{
												// At pool level, unlike the MLU case above, every
												// child of AutoTieringTierInfos becomes its own DTO.
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlAutoTieringTierInfoDTO = subNode.ChildNodes[k].ChildNodes;
													AutoTieringTierInfosDTO objAutoTieringTierInfoDTO = new AutoTieringTierInfosDTO();
													foreach (XmlNode autoTierNode in xnlAutoTieringTierInfoDTO)
													{
														string strValue = autoTierNode.InnerText;
														myPropertyInfo = objAutoTieringTierInfoDTO.GetType().GetProperty(autoTierNode.LocalName);
														// must check for null value
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objAutoTieringTierInfoDTO, myPropertyInfo);
														}
													}
													objPoolsDTO.AutoTieringTierInfos.Add(objAutoTieringTierInfoDTO);
												}
											}
										}
										// The pool is added only after all of its subnodes are
										// read. An exception in any subnode jumps to the per-node
										// catch, so neither this pool nor the later pools of the
										// same node are added.
										objPoolProvisioningDTO.Pools.Add(objPoolsDTO);
									}
								}
							}
							catch(Exception ex_no_node)
							{
								// myPropertyInfo holds the last property looked up, which can
								// belong to an earlier node than the one that failed.
								WriteToListView(ParserEventArgs.MessageTypes.Warning , "A looping error occured. Property Name = " + (myPropertyInfo != null ? myPropertyInfo.Name : "") + ex_no_node.Message,COLLECTIONPATH);
							}

						}
						// The DTO is added even if every child failed, so partial results are
						// kept.
						m_objArray.PoolProvisioning.Add(objPoolProvisioningDTO);
					}
				}
				catch(Exception ex_pool_prov)
				{
					WriteToStatusBar("Error occured");
					WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the PoolProvisioning section. " + ex_pool_prov.Message,COLLECTIONPATH);
				}
			}
			catch(Exception ex_pool_provisioning)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the Pool Provisioning section. " + ex_pool_provisioning.Message,COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses the ThinProvisioning section and fills the Array data structure
		/// </summary>
		/// <param name="bldrLocal">The localized log section</param>
		private void parseThinProvisioning(StringBuilder bldrLocal)
		{
			WriteToStatusBar("Parsing ThinProvisioning section");
			WriteToListView(ParserEventArgs.MessageTypes.Information , "ThinProvisioning section started...",COLLECTIONPATH);
			try
			{
				string strSPConfigOut = bldrLocal.ToString();
				XmlDocument xmlData = new XmlDocument();
				xmlData.XmlResolver = null;
				xmlData.LoadXml(strSPConfigOut);
				try
				{
					// The same prefixed-name match as in the pool section is used here, and again
					// only the first ThinProvisioning element is read.
					XmlNodeList xnlThinProvisioning = ((XmlElement)xmlData.DocumentElement).GetElementsByTagName("CLAR:ThinProvisioning");
					if (xnlThinProvisioning.Count > 0)
					{
						XmlNodeList xnlArrayThinProvisioning = xnlThinProvisioning[0].ChildNodes;
						XmlNodeList xnlThinProvisioningChilds = xnlArrayThinProvisioning[0].ChildNodes;
						ThinProvisioningDTO objThinProvisioningDTO = new ThinProvisioningDTO();
						ThinPoolsDTO objThinPoolsDTO = null;
						PropertyInfo myPropertyInfo = null;
						foreach (XmlNode node in xnlThinProvisioningChilds)
						{
							try
							{
								// The same leaf rule applies here. Unlike the pool section,
								// top-level names without a matching property are skipped by the
								// null check below.
								if (node.FirstChild.HasChildNodes == false)
								{
									string strValue = node.InnerText;
									myPropertyInfo = objThinProvisioningDTO.GetType().GetProperty(node.LocalName);
									if(myPropertyInfo != null)
									{
										setDataValue(strValue, objThinProvisioningDTO, myPropertyInfo);
									}
								}
								else
								{
									// Each child of a non-leaf top-level node becomes one
									// ThinPoolsDTO, whatever that node is named.
									for (int j = 0; j < node.ChildNodes.Count; j++)
									{
										XmlNodeList xnlNodeChilds = node.ChildNodes[j].ChildNodes;
										objThinPoolsDTO = new ThinPoolsDTO();
										foreach (XmlNode subNode in xnlNodeChilds)
										{
											// Nested elements named anything other than the four
											// cases below, AutoTieringTierInfos among them, are
											// ignored for thin pools.
											if (subNode.FirstChild.HasChildNodes == false)
											{
												string strValue = subNode.InnerText;
												myPropertyInfo = objThinPoolsDTO.GetType().GetProperty(subNode.LocalName);
												if(myPropertyInfo != null)
												{
													setDataValue(strValue, objThinPoolsDTO, myPropertyInfo);
												}

											}
											else if (subNode.LocalName == "DiskPoolKeys")
											{
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlDiskPoolKeysDTO = subNode.ChildNodes[k].ChildNodes;
													DiskPoolKeysDTO objDiskPoolKeysDTO = new DiskPoolKeysDTO();
													foreach (XmlNode diskNode in xnlDiskPoolKeysDTO)
													{
														string strValue = diskNode.InnerText;
														myPropertyInfo = objDiskPoolKeysDTO.GetType().GetProperty(diskNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objDiskPoolKeysDTO, myPropertyInfo);
														}
													}
													objThinPoolsDTO.DiskPoolKeys.Add(objDiskPoolKeysDTO);
												}
											}
											else if (subNode.LocalName == "RAIDGroups")
											{
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlRAIDGroups = subNode.ChildNodes[k].ChildNodes;
													RAIDGroupsDTO objRAIDGroupsDTO = new RAIDGroupsDTO();
													foreach (XmlNode raidNode in xnlRAIDGroups)
													{
														string strValue = raidNode.InnerText;
														myPropertyInfo = objRAIDGroupsDTO.GetType().GetProperty(raidNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objRAIDGroupsDTO, myPropertyInfo);
														}
													}
													objThinPoolsDTO.RAIDGroups.Add(objRAIDGroupsDTO);
												}
											}
											else if (subNode.LocalName == "ThinLUs")
											{
												// Each ThinLUs entry is read flat: every child's
												// InnerText is offered to the property of the same
												// name, with no MLU-style nesting.
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlThinLUsDTO = subNode.ChildNodes[k].ChildNodes;
													ThinLUsDTO objThinLUsDTO = new ThinLUsDTO();
													foreach (XmlNode thinNode in xnlThinLUsDTO)
													{
														string strValue = thinNode.InnerText;
														myPropertyInfo = objThinLUsDTO.GetType().GetProperty(thinNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objThinLUsDTO, myPropertyInfo);
														}
													}
													objThinPoolsDTO.ThinLUs.Add(objThinLUsDTO);
												}
											}
											else if (subNode.LocalName == "InternalLUNs")
											{
												for (int k = 0; k < subNode.ChildNodes.Count; k++)
												{
													XmlNodeList xnlInternalLUNsDTO = subNode.ChildNodes[k].ChildNodes;
													InternalLUNsDTO objInternalLUNsDTO = new InternalLUNsDTO();
													foreach (XmlNode internalNode in xnlInternalLUNsDTO)
													{
														string strValue = internalNode.InnerText;
														myPropertyInfo = objInternalLUNsDTO.GetType().GetProperty(internalNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objInternalLUNsDTO, myPropertyInfo);
														}
													}
													objThinPoolsDTO.InternalLUNs.Add(objInternalLUNsDTO);
												}
											}
										}
										// As in the pool section, a failure in any subnode skips
										// this thin pool and the rest of its node.
										objThinProvisioningDTO.ThinPools.Add(objThinPoolsDTO);
									}
								}
							}
							catch(Exception ex_no_node)
							{
								WriteToListView(ParserEventArgs.MessageTypes.Warning , "A looping error occured. Property Name = " + (myPropertyInfo != null ? myPropertyInfo.Name : "") + ex_no_node.Message,COLLECTIONPATH);
							}

						}
						// The DTO is added once, after all top-level nodes, including any that
						// only logged warnings.
						m_objArray.ThinProvisioning.Add(objThinProvisioningDTO);
					}
				}
				catch(Exception ex_pool_prov )
				{
					WriteToStatusBar("Error occured");
					WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the PoolProvisioning section. " + ex_pool_prov.Message,COLLECTIONPATH);
				}
			}
			catch(Exception ex_pool_provisioning)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the Pool Provisioning section. " + ex_pool_provisioning.Message,COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses the DiskPool section and fills the Array data structure
		/// </summary>
		/// <param name="bldrLocal">The localized log section</param>
		private void parseDiskPools(StringBuilder bldrLocal)
		{
			WriteToStatusBar("Parsing DiskPool section");
			WriteToListView(ParserEventArgs.MessageTypes.Information , "DiskPool section started...",COLLECTIONPATH);
			try
			{
				string strDiskpoolsOut = bldrLocal.ToString();
				XmlDocument xmlDiskpoolsData = new XmlDocument();
				xmlDiskpoolsData.XmlResolver = null;
				xmlDiskpoolsData.LoadXml(strDiskpoolsOut);
				try
				{
					// Unlike the two methods above, every Diskpools element found is processed,
					// not just the first.
					XmlNodeList xnlDiskpools = ((XmlElement)xmlDiskpoolsData.DocumentElement).GetElementsByTagName("CLAR:Diskpools");
					if (xnlDiskpools.Count > 0)
					{
						foreach (XmlNode sectionNode in xnlDiskpools)
						{
							// Each direct child of a Diskpools element becomes its own
							// DiskpoolsDTO, which is added to m_objArray after its children are
							// read.
							for (int i = 0; i < sectionNode.ChildNodes.Count; i++)
							{
								XmlNodeList xnlDiskpoolsChilds = sectionNode.ChildNodes[i].ChildNodes;


								// Create objects
								DiskpoolsDTO objDiskpoolsDTO = new DiskpoolsDTO();
								DPoolsDTO objDPoolsDTO = null; 
								PropertyInfo myPropertyInfo = null;
								// myPropertyInfo is reset for each diskpool, so a warning names
								// only a property from the current diskpool.
								foreach (XmlNode node in xnlDiskpoolsChilds)
								{
									try
									{
										// The same leaf test applies: a value goes to a
										// DiskpoolsDTO property, and an empty element throws and
										// is logged as a warning.
										if (node.FirstChild.HasChildNodes == false)
										{
											string strValue = node.InnerText;
											myPropertyInfo = objDiskpoolsDTO.GetType().GetProperty(node.LocalName);
											if(myPropertyInfo != null)
											{
												setDataValue(strValue, objDiskpoolsDTO, myPropertyInfo);
											}

										}
										else
										{
											// Collections are chosen by element name; a non-leaf
											// node with any other name is ignored. The entries of
											// every collection are read flat from their children's
											// InnerText.
											if (node.LocalName == "Pools")
											{
												for (int key = 0 ; key < node.ChildNodes.Count; key++)
												{
													XmlNodeList xnlDPoolsDTO = node.ChildNodes[key].ChildNodes;
													objDPoolsDTO = new DPoolsDTO();
													foreach (XmlNode subNode in xnlDPoolsDTO)
													{
														string strValue = subNode.InnerText;
														myPropertyInfo = objDPoolsDTO.GetType().GetProperty(subNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objDPoolsDTO, myPropertyInfo);
														}
													}
													// Pools entries become DPoolsDTO items, which are a
													// separate type from the PoolsDTO built in the pool
													// provisioning section.
													objDiskpoolsDTO.Pools.Add(objDPoolsDTO);
												}
											}
											else if (node.LocalName == "ThinPools")
											{
												for (int key = 0 ; key < node.ChildNodes.Count; key++)
												{
													XmlNodeList xnlDThinPoolsDTO = node.ChildNodes[key].ChildNodes;
													DThinPoolsDTO objDThinPoolsDTO = new DThinPoolsDTO();
													foreach (XmlNode subNode in xnlDThinPoolsDTO)
													{
														string strValue = subNode.InnerText;
														myPropertyInfo = objDThinPoolsDTO.GetType().GetProperty(subNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objDThinPoolsDTO, myPropertyInfo);
														}
													}
													objDiskpoolsDTO.ThinPools.Add(objDThinPoolsDTO);
												}
											}
											else if (node.LocalName == "Disks")
											{
												for (int key = 0 ; key < node.ChildNodes.Count; key++)
												{
													XmlNodeList xnlDDisksDTO = node.ChildNodes[key].ChildNodes;
													DDisksDTO objDDisksDTO = new DDisksDTO();
													foreach (XmlNode subNode in xnlDDisksDTO)
													{
														string strValue = subNode.InnerText;
														myPropertyInfo = objDDisksDTO.GetType().GetProperty(subNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objDDisksDTO, myPropertyInfo);
														}
													}
													objDiskpoolsDTO.Disks.Add(objDDisksDTO);
												}
											}
											else if (node.LocalName == "RAIDGroups")
											{
												for (int key = 0 ; key < node.ChildNodes.Count; key++)
												{
													XmlNodeList xnlDRAIDGroupsDTO = node.ChildNodes[key].ChildNodes;
													DRAIDGroupsDTO objDRAIDGroupsDTO = new DRAIDGroupsDTO();
													foreach (XmlNode subNode in xnlDRAIDGroupsDTO)
													{
														string strValue = subNode.InnerText;
														myPropertyInfo = objDRAIDGroupsDTO.GetType().GetProperty(subNode.LocalName);
														if(myPropertyInfo != null)
														{
															setDataValue(strValue, objDRAIDGroupsDTO, myPropertyInfo);
														}
													}
													objDiskpoolsDTO.RAIDGroups.Add(objDRAIDGroupsDTO);
												}
											}

										}
									}
									catch(Exception ex_no_node)
									{
										// A failure ends only the current child node. Entries
										// already added to that node's list stay, and the next
										// child node is still read.
										WriteToListView(ParserEventArgs.MessageTypes.Warning , "A looping error occured. Property Name = " + (myPropertyInfo != null ? myPropertyInfo.Name : "") + ex_no_node.Message,COLLECTIONPATH);
									}
								}
								// Add the current diskpool object to the array
								m_objArray.Diskpools.Add(objDiskpoolsDTO);
							}
						}
					}
				}
				catch(Exception ex_diskpools)
				{
					WriteToStatusBar("Error occured");
					WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the DiskPools section. " + ex_diskpools.Message,COLLECTIONPATH);
				}
			}
			catch(Exception ex_diskpools)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the DiskPools section. " + ex_diskpools.Message,COLLECTIONPATH);
			}
		}
		#endregion

		/// <summary>
		/// Parses the Celerra section and fills the Celerra data structure
		/// </summary>
		/// <param name="bldrCfgInfo">The Celerra log section</param>
		/// <param name="strProcessorType">The Processor log section</param>
		private void ParseCelerraSPCfgInfo(StringBuilder bldrCfgInfo, string strProcessorType)
		{
			WriteToStatusBar("Parsing Celerra SPCfgInfo section");
			WriteToListView(ParserEventArgs.MessageTypes.Information , "Celerra SP CfgInfo section started...",COLLECTIONPATH);
			try
			{
				// bldrLocal starts as the same builder as the parameter. m_bldrEntireFile is set
				// before GetCelerraSPConfigDefs runs and is later the source of the disk
				// substring.
				StringBuilder bldrLocal = bldrCfgInfo;
				m_bldrEntireFile = bldrCfgInfo;
				GetCelerraSPConfigDefs();

				// These are regex fragments in which \s matches whitespace. The switch compares
				// the same literal strings, so a pattern changed in one place must be changed in
				// the other.
				string[] arrPatterns = { "Storage\\sProcessor\\sNetwork\\sName:", "Storage\\sProcessor\\sIP\\sAddress:",  
						"Storage\\sProcessor\\sSubnet\\sMask:", "Storage\\sProcessor\\sGateway\\sAddress:"}; 

				// Only "A" selects SPA; any other value, null included, selects SPB.
				StorageProcessorDTO objSP = strProcessorType == "A" ? m_objCelerra.SPA : m_objCelerra.SPB;
				for (int i = 0; i < arrPatterns.Length; i++)
				{
					switch (arrPatterns[i])
					{
						case "Storage\\sProcessor\\sNetwork\\sName:":
							// bldrCfgInfo is passed by ref, so ExtractValue may replace the
							// caller's builder. m_bldrEntireFile keeps the reference captured
							// above.
							objSP.NetName = ExtractValue(ref bldrCfgInfo, arrPatterns[i]);
							break;
						case "Storage\\sProcessor\\sIP\\sAddress:":
							objSP.IpAddress = ExtractValue(ref bldrCfgInfo, arrPatterns[i]);
							break;
						case "Storage\\sProcessor\\sSubnet\\sMask:":
							objSP.SubnetMask = ExtractValue(ref bldrCfgInfo, arrPatterns[i]);
							break;
						case "Storage\\sProcessor\\sGateway\\sAddress:":
							objSP.Gateway = ExtractValue(ref bldrCfgInfo, arrPatterns[i]);
							break;
					}
				}
				// Disk
				string strSPConfigSection;
				string strDiskRange;
				int intStartDiskIndex;
				int intEndDiskIndex;

				// Parse the disks
				strSPConfigSection = Convert.ToString(m_alSPConfigSections[9]);
				// A missing key makes Convert.ToString return an empty string. Convert.ToInt32
				// then throws FormatException, which the outer catch logs.
				strDiskRange =Convert.ToString(m_htSPConfigSectionRange[strSPConfigSection.Trim()]);
				intStartDiskIndex = Convert.ToInt32(strDiskRange.Split(':')[0]);
				intEndDiskIndex = Convert.ToInt32(strDiskRange.Split(':')[1]);
				bldrLocal = new StringBuilder();

				// For a range of "1200:4800", this takes Substring(1200, 3600). Indices beyond the
				// text throw ArgumentOutOfRangeException, which aborts the rest of the method.
				bldrLocal.Append(m_bldrEntireFile.ToString().Substring(intStartDiskIndex, intEndDiskIndex - intStartDiskIndex));
				// This success message is logged before any disk is matched.
				WriteToListView(ParserEventArgs.MessageTypes.Information , "sp cfginfo section parsed successfully.",COLLECTIONPATH);
				StringBuilder bldrSPConfigOut = bldrLocal;
				ArrayList alDisks;
				XmlNodeList xnlFanPackPatterns = m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].ChildNodes;
				alDisks = new ArrayList();
				// The disk pattern is the title attribute of the first child of definitions
				// element 9. If the attribute is missing, .Value throws on null.
				string strPattern = m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].Attributes["title"].Value; 
				// The same pattern is run twice, once for per-disk text blocks and once for
				// matches, and the loop below indexes both with i. It relies on the two lists
				// lining up one-to-one in the same order.
				alDisks = Utils.GetMatchingList(ref bldrSPConfigOut, strPattern);

				MatchCollection matches = Utils.ExtractMatches(ref bldrSPConfigOut, strPattern);
				// parse the disk and assign the value to the disk object in celerra object
				string strPartNumber = "Unknown";

				// If there are fewer matches than blocks, matches[i] throws and the remaining
				// disks are not processed.
				for (int i = 0; i < alDisks.Count; i++ )
				{
					StringBuilder bldrTemp = (StringBuilder) alDisks[i];
					DiskDTO objDisk = new DiskDTO();
					objDisk.ArrayName = m_objCelerra.Name;
					// Groups 1 to 4 are read as enclosure name, bus, enclosure and slot.
					objDisk.EnclosureName = matches[i].Groups[1].Value;
					// An empty group leaves that field at its DiskDTO default. A non-numeric group
					// throws and ends the whole loop.
					if(!matches[i].Groups[2].Value.Equals("")){objDisk.Bus = Convert.ToInt32(matches[i].Groups[2].Value);}
					if(!matches[i].Groups[3].Value.Equals("")){objDisk.Enclosure = Convert.ToInt32(matches[i].Groups[3].Value);}
					if(!matches[i].Groups[4].Value.Equals("")){objDisk.Slot = Convert.ToInt32(matches[i].Groups[4].Value);}

					// bldrTemp holds one disk's block, so the part number comes from that disk's
					// text only.
					strPartNumber = ExtractValue(ref bldrTemp, "Clariion\\sTLA\\sPart\\sNumber:");
					try
					{
						// A failed conversion, for example an empty or non-numeric value, is only
						// written to the debug log. TLANumber keeps its default and the loop goes
						// on.
						objDisk.TLANumber = Convert.ToInt32(strPartNumber);
					}
					catch(Exception ex_general)
					{
						DebugLogger.WriteToLog(ex_general.Message);
					}
					// The parsed disk is never stored and serves only as a lookup key. Every
					// existing Celerra disk with the same array name (case-insensitive and
					// trimmed), bus, enclosure and slot gets the TLA number and is passed to
					// ParseDiskReference. With no match, nothing changes.
					foreach(DiskDTO myDisk in m_objCelerra.Disks)
					{

						if((myDisk.ArrayName.ToLower().Trim() == objDisk.ArrayName.ToLower().Trim()) && (myDisk.Bus == objDisk.Bus)  && (myDisk.Enclosure == objDisk.Enclosure)  && (objDisk.Slot == myDisk.Slot))
						{
							myDisk.TLANumber = objDisk.TLANumber;
							ParseDiskReference(myDisk);
						}
					}
				}
				
			}
			catch(Exception ex_data_log_folder)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error , "An error occured while parsing the Celerra Storage Processor cfginfo section. "+ ex_data_log_folder.Message,COLLECTIONPATH);
			}
			
		}
	}
}
