/*
 * Fills the SAN model from numbered text sections, each read with GetSection(n) and described by
 * the child node at the same index n of m_xmlGetAllDefs. In each definition node, the inner text
 * is a pattern and the "property" attribute names the DTO property that receives the extracted
 * value, which is set by reflection. The plain methods write into m_objArray and the Celerra
 * variants into m_objCelerra. The SP and cache methods pick SPA or SPB from m_enumCurrentFile, and
 * disk parsing also records LUN lists in m_hashDisksLuns. Each method catches its own exceptions
 * and reports them, so one failed section ends only that section.
 */
using System; 
using System.Xml; 
using System.IO.Compression; 
using System.Text; 
using System.Reflection; 
using System.Collections; 
using System.Windows.Forms; 
using ICSharpCode.SharpZipLib.Zip;
using System.Text.RegularExpressions; 
using Torritix.Magellan.SANParserInterface; 

namespace Torritix.Magellan.Parser 
{ 
	public partial class Parser : IParser 
	{ 
		#region Data Members 
		#endregion 

		#region Internal Methods 
		/// <summary>
		/// Builds hosts, HBAs and HBA ports from section 2, merges them into the shared
		/// m_objSAN.Hosts, then builds SP ports from the same section. The definition node at index
		/// 0 drives the HBA blocks and the last child of node 1 drives the SP port blocks.
		/// </summary>
		private void ParseCelerraHBA() 
		{ 
			WriteToStatusBar("Parsing Celerra HBA section started..."); 
			try 
			{ 
				// The section index and the definition index (ChildNodes[2]) must stay equal, or
				// patterns would be applied to the wrong text.
				StringBuilder bldrHBA = this.GetSection(2); 
				XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[2].ChildNodes; 
				PropertyInfo obj = null; 
				string value = "Unknown"; 
				StringBuilder bldrIndividualHBA; 
				StringBuilder bldrIndividualSP;	 
				ArrayList arrayHBAs = new ArrayList(); 
				ArrayList arrayHBAPorts = new ArrayList(); 
				MatchCollection matches = null;
				XmlAttributeCollection atts = nodeList[0].Attributes; 
				// The "title" pattern of the first definition node splits the section into a list
				// of StringBuilder blocks, one per match.
				arrayHBAs = Utils.GetMatchingList(ref bldrHBA, atts["title"].Value); 

				if (arrayHBAs.Count > 0)
				{
					// The last block is taken as the SP part and removed, so the HBA loop sees
					// only HBA blocks. With exactly one block there are no HBAs and only SP ports
					// are parsed.
					bldrIndividualSP = (StringBuilder)arrayHBAs[arrayHBAs.Count - 1]; 
					arrayHBAs.RemoveAt(arrayHBAs.Count - 1); 
					XmlNodeList childNodeList = nodeList[0].ChildNodes; 

					for (int hbaCount = 0; hbaCount < arrayHBAs.Count; hbaCount ++ ) 
					{ 
						bldrIndividualHBA = (StringBuilder)arrayHBAs[hbaCount]; 
						HBADTO objHBA = new HBADTO(); 
						HostDTO objHost = new HostDTO(); 
						objHost.ArrayName = this.m_objCelerra.Name;

						foreach (XmlNode node in childNodeList)
						{
							switch (node.Name)
							{
								case "Host": 
									atts = node.Attributes; 
									obj = objHost.GetType().GetProperty(atts["property"].Value); 
									value = ExtractValue(ref bldrIndividualHBA, node.InnerText.ToString()); 
									obj.SetValue(objHost, value, null); 
									break; 

								case "HBA": 
									atts = node.Attributes; 
									obj = objHBA.GetType().GetProperty(atts["property"].Value); 
									value = ExtractValue(ref bldrIndividualHBA, node.InnerText.ToString()); 
									obj.SetValue(objHBA, value, null); 
									break; 

								case "innerloop": 
									// The list is reused for every HBA, so it is cleared before
									// the next HBA's pattern results are collected.
									arrayHBAPorts.Clear(); 
									foreach (XmlNode innerNode in node.ChildNodes)
									{
										// One MatchCollection is stored per inner pattern, in
										// child-node order, which lets index loopCount below pair
										// each collection with its definition node.
										arrayHBAPorts.Add(Utils.ExtractMatches(ref bldrIndividualHBA, innerNode.InnerText.ToString())); 
									}

									// The first pattern's match count sets the number of ports.
									// When it matches twice and a second pattern matches once,
									// port 0 gets both values and port 1 only the first, because
									// of the count check further down.
									for (int hbaPortCount = 0; hbaPortCount < ((MatchCollection)arrayHBAPorts[0]).Count; hbaPortCount ++) 
									{ 
										HBAPortDTO objHBAPort = new HBAPortDTO(); 
										objHBAPort.ArrayName = this.m_objCelerra.Name;
										// The array type comes from SPA's model unless that is
										// empty or "Unknown", in which case SPB's model is used.
										if ((m_objCelerra.SPA.Model == "") || (m_objCelerra.SPA.Model == "Unknown"))
										{
											objHBAPort.ArrayType = m_objCelerra.SPB.Model;
										}
										else
										{
											objHBAPort.ArrayType = m_objCelerra.SPA.Model;
										}

										for (int loopCount = 0; loopCount < arrayHBAPorts.Count; loopCount ++) 
										{ 
											try 
											{ 
												matches = (MatchCollection)arrayHBAPorts[loopCount]; 
												atts = node.ChildNodes[loopCount].Attributes; 
												obj = objHBAPort.GetType().GetProperty(atts["property"].Value); 
												if (matches.Count > hbaPortCount) 
												{ 
													// Only capture group 1 of the hbaPortCount-th match
													// is used, trimmed of surrounding whitespace.
													value = matches[hbaPortCount].Groups[1].Value.Trim();
													// Int32 properties get a converted number. An empty
													// value leaves the default, and a non-numeric one
													// such as "n/a" sets 0. For example, "4" becomes 4.
													if (obj.PropertyType.ToString() == "System.Int32")
													{
														try
														{
															if(!value.Equals(""))
															{
																obj.SetValue(objHBAPort, Convert.ToInt32(value), null);
															}
														}
														catch
														{
															obj.SetValue(objHBAPort, 0, null);
														}
													}
													else
													{
														obj.SetValue(objHBAPort, value, null); 
													}
												} 
											} 
											catch (Exception ex2) 
											{ 
												// A failure on one property is logged as a warning
												// and the loop moves on to the next property of the
												// same port.
												WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + obj.Name + ",  Value = " + value + ex2.Message, COLLECTIONPATH); 
											} 
										} 

										objHBA.Ports.Add(objHBAPort); 
									} 
									break; 
							}
						} 

						// Merging step: the new HBA joins the first existing host that
						// AreHostsEqual matches, or else it starts a new host.
						bool blnIPFound = false;  
						foreach (HostDTO loopHost in m_objSAN.Hosts)
						{
							if (AreHostsEqual(objHost, loopHost))
							{
								blnIPFound = true; 
								bool HBAwwn = false; 
								foreach (HBADTO loopHBA in loopHost.HBAs)
								{
									// An HBA whose HBAUID is already on the matched host is not
									// added again.
									if (loopHBA.HBAUID == objHBA.HBAUID)
									{
										HBAwwn = true; 
									}
									if (HBAwwn)
									{
										break; 
									}
								} 
								// Only in this branch is a server name looked up, and it goes onto
								// the HBA's HostName. The existing loopHost keeps its own
								// ServerName.
								if (!HBAwwn)
								{
									// The server name is looked up from the collected host files
									// by finding the IP, not within a longer number, in the OS text, then reading the
									// token after "Host Name :".
									foreach (ZipHost loopZipHost in m_oUnzipper.Hosts) 
									{ 
										if(HostTextHasIP(loopZipHost.OS.ToString(), objHost.ServerIPAddress, @"(?!\d)") ) 
										{ 
											// The lookbehind takes the first non-whitespace token
											// after "Host Name" and a colon. If there is no match,
											// Match.Value is an empty string, so ServerName
											// becomes empty.
											Regex hostnameRegex = new Regex(@"(?<=Host\sName\s+:\s+)\S+",RegexOptions.IgnoreCase); 
											objHost.ServerName = hostnameRegex.Match(loopZipHost.OS.ToString()).Value; 
											break; 
										} 
									} 
									objHBA.HostName = objHost.ServerName; 
									loopHost.HBAs.Add(objHBA);
								} 

							}
							// Stops at the first matching host, so an HBA is merged into at most
							// one host.
							if (blnIPFound)
							{
								break; 
							}
						} 

						//regular expression
						if (!blnIPFound)
						{
							// New-host path: hosts created here are tagged "Celerra" as their
							// array type.
							objHost.ArrayType = "Celerra"; 
							foreach (ZipHost loopZipHost in m_oUnzipper.Hosts) 
							{ 
								// Unlike the lookup above, the third argument here is a literal
								// space instead of the (?!\d) lookahead, and the name is then read
								// after "System Name:".
								if(HostTextHasIP(loopZipHost.OS.ToString(), objHost.ServerIPAddress, " "))
								{ 
									Regex hostnameRegex = new Regex(@"(?<=System\sName:\s+)\S+",RegexOptions.IgnoreCase); 
									objHost.ServerName = hostnameRegex.Match(loopZipHost.OS.ToString()).Value; 
									break; 
								} 
							} 
							objHBA.HostName = objHost.ServerName; 
							objHost.HBAs.Add(objHBA); 
							// Once the host is in the shared list, later HBAs with the same name
							// or IP merge into it instead of creating a duplicate.
							m_objSAN.Hosts.Add(objHost); 
						} 
					}

					// Logs every host in m_objSAN.Hosts, including any added before this method
					// ran.
					for (int h=0; h < m_objSAN.Hosts.Count; h++)
					{
						WriteToStatusBar("Host Details : \n" + "Array Type : " + m_objSAN.Hosts[h].ArrayType + "\nArray Name : " + m_objSAN.Hosts[h].ArrayName + "\nServer Name : " + m_objSAN.Hosts[h].ServerName + "\nIP Address : " + m_objSAN.Hosts[h].ServerIPAddress + "\nModel : " + m_objSAN.Hosts[h].Model + "\nMake : " + m_objSAN.Hosts[h].Manufacturer + "\nOperating system : " + m_objSAN.Hosts[h].OS + "\nOS Version : " + m_objSAN.Hosts[h].OSVersion); 
						for (int hbacounter =0; hbacounter < m_objSAN.Hosts[h].HBAs.Count; hbacounter ++)
						{
							WriteToStatusBar("HBA Information : \nVendor: " + m_objSAN.Hosts[h].HBAs[hbacounter].VendorDescription + "\nModel : " + m_objSAN.Hosts[h].HBAs[hbacounter].ModelDescription + "\nService Tag : " + m_objSAN.Hosts[h].HBAs[hbacounter].ServiceTag); 
						}
					}
					arrayHBAPorts.Clear(); 


					// SP port definitions are the children of the last child of definition node 1.
					// Its "title" pattern splits the SP block into one block per port.
					XmlNode node2 = nodeList[1].LastChild; 
					XmlNodeList childNodeList2 = node2.ChildNodes; 
					ArrayList arraySPPorts = Utils.GetMatchingList(ref bldrIndividualSP, node2.Attributes["title"].Value);
					StringBuilder sbSPPort = null;
					// portSPA is declared outside the loop. A port whose text yields neither "SP
					// A" nor "SP B" goes to the same side as the previous port, and the first such
					// port goes to SPB.
					bool portSPA = false;

					for( int spPortCount = 0; spPortCount < arraySPPorts.Count; spPortCount ++) 
					{ 
						sbSPPort = (StringBuilder)arraySPPorts[spPortCount];
						SPPortDTO objSPPort = new SPPortDTO(); 
						objSPPort.ArrayName = this.m_objCelerra.Name;
						if ((m_objCelerra.SPA.Model == "") || (m_objCelerra.SPA.Model == "Unknown"))
						{
							objSPPort.ArrayType = m_objCelerra.SPB.Model;
						}
						else
						{
							objSPPort.ArrayType = m_objCelerra.SPA.Model;
						}
						
						foreach (XmlNode childNode2 in childNodeList2)
						{
							// For speeds, all captures of group 1 are joined, so captures "1", "2"
							// and "4" give "1, 2, 4". Only the last match's joined text is kept.
							// With no matches the value stays empty and no property is set.
							if (childNode2.Attributes["property"].Value.ToUpper() == "AVAILABLESPEEDS")
							{
								MatchCollection tempMatches;
								tempMatches = Utils.ExtractMatches(ref sbSPPort, childNode2.InnerText.ToString());
								value = "";
								foreach (Match tempMatch in tempMatches)
								{
									if (tempMatch.Groups.Count > 0)
									{
										Group grp = tempMatch.Groups[1];
										CaptureCollection cc = grp.Captures;
										string temp = cc[0].Value.Trim();
										for(int count = 1; count < cc.Count; count ++)
										{
											temp += ", " + cc[count].Value.Trim();
										}
										value = temp;
									}
								}
							}
							else
							{
								value = ExtractValue(ref sbSPPort, childNode2.InnerText.ToString()); 
							}

							// The values "SP A" and "SP B" (compared case-insensitively) only
							// choose the port's side. The next check keeps them from being written
							// to a property.
							if (value.ToUpper() == "SP A")
							{
								objSPPort.SP = "A";
								portSPA = true;
							}
							else if (value.ToUpper() == "SP B")
							{
								objSPPort.SP = "B";
								portSPA = false;
							}

							// Empty values are skipped, so the property keeps its default.
							if (
								(value != "") &&
								(value.ToUpper() != "SP A") &&
								(value.ToUpper() != "SP B")
								)
							{
								obj = objSPPort.GetType().GetProperty(childNode2.Attributes["property"].Value); 
								try
								{
									obj.SetValue(objSPPort, value, null); 
								}
								catch
								{
									// A string that cannot be assigned is retried as an Int32. A
									// non-numeric value is reported and the property left unset.
									SetPortInt32Value(obj, objSPPort, value);
								}
							}
						}

						// The port is added to SPA's or SPB's port list according to the last side
						// seen.
						if (portSPA)
						{
							m_objCelerra.SPA.SPPorts.Add(objSPPort); 
						}
						else
						{
							m_objCelerra.SPB.SPPorts.Add(objSPPort); 
						}
					} 
				} 

				// These logs run even when no HBA blocks were found, listing whatever ports SPA
				// and SPB already hold.
				for (int spaCount = 0 ; spaCount < m_objCelerra.SPA.SPPorts.Count; spaCount ++)
				{
					WriteToStatusBar("Parsing SPA ports..." + "\nArrayType : " + m_objCelerra.SPA.SPPorts[spaCount].ArrayType + "\nArrayName : " + m_objCelerra.SPA.SPPorts[spaCount].ArrayName + "\nWWN : " + m_objCelerra.SPA.SPPorts[spaCount].WWN + "\nIs A Switch : " + m_objCelerra.SPA.SPPorts[spaCount].SwitchPresent + "\nSwitch WWN : " + m_objCelerra.SPA.SPPorts[spaCount].SwitchUID); 
				}
				for (int spbCount = 0 ; spbCount < m_objCelerra.SPB.SPPorts.Count; spbCount ++)
				{
					WriteToStatusBar("Parsing SPB ports..." + "\nArrayType : " + m_objCelerra.SPB.SPPorts[spbCount].ArrayType + "\nArrayName : " + m_objCelerra.SPB.SPPorts[spbCount].ArrayName + "\nWWN : " + m_objCelerra.SPB.SPPorts[spbCount].WWN + "\nIs A Switch : " + m_objCelerra.SPB.SPPorts[spbCount].SwitchPresent + "\nSwitch WWN : " + m_objCelerra.SPB.SPPorts[spbCount].SwitchUID); 
				} 
				WriteToStatusBar("HBA section parsed successfully."); 
			} 
			catch (Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra HBA section. " + ex.Message, COLLECTIONPATH);
			} 
		} 

