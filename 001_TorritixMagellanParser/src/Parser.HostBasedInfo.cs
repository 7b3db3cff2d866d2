/*
 * Reads the text of single sections of a host collection and copies values found by regular
 * expressions into host data objects. ParseHostBasedInfo uses patterns written in the code, while
 * every other method looks up its pattern or filter definitions by section name in the
 * m_xmlHostDefs document. Most methods write to the shared m_objHost; parseInqClarWWN,
 * ParseDFHyphenK, ParseDmi and ParseUname work on the HostDTO passed in. When they act on the same
 * host, some properties are written by more than one method, such as Model, Manufacturer and
 * NavisphereAgent, so the value that remains comes from whichever method runs last. Each method
 * catches every exception and only logs it, so a bad section never stops the caller.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Security;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Collections;
using System.Xml.Schema;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;
using Torritix.Magellan.SANParserInterface;


namespace Torritix.Magellan.Parser
{
	/// <summary>
	/// Contains logic to parse host collection I.E. SOS file.
	/// </summary>
	public partial class Parser :IParser
	{
        #region "Protected methods"
        /// <summary>
        /// Setups the HostDTO object based on hostbased info
        /// </summary>
        /// <param name="bldrHostBased">StringBuilder containing the host based info</param>
        private void ParseHostBasedInfo(StringBuilder bldrHostBased)
        {
            // Anything thrown below is caught and logged, including the failure when bldrHostBased
            // is null. The finally block posts the completion messages in every case, so an error
            // message is always followed by "complete".
            try
            {
                if (m_objHost == null)
                    throw new ApplicationException("The host could not be found.");
                // Empty text skips parsing without a warning, and the host keeps whatever values
                // it already had.
                if (bldrHostBased.Length != 0)
                {
                    WriteToStatusBar("Parsing Host Based Info for host " + m_objHost.ServerName + "...");
                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Host Based Info for host " + m_objHost.ServerName + "...", this.COLLECTIONPATH);

                    // A Hashtable enumerates its keys in no set order. That is harmless here
                    // because each key writes its own properties.
                    Hashtable hashTableOfMatches = new Hashtable();
                    // The value must follow the label and a "<br>" tag. Group 1 takes every
                    // character up to the next "<", so at least one character must be present.
                    hashTableOfMatches.Add("SYMAPI", @"SYMAPI_VERSION<br>([^<]{1,})");
                    // The version patterns skip one or more words, each followed by whitespace,
                    // and then capture a token that starts and ends with a digit and is followed
                    // by whitespace and more text. For "JAVA_VERSION<br>java version 1.4.2_05
                    // build<" group 1 is "1.4.2_05". A bare "7" cannot match, because the token
                    // needs at least three characters.
                    hashTableOfMatches.Add("JavaVersion", @"JAVA_VERSION<br>(?:\w+\s+)+((?:\d\S+\d))\s(?:[^<]{1,})");
                    hashTableOfMatches.Add("ClusterReverseDNS", @"CLUSTER_REVERSE_DNS<br>([^<]{1,})");
                    hashTableOfMatches.Add("ADMSNAPVersion", @"ADMSNAP_VERSION<br>(?:\w+\s+)+((?:\d\S+\d))\s(?:[^<]{1,})");
                    hashTableOfMatches.Add("NaviCLIVersion", @"NAVICLI_VERSION<br>(?:\w+\s+)+((?:\d\S+\d))\s(?:[^<]{1,})");
                    hashTableOfMatches.Add("NavisphereAgent", @"NAVICLIAGENT_VERSION<br>(?:\w+\s+)+((?:\d\S+\d))\s(?:[^<]{1,})");
                    // Group 1 is the text after "Corporation" up to the first comma, group 2 the
                    // text after "UCODE:" up to the next comma, and group 3 the text after
                    // "DRIVER:" up to a semicolon or "<". For "Vendor Corporation LP9002, fw
                    // UCODE:3.92, DRIVER:5.0;" the groups are "LP9002", "3.92" and "5.0".
                    hashTableOfMatches.Add("HBAInfo", @"\S+\s+Corporation\s([^,]+),\s+\S+\s+UCODE:([^,]+),\s+DRIVER:([^;<]+)");

                    Match objValueMatch;
                    MatchCollection objHBAValues;
                    Regex rx;
                    int i, j;
                    StringBuilder bldr;

                    foreach (string key in hashTableOfMatches.Keys)
                    {
                        // A regex is built for each key and matched case-insensitively against the
                        // whole text. Match returns only the first hit, which is all the
                        // single-value keys use.
                        rx = new Regex((string)hashTableOfMatches[key], RegexOptions.IgnoreCase);
                        objValueMatch = rx.Match(bldrHostBased.ToString());

                        if (objValueMatch.Success)
                        {
                            switch (key.Trim())
                            {
                                case "SYMAPI":
                                    m_objHost.SYMAPI = objValueMatch.Groups[1].Value;
                                    break;
                                case "JavaVersion":
                                    m_objHost.JavaVersion = objValueMatch.Groups[1].Value;
                                    break;
                                case "ClusterReverseDNS":
                                    m_objHost.ClusterReverseDNS = objValueMatch.Groups[1].Value;
                                    break;
                                case "ADMSNAPVersion":
                                    m_objHost.ADMSNAPVersion = objValueMatch.Groups[1].Value;
                                    break;
                                case "NaviCLIVersion":
                                    m_objHost.NaviCLIVersion = objValueMatch.Groups[1].Value;
                                    break;
                                case "NavisphereAgent":
                                    m_objHost.NavisphereAgent = objValueMatch.Groups[1].Value;
                                    break;
                                case "HBAInfo":
                                    // HBA values are not taken from objValueMatch. Every match is
                                    // collected and paired by position with the host's existing
                                    // HBAs list, so the i-th match fills the i-th HBA. This only
                                    // updates entries already in the list: matches beyond its
                                    // count are dropped, and HBAs beyond the match count keep
                                    // their values.
                                    objHBAValues = rx.Matches(bldrHostBased.ToString());

                                    for (i = 0; i < m_objHost.HBAs.Count; i++)
                                    {
                                        for (j = 0; j < objHBAValues.Count; j++)
                                        {
                                            // The nested loops with i == j amount to a single pass
                                            // over the indices present in both lists.
                                            if (i == j)
                                            {
                                                m_objHost.HBAs[i].ModelDescription = objHBAValues[j].Groups[1].Value;
                                                bldr = new StringBuilder();
                                                bldr.Append(bldrHostBased.ToString());
                                                // The "QLogic" test runs over the whole host-based
                                                // text, not over the current match, and it is
                                                // case-sensitive. One occurrence anywhere therefore
                                                // makes every HBA take its BIOS from group 2;
                                                // without it, BIOS is left untouched.
                                                if (!Regex.Match(bldr.ToString(), "QLogic").Success)
                                                {
                                                    // BIOS is not available in output
                                                    m_objHost.HBAs[i].DriverVersion = objHBAValues[j].Groups[3].Value;
                                                }
                                                else
                                                {
                                                    // The UCODE value, group 2, is what gets stored as
                                                    // BIOS.
                                                    m_objHost.HBAs[i].BIOS = objHBAValues[j].Groups[2].Value;
                                                    m_objHost.HBAs[i].DriverVersion = objHBAValues[j].Groups[3].Value;
                                                }

                                            }
                                        }

                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                // Only the exception message is reported. Values set before the failure are not
                // rolled back.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Host Based Info section. " + objEx.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing Host Based Info complete");
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Host Based Info complete.", this.COLLECTIONPATH);
            }
        }

		/// <summary>
		/// Merges LUN data from the 'inqClarWWN' section into oHost.DiskFreeDTOs. For each
		/// "filterthetxt" child, the title narrows bldrHost through Utils.GetMatchingList and the
		/// inner text is the pattern. In each match, group 1 is the file system, group 5 the LunID
		/// and group 6 the LogicalID. An existing entry with the same file system is updated;
		/// otherwise a new entry is appended.
		/// </summary>
		private void parseInqClarWWN(StringBuilder bldrHost, HostDTO oHost)
		{
			WriteToStatusBar("Parsing Inquiry CLARiiON WWN section started...");
			WriteToListView(ParserEventArgs.MessageTypes.Information, " Inquiry CLARiiON WWN section started...", this.COLLECTIONPATH);
			try
			{
				if(oHost == null)
					throw new ApplicationException("The host could not be found.");

				// Null or empty text skips straight to the success message.
				if(bldrHost != null && bldrHost.Length != 0)
				{
					// A missing section skips the work silently, whereas ParseDmi and ParseUname
					// log an error in that case.
					XmlNode objSection = m_xmlHostDefs.SelectSingleNode("/root/section[@name='inqClarWWN']");
					if(objSection != null)
					{
						foreach(XmlNode objChildNode in objSection.ChildNodes)
						{
							if(objChildNode.Attributes["property"].Value.ToLower() == "filterthetxt")
							{
								ArrayList lstBuilders = Utils.GetMatchingList(ref bldrHost, objChildNode.Attributes["title"].Value);
								// Only the first filtered builder is searched. If GetMatchingList
								// returns an empty list, this index throws and the catch logs it.
								StringBuilder bldrMatch = (StringBuilder)lstBuilders[0];
								MatchCollection objHostLuns = Utils.ExtractMatches(ref bldrMatch, objChildNode.InnerText);

								foreach(Match objMatch in objHostLuns)
								{
									bool nameFound = false;
									// The search updates the first entry whose FileSystem equals
									// the trimmed group 1 exactly (case-sensitive) and then stops.
									// Entries marked "unknown" are never matched.
									foreach (DiskFreeDTO objDisk in oHost.DiskFreeDTOs)
									{
										if (!objDisk.FileSystem.Equals("unknown"))
										{
											if(objDisk.FileSystem.Equals(objMatch.Groups[1].Value.Trim()))
											{
												objDisk.FileSystem = objMatch.Groups[1].Value.Trim();
												objDisk.LunID = objMatch.Groups[5].Value.Trim();
												objDisk.LogicalID = objMatch.Groups[6].Value.Trim();
												nameFound = true;
												break;
											}
										}
									}
									// A name seen for the first time is appended. If the same name
									// occurs twice in the output, the second match finds and
									// updates the entry added by the first instead of adding a
									// duplicate.
									if(!nameFound)
									{
										DiskFreeDTO objDisk = new DiskFreeDTO();
										objDisk.FileSystem = objMatch.Groups[1].Value.Trim();
										objDisk.LunID = objMatch.Groups[5].Value.Trim();
										objDisk.LogicalID = objMatch.Groups[6].Value.Trim();
										oHost.DiskFreeDTOs.Add(objDisk);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Inquiry CLARiiON WWN section. " + ex.Message, this.COLLECTIONPATH);
			}
			// This line sits outside the try, so it is logged even after the catch has reported an
			// error.
			WriteToListView(ParserEventArgs.MessageTypes.Information, "Inquiry CLARiiON WWN section parsed successfully.", this.COLLECTIONPATH);
		}

		/// <summary>
		/// Builds DiskFreeDTO entries from df -k output. Each "filterthetxt" child narrows bldrHost
		/// by its title, each of its "loop" children narrows the first result again by the loop's
		/// title, and every resulting entry is run through the loop's rules. boolInit tracks
		/// whether the current disk is complete. True means the next "driveletter" match starts a
		/// new disk; false means a name was read without numbers, and a later "driveletterinfo"
		/// match must supply them.
		/// </summary>
		private void ParseDFHyphenK(StringBuilder bldrHost, HostDTO oHost)
		{
			WriteToStatusBar("Parsing df_-k section started...");
			WriteToListView(ParserEventArgs.MessageTypes.Information, "df_-k section started...", this.COLLECTIONPATH);
			try
			{
				if(oHost == null)
					throw new ApplicationException("The host could not be found.");
				if(bldrHost.Length != 0)
				{
					XmlNode objSection = m_xmlHostDefs.SelectSingleNode("/root/section[@name='dfHyphenK']");
					if(objSection != null)
					{
						ArrayList lstBuilders = new ArrayList();
						foreach(XmlNode objChildNode in objSection.ChildNodes) 
						{
							switch(objChildNode.Attributes["property"].Value.ToLower())
							{
								case "filterthetxt":
									// Only "filterthetxt" children are handled; other property
									// values fall through the switch and are ignored.
									lstBuilders = Utils.GetMatchingList(ref bldrHost, objChildNode.Attributes["title"].Value);

									foreach(XmlNode objChildDefNode in objChildNode.ChildNodes)
									{
										if (objChildDefNode.Name == "loop")
										{
											if (lstBuilders.Count > 0)
											{
												// Take the filtered list of builders and convert it in to a list of lines
												StringBuilder bldrMatch = (StringBuilder)lstBuilders[0];
												ArrayList lstMatches = new ArrayList();
												lstMatches = Utils.GetMatchingList(ref bldrMatch, objChildDefNode.Attributes["title"].Value);
												bool boolInit = true;
												DiskFreeDTO objDisk = new DiskFreeDTO();
												// Parsing starts at index 4, so the first four
												// entries are never read. With fewer than five
												// entries, no disks are added.
												for(int i=4; i<lstMatches.Count; i++)
												{
													bldrMatch = (StringBuilder)lstMatches[i];
													
													// For each line the rules run in document order, and
													// the add check after every rule sees the state that
													// rule left behind.
													foreach(XmlNode objChildDefNode1 in objChildDefNode.ChildNodes)
													{
														switch(objChildDefNode1.Attributes["property"].Value.Trim().ToLower())
														{
															// driveLetter is the starting number or letter in the drive letter array
															case "driveletter":
																// A new disk starts only when the previous one is
																// complete. On the second line of a wrapped entry
																// this rule is therefore skipped, and
																// "driveletterinfo" fills in the numbers.
																if(boolInit)
																{
																	MatchCollection objMatches = Utils.ExtractMatches(ref bldrMatch, objChildDefNode1.InnerText);
																	// Each match replaces objDisk, so if one line yields
																	// several matches, only the last reaches the add
																	// check below.
																	foreach (Match objMatch in objMatches)
																	{
																		boolInit = false;
																		objDisk = new DiskFreeDTO();
																		objDisk.FileSystem = objMatch.Groups[1].Value.Trim();
							
																		// A non-empty group 2 means the whole row sits on
																		// one line, so the disk is complete at once.
																		// Otherwise boolInit stays false until a later line
																		// supplies the numbers.
																		if(objMatch.Groups.Count > 2)
																		{
																			if (! objMatch.Groups[2].Value.Trim().Equals(""))
																			{
																				// Convert.ToInt64 and Convert.ToInt32 throw on
																				// anything but an integer. The catch then ends the
																				// whole section, and disks added before stay in the
																				// list.
																				objDisk.KBlocks = Convert.ToInt64(objMatch.Groups[2].Value.Trim());
																				objDisk.Used = Convert.ToInt64(objMatch.Groups[3].Value.Trim());
																				objDisk.Available = Convert.ToInt64(objMatch.Groups[4].Value.Trim());
																				objDisk.UsePercent = Convert.ToInt32(objMatch.Groups[5].Value.Trim());
																				objDisk.MountedOn = objMatch.Groups[6].Value.Trim();
																				boolInit = true;
																			}
																		}
																	}
																}
																break;
                                                            case "driveletterinfo":
                                                                // This rule runs on every line but only fills a disk
                                                                // left incomplete by "driveletter". When boolInit is
                                                                // already true, its matches are ignored.
                                                                MatchCollection objMatchesDriveLetterInfo = Utils.ExtractMatches(ref bldrMatch, objChildDefNode1.InnerText);
                                                                foreach (Match objMatch in objMatchesDriveLetterInfo)
                                                                {
                                                                    if (!boolInit)
                                                                    {
                                                                        objDisk.KBlocks = Convert.ToInt64(objMatch.Groups[1].Value.Trim());
                                                                        objDisk.Used = Convert.ToInt64(objMatch.Groups[2].Value.Trim());
                                                                        objDisk.Available = Convert.ToInt64(objMatch.Groups[3].Value.Trim());
                                                                        objDisk.UsePercent = Convert.ToInt32(objMatch.Groups[4].Value.Trim());
                                                                        objDisk.MountedOn = objMatch.Groups[5].Value.Trim();
                                                                        boolInit = true;
                                                                    }
                                                                }
                                                                break;
                                                        }

														// Trace of a wrapped entry. Line A matches
														// "driveletter" with an empty group 2, so boolInit
														// becomes false and nothing is added. On line B
														// "driveletter" is skipped, "driveletterinfo" sets
														// the numbers and boolInit to true, and this check
														// adds the disk and starts a fresh one. The check
														// runs after every rule, so that fresh object is
														// added only once its FileSystem is something other
														// than "unknown".
														if(boolInit && ! objDisk.FileSystem.Equals("unknown"))
														{
															oHost.DiskFreeDTOs.Add(objDisk);
															objDisk = new DiskFreeDTO();
														}
													}
												}
											}
										}
									}
									break;
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the df_-k section. " + ex.Message, this.COLLECTIONPATH);
			}
			WriteToListView(ParserEventArgs.MessageTypes.Information, "df_-k section parsed successfully.", this.COLLECTIONPATH);
		}

		/// <summary>
		/// Sets Model, BIOS and Manufacturer on oHost from the 'dmidecode' section. Each child's
		/// property attribute picks the field, and its inner text is passed to ExtractValue as the
		/// pattern. Children with other property values are skipped. A field is written whenever
		/// its child exists, whatever ExtractValue returns.
		/// </summary>
		private void ParseDmi(StringBuilder bldrHost, HostDTO oHost)
		{
			try
			{
				WriteToStatusBar("Parsing dmidecode for host " + oHost.ServerName + "...");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing dmidecode for host " + oHost.ServerName + "...", this.COLLECTIONPATH);
				if(oHost == null)
					throw new ApplicationException("The host could not be found.");
				if(bldrHost.Length != 0)
				{
					// A missing section is reported as an error and empty text as a warning. Both
					// cases still end with the completion messages from finally.
					XmlNode objSection = m_xmlHostDefs.SelectSingleNode("/root/section[@name='dmidecode']");
					if(objSection != null)
					{
						foreach(XmlNode objChild in objSection.ChildNodes) 
						{
							switch(objChild.Attributes["property"].Value.ToLower())
							{
								case "model":
									oHost.Model = ExtractValue(ref bldrHost, objChild.InnerText);
									break;
								case "bios":
									oHost.BIOS = ExtractValue(ref bldrHost, objChild.InnerText);
									break;
								case "manufacturer":
									oHost.Manufacturer = ExtractValue(ref bldrHost, objChild.InnerText);
									break;
							}
						}
					}
					else
						WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for dmidecode is either missing or invalid.", this.COLLECTIONPATH);
				}
				else
					WriteToListView(ParserEventArgs.MessageTypes.Warning, "The dmidecode file is empty.", this.COLLECTIONPATH);

			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the dmidecode section. " + ex.Message, this.COLLECTIONPATH);
				// The return does not skip finally, so the completion messages follow the error.
				return;
			}
			finally
			{	
				WriteToStatusBar("Parsing dmidecode complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing dmidecode complete.", this.COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Tries each child of the 'Uname_-a' section, keyed by its type attribute, as a
		/// case-insensitive, multiline pattern against the text. Every child that matches writes OS
		/// fields, so a later match overwrites an earlier one. Group 2 is the host name, used to
		/// look up a host when the current one is still named "Unknown".
		/// </summary>
		private void ParseUname(StringBuilder bldrHost, HostDTO oHost)
		{
			try
			{
				if(oHost == null)
					throw new ApplicationException("The host could not be found.");
	
				WriteToStatusBar("Parsing Uname_-a for host " + oHost.ServerName + "...");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Uname_-a for host " + oHost.ServerName + "...", this.COLLECTIONPATH);
				if(oHost == null)
					throw new ApplicationException("The host could not be found.");

				if(bldrHost.Length != 0)
				{
					XmlNode objSection = m_xmlHostDefs.SelectSingleNode("/root/section[@name='Uname_-a']");
					if(objSection != null)
					{
						foreach(XmlNode objChild in objSection.ChildNodes)
						{
							// Children whose type is not one of the four cases are ignored.
							switch(objChild.Attributes["type"].Value.ToLower())
							{
								case "solaris":
									Regex rxSolaris = new Regex (objChild.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
									Match objSolaris = rxSolaris.Match(bldrHost.ToString());
									if (objSolaris.Success)
									{
										// Assigning oHost changes only this method's parameter,
										// not the caller's reference, but later children in this
										// loop use the host returned by GetHost. A null result
										// logs a warning instead of setting fields.
										if(oHost.ServerName == "Unknown")
											oHost = this.GetHost(objSolaris.Groups[2].Value.Trim());
										if(oHost != null)
										{
											oHost.OS = "Solaris";
											// Groups 1 and 3 are joined by a space; for example,
											// "X" and "5.10" give "X 5.10". OS itself is a fixed
											// string here.
											oHost.OSVersion = string.Format("{0} {1}", objSolaris.Groups[1].Value.Trim(), objSolaris.Groups[3].Value.Trim());
											// this is UTSNAME
											oHost.Model = objSolaris.Groups[4].Value.Trim();
										}
										else
											this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Unable to parse the Uname_-a file.  The OS type could not be resolved.", this.COLLECTIONPATH);
									}
									break;
								case "linux":
									Regex rxLinux = new Regex (objChild.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
									Match objLinux = rxLinux.Match(bldrHost.ToString());
									if (objLinux.Success)
									{
										if(oHost.ServerName == "Unknown")
											oHost = this.GetHost(objLinux.Groups[2].Value.Trim());
										if(oHost != null)
										{
											// Here the OS name comes straight from group 1, unlike
											// the Solaris case.
											oHost.OS = objLinux.Groups[1].Value.Trim();
									
											oHost.OSVersion = objLinux.Groups[3].Value.Trim();
											oHost.Architecture = objLinux.Groups[4].Value.Trim();    
										}
										else
											this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Unable to parse the Uname_-a file.  The OS type could not be resolved.", this.COLLECTIONPATH);
									}
									break;
								case "aix":
									Regex rxAix = new Regex (objChild.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
									Match objAix = rxAix.Match(bldrHost.ToString());
									if (objAix.Success)
									{
										if(oHost.ServerName == "Unknown")
											oHost = this.GetHost(objAix.Groups[2].Value.Trim());
										if(oHost != null)
										{
											oHost.OS = objAix.Groups[1].Value.Trim();
											// Group 4 comes before group 3, so group 3 "3" and
											// group 4 "5" give "5.3". Manufacturer and
											// Architecture are fixed strings, not read from the
											// text.
											oHost.OSVersion = string.Format("{0}.{1}", objAix.Groups[4].Value.Trim(), objAix.Groups[3].Value.Trim());
											oHost.Manufacturer = "IBM";
											oHost.Architecture = "RISC";
										}
										else
											this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Unable to parse the Uname_-a file.  The OS type could not be resolved.", this.COLLECTIONPATH);
									}
									break;
								case "hpux":
									Regex rxHpux = new Regex (objChild.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
									Match objHpux = rxHpux.Match(bldrHost.ToString());
									if (objHpux.Success)
									{
										if(oHost.ServerName == "Unknown")
											oHost = this.GetHost(objHpux.Groups[2].Value.Trim());
										if(oHost != null)
										{
											oHost.OS = objHpux.Groups[1].Value.Trim();
											oHost.OSVersion = objHpux.Groups[3].Value.Trim();
											oHost.Model = objHpux.Groups[4].Value.Trim();
										}
										else
											this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Unable to parse the Uname_-a file.  The OS type could not be resolved.", this.COLLECTIONPATH);
									}
									break;
							}
						}
					}
					else
						this.WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for Uname_-a is either missing or invalid.", this.COLLECTIONPATH);
				}
				else
					this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "The Uname_-a file is empty.", this.COLLECTIONPATH);
			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Uname_-a section. " + ex.Message, this.COLLECTIONPATH);
				return;
			}
			finally
			{	
				WriteToStatusBar("Parsing Uname_-a complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Uname_-a complete.", this.COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Reads only the first child of the 'uname_-M' section, as a case-insensitive pattern.
		/// Group 1 becomes m_objHost.Manufacturer and group 2 its Model, overwriting any values
		/// written by ParseDmi or ParseUname if they ran first. A missing section or child is
		/// logged as an error and empty text as a warning; when nothing matches, the host is left
		/// unchanged.
		/// </summary>
		private void ParseUnameM(StringBuilder bldrHost)
		{
			try
			{
				if(this.m_objHost == null)
					throw new ApplicationException("The host could not be found.");

				WriteToStatusBar("Parsing Uname_-M for host " + this.m_objHost.ServerName + "...");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Uname_-a for host " + this.m_objHost.ServerName + "...", this.COLLECTIONPATH);

				if(bldrHost.Length != 0)
				{
					XmlNode objSection = m_xmlHostDefs.SelectSingleNode("/root/section[@name='uname_-M']");
					if(objSection != null)
					{
						XmlNode objChildNode = objSection.FirstChild;
						if(objChildNode != null)
						{
							Regex rx = new Regex (objChildNode.InnerText, RegexOptions.IgnoreCase);
							Match matchValue = rx.Match(bldrHost.ToString());
							if (matchValue.Success)
							{
								if(m_objHost != null)
								{
									// This is all the machine really returns
									m_objHost.Manufacturer = matchValue.Groups[1].Value.Trim();
									m_objHost.Model = matchValue.Groups[2].Value.Trim();
								}
								else
									this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Unable to parse the Uname_-M file.  The OS type could not be resolved.", this.COLLECTIONPATH);
							}
						}
						else
							this.WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for Uname_-M is either missing or invalid.", this.COLLECTIONPATH);
					}
					else
						this.WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for Uname_-M is either missing or invalid.", this.COLLECTIONPATH);
				}
				else
					WriteToListView(ParserEventArgs.MessageTypes.Warning, "The Uname_-M file is empty.", this.COLLECTIONPATH);
			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Uname_-M section. " + ex.Message, this.COLLECTIONPATH);
				return;
			}
			finally
			{	
				WriteToStatusBar("Parsing Uname_-M complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Uname_-M complete.", this.COLLECTIONPATH);
			}
		}

        /// <summary>
        /// Uses the inner text of the 'AgentRev' section as a case-sensitive pattern and stores the
        /// trimmed group 1 in NavisphereAgent, replacing any value ParseHostBasedInfo set. There is
        /// no empty-text check; empty text simply fails to match unless the pattern accepts an
        /// empty string.
        /// </summary>
        private void ParseGetHostRevision(StringBuilder bldrHost)
        {
            try
            {
                if (this.m_objHost == null)
                    throw new ApplicationException("The host could not be found.");

                WriteToStatusBar("Parsing Agent Revision for host " + this.m_objHost.ServerName + "...");
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Agent Revision for host " + this.m_objHost.ServerName + "...", this.COLLECTIONPATH);

                XmlNode objSectionNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name='AgentRev']");

                if (objSectionNode != null)
                {
                    Regex rx = new Regex(objSectionNode.InnerText);
                    Match matchValue = rx.Match(bldrHost.ToString());
                    if (matchValue.Success)
                    {
                        m_objHost.NavisphereAgent = matchValue.Groups[1].Value.Trim();

                    }
                }
                else
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for Power Path Version is either missing or invalid.", this.COLLECTIONPATH);
            }
            catch (Exception ex)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Host Agent Revision section. " + ex.Message, this.COLLECTIONPATH);
                return;
            }
            finally
            {
                WriteToStatusBar("Parsing Host Agent Revision complete");
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Host Agent Revision complete.", this.COLLECTIONPATH);
            }
        }

        /// <summary>
        /// Copies the server name into m_objHost.PwrPath.HostName before anything else, so the name
        /// is set even when no version is found. PwrPath must already exist, otherwise the catch
        /// logs the failure. The inner text of the 'Version' section is a case-sensitive pattern
        /// whose trimmed group 1 becomes ProductVersion.
        /// </summary>
        private void ParsePPVersion(StringBuilder bldrHost)
		{
			try
			{
				if(this.m_objHost == null)
					throw new ApplicationException("The host could not be found.");

				WriteToStatusBar("Parsing Power Path Version for host " + this.m_objHost.ServerName + "...");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Power Path Version for host " + this.m_objHost.ServerName + "...", this.COLLECTIONPATH);

				m_objHost.PwrPath.HostName = m_objHost.ServerName;

				if(this.m_objHost == null)
					throw new ApplicationException("The host could not be found.");
	
		
				XmlNode objSectionNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name='Version']");

				if (objSectionNode != null) 
				{
						Regex rx = new Regex(objSectionNode.InnerText);
						Match matchValue = rx.Match(bldrHost.ToString());
						if (matchValue.Success)
						{
							m_objHost.PwrPath.ProductVersion = matchValue.Groups[1].Value.Trim();
							
						}
				}
					else
					WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for Power Path Version is either missing or invalid.", this.COLLECTIONPATH);
			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Power Path Version section. " + ex.Message, this.COLLECTIONPATH);
				return;
			}
			finally
			{	
				WriteToStatusBar("Parsing Power Path Version complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Power Path Version complete.", this.COLLECTIONPATH);
			}
		}

		/// <summary>
		/// isUnix picks the matcher: true uses ExtractUnixMatches and false uses
		/// Utils.ExtractMatches, both with the inner text of the 'License' section as the pattern.
		/// </summary>
		private void ParsePPLicense(StringBuilder bldrHost, bool isUnix)
		{
			try
			{
				if(this.m_objHost == null)
					throw new ApplicationException("The host could not be found.");

				WriteToStatusBar("Parsing Power Path License for host " + this.m_objHost.ServerName + "...");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Power Path License for host " + this.m_objHost.ServerName + "...", this.COLLECTIONPATH);

				if(this.m_objHost == null)
					throw new ApplicationException("The host could not be found.");
	
		
				XmlNode objSectionNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name='License']");

				if (objSectionNode != null) 
				{
					MatchCollection matchValues;
					if (isUnix)
					{
						matchValues = ExtractUnixMatches(ref bldrHost, objSectionNode.InnerText);
					}
					else
					{
						matchValues = Utils.ExtractMatches(ref bldrHost, objSectionNode.InnerText);
					}
					// Each match overwrites Key and Capabilities, so with two license entries the
					// second one's values remain, and with no matches both keep their earlier
					// values. These values are stored untrimmed, unlike the other fields set in
					// these methods.
					foreach (Match matchValue in matchValues)
					{
						m_objHost.PwrPath.Key = matchValue.Groups[1].Value;
						m_objHost.PwrPath.Capabilities = matchValue.Groups[2].Value;
					}
				}
				else
					WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for Power Path License is either missing or invalid.", this.COLLECTIONPATH);
			}
			catch (Exception ex)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Power Path License section. " + ex.Message, this.COLLECTIONPATH);
				return;
			}
			finally
			{	
				WriteToStatusBar("Parsing Power Path License complete");
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Power Path License complete.", this.COLLECTIONPATH);
			}
		}
        #endregion
    }
}
