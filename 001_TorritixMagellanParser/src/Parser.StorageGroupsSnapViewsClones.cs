/*
 * Turns sections of captured storage-array command output into DTO objects, driven by XML
 * definition documents whose child nodes name a DTO property in a "property" attribute and hold a
 * regular expression in their text. Each method takes its section text, splits it into per-record
 * StringBuilders with Utils.GetMatchingList, then walks the definition children in document order,
 * filling a new DTO per record through ExtractValue and reflection, or through hand-written cases
 * for nested lists. RAID groups and storage groups are found through fixed positions shared by
 * m_alSPConfigSections, m_htSPConfigSectionRange and m_xmlSPConfDefs; snapview and clone parsing
 * receive their text from the caller and read m_xmlGetAllDefs. Results go to m_objArray or
 * m_objCelerra, and progress and failures are reported through WriteToStatusBar and
 * WriteToListView rather than thrown to the caller.
 */
namespace Torritix.Magellan.Parser
{
	using System;
	using System.Collections;
	using System.Text;
	using System.Xml;
	using System.Reflection;
	using System.Text.RegularExpressions;
	using ICSharpCode.SharpZipLib.Zip;
	using Torritix.Magellan.SANParserInterface;

	public partial class Parser : IParser
	{
		#region Private methods
		/// <summary>
		/// Parse Raid Groups section for Celerra
		/// </summary>
		private	void ParseCelerraSPConfigRaidGroups()
		{
			WriteToStatusBar("Parsing Raid Groups section");
			WriteToListView(ParserEventArgs.MessageTypes.Information, "Raid Group section started...", COLLECTIONPATH);

			try
			{
				// Position 11 of m_alSPConfigSections must hold the RAID group section title; its
				// trimmed text keys m_htSPConfigSectionRange, whose value is a "start:end" string
				// of character offsets into m_bldrEntireFile.
				string							strTitle		= Convert.ToString(m_alSPConfigSections[11]);
				string							strRange		= Convert.ToString(m_htSPConfigSectionRange[strTitle.Trim()]);
				// A missing range key gives an empty string, so Convert.ToInt32 throws here and
				// the outer catch reports a section error.
				int								intStart		= Convert.ToInt32(strRange.Split(':')[0]);
				int								intEnd			= Convert.ToInt32(strRange.Split(':')[1]);
				StringBuilder					bldrLocal		= new StringBuilder();

				// Substring takes a length, hence end minus start: a range of "100:250" copies the
				// 150 characters from offset 100 up to, but not including, 250.
				bldrLocal.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

				// Definition child 11 must line up with section 11; its first child carries the
				// title used to split records, and each of that node's children maps one property.
				XmlNodeList						xndlGroups		= m_xmlSPConfDefs.DocumentElement.ChildNodes[11].ChildNodes[0].ChildNodes;
				PropertyInfo					prop			= null;
				XmlAttributeCollection			xmlColl;
				ArrayList						alMatchingList	= new ArrayList();
				string							strLocalTitle	= m_xmlSPConfDefs.DocumentElement.ChildNodes[11].ChildNodes[0].Attributes["title"].Value;
				
				// Each item returned is cast to StringBuilder below and treated as the text of one
				// RAID group.
				alMatchingList	= Utils.GetMatchingList(ref bldrLocal, strLocalTitle);
				
				// strValue and prop live across iterations so the warning text can show the last
				// value read; they start as "Unknown" and null.
				string							strValue		= "Unknown";
				StringBuilder					bldrTemp;
				DiskDTO							objDisk			= null;
				LUNDTO							objLUN			= null;

				for (int intCounter = 0; intCounter < alMatchingList.Count; intCounter ++)
				{
					// Every matched record yields one RaidGroupDTO, which is added even when some
					// of its definitions fail.
					RaidGroupDTO				objRaidGroup	= new RaidGroupDTO();
					bldrTemp									= (StringBuilder) alMatchingList[intCounter];
					objRaidGroup.ArrayName						= m_objCelerra.Name;

					// Children run in document order, and the Disks and LUNs cases stamp
					// objRaidGroup.ID as it stands at that moment, so the definition that fills ID
					// must come before them.
					foreach (XmlNode xndChild in xndlGroups)
					{
						xmlColl		= xndChild.Attributes;

						// Per-child try: a bad pattern, an unknown property name or an
						// unconvertible number costs only that one child and is logged as a
						// warning.
						try
						{
							if (xndChild.Name == "RaidGroup")
							{
								switch (xmlColl["property"].Value)
								{
									case "Disks":
										
										// Group 1 of each match is passed to GetDisk as a string
										// and group 2 as an integer; matches whose group 2 is
										// blank are skipped.
										Regex	regExp	= new Regex(xndChild.InnerText, 
															RegexOptions.Multiline | RegexOptions.IgnoreCase);
										MatchCollection	mc		=	regExp.Matches(bldrTemp.ToString());
				
										foreach (Match m in mc) //Circulating the collection
										{
											if (!m.Groups[2].Value.Trim().Equals(""))
											{
												objDisk					= GetDisk	(m.Groups[1].Value.Trim(), 
																			Convert.ToInt32(m.Groups[2].Value.Trim()));
												objDisk.RaidGroup		= objRaidGroup.ID;
											}
										}
																				
										break;
			
									case "LUNs":

										// The LUN list is read as numbers separated by single
										// spaces, so "5 12 40" links LUNs 5, 12 and 40 to this
										// group; the literal "not available", in any case, means
										// none.
										strValue				= ExtractValue(ref bldrTemp, xndChild.InnerText);

										if (strValue.ToLower().Trim() == "not available")
											break;
										
										// Splitting on one space leaves empty tokens where spaces
										// repeat; Convert.ToInt32 then throws, and the inner catch
										// logs that token and carries on with the next.
										foreach(string strLunNum in strValue.Split(' '))
										{
											try
											{
												objLUN					= GetLUN(Convert.ToInt32(strLunNum));
												objLUN.RaidGroup		= objRaidGroup.ID;
											}
											catch(System.Exception exc)
											{
												WriteToListView(ParserEventArgs.MessageTypes.Warning, "Lun " +
													strLunNum + " could not be added to RAID Group " + objRaidGroup.ID + ". " +
													exc.Message, COLLECTIONPATH);
												continue;
											}
										}
										break;
			
									default:
										// Any other property name is set by reflection as a
										// string, so the named DTO property must exist and accept
										// a string; otherwise the exception lands in the per-child
										// catch.
										strValue				= ExtractValue(ref bldrTemp, xndChild.InnerText);
										prop					= objRaidGroup.GetType().GetProperty(
											xndChild.Attributes["property"].Value);
										prop.SetValue(objRaidGroup, strValue, null);
										break;
								}
							}
						}
						catch(System.Exception ex)
						{
							WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " +
								(prop != null ? prop.Name : "") + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}

					m_objCelerra.RaidGroups.Add(objRaidGroup);
				}

				WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Raid Group section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception exc)
			{
				// Failures outside the per-child catch, such as a missing range or definition
				// node, abandon the rest of the section; groups added before the failure stay in
				// RaidGroups.
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Raid Group section. " + exc.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parse Storage Groups section
		/// </summary>
		private void ParseSPConfigStorageGroups()
		{
			WriteToStatusBar("Parsing Storage Groups section");
			WriteToListView(ParserEventArgs.MessageTypes.Information, "Storage Groups section started...", COLLECTIONPATH);

			try
			{
				// Same lookup as the RAID group parser, but at position 12 of both the section
				// list and the definition document.
				string							strTitle		= Convert.ToString(m_alSPConfigSections[12]);
				string							strRange		= Convert.ToString(m_htSPConfigSectionRange[strTitle.Trim()]);
				int								intStart		= Convert.ToInt32(strRange.Split(':')[0]);
				int								intEnd			= Convert.ToInt32(strRange.Split(':')[1]);
				StringBuilder					bldrLocal		= new StringBuilder();

				bldrLocal.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));
				
				XmlNodeList						xndlGroups		= m_xmlSPConfDefs.DocumentElement.ChildNodes[12].ChildNodes[0].ChildNodes;
				PropertyInfo					prop			= null;
				XmlAttributeCollection			xmlColl;
				ArrayList						alMatchingList	= new ArrayList();
				string							strLocalTitle	= m_xmlSPConfDefs.DocumentElement.ChildNodes[12].ChildNodes[0].Attributes["title"].Value;
				
				alMatchingList	= Utils.GetMatchingList(ref bldrLocal, strLocalTitle);
				
				string							strValue		= "Unknown";

				for (int intCounter = 0; intCounter < alMatchingList.Count; intCounter ++)
				{
					StringBuilder					bldrTemp		= (StringBuilder) alMatchingList[intCounter];
					
					// One StorageGroupDTO per record, stamped with m_objArray's name.
					StorageGroupDTO					objStorageGrp	= new StorageGroupDTO();
					objStorageGrp.ArrayName							= m_objArray.Name;

					foreach (XmlNode xndChild in xndlGroups)
					{
						xmlColl		= xndChild.Attributes;

						try
						{
							if (xndChild.Name == "StorageGroup")
							{
								switch (xmlColl["property"].Value)
								{
									case "HBAUID":

										// Each match becomes an HBAUIDDTO built from its first
										// three groups, so the pattern needs three capture groups;
										// a group the pattern lacks yields an empty string rather
										// than an error.
										MatchCollection	mc		= Utils.ExtractMatches(ref bldrTemp, xndChild.InnerText);

										foreach(Match mMatch in mc)
										{
											HBAUIDDTO		objHBAUID		= new HBAUIDDTO(mMatch.Groups[1].Value, mMatch.Groups[2].Value, mMatch.Groups[3].Value);
											objStorageGrp.HBAUIDs.Add(objHBAUID);
										}

										break;

									case "HLUALU":

										string strExpr								= xndChild.InnerText;
										Regex	objRegExp	= new Regex(strExpr, RegexOptions.Multiline | RegexOptions.IgnoreCase);
										// mc is the variable declared in the HBAUID case; switch
										// sections share one scope, so it is assigned here instead
										// of redeclared.
										mc											= objRegExp.Matches(bldrTemp.ToString());

										// HBAPathCount counts every match, including those whose
										// two groups are both empty; three matches with one fully
										// blank give HBAPathCount 3 but only two HLUALU entries.
										objStorageGrp.HBAPathCount		= mc.Count;

										foreach(Match mMatch in mc)
										{
											if (!mMatch.Groups[1].Value.Equals("") || !mMatch.Groups[2].Value.Equals(""))
											{
												// Group 1 and group 2 go to HLUALUDTO in that order,
												// converted to integers.
												HLUALUDTO	objHLUALU		= new HLUALUDTO(Convert.ToInt32(mMatch.Groups[1].Value),
																		Convert.ToInt32(mMatch.Groups[2].Value));
												objStorageGrp.HLUALUs.Add(objHLUALU);
											}
										}

										break;

									default:
										
										// Remaining properties follow the same reflection rule as
										// in the RAID group parser: the name must exist on the DTO
										// and take a string.
										strValue						= ExtractValue(ref bldrTemp, xndChild.InnerText);
										prop							= objStorageGrp.GetType().GetProperty(
																			xndChild.Attributes["property"].Value);
										prop.SetValue(objStorageGrp, strValue, null);
										break;
								}
							}
						}
						catch(Exception ex)
						{
							WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " +
								(prop != null ? prop.Name : "") + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}
					
					// The group is added whether or not every definition child succeeded.
					m_objArray.StorageGroups.Add(objStorageGrp);
				}

				WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Storage Groups section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception exc)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Storage Groups section. " + exc.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parse Storage Groups section for Celerra
		/// </summary>
		private void ParseCelerraSPConfigStorageGroups()
		{
			WriteToStatusBar("Parsing Storage Groups section");
			WriteToListView(ParserEventArgs.MessageTypes.Information, "Storage Groups section started...", COLLECTIONPATH);

			try
			{
				// Identical to ParseSPConfigStorageGroups except that the array name and the
				// target list come from m_objCelerra.
				string							strTitle		= Convert.ToString(m_alSPConfigSections[12]);
				string							strRange		= Convert.ToString(m_htSPConfigSectionRange[strTitle.Trim()]);
				int								intStart		= Convert.ToInt32(strRange.Split(':')[0]);
				int								intEnd			= Convert.ToInt32(strRange.Split(':')[1]);
				StringBuilder					bldrLocal		= new StringBuilder();

				bldrLocal.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));
				
				XmlNodeList						xndlGroups		= m_xmlSPConfDefs.DocumentElement.ChildNodes[12].ChildNodes[0].ChildNodes;
				PropertyInfo					prop			= null;
				XmlAttributeCollection			xmlColl;
				ArrayList						alMatchingList	= new ArrayList();
				string							strLocalTitle	= m_xmlSPConfDefs.DocumentElement.ChildNodes[12].ChildNodes[0].Attributes["title"].Value;
				
				alMatchingList	= Utils.GetMatchingList(ref bldrLocal, strLocalTitle);
				
				string							strValue		= "Unknown";

				for (int intCounter = 0; intCounter < alMatchingList.Count; intCounter ++)
				{
					StringBuilder					bldrTemp		= (StringBuilder) alMatchingList[intCounter];
					
					StorageGroupDTO					objStorageGrp	= new StorageGroupDTO();
					objStorageGrp.ArrayName							= m_objCelerra.Name;

					foreach (XmlNode xndChild in xndlGroups)
					{
						xmlColl		= xndChild.Attributes;

						try
						{
							if (xndChild.Name == "StorageGroup")
							{
								switch (xmlColl["property"].Value)
								{
									case "HBAUID":

										MatchCollection	mc		= Utils.ExtractMatches(ref bldrTemp, xndChild.InnerText);

										foreach(Match mMatch in mc)
										{
											HBAUIDDTO		objHBAUID		= new HBAUIDDTO(mMatch.Groups[1].Value, mMatch.Groups[2].Value, mMatch.Groups[3].Value);
											objStorageGrp.HBAUIDs.Add(objHBAUID);
										}

										break;

									case "HLUALU":

										string strExpr								= xndChild.InnerText;
										Regex	objRegExp	= new Regex(strExpr, RegexOptions.Multiline | RegexOptions.IgnoreCase);
										mc											= objRegExp.Matches(bldrTemp.ToString());

										// As in the other storage group parser, blank matches
										// still count towards HBAPathCount.
										objStorageGrp.HBAPathCount		= mc.Count;

										foreach(Match mMatch in mc)
										{
											if (!mMatch.Groups[1].Value.Equals("") || !mMatch.Groups[2].Value.Equals(""))
											{
												HLUALUDTO	objHLUALU		= new HLUALUDTO(Convert.ToInt32(mMatch.Groups[1].Value),
																		Convert.ToInt32(mMatch.Groups[2].Value));
												objStorageGrp.HLUALUs.Add(objHLUALU);
											}
										}

										break;

									default:
										
										strValue						= ExtractValue(ref bldrTemp, xndChild.InnerText);
										prop							= objStorageGrp.GetType().GetProperty(
																			xndChild.Attributes["property"].Value);
										prop.SetValue(objStorageGrp, strValue, null);
										break;
								}
							}
						}
						catch(Exception ex)
						{
							WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " +
								(prop != null ? prop.Name : "") + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}
					
					// Groups land in m_objCelerra.StorageGroups, not in m_objArray.
					m_objCelerra.StorageGroups.Add(objStorageGrp);
				}

				WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Storage Groups section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception exc)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Storage Groups section. " + exc.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parse Snapviews section
		/// </summary>
		/// <param name="bldrLocal"></param>
		private void ParseSnapviews(StringBuilder bldrLocal)
		{
			WriteToStatusBar("Parsing Snap Views section");

			try
			{
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Snap Views section started...", COLLECTIONPATH);

				PropertyInfo					prop			= null;
				string							strValue		= "Unknown";
				ArrayList						alMatchingList	= new ArrayList();
				// The split title comes from the SnapView node under the tenth section element of
				// m_xmlGetAllDefs, while the per-command patterns come from the section chosen by
				// name attribute below; both must describe the same data.
				string							strLocalTitle	= this.m_xmlGetAllDefs.DocumentElement.SelectSingleNode("//section[10]/SnapView/@title").Value;

				alMatchingList	= Utils.GetMatchingList(ref bldrLocal, strLocalTitle);
				
				StringBuilder					bldrTemp		= new StringBuilder();
				// m_isCelerra decides which array's SnapDTO receives the results; its lists are
				// appended to, not replaced.
				SnapDTO							objSnapDTO		= m_isCelerra ? m_objCelerra.Snap : m_objArray.Snap;

				XmlNode							xndSnapView		= this.m_xmlGetAllDefs.SelectSingleNode("/root/section[@name='Snapviews\\sInformation']");
				
				// With no records or no matching definition section, nothing is parsed, yet
				// success is still logged.
				if (alMatchingList.Count > 0 && xndSnapView != null)
				{
					for (int intCounter = 0; intCounter < alMatchingList.Count; intCounter ++)
					{
						bldrTemp					= (StringBuilder) alMatchingList[intCounter];
						
						// Records are classified by the command text they contain, and the test
						// order matters: a record naming listsnapableluns is never read as
						// sessions or snapshots, and one naming both listsessions and
						// listsnapshots goes to sessions. A record matching none is skipped.
						if (Regex.Match(bldrTemp.ToString(), "snapview -listsnapableluns", RegexOptions.IgnoreCase).Success)
						{
							// Only the first loop1 child is used; the break ends the scan of
							// siblings.
							foreach (XmlNode xnd in xndSnapView.FirstChild.ChildNodes)
							{
								if (xnd.Name == "loop1")
								{
									// The loop1 title serves both to split the record and as the
									// pattern whose value is stored, giving one SnapableLuns
									// string per match.
									ArrayList stringtable1 = Utils.GetMatchingList(ref bldrTemp, xnd.Attributes["title"].Value);
									StringBuilder tempbuf = new StringBuilder();
									
									for (int c = 0; c < stringtable1.Count; c++)
									{
										tempbuf = (StringBuilder) stringtable1[c];
										objSnapDTO.SnapableLuns.Add(ExtractValue(ref tempbuf, xnd.Attributes["title"].Value));
									}

									break;
								}
							}
							// End parsing snapablelun section
						}
						else if (Regex.Match(bldrTemp.ToString(), "snapview -listsessions", RegexOptions.IgnoreCase).Success && !Regex.Match(bldrTemp.ToString(), "-reserved", RegexOptions.IgnoreCase).Success)
						{
							foreach (XmlNode xnd in xndSnapView.FirstChild.ChildNodes)
							{
								if (xnd.Name == "loop2")
								{
									// Each piece split by the loop2 title becomes one
									// SnapSessionDTO.
									ArrayList alSessionList	= Utils.GetMatchingList(ref bldrTemp, xnd.Attributes["title"].Value);
									StringBuilder bldrSession	= new StringBuilder();

									for (int intCounter2 = 0; intCounter2 < alSessionList.Count; intCounter2 ++)
									{
										bldrSession					= (StringBuilder) alSessionList[intCounter2];
										SnapSessionDTO objSnap		= new SnapSessionDTO();
										foreach (XmlNode xndChild in xnd.ChildNodes)
										{
											if (xndChild.Name == "session")
											{
												// TargetLUNs is set directly; every other session
												// child is set by property name through reflection.
												if (xndChild.Attributes["property"].Value == "TargetLUNs")
												{
													objSnap.TargetLuns = ExtractValue(ref bldrSession, xndChild.InnerText);
												}
												else
												{
													// No per-child catch here: an unknown property
													// aborts the whole Snap Views section through the
													// outer catch, and only entries already added
													// remain.
													prop = objSnap.GetType().GetProperty(xndChild.Attributes["property"].Value);
													strValue	= ExtractValue(ref bldrSession, xndChild.InnerText);
													prop.SetValue(objSnap, strValue, null);
												}
											}
										}
										objSnapDTO.SnapSessions.Add(objSnap);
									}
									break;
								}
							}
						}
						
						else if (Regex.Match(bldrTemp.ToString(), "snapview -listsnapshots", RegexOptions.IgnoreCase).Success && !Regex.Match(bldrTemp.ToString(), "-reserved", RegexOptions.IgnoreCase).Success)
						{
							foreach (XmlNode xnd in xndSnapView.FirstChild.ChildNodes)
							{
								if (xnd.Name == "loop3")
								{
									StringBuilder tempbuf2 = new StringBuilder();
									// Each piece split by the loop3 title becomes one SnapshotDTO,
									// filled only from snapshot children.
									ArrayList alSnapshotList	= Utils.GetMatchingList(ref bldrTemp, xnd.Attributes["title"].Value);

									for (int intCounter3 = 0; intCounter3 < alSnapshotList.Count; intCounter3 ++)
									{
										tempbuf2					= (StringBuilder) alSnapshotList[intCounter3];
										SnapshotDTO objSnap			= new SnapshotDTO();
										foreach (XmlNode xndChild in xnd.ChildNodes)
										{
											if (xndChild.Name == "snapshot")
											{
												prop = objSnap.GetType().GetProperty(xndChild.Attributes["property"].Value);
												strValue	= ExtractValue(ref tempbuf2, xndChild.InnerText);
												prop.SetValue(objSnap, strValue, null);
											}
										}
										objSnapDTO.Snapshots.Add(objSnap);
									}
									break;
								}
							}
						}

						else if (Regex.Match(bldrTemp.ToString(), "snapview -listsessions", RegexOptions.IgnoreCase).Success && Regex.Match(bldrTemp.ToString(), "-reserved", RegexOptions.IgnoreCase).Success)
						{
							foreach (XmlNode xnd in xndSnapView.FirstChild.ChildNodes)
							{
								if (xnd.Name == "loop4")
								{
									StringBuilder tempbuf2 = new StringBuilder();
									ArrayList alRsrvdSessionList	= Utils.GetMatchingList(ref bldrTemp, xnd.Attributes["title"].Value);

									for (int intCounter3 = 0; intCounter3 < alRsrvdSessionList.Count; intCounter3 ++)
									{
										tempbuf2					= (StringBuilder) alRsrvdSessionList[intCounter3];
										ReservedSnapSessionDTO		objSnap = new ReservedSnapSessionDTO();
										// ID is the zero-based position within this record's list,
										// so it restarts at 0 for every reserved-sessions record.
										objSnap.ID = intCounter3;
										foreach (XmlNode xndChild in xnd.ChildNodes)
										{
											if (xndChild.Name == "reserved")
											{
												// TrgtLUs can come from a reserved child with that
												// property or from a targetluns child; when both are
												// present the later child in document order wins.
												if (xndChild.Attributes["property"].Value == "TrgtLUs")
												{
													objSnap.TrgtLUs = ExtractValue(ref tempbuf2, xndChild.InnerText);
												}
												else
												{
													prop = objSnap.GetType().GetProperty(xndChild.Attributes["property"].Value);
													strValue	= ExtractValue(ref tempbuf2, xndChild.InnerText);
													prop.SetValue(objSnap, strValue, null);
												}
											}
											else if (xndChild.Name == "targetluns")
											{
												objSnap.TrgtLUs = ExtractValue(ref tempbuf2, xndChild.InnerText);
											}
										}
										objSnapDTO.RsrvdSessions.Add(objSnap);
									}
									break;
								}
							}
						}

						else if (Regex.Match(bldrTemp.ToString(), "snapview -listsnapshots", RegexOptions.IgnoreCase).Success && Regex.Match(bldrTemp.ToString(), "-reserved", RegexOptions.IgnoreCase).Success)
						{
							foreach (XmlNode xnd in xndSnapView.FirstChild.ChildNodes)
							{
								if (xnd.Name == "loop5")
								{
									StringBuilder tempbuf2 = new StringBuilder();
									ArrayList alRsrvdSnapshotList	= Utils.GetMatchingList(ref bldrTemp, xnd.Attributes["title"].Value);

									for (int intCounter3 = 0; intCounter3 < alRsrvdSnapshotList.Count; intCounter3 ++)
									{
										tempbuf2					= (StringBuilder) alRsrvdSnapshotList[intCounter3];
										ReservedSnapshotDTO			objSnap = new ReservedSnapshotDTO();
										// Same zero-based, per-record ID numbering as for reserved
										// sessions.
										objSnap.ID = intCounter3;
										foreach (XmlNode xndChild in xnd.ChildNodes)
										{
											if (xndChild.Name == "reserved")
											{
												prop = objSnap.GetType().GetProperty(xndChild.Attributes["property"].Value);
												strValue	= ExtractValue(ref tempbuf2, xndChild.InnerText);
												prop.SetValue(objSnap, strValue, null);
											}
										}
										objSnapDTO.RsrvdSnapshots.Add(objSnap);
									}
									break;
								}
							}
						}
					}
				}
				
				WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Snap Views section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception exc)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Snap Views section. " + exc.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parse Clone info section
		/// </summary>
		/// <param name="bldrLocal"></param>
		private void ParseCloneInfo(StringBuilder bldrLocal)
		{
			WriteToStatusBar("Parsing Clone info");
			try
			{
				WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing Clone info started..", COLLECTIONPATH);
				PropertyInfo prop = null;
				string strValue = "Unknown";
				ArrayList alMatchingList = new ArrayList();
				// m_isCelerra picks which array's CloneInfoDTO is filled; clone groups are
				// appended to its CloneGroups list.
				CloneInfoDTO objCloneInfo = m_isCelerra ? m_objCelerra.CloneInfo : m_objArray.CloneInfo;
				// Chosen by name attribute; if no node matches and the text is long enough to
				// parse, reading its ChildNodes throws and the outer catch logs an error.
				XmlNode xndCloneInfoRoot = m_xmlGetAllDefs.SelectSingleNode("/root/section[@name='Clone\\sInfo']");
				
				// Text of 50 characters or fewer counts as having no clone data: nothing is
				// parsed, but success is still logged.
				if (bldrLocal.Length > 50)
				{
					foreach (XmlNode xnd in xndCloneInfoRoot.ChildNodes)
					{	
						// if cloneinfo attribute
						if (xnd.Name == "cloneinfo")
						{
							// Top-level cloneinfo values are read from the whole section text and
							// trimmed before reflection sets them.
							strValue = ExtractValue(ref bldrLocal, xnd.InnerText);
							prop = objCloneInfo.GetType().GetProperty(xnd.Attributes["property"].Value);
							prop.SetValue(objCloneInfo, strValue.Trim(), null);
						}	//EO: if cloneinfo, else
						else if (xnd.Name == "loop")
						{
							// Clone groups are split on the fixed marker "Name:", not on a title
							// from the definitions, so changing the marker means changing the
							// code.
							alMatchingList	= Utils.GetMatchingList(ref bldrLocal, "Name:");

							CloneGroupDTO strCloneGroupType = null;

							StringBuilder bldrTemp = new StringBuilder();

							for (int intCounter = 0; intCounter < alMatchingList.Count; intCounter ++)
							{	// starting of CloneGroup
								bldrTemp					= (StringBuilder) alMatchingList[intCounter];
								// A new CloneGroupDTO per record; its properties come from
								// clonegroup children and its clones from a loop1 child, handled
								// in definition order.
								strCloneGroupType = new CloneGroupDTO();

								foreach (XmlNode xnd1 in xnd.ChildNodes)
								{	// Starting Properties of CloneGroup
									if (xnd1.Name == "clonegroup") 
									{
										strValue = ExtractValue(ref bldrTemp, xnd1.InnerText);
										prop = strCloneGroupType.GetType().GetProperty(xnd1.Attributes["property"].Value);
										prop.SetValue(strCloneGroupType, strValue.Trim(), null);
									}
									else if	(xnd1.Name == "loop1")
									{	// Xml loop block (clone)
										// Inside one group's text, clones are split on the fixed
										// marker "Clones:"; each piece becomes a CloneDTO filled
										// from the clone children.
										ArrayList alMatchingList1 = Utils.GetMatchingList(ref bldrTemp, "Clones:");

										CloneDTO strCloneType = null;
										StringBuilder bldrTemp1 = new StringBuilder();

										for (int intCounter1 = 0; intCounter1 < alMatchingList1.Count; intCounter1 ++)
										{
											bldrTemp1				= (StringBuilder) alMatchingList1[intCounter1];
											strCloneType = new CloneDTO();
											
											foreach (XmlNode xnd3 in xnd1.ChildNodes)
											{
												if (xnd3.Name == "clone") 
												{
													strValue = ExtractValue(ref bldrTemp1, xnd3.InnerText);
													prop = strCloneType.GetType().GetProperty(xnd3.Attributes["property"].Value);
													prop.SetValue(strCloneType, strValue.Trim(), null);
												}
											}
											strCloneGroupType.Clones.Add(strCloneType);
										}
									}	// End clone Xml loop
								}	// End of CloneGroup properties
								// The group is added only after all its children are processed; an
								// exception before this point reaches the outer catch, losing this
								// group and the rest of the section.
								objCloneInfo.CloneGroups.Add(strCloneGroupType);
							}
						}
					}
				}

				WriteToListView(ParserEventArgs.MessageTypes.Information, "Cloneinfo section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception exc)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the CloneInfo section. " + exc.Message, COLLECTIONPATH);
			}
		}
		#endregion
	}
}