		/// <summary>
		/// Returns true when either the server names or the IP addresses are equal. One shared
		/// field is enough, so two hosts with the same IP but different names count as equal.
		/// </summary>
		private static bool AreHostsEqual (HostDTO host1, HostDTO host2)  
		{ 
			bool retVal = false; 
			if (host1.ServerName == host2.ServerName) 
			{ 
				retVal = true; 
			} 

			if (host1.ServerIPAddress == host2.ServerIPAddress ) 
			{ 
				retVal = true; 
			} 

			return retVal; 
		} 

		/// <summary>
		/// Reads section 3 into the SP of m_objArray chosen by the current file. For file A, it
		/// also derives m_objSAN.Version from SystemDate.
		/// </summary>
		private void ParseSP() 
		{ 
			WriteToStatusBar("Parsing Storage Processor section"); 
			try 
			{ 
				StringBuilder bldrSP = GetSection(3); 
				XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[3].ChildNodes; 
				PropertyInfo obj = null; 
				StorageProcessorDTO objSP; 
				string value = "Unknown"; 
				if (this.m_enumCurrentFile == FileType.A) 
				{ 
					objSP = m_objArray.SPA; 
				} 
				else 
				{ 
					objSP = m_objArray.SPB; 
				} 

				foreach (XmlNode toFindNode in nodeList) 
				{ 
					if (toFindNode.Name == "StorageProcessor") 
					{ 
						value = ExtractValue(ref bldrSP, toFindNode.InnerText.ToString()); 
						obj = objSP.GetType().GetProperty(toFindNode.Attributes["property"].Value); 
						// A pattern whose text contains "ip" (case-insensitive, anywhere in the
						// text) sets its property only while IpAddress is still "unknown" or
						// empty, so the first IP found is kept. Every other pattern always sets
						// its property.
						if ((Regex.Match((toFindNode.InnerText.ToLower().Trim()), "IP", RegexOptions.IgnoreCase).Success) && ((objSP.IpAddress.ToLower().Trim() == "unknown") || (objSP.IpAddress == String.Empty)) || (!Regex.Match((toFindNode.InnerText.ToLower().Trim()), "IP", RegexOptions.IgnoreCase).Success)) 
						{ 
							if (obj.Name == "SystemDate") 
							{ 
								// SystemDate is searched for in the whole file, not only in
								// section 3.
								value = ExtractValue(ref this.m_bldrEntireFile, toFindNode.InnerText.ToString()); 
							} 
							obj.SetValue(objSP, value, null); 
						} 
						// The version is built only from file A, as year.month.day with no zero
						// padding. Only a FormatException is handled here; other errors reach the
						// outer catch.
						if (obj.Name == "SystemDate" && m_enumCurrentFile == FileType.A) 
						{ 
							try 
							{ 
								DateTime currentDate = DateTime.Parse(value); 
								m_objSAN.Version = string.Format("{0}.{1}.{2}",currentDate.Year.ToString(), currentDate.Month.ToString(), currentDate.Day.ToString()); 
							} 
							catch(FormatException fe) 
							{ 
								WriteToLog("Date Format Exception : " + fe.Message); 
							} 
						} 
					} 
				} 
			
				// When log file text is present, it is written out under the SP's IP address with
				// the "sp" tag. This uses the IP set above, so it must run after the loop.
				if(this.m_bldrLogFile.Length != 0) 
				{ 
					this.ExtractFileToDisk(objSP.IpAddress, "sp"); 
				} 
				WriteToStatusBar("SAN Version : " + m_objSAN.Version); 
				WriteToStatusBar("Storage Processor Information : \nIP Address : " + objSP.IpAddress + "\nArray Type : " + objSP.Model); 
				WriteToStatusBar("Storage Processor section parsed successfully."); 
			} 
			catch (Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Storage Processor section. " + ex.Message, COLLECTIONPATH); 
			} 
		} 

