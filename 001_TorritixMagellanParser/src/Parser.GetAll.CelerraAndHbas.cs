/*
 * Fills data objects from text sections of a collection by following an XML definitions document
 * whose nodes give regex patterns and target property names. ParseCelerra reads the second child
 * of the definitions root: it copies single values onto m_objCelerra by reflection, and each
 * "loop" node builds enclosures holding fans, power supplies and SPS units. ParseHBA reads the
 * third child: it splits the HBA text into per-host blocks, builds host, HBA and port objects, and
 * merges them into m_objSAN.Hosts. It then parses the last block into storage-processor ports
 * filed under SPA or SPB. Both routines report progress to the status bar and problems to the list
 * view.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
	public partial class Parser : IParser
	{
		#region Private methods

		/// <summary>
		/// Properties are set by reflection from each node's "property" attribute. A name the
		/// target type lacks makes GetProperty return null, and the SetValue call then throws into
		/// the outer catch, which ends the whole section with an error entry.
		/// </summary>
		private void ParseCelerra()
		{
			WriteToStatusBar("Parsing Celerra section started...");
			try
			{
				// The section is passed by ref to every extraction call, so any of them may
				// replace the builder that later calls see.
				StringBuilder textToMatch = GetSection(Details.DetailsType.Celerra);
				// Get the XML matching Celerra elements
				XmlNode celerraNode = m_xmlGetAllDefs.DocumentElement.ChildNodes[1];
				XmlNodeList celerraChildnodes = celerraNode.ChildNodes;

				PropertyInfo propertyInfo = null;
				String propertyValue = "Unknown";

				XmlNodeList innerforests = null;
				// Child nodes named anything other than "Array" or "loop" are skipped.
				foreach (XmlNode childNode in celerraChildnodes)
				{
					if (childNode.Name == "Array")
					{
						// The node's inner text is the pattern, and its "property" attribute names
						// the Celerra property that receives the extracted value.
						propertyValue = ExtractValue(ref textToMatch, childNode.InnerText);

						propertyInfo = m_objCelerra.GetType().GetProperty(childNode.Attributes["property"].Value);
						propertyInfo.SetValue(m_objCelerra, propertyValue, null);
					}
					else if (childNode.Name == "loop")
					{
						innerforests = childNode.ChildNodes;
						XmlAttributeCollection attributes = childNode.Attributes;
						// Matches and blocks come from the same title pattern. Each block is
						// tested against every match, so an enclosure is added once for each
						// (block, match) pair whose name matches the block heading. A name that
						// matches two headings therefore yields two enclosures.
						MatchCollection matches = Utils.ExtractMatches(ref textToMatch, attributes["title"].Value);
						ArrayList paths = Utils.GetMatchingList(ref textToMatch, attributes["title"].Value); //List of nested loops.
						for (int i = 0; i < paths.Count; i++)
						{
							foreach (Match oMatch in matches)
							{
								// The try is per pair, so a failure only drops that enclosure and
								// logs a warning while the rest continue.
								try
								{
									// Tests only the first 100 characters of the candidate section
									// (or the whole section when it is shorter) against the
									// captured name.
									if (System.Text.RegularExpressions.Regex.Match(BlockHeading((StringBuilder)paths[i]), oMatch.Groups[2].Value.Trim(), RegexOptions.IgnoreCase).Success)
									{
										StringBuilder textToMatchInner = (StringBuilder)paths[i];

										EnclosureDTO child = new EnclosureDTO();
										child.ArrayName = m_objCelerra.Name;
										// Group 3 is appended as a Group object, whose string form
										// is its captured value.
										child.EnclosureType = oMatch.Groups[1].Value + " " + oMatch.Groups[3];
										child.Name = oMatch.Groups[2].Value.Trim();

										foreach (XmlNode directChildForest in innerforests)
										{
											attributes = directChildForest.Attributes;
											if (directChildForest.Name != "innerloop")
											{
												propertyInfo = child.GetType().GetProperty(attributes["property"].Value);
												// A pattern beginning with \s is anchored to the
												// enclosure name, so name "DAE0" with pattern
												// "\s+(\S+)" becomes "DAE0\s+(\S+)". The name is
												// inserted raw and is read as regex syntax.
												if (directChildForest.InnerText.StartsWith("\\s"))
												{
													propertyValue = ExtractValue(ref textToMatchInner, child.Name + directChildForest.InnerText);
												}
												else
												{
													propertyValue = ExtractValue(ref textToMatchInner, directChildForest.InnerText);
												}
												propertyInfo.SetValue(child, propertyValue, null);
											}
											else
											{
												//special section since inner loops are not handled through xml for this case.
												XmlNode innerNode = directChildForest.FirstChild;
												// tempArr only ever holds one MatchCollection, so
												// the j loop runs exactly once.
												ArrayList tempArr = new ArrayList();
												tempArr.Add(Utils.ExtractMatches(ref textToMatchInner, innerNode.InnerText));

												MatchCollection mstr = null;
												for (int j = 0; j < tempArr.Count; j++)
												{
													mstr = (MatchCollection)tempArr[j];
													if (mstr.Count > 0)
													{
														// The inner node's name picks the item type; any
														// other name adds nothing to the enclosure.
														switch (innerNode.Name)
														{
															case "Fans":
																for (int k = 0; k < mstr.Count; k++)
																{
																	FanDTO fan = new FanDTO();

																	string line = mstr[k].Groups[1].Value.Trim();
																	propertyInfo = fan.GetType().GetProperty("Name");
																	// Name is the text before the first space; a line
																	// with no space makes IndexOf return -1 and
																	// Substring throws, dropping the whole enclosure
																	// through the catch, which logs a warning.
																	propertyInfo.SetValue(fan, line.Substring(0, line.IndexOf(' ')).Trim(), null);
																	propertyInfo = fan.GetType().GetProperty("State");
																	// State is the text after the 7-character "State: "
																	// marker, so "Fan A   State: Present" gives Name
																	// "Fan" and State "Present". Without the marker,
																	// IndexOf returns -1, and the value becomes the line
																	// from its seventh character.
																	propertyInfo.SetValue(fan, line.Substring(line.IndexOf("State: ") + 7, line.Length - (line.IndexOf("State: ") + 7)).Trim(), null);

																	child.Fans.Add(fan);
																}
																break;

															case "Power":
																for (int k = 0; k < mstr.Count; k++)
																{
																	PowerSupplyDTO ps = new PowerSupplyDTO();

																	string line = mstr[k].Groups[1].Value.Trim();
																	propertyInfo = ps.GetType().GetProperty("Name");
																	// Power supplies use the same Name and State slicing
																	// as fans.
																	propertyInfo.SetValue(ps, line.Substring(0, line.IndexOf(' ')).Trim(), null);
																	propertyInfo = ps.GetType().GetProperty("State");
																	propertyInfo.SetValue(ps, line.Substring(line.IndexOf("State: ") + 7, line.Length - (line.IndexOf("State: ") + 7)).Trim(), null);

																	child.PowerSupplies.Add(ps);
																}
																break;

															case "SPS":
																for (int k = 0; k < mstr.Count; k++)
																{
																	SPSDTO sps = new SPSDTO();

																	string line = mstr[k].Groups[1].Value.Trim();
																	propertyInfo = sps.GetType().GetProperty("Name");
																	// SPS units use the same slicing as fans.
																	propertyInfo.SetValue(sps, line.Substring(0, line.IndexOf(' ')).Trim(), null);
																	propertyInfo = sps.GetType().GetProperty("State");
																	propertyInfo.SetValue(sps, line.Substring(line.IndexOf("State: ") + 7, line.Length - (line.IndexOf("State: ") + 7)).Trim(), null);

																	child.SPSs.Add(sps);
																}
																break;
														}
													}
												}
											}
										}
										// The enclosure is added even when none of its inner
										// patterns matched.
										m_objCelerra.Enclosures.Add((EnclosureDTO)child);
									}
								}
								catch (Exception ex)
								{
									WriteToListView(ParserEventArgs.MessageTypes.Warning, "An enclosure could not be parsed. " + ex.Message, COLLECTIONPATH);
								}
							}
						}
					}
				}
				WriteToStatusBar("Celerra Array Name : " + m_objCelerra.Name + "\n");
				WriteToStatusBar("Parsing Enclosure information...");
				for (int i = 0; i < m_objCelerra.Enclosures.Count; i++)
				{
					WriteToStatusBar(
						"Enclosure ID : " + m_objCelerra.Enclosures[i].Name +
						"\nEnclosure Type : " + m_objCelerra.Enclosures[i].EnclosureType +
						"\nService Tag : " + m_objCelerra.Enclosures[i].RENRILIOServiceTag +
						"\nRENRILIO Serial Number : " + m_objCelerra.Enclosures[i].RENRILIOSerialNumber);
				}
			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Array section. " + ex.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Every block except the last becomes one host with one HBA and its ports. The last block
		/// is kept for storage-processor ports. Any uncaught exception aborts the rest of the
		/// section and logs an error.
		/// </summary>
		private void ParseHBA()
		{
			WriteToStatusBar("Parsing Host and HBA section started...");
			try
			{
				StringBuilder textToMatch = GetSection(Details.DetailsType.HBA);

				// The first child of this node describes host blocks; the last child of its second
				// child describes SP port blocks.
				XmlNode hostNode = this.m_xmlGetAllDefs.DocumentElement.ChildNodes[2];
				XmlNodeList hostChildNodes = hostNode.ChildNodes;

				PropertyInfo propertyInfo = null;
				String propertyValue = "Unknown";

				StringBuilder textToMatchTemp, textToMatchTempSP;
				ArrayList hostPaths = new ArrayList(), singleLoop = new ArrayList();
				MatchCollection matchesTemp = null;

				XmlAttributeCollection attributes = hostChildNodes[0].Attributes;
				hostPaths = Utils.GetMatchingList(ref textToMatch, attributes["title"].Value);

				// With no blocks, neither hosts nor SP ports are parsed, but the SPA and SPB
				// listings below still run over existing ports.
				if (hostPaths.Count > 0)
				{
					// Example: four matching blocks give three hosts, and block four is parsed
					// later for SP ports.
					textToMatchTempSP = (StringBuilder)hostPaths[hostPaths.Count - 1];
					hostPaths.RemoveAt(hostPaths.Count - 1);

					XmlNodeList directChildNodes = hostChildNodes[0].ChildNodes;
					for (int k = 0; k < hostPaths.Count; k++)
					{
						textToMatchTemp = (StringBuilder)hostPaths[k];
						HBADTO hba = new HBADTO();
						HostDTO host = new HostDTO();

						host.ArrayName = m_objArray.Name;

						// Host and HBA nodes continue straight to the next node, and unknown nodes
						// are skipped. Only "innerloop" breaks out of the switch to reach the
						// port-building loop below.
						foreach (XmlNode directChildNode in directChildNodes)
						{
							switch (directChildNode.Name)
							{
								case "Host":
									//We are inside host information section
									attributes = directChildNode.Attributes;
									propertyInfo = host.GetType().GetProperty(attributes["property"].Value);

									propertyValue = ExtractValue(ref textToMatchTemp, directChildNode.InnerText);
									propertyInfo.SetValue(host, propertyValue, null);
									continue;

								case "HBA":
									//We are inside HBA information section
									attributes = directChildNode.Attributes;
									propertyInfo = hba.GetType().GetProperty(attributes["property"].Value);

									propertyValue = ExtractValue(ref textToMatchTemp, directChildNode.InnerText);
									propertyInfo.SetValue(hba, propertyValue, null);

									continue;

								case "innerloop":
									//We are inside a loop in HBA information section
									singleLoop.Clear();
									foreach (XmlNode gChildNode in directChildNode.ChildNodes)
									{
										singleLoop.Add(Utils.ExtractMatches(ref textToMatchTemp, gChildNode.InnerText));
									}
									break;

								default:
									continue;
							}

							// The port count comes from the first pattern's matches. If the first
							// has 2 matches and the second has 1, two ports are built, and the
							// second port lacks that property. An innerloop with no children makes
							// singleLoop[0] throw into the outer catch.
							for (int i = 0; i < ((MatchCollection)singleLoop[0]).Count; i++)
							{
								HBAPortDTO port = new HBAPortDTO();
								port.ArrayName = m_objArray.Name;

								// The array type is SPA's model unless that is empty or "Unknown",
								// in which case SPB's model is used.
								if ((m_objArray.SPA.Model == "") || (m_objArray.SPA.Model == "Unknown"))
									port.ArrayType = m_objArray.SPB.Model;
								else
									port.ArrayType = m_objArray.SPA.Model;

								for (int j = 0; j < singleLoop.Count; j++)
								{
									try
									{
										matchesTemp = (MatchCollection)singleLoop[j];
										attributes = directChildNode.ChildNodes[j].Attributes;
										propertyInfo = port.GetType().GetProperty(attributes["property"].Value);

										if (matchesTemp.Count > i)
										{
											propertyValue = matchesTemp[i].Groups[1].Value.Trim();

											// For Int32 properties, an empty value leaves the
											// default and a non-numeric value stores 0. The
											// continue skips the string assignment below.
											if (propertyInfo.PropertyType.ToString() == "System.Int32")
											{
												try
												{
													if (!Equals(propertyValue, ""))
													{
														propertyInfo.SetValue(port, Convert.ToInt32(propertyValue), null);
													}
													continue;
												}
												catch
												{
													propertyInfo.SetValue(port, 0, null);
													continue;
												}
											}
											propertyInfo.SetValue(port, propertyValue, null);
										}
									}
									catch (Exception ex)
									{
										WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + propertyInfo.Name + ",  Value = " + propertyValue + ex.Message, COLLECTIONPATH);
									}
								}
								hba.Ports.Add(port);
							}
						}

						// The new host merges into the first existing host that AreHostsEqual
						// accepts. The HBA is added only when that host has no HBA with the same
						// HBAUID.
						bool bFound = false;
						foreach (HostDTO oHost in m_objSAN.Hosts)
						{
							if (AreHostsEqual(host, oHost))
							{
								bFound = true;
								// Check if the host already containing this HBA.
								bool bHBAFound = false;
								foreach (HBADTO oHBA in oHost.HBAs)
								{
									if (oHBA.HBAUID == hba.HBAUID)
									{
										bHBAFound = true;
									}
									if (bHBAFound)
										break;
								}
								if (!bHBAFound)
								{
									// The looked-up name is written to the new host object, not to
									// oHost, and reaches the data only through hba.HostName. If no
									// zip host matches, the parsed ServerName is kept.
									foreach (ZipHost oHst in this.m_oUnzipper.Hosts)
									{
										// An existing host is looked up in the zip hosts by its IP
										// appearing, not within a longer number, in the OS text, reading the "Host
										// Name" field. A new host, further down, needs the IP,
										// not within a longer number, followed by a space and
										// reads "System Name".
										if (HostTextHasIP(oHst.OS.ToString(), host.ServerIPAddress, @"(?!\d)"))
										{
											Regex regHostName = new Regex(@"(?<=Host\sName\s+:\s+)\S+", RegexOptions.IgnoreCase);
											host.ServerName = regHostName.Match(oHst.OS.ToString()).Value;
											break;
										}
									}
									hba.HostName = host.ServerName;
									oHost.HBAs.Add(hba);
								}
							}
							if (bFound)
								break;
						}
						if (!bFound)
						{
							// Only newly added hosts get this fixed array type; merged HBAs keep
							// the existing host's values.
							host.ArrayType = "Clariion";
							foreach (ZipHost oHst in this.m_oUnzipper.Hosts)
							{
								if (HostTextHasIP(oHst.OS.ToString(), host.ServerIPAddress, " "))
								{
									Regex regHostName = new Regex(@"(?<=System\sName:\s+)\S+", RegexOptions.IgnoreCase);
									host.ServerName = regHostName.Match(oHst.OS.ToString()).Value;
									break;
								}
							}
							hba.HostName = host.ServerName;
							host.HBAs.Add(hba);
							m_objSAN.Hosts.Add(host);
						}
					}

					// The listing covers every host in m_objSAN, including hosts added before this
					// call.
					for (int k = 0; k < m_objSAN.Hosts.Count; k++)
					{
						this.WriteToStatusBar("Host Details : \nArray Type : " + m_objSAN.Hosts[k].ArrayType + "\nArray Name : " + m_objSAN.Hosts[k].ArrayName + "\nServer Name : " +
							m_objSAN.Hosts[k].ServerName + "\nIP Address : " + m_objSAN.Hosts[k].ServerIPAddress + "\nModel : " +
							m_objSAN.Hosts[k].Model + "\nMake : " + m_objSAN.Hosts[k].Manufacturer + "\nOperating system : " + m_objSAN.Hosts[k].OS +
							"\nOS Version : " + m_objSAN.Hosts[k].OSVersion);
						for (int j = 0; j < m_objSAN.Hosts[k].HBAs.Count; j++)
							this.WriteToStatusBar("HBA Information : \nVendor: " + m_objSAN.Hosts[k].HBAs[j].VendorDescription + "\nModel : " + m_objSAN.Hosts[k].HBAs[j].ModelDescription + "\nService Tag : " + m_objSAN.Hosts[k].HBAs[j].ServiceTag);
					}

					//SPPorts
					singleLoop.Clear();
					XmlNode spNode = hostChildNodes[1].LastChild;
					XmlNodeList spCNodes = spNode.ChildNodes;

					// SP port blocks are cut only from the reserved last host block, not from the
					// whole section.
					ArrayList alist = Utils.GetMatchingList(ref textToMatchTempSP, spNode.Attributes["title"].Value);
					StringBuilder textToMatchB = null;

					// The side flag persists across blocks. A block with no "SP A" or "SP B" value
					// inherits the previous block's side, and such a block before any SP value
					// goes to SPB because the flag starts false.
					bool bSPAPorts = false;
					for (int k = 0; k < alist.Count; k++)
					{
						textToMatchB = (StringBuilder)alist[k];

						SPPortDTO spPort = new SPPortDTO();
						spPort.ArrayName = m_objArray.Name;

						if ((m_objArray.SPA.Model == "") || (m_objArray.SPA.Model == "Unknown"))
							spPort.ArrayType = m_objArray.SPB.Model;
						else
							spPort.ArrayType = m_objArray.SPA.Model;

						foreach (XmlNode sChild in spCNodes)
						{
							//if available speed attr
							if (sChild.Attributes["property"].Value.ToUpper() == "AVAILABLESPEEDS")
							{
								//if available speed attr
								MatchCollection mCollection = Utils.ExtractMatches(ref textToMatchB, sChild.InnerText);
								propertyValue = "";

								// Repeated captures of group 1 are joined with ", ", so captures
								// "2", "4" and "8" give "2, 4, 8". When several matches occur, the
								// last one wins.
								foreach (Match mxTch in mCollection)
								{
									if (mxTch.Groups.Count > 0)
									{
										Group oGrp = mxTch.Groups[1];
										CaptureCollection cMatch = oGrp.Captures;
										string sSpeeds = cMatch[0].Value.Trim();
										//loop to extract all available speeds
										for (int i = 1; i < cMatch.Count; i++)
										{
											sSpeeds = sSpeeds + ", " + cMatch[i].Value.Trim();
										}
										propertyValue = sSpeeds;
									}
								}
							}
							else
							{
								propertyValue = ExtractValue(ref textToMatchB, sChild.InnerText);
							}

							// The SP value only sets the side and is never written as a property.
							if (propertyValue.ToUpper() == "SP A")
							{
								spPort.SP = "A";
								bSPAPorts = true;
							}
							else if (propertyValue.ToUpper() == "SP B")
							{
								spPort.SP = "B";
								bSPAPorts = false;
							}
							// An available-speeds node with no match leaves propertyValue empty,
							// so nothing is written.
							if (Equals(propertyValue, "") == false && propertyValue.ToUpper() != "SP A" && propertyValue.ToUpper() != "SP B")
							{
								propertyInfo = spPort.GetType().GetProperty(sChild.Attributes["property"].Value);
								//for 8GB SFP resolving  VALUE OUT OF RANGE exception
								try
								{
									// A string assignment fails for an integer-typed property, and
									// the retry converts the value; a value that is not numeric
									// is reported and the property left unset.
									propertyInfo.SetValue(spPort, propertyValue, null);
								}
								catch
								{
									SetPortInt32Value(propertyInfo, spPort, propertyValue);
								}
							}
						}
						// The port is filed by the side flag, not by spPort.SP, so an inherited
						// side decides the list.
						if (bSPAPorts)
						{
							m_objArray.SPA.SPPorts.Add(spPort);
						}
						else
						{
							m_objArray.SPB.SPPorts.Add(spPort);
						}
					}
				}

				// These listings run even when no host blocks were found.
				for (int i = 0; i < m_objArray.SPA.SPPorts.Count; i++)
					this.WriteToStatusBar("Parsing SPA ports...\nArrayType : " + m_objArray.SPA.SPPorts[i].ArrayType + "\nArrayName : " + m_objArray.SPA.SPPorts[i].ArrayName + "\nWWN : " + m_objArray.SPA.SPPorts[i].WWN + "\nIs A Switch : " + m_objArray.SPA.SPPorts[i].SwitchPresent + "\nSwitch WWN : " + m_objArray.SPA.SPPorts[i].SwitchUID);
				for (int i = 0; i < m_objArray.SPB.SPPorts.Count; i++)
					this.WriteToStatusBar("Parsing SPB ports...\nArrayType : " + m_objArray.SPB.SPPorts[i].ArrayType + "\nArrayName : " + m_objArray.SPB.SPPorts[i].ArrayName + "\nWWN : " + m_objArray.SPB.SPPorts[i].WWN + "\nIs A Switch : " + m_objArray.SPB.SPPorts[i].SwitchPresent + "\nSwitch WWN : " + m_objArray.SPB.SPPorts[i].SwitchUID);
				this.WriteToStatusBar("HBA section parsed successfully.");
			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the HBA section. " + ex.Message, COLLECTIONPATH);
			}
		}
		#endregion		
	}
}