		/// <summary>
		/// Same steps as ParseSP on section 3, but writing into m_objCelerra's SPA or SPB. It still
		/// sets m_objSAN.Version from file A's SystemDate.
		/// </summary>
		private void ParseCelerraSP() 
		{ 
			WriteToStatusBar("Parsing Celerra Storage Processor section"); 
			try 
			{ 
				StringBuilder bldrSP = GetSection(3); 
				XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[3].ChildNodes; 
				PropertyInfo obj = null; 
				StorageProcessorDTO objSP; 
				string value = "Unknown"; 
				if (this.m_enumCurrentFile == FileType.A) 
				{ 
					objSP = m_objCelerra.SPA; 
				} 
				else 
				{ 
					objSP = m_objCelerra.SPB; 
				} 

				foreach (XmlNode toFindNode in nodeList) 
				{ 
					if (toFindNode.Name == "StorageProcessor") 
					{ 
						value = ExtractValue(ref bldrSP, toFindNode.InnerText.ToString()); 
						obj = objSP.GetType().GetProperty(toFindNode.Attributes["property"].Value); 
						if ((Regex.Match((toFindNode.InnerText.ToLower().Trim()), "IP", RegexOptions.IgnoreCase).Success) && ((objSP.IpAddress.ToLower().Trim() == "unknown") || (objSP.IpAddress == String.Empty)) || (!Regex.Match((toFindNode.InnerText.ToLower().Trim()), "IP", RegexOptions.IgnoreCase).Success)) 
						{ 
							if (obj.Name == "SystemDate") 
							{ 
								value = ExtractValue(ref this.m_bldrEntireFile, toFindNode.InnerText.ToString()); 
							} 
							obj.SetValue(objSP, value, null); 
						} 
						if (obj.Name == "SystemDate" && m_enumCurrentFile == FileType.A) 
						{ 
							try 
							{ 
								DateTime currentDate = DateTime.Parse(value); 
								m_objSAN.Version = string.Format("{0}.{1}.{2}",currentDate.Year.ToString(), currentDate.Month.ToString(), currentDate.Day.ToString()); 
							} 
							catch(FormatException fe) 
							{ 
								WriteToLog("Date Format Exception : " + fe.Message); 
							} 
						} 
					} 
				} 
			
				if(this.m_bldrLogFile.Length != 0) 
				{ 
					this.ExtractFileToDisk(objSP.IpAddress, "sp"); 
				} 

				WriteToStatusBar("SAN Version : " + m_objSAN.Version); 
				WriteToStatusBar("Storage Processor Information : \nIP Address : " + objSP.IpAddress + "\nArray Type : " + objSP.Model); 
				WriteToStatusBar("Celerra Storage Processor section parsed successfully."); 
			} 
			catch (Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Storage Processor section. " + ex.Message, COLLECTIONPATH); 
			} 
		} 

		/// <summary>
		/// Reads section 4 into the chosen SP of m_objArray. Patterns that begin with the two
		/// characters backslash and s get "SPA" or "SPB" prepended, so one definition matches the
		/// line for the current SP.
		/// </summary>
		private void ParseCache() 
		{ 
			WriteToStatusBar("Parsing Cache section"); 
			try 
			{ 
				StringBuilder bldrCache = this.GetSection(4); 
				XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[4].ChildNodes; 
				PropertyInfo propInfoSP = null; 
				StorageProcessorDTO objSP; 
				string value = "Unknown"; 
				if (this.m_enumCurrentFile == FileType.A) 
				{ 
					objSP = m_objArray.SPA; 
				} 
				else 
				{ 
					objSP = m_objArray.SPB; 
				} 
				foreach (XmlNode toFindNode in nodeList) 
				{ 
					if (toFindNode.Name == "StorageProcessor") 
					{ 
						// The C# literal "\\s" is the regex text \s, so this tests the pattern's
						// first two characters, not for whitespace.
						if (toFindNode.InnerText.StartsWith("\\s")) 
						{ 
							if (this.m_enumCurrentFile == FileType.A) 
							{ 
								value = ExtractValue(ref bldrCache, "SPA" + toFindNode.InnerText.ToString()); 
							} 
							else 
							{ 
								value = ExtractValue(ref bldrCache, "SPB" + toFindNode.InnerText.ToString()); 
							} 
						} 
						else 
						{ 
							value = ExtractValue(ref bldrCache, toFindNode.InnerText.ToString()); 
						} 
						propInfoSP = objSP.GetType().GetProperty(toFindNode.Attributes["property"].Value); 
						// Numeric properties receive the value through Convert.ToInt64. A
						// non-numeric value throws into the outer catch, ending the section and
						// leaving later properties unset.
						if (propInfoSP.PropertyType.ToString() == "System.Int32" || propInfoSP.PropertyType.ToString() == "System.Int64") 
						{
							propInfoSP.SetValue(objSP, Convert.ToInt64(value), null); 
						}
						else
						{
							propInfoSP.SetValue(objSP, value, null); 
						}
					} 
				} 
				WriteToStatusBar("Cache/Memory Information : \nPhysical Memory : " + objSP.PhysicalMemory.ToString() + "\nFree Memory : " + objSP.FreeMemory.ToString() + "\nCache Paging Size : " + objSP.CachePagingSize.ToString() + "\nRead Cache Size : " + objSP.ReadCacheSize.ToString() + "\nWrite Cache Size : " + objSP.WriteCacheSize); 
				WriteToStatusBar("Cache section parsed successfully."); 
			} 
			catch (Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Cache section. " + ex.Message, COLLECTIONPATH); 
			} 
		} 

		/// <summary>
		/// Same cache parsing as ParseCache, applied to m_objCelerra's SPA or SPB.
		/// </summary>
		private void ParseCelerraCache() 
		{ 
			WriteToStatusBar("Parsing Celerra Cache section"); 
			try 
			{ 
				StringBuilder bldrCache = this.GetSection(4); 
				XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[4].ChildNodes; 
				PropertyInfo propInfoSP = null; 
				StorageProcessorDTO objSP; 
				string value = "Unknown"; 
				if (this.m_enumCurrentFile == FileType.A) 
				{ 
					objSP = m_objCelerra.SPA; 
				} 
				else 
				{ 
					objSP = m_objCelerra.SPB; 
				} 
				foreach (XmlNode toFindNode in nodeList) 
				{ 
					if (toFindNode.Name == "StorageProcessor") 
					{ 
						if (toFindNode.InnerText.StartsWith("\\s")) 
						{ 
							if (this.m_enumCurrentFile == FileType.A) 
							{ 
								value = ExtractValue(ref bldrCache, "SPA" + toFindNode.InnerText.ToString()); 
							} 
							else 
							{ 
								value = ExtractValue(ref bldrCache, "SPB" + toFindNode.InnerText.ToString()); 
							} 
						} 
						else 
						{ 
							value = ExtractValue(ref bldrCache, toFindNode.InnerText.ToString()); 
						} 
						propInfoSP = objSP.GetType().GetProperty(toFindNode.Attributes["property"].Value); 
						if (propInfoSP.PropertyType.ToString() == "System.Int32" || propInfoSP.PropertyType.ToString() == "System.Int64") 
						{
							propInfoSP.SetValue(objSP, Convert.ToInt64(value), null); 
						}
						else
						{
							propInfoSP.SetValue(objSP, value, null); 
						}
					} 
				} 
				WriteToStatusBar("Cache/Memory Information : \nPhysical Memory : " + objSP.PhysicalMemory.ToString() + "\nFree Memory : " + objSP.FreeMemory.ToString() + "\nCache Paging Size : " + objSP.CachePagingSize.ToString() + "\nRead Cache Size : " + objSP.ReadCacheSize.ToString() + "\nWrite Cache Size : " + objSP.WriteCacheSize); 
				WriteToStatusBar("Celerra Cache section parsed successfully."); 
			} 
			catch (Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Cache section. " + ex.Message, COLLECTIONPATH); 
			} 
		} 

		/// <summary>
		/// Reads section 5 into m_objArray.Disks. The first definition node's "title" pattern both
		/// splits the section into per-disk blocks and supplies location groups 1–4: enclosure
		/// name, bus, enclosure and slot.
		/// </summary>
		private void ParseDisks() 
		{ 
			WriteToStatusBar("Parsing Disk section"); 
			XmlNodeList nodeList; 
			XmlNodeList childNodeList; 
			StringBuilder bldrDisk; 
			PropertyInfo obj = null; 
			ArrayList disks = new ArrayList(); 
			string searchNode; 
			string value = "Unknown"; 
			try 
			{ 
				bldrDisk = this.GetSection(5); 
				nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[5].ChildNodes; 
				searchNode = m_xmlGetAllDefs.DocumentElement.ChildNodes[5].ChildNodes[0].Attributes["title"].Value; 
				childNodeList = nodeList[0].ChildNodes; 
				// Blocks and location matches come from the same pattern on the same text, so
				// index diskCount is assumed to refer to the same disk in both lists.
				disks = Utils.GetMatchingList(ref bldrDisk, searchNode); 
				MatchCollection locationMatches = Utils.ExtractMatches(ref bldrDisk, searchNode); 
				for (int diskCount = 0; diskCount < disks.Count; diskCount ++) 
				{ 
					StringBuilder tempDisk = (StringBuilder)disks[diskCount]; 
					DiskDTO tempObjDisk = new DiskDTO(); 
					tempObjDisk.ArrayName = this.m_objArray.Name; 
					tempObjDisk.EnclosureName = locationMatches[diskCount].Groups[1].Value; 
					// An empty location group leaves the DTO's default, so a disk with no slot
					// text keeps the default Slot.
					if (!(locationMatches[diskCount].Groups[2].Value.Equals(""))) 
					{ 
						tempObjDisk.Bus = Convert.ToInt32(locationMatches[diskCount].Groups[2].Value); 
					} 
					if (!(locationMatches[diskCount].Groups[3].Value.Equals(""))) 
					{ 
						tempObjDisk.Enclosure = Convert.ToInt32(locationMatches[diskCount].Groups[3].Value); 
					} 
					if (!(locationMatches[diskCount].Groups[4].Value.Equals(""))) 
					{ 
						tempObjDisk.Slot = Convert.ToInt32(locationMatches[diskCount].Groups[4].Value); 
					} 
					foreach (XmlNode childNode in childNodeList) 
					{ 
						try 
						{ 
							if (childNode.Name == "Disk") 
							{ 
								value = ExtractValue(ref tempDisk, childNode.InnerText.ToString()); 
								obj = tempObjDisk.GetType().GetProperty(childNode.Attributes["property"].Value); 
								// Same Int32 rule as the HBA ports: an empty value leaves the
								// default and a non-numeric one sets 0.
								if (obj.PropertyType.ToString() == "System.Int32") 
								{
									try
									{
										if(!value.Equals(""))
										{
											obj.SetValue(tempObjDisk, Convert.ToInt32(value), null); 
										}
									}
									catch
									{
										obj.SetValue(tempObjDisk, 0, null); 
									}
								}
								else
								{
									obj.SetValue(tempObjDisk, value, null); 
								}
							} 
							else if (childNode.Name == "Hash") 
							{ 
								ArrayList tempArray = new ArrayList(); 
								value = ExtractValue(ref tempDisk, childNode.InnerText.ToString()); 
								if (value.ToLower().Trim() != "unbound") 
								{ 
									char[] delimiters = new char[] {' '}; 
									// Splitting on single spaces turns consecutive spaces into
									// empty entries, so "1  2" gives "1", "" and "2".
									string[] luns = value.Split(delimiters); 
									tempArray.AddRange(luns); 
								} 
								m_hashDisksLuns.Add(tempObjDisk.EnclosureName + " Disk " + tempObjDisk.Slot.ToString(), tempArray); 
							} 
						} 
						catch (Exception ex2) 
						{ 
							// The warning covers one definition node, and parsing continues with
							// the next node for the same disk.
							WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + obj.Name + ",  Value = " + value + ex2.Message, COLLECTIONPATH); 
						} 
					} 
					// The disk is added even when some of its properties failed to parse.
					m_objArray.Disks.Add(tempObjDisk); 
				} 
				for (int diskcount = 0; diskcount < m_objArray.Disks.Count; diskcount ++) 
				{ 
					WriteToStatusBar("Array Name : " + m_objArray.Disks[diskcount].ArrayName + "\nEnclosure Name : " + m_objArray.Disks[diskcount].EnclosureName + "\nBus : " + m_objArray.Disks[diskcount].Bus + "\nSlot : " + m_objArray.Disks[diskcount].Slot); 
					WriteToStatusBar("Disk details : \nCLARiiON Part Number : " + m_objArray.Disks[diskcount].ClariionPartNumber + "\nVendor : " + m_objArray.Disks[diskcount].DriveVendor + "\nSerial Number " + m_objArray.Disks[diskcount].SerialNumber); 
				} 
				WriteToStatusBar("Disk section parsed successfully."); 
			} 
			catch(Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Disk section. " + ex.Message, COLLECTIONPATH); 
			} 
		} 

		/// <summary>
		/// Same disk parsing as ParseDisks, adding to m_objCelerra.Disks while writing LUN lists
		/// into the same m_hashDisksLuns.
		/// </summary>
		private void ParseCelerraDisks() 
		{ 
			WriteToStatusBar("Parsing Celerra Disk section"); 
			XmlNodeList nodeList; 
			XmlNodeList childNodeList; 
			StringBuilder bldrDisk; 
			PropertyInfo obj = null; 
			ArrayList disks = new ArrayList(); 
			string searchNode; 
			string value = "Unknown"; 
			try 
			{ 
				bldrDisk = this.GetSection(5); 
				nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[5].ChildNodes; 
				searchNode = m_xmlGetAllDefs.DocumentElement.ChildNodes[5].ChildNodes[0].Attributes["title"].Value; 
				childNodeList = nodeList[0].ChildNodes; 
				disks = Utils.GetMatchingList(ref bldrDisk, searchNode); 
				MatchCollection locationMatches = Utils.ExtractMatches(ref bldrDisk, searchNode); 
				for (int diskCount = 0; diskCount < disks.Count; diskCount ++) 
				{ 
					StringBuilder tempDisk = (StringBuilder)disks[diskCount]; 
					DiskDTO tempObjDisk = new DiskDTO(); 
					tempObjDisk.ArrayName = this.m_objCelerra.Name; 
					// Location groups fill EnclosureName, Bus, Enclosure and Slot before the
					// definition nodes run, so the LUN key below already has its slot.
					tempObjDisk.EnclosureName = locationMatches[diskCount].Groups[1].Value; 
					if (!(locationMatches[diskCount].Groups[2].Value.Equals(""))) 
					{ 
						tempObjDisk.Bus = Convert.ToInt32(locationMatches[diskCount].Groups[2].Value); 
					} 
					if (!(locationMatches[diskCount].Groups[3].Value.Equals(""))) 
					{ 
						tempObjDisk.Enclosure = Convert.ToInt32(locationMatches[diskCount].Groups[3].Value); 
					} 
					if (!(locationMatches[diskCount].Groups[4].Value.Equals(""))) 
					{ 
						tempObjDisk.Slot = Convert.ToInt32(locationMatches[diskCount].Groups[4].Value); 
					} 
					foreach (XmlNode childNode in childNodeList) 
					{ 
						try 
						{ 
							if (childNode.Name == "Disk") 
							{ 
								value = ExtractValue(ref tempDisk, childNode.InnerText.ToString()); 
								obj = tempObjDisk.GetType().GetProperty(childNode.Attributes["property"].Value); 
								if (obj.PropertyType.ToString() == "System.Int32") 
								{
									try
									{
										if(!value.Equals(""))
										{
											obj.SetValue(tempObjDisk, Convert.ToInt32(value), null); 
										}
									}
									catch
									{
										obj.SetValue(tempObjDisk, 0, null); 
									}
								}
								else
								{
									obj.SetValue(tempObjDisk, value, null); 
								}
							} 
							else if (childNode.Name == "Hash") 
							{ 
								ArrayList tempArray = new ArrayList(); 
								value = ExtractValue(ref tempDisk, childNode.InnerText.ToString()); 
								if (value.ToLower().Trim() != "unbound") 
								{ 
									char[] delimiters = new char[] {' '}; 
									string[] luns = value.Split(delimiters); 
									tempArray.AddRange(luns); 
								} 
								// The key uses the same format as in ParseDisks, so a disk seen by
								// both methods maps to the same entry.
								m_hashDisksLuns.Add(tempObjDisk.EnclosureName + " Disk " + tempObjDisk.Slot.ToString(), tempArray); 
							} 
						} 
						catch (Exception ex2) 
						{ 
							WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + obj.Name + ",  Value = " + value + ex2.Message, COLLECTIONPATH); 
						} 
					} 
					m_objCelerra.Disks.Add(tempObjDisk); 
				} 
				for (int diskcount = 0; diskcount < m_objCelerra.Disks.Count; diskcount ++) 
				{ 
					WriteToStatusBar("Array Name : " + m_objCelerra.Disks[diskcount].ArrayName + "\nEnclosure Name : " + m_objCelerra.Disks[diskcount].EnclosureName + "\nBus : " + m_objCelerra.Disks[diskcount].Bus + "\nSlot : " + m_objCelerra.Disks[diskcount].Slot); 
					WriteToStatusBar("Disk details : \nCLARiiON Part Number : " + m_objCelerra.Disks[diskcount].ClariionPartNumber + "\nVendor : " + m_objCelerra.Disks[diskcount].DriveVendor + "\nSerial Number " + m_objCelerra.Disks[diskcount].SerialNumber); 
				} 
				WriteToStatusBar("Celerra Disk section parsed successfully."); 
			} 
			catch(Exception ex) 
			{ 
				WriteToStatusBar("Error occured"); 
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Disk section. " + ex.Message, COLLECTIONPATH); 
			} 
		} 

		#endregion 
	} 
} 
