/*
 * Turns the LUN, RAID group and storage group sections of collected text into DTOs on either the
 * array object or the Celerra object, driven by the XML definitions in m_xmlGetAllDefs. Each parse
 * method fetches section N with GetSection and reads child N of the definitions. That child's
 * first node holds a "title" pattern that cuts the section into one text block per record, and its
 * children each name a DTO property and give the pattern that extracts it. RAID group parsing also
 * stamps group IDs onto disks and LUNs found through GetDisk and GetLUN. AssociateDisksWithLUNs
 * separately walks m_hashDisksLuns to link disks and LUNs both ways.
 */
using System;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;

//Magellan DTOs
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
	public partial class Parser : IParser
	{
		private void ParseLUNs()
		{
			WriteToStatusBar("Parsing LUN section");
            
			try 
			{

				//Get the section from collector and parse through it
				StringBuilder sbrLUNBuffer = GetSection(6);
            
				// Definition node 6 matches section 6: its first child holds the record-splitting
				// pattern in "title", and its children describe one LUN field each, with a
				// "property" attribute naming a LUNDTO property and text holding the pattern
				// passed to ExtractValue.
				XmlNodeList xlstLUNList = m_xmlGetAllDefs.DocumentElement.ChildNodes[6].ChildNodes[0].ChildNodes;
				System.Reflection.PropertyInfo objPropInfo = null;

				ArrayList arlMatchList = new ArrayList();

				string strMatch = m_xmlGetAllDefs.DocumentElement.ChildNodes[6].ChildNodes[0].Attributes["title"].Value;

				// The same title pattern both cuts the buffer into per-LUN blocks and yields one
				// match per LUN; the loop below relies on match i belonging to block i and reads
				// the LUN index from that match's first group.
				arlMatchList = Utils.GetMatchingList(ref sbrLUNBuffer, strMatch);
				MatchCollection collMatchColn = Utils.ExtractMatches(ref sbrLUNBuffer, strMatch);

				// Holds the last extracted value so the warning in the inner catch can report it;
				// it reads "Unknown" until a field has been extracted.
				string strValue = "Unknown";
				StringBuilder sbrTemp;

				int h = 0;

				for(int i = 0; i < arlMatchList.Count; i ++)
				{

					// h counts how many LUN fields came back non-empty for the current record; it
					// is reset for each block so the filter after the field loop sees only this
					// LUN.
					h = 0;

					sbrTemp = (StringBuilder) arlMatchList[i];

					LUNDTO objLUN = new LUNDTO();
					objLUN.ArrayName = this.m_objArray.Name;
					// An empty first group leaves Index at the value LUNDTO starts with; a
					// non-numeric one makes Convert.ToInt32 throw, and the outer catch then ends
					// the whole section with an error.
					if(!collMatchColn[i].Groups[1].Value.Equals(""))
					{
						objLUN.Index = Convert.ToInt32(collMatchColn[i].Groups[1].Value);
					}

					// Only child nodes named LUN are used, so other nodes in the definition are
					// passed over. Each field sits in its own try, so one bad field logs a warning
					// while the rest of the record is still filled.
					foreach(XmlNode xmlNode in xlstLUNList)
					{
						try
						{
							if(xmlNode.Name == "LUN")
							{
								strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText);
								// Both sides of the test compare against the empty string, so h
								// goes up for any value that is not empty.
								if(strValue != ""|| strValue != string.Empty) 
								{
									h++;
								}
								// The property is looked up by its definition name on each pass
								// and set with a string, so every LUN property named in the
								// definitions has to accept a string value.
								objPropInfo = objLUN.GetType().GetProperty(xmlNode.Attributes["property"].Value);
								objPropInfo.SetValue(objLUN, strValue, null);
						
							}
                            
						}
						catch(Exception ex)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}

					// A record where exactly two fields came back non-empty, whose Index is not -1
					// and whose UID and Name are both non-empty, is skipped by the continue and
					// never added to the LUN list; every other record is added.
					if (h==2)
					{
						if (objLUN.Index!=-1 || objLUN.Index.ToString().Trim().ToUpper() =="UNKNOWN")
						{
							if ((objLUN.UID!="" || objLUN.UID.ToString().Trim().ToUpper() =="UNKNOWN") && (objLUN.Name!="" || objLUN.Name.ToString().Trim().ToUpper() =="UNKNOWN"))
							{
								continue;

							}
						}

					}
					this.m_objArray.LUNs.Add(objLUN);
				}
                
				// Reports every LUN held by the array, one status bar message each, once all
				// records are parsed.
				for(int i = 0; i < this.m_objArray.LUNs.Count; i ++) 
				{
					WriteToStatusBar("Fetching Lun details : \nArray Name : " + this.m_objArray.LUNs[i].ArrayName +
						"\nIndex : " + this.m_objArray.LUNs[i].Index.ToString() +
						"\nName : " + this.m_objArray.LUNs[i].Name +
						"\nRaid Type : " + this.m_objArray.LUNs[i].RaidType +
						"\nRaid Group : " + this.m_objArray.LUNs[i].RaidGroup +
						"\nCurrent Storage Processor : " + this.m_objArray.LUNs[i].CurrentSP);

				}

				WriteToStatusBar("LUN section parsed successfully.");

			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				// An exception outside the per-field try, such as a non-numeric index, stops the
				// rest of the section; LUNs added before it stay in the list.
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the LUN section. " + ex.Message, COLLECTIONPATH);

			}
		}

		/// <summary>
		/// Same steps as ParseLUNs over the same section 6 and definition node 6, but the LUNs are
		/// named after, and added to, m_objCelerra instead of m_objArray.
		/// </summary>
		private void ParseCelerraLUNs()
		{
			WriteToStatusBar("Parsing Celerra LUN section");
            
			try 
			{

				//Get the section from collector and parse through it
				StringBuilder sbrLUNBuffer = GetSection(6);
            
				XmlNodeList xlstLUNList = m_xmlGetAllDefs.DocumentElement.ChildNodes[6].ChildNodes[0].ChildNodes;
				System.Reflection.PropertyInfo objPropInfo = null;

				ArrayList arlMatchList = new ArrayList();

				string strMatch = m_xmlGetAllDefs.DocumentElement.ChildNodes[6].ChildNodes[0].Attributes["title"].Value;

				arlMatchList = Utils.GetMatchingList(ref sbrLUNBuffer, strMatch);
				MatchCollection collMatchColn = Utils.ExtractMatches(ref sbrLUNBuffer, strMatch);

				string strValue = "Unknown";
				StringBuilder sbrTemp;

				int h = 0;

				for(int i = 0; i < arlMatchList.Count; i ++)
				{

					h=0;

					sbrTemp = (StringBuilder) arlMatchList[i];

					LUNDTO objLUN = new LUNDTO();
					objLUN.ArrayName = this.m_objCelerra.Name;
					if(!collMatchColn[i].Groups[1].Value.Equals(""))
					{
						objLUN.Index = Convert.ToInt32(collMatchColn[i].Groups[1].Value);
					}

					foreach(XmlNode xmlNode in xlstLUNList)
					{
						try
						{
							if(xmlNode.Name == "LUN")
							{
								strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText);
								if(strValue != ""|| strValue != string.Empty) 
								{
									h++;
								}
								objPropInfo = objLUN.GetType().GetProperty(xmlNode.Attributes["property"].Value);
								objPropInfo.SetValue(objLUN, strValue, null);
						
							}
                            
						}
						catch(Exception ex)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}

					// Same skip rule as for array LUNs: exactly two non-empty fields, an Index
					// other than -1, and non-empty UID and Name keep the record out of the Celerra
					// list.
					if (h==2)
					{
						if (objLUN.Index!=-1 || objLUN.Index.ToString().Trim().ToUpper() =="UNKNOWN")
						{
							if ((objLUN.UID!="" || objLUN.UID.ToString().Trim().ToUpper() =="UNKNOWN") && (objLUN.Name!="" || objLUN.Name.ToString().Trim().ToUpper() =="UNKNOWN"))
							{
								continue;

							}
						}

					}
					this.m_objCelerra.LUNs.Add(objLUN);
				}
                
				for(int i = 0; i < this.m_objCelerra.LUNs.Count; i ++) 
				{
					WriteToStatusBar("Fetching Lun details : \nArray Name : " + this.m_objCelerra.LUNs[i].ArrayName +
						"\nIndex : " + this.m_objCelerra.LUNs[i].Index.ToString() +
						"\nName : " + this.m_objCelerra.LUNs[i].Name +
						"\nRaid Type : " + this.m_objCelerra.LUNs[i].RaidType +
						"\nRaid Group : " + this.m_objCelerra.LUNs[i].RaidGroup +
						"\nCurrent Storage Processor : " + this.m_objCelerra.LUNs[i].CurrentSP);

				}

				WriteToStatusBar("Celerra LUN section parsed successfully.");

			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra LUN section. " + ex.Message, COLLECTIONPATH);

			}
		}

		/// <summary>
		/// Links each disk named as a key in m_hashDisksLuns to the LUNs listed in its ArrayList
		/// value: the disk's key text is added to each LUN's Disks, and each LUN's UID is added to
		/// the disk's LUNs.
		/// </summary>
		private void AssociateDisksWithLUNs()
		{

			WriteToStatusBar("Associating Disks to LUNs");
			string strMsg = "";

			try 
			{

				DiskDTO objDisk = null;
				LUNDTO objLUN = null;
				ArrayList arlLUNs = null;

				// Group 1 is the enclosure text with an optional bus prefix, and group 4 is the
				// disk number; for the key "Bus 0 Enclosure 2 Disk 7" they are "Bus 0 Enclosure 2"
				// and "7", and for "Enclosure 3 Disk 1" they are "Enclosure 3" and "1".
				Regex regDisk = new Regex(@"((?:Bus\s+(\d+)\s+)?Enclosure\s+(\d+))\s+Disk\s+(\d+)");
				Match matchDisk = null;

				foreach(DictionaryEntry entry in this.m_hashDisksLuns)
				{

					// Each hash entry has its own try, so a failure on one disk logs a warning and
					// the next entry is still processed; the locals are reset first so nothing
					// carries over from the previous entry.
					try
					{
						objDisk = null;
						objLUN = null;
						arlLUNs = null;
						strMsg = "";

						matchDisk = regDisk.Match(entry.Key.ToString());

						// A key that does not match the pattern gives an empty group 4, so objDisk
						// stays null and the entry is passed over.
						if(!matchDisk.Groups[4].Value.Equals(""))
						{
							objDisk = this.GetDisk(matchDisk.Groups[1].Value, Convert.ToInt32(matchDisk.Groups[4].Value));
						}

						if(objDisk != null)
						{
							arlLUNs = (ArrayList) entry.Value;
							for(int i = 0; i < arlLUNs.Count; i ++) 
							{

								// An empty string as the first list item marks a disk with no
								// LUNs, and the loop ends before any lookup.
								if((string) arlLUNs[0] == "")
								{
									break;
								}

								// Each list item is a LUN index held as text; it is converted
								// here, and GetLUN resolves it to the LUN DTO.
								objLUN = this.GetLUN(Convert.ToInt32(arlLUNs[i]));

								objLUN.Disks.Add(entry.Key.ToString());
								objDisk.LUNs.Add(objLUN.UID);

								// strMsg collects the disk and UID pairs linked so far for this
								// entry, so a later warning shows how far the entry got.
								strMsg = strMsg + "  " + entry.Key.ToString();
								strMsg = strMsg + " " + objLUN.UID;
							}

						}

					}
					catch(Exception ex)
					{

						this.WriteToListView(ParserEventArgs.MessageTypes.Warning, strMsg + "  An error occured while looping through the Disk/LUN hash table.  The iteration was skipped. " + ex.Message, COLLECTIONPATH);
					}

				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Trace, "Association of Disks to LUNs processed successfully.", COLLECTIONPATH);
			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while associating Disks to LUNs. " + ex.Message, COLLECTIONPATH);

			}
		}
        
		//This function parses through the Raid Group section
		private void ParseRaidGroups()
		{
            
			WriteToStatusBar("Parsing Raid Groups section");
            
			try 
			{

				//Get the section from collector and parse through it
				StringBuilder sbrBuffer = GetSection(7);
            
				// Definition node 7 drives the RAID group section the way node 6 drives LUNs,
				// except that nodes whose property is "Disks" or "LUNs" update other DTOs instead
				// of being set by reflection.
				XmlNodeList xlstRaidGroups = m_xmlGetAllDefs.DocumentElement.ChildNodes[7].ChildNodes[0].ChildNodes;
				System.Reflection.PropertyInfo objPropInfo = null;
				XmlAttributeCollection xmlAttrColln; 

				ArrayList arlMatchList = new ArrayList();
             
				string strMatch = m_xmlGetAllDefs.DocumentElement.ChildNodes[7].ChildNodes[0].Attributes["title"].Value;

				arlMatchList = Utils.GetMatchingList(ref sbrBuffer, strMatch);

				string strValue = "Unknown";

				StringBuilder sbrTemp;

				DiskDTO objDisk = null;
				LUNDTO objLUN = null;

				// One RaidGroupDTO is built per block and added to the array whether or not all of
				// its fields were read.
				for(int i = 0; i < arlMatchList.Count; i ++)
				{

					sbrTemp = (StringBuilder) arlMatchList[i];

					RaidGroupDTO objRaidGroup = new RaidGroupDTO();
					objRaidGroup.ArrayName = this.m_objArray.Name;

					// The Disks and LUNs cases read objRaidGroup.ID when they run, so the
					// definition node that sets ID must come before them; otherwise disks and LUNs
					// receive the ID value a new RaidGroupDTO starts with.
					foreach(XmlNode xmlNode in xlstRaidGroups)
					{
						try
						{
							xmlAttrColln = xmlNode.Attributes;

							if(xmlNode.Name == "RaidGroup") 
							{
                                
								switch (xmlAttrColln["property"].Value) 
								{

									case "Disks":

										// The pattern is applied to the whole block with Multiline
										// and IgnoreCase, so ^ and $ anchor per line; each match
										// gives the enclosure text in group 1 and the disk number
										// in group 2, the same pair GetDisk takes.
										Regex regDisks = new Regex(xmlNode.InnerText, RegexOptions.Multiline | RegexOptions.IgnoreCase);

										MatchCollection colDisks = regDisks.Matches(sbrTemp.ToString());

										foreach(Match matchResult in colDisks) 
										{

											// Matches with an empty disk number are ignored, so no
											// disk lookup is made for them.
											if(!matchResult.Groups[2].Value.Trim().Equals(""))
											{
												objDisk = GetDisk(matchResult.Groups[1].Value.Trim(), Convert.ToInt32(matchResult.Groups[2].Value.Trim()));
												objDisk.RaidGroup = objRaidGroup.ID;
											}
										}

										break;

									case "LUNs":

										strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText); 

										// A value reading "not available", in any letter case and
										// with surrounding spaces, means no LUNs are linked to
										// this group.
										if(strValue.ToLower().Trim() != "not available") 
										{
											// The value is split on single spaces, so "0 1 5"
											// links LUNs 0, 1 and 5. A doubled space gives an
											// empty item that Convert.ToInt32 rejects, and only
											// that item is logged as a warning.
											string[] arrLuns = strValue.Split(' ');
                                                    
											foreach(string strLunIndex in arrLuns) 
											{
												try
												{
													objLUN = GetLUN(Convert.ToInt32(strLunIndex));
													objLUN.RaidGroup = objRaidGroup.ID;
												}
												catch(Exception ex)
												{
													this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Lun " + strLunIndex + " could not be added to RAID Group " + objRaidGroup.ID + ". " + ex.Message, COLLECTIONPATH);
												}
                                                    
											}

										}
										break;

									default:

										// Every other property is copied as extracted text into
										// the RaidGroupDTO property the node names.
										strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText);
										objPropInfo = objRaidGroup.GetType().GetProperty(xmlNode.Attributes["property"].Value);
										objPropInfo.SetValue(objRaidGroup, strValue, null);

										break;
								}

						
							}
                            
						}
						catch(Exception ex)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}

					this.m_objArray.RaidGroups.Add(objRaidGroup);
				}
                
				// Reports the ID and type of every RAID group now held by the array.
				for(int i = 0; i < this.m_objArray.RaidGroups.Count; i ++) 
				{
					WriteToStatusBar("Array Name : " + this.m_objArray.RaidGroups[i].ArrayName + 
						"\nRaid Group ID : " + this.m_objArray.RaidGroups[i].ID +
						"\nRaid Group Type : " + this.m_objArray.RaidGroups[i].Type);
				}

				WriteToStatusBar("Raid Group section parsed successfully.");

			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Raid Group section. " + ex.Message, COLLECTIONPATH);

			}
            
		}
        
		/// <summary>
		/// Mirrors ParseRaidGroups over section 7 and definition node 7, with groups named after,
		/// and added to, m_objCelerra; disks and LUNs are still found through GetDisk and GetLUN
		/// and receive the Celerra group IDs.
		/// </summary>
		private void ParseCelerraRaidGroups()
		{
            
			WriteToStatusBar("Parsing Celerra Raid Groups section");
            
			try 
			{

				//Get the section from collector and parse through it
				StringBuilder sbrBuffer = GetSection(7);
            
				XmlNodeList xlstRaidGroups = m_xmlGetAllDefs.DocumentElement.ChildNodes[7].ChildNodes[0].ChildNodes;
				System.Reflection.PropertyInfo objPropInfo = null;
				XmlAttributeCollection xmlAttrColln; 

				ArrayList arlMatchList = new ArrayList();
             
				string strMatch = m_xmlGetAllDefs.DocumentElement.ChildNodes[7].ChildNodes[0].Attributes["title"].Value;

				arlMatchList = Utils.GetMatchingList(ref sbrBuffer, strMatch);

				string strValue = "Unknown";

				StringBuilder sbrTemp;

				DiskDTO objDisk = null;
				LUNDTO objLUN = null;

				for(int i = 0; i < arlMatchList.Count; i ++)
				{

					sbrTemp = (StringBuilder) arlMatchList[i];

					RaidGroupDTO objRaidGroup = new RaidGroupDTO();
					objRaidGroup.ArrayName = this.m_objCelerra.Name;

					// The same ordering rule holds here: the node that sets ID must precede the
					// Disks and LUNs nodes for them to pick up this group's ID.
					foreach(XmlNode xmlNode in xlstRaidGroups)
					{
						try
						{
							xmlAttrColln = xmlNode.Attributes;

							if(xmlNode.Name == "RaidGroup") 
							{
                                
								switch (xmlAttrColln["property"].Value) 
								{

									case "Disks":

										Regex regDisks = new Regex(xmlNode.InnerText, RegexOptions.Multiline | RegexOptions.IgnoreCase);

										MatchCollection colDisks = regDisks.Matches(sbrTemp.ToString());

										foreach(Match matchResult in colDisks) 
										{

											if(!matchResult.Groups[2].Value.Trim().Equals(""))
											{
												objDisk = GetDisk(matchResult.Groups[1].Value.Trim(), Convert.ToInt32(matchResult.Groups[2].Value.Trim()));
												objDisk.RaidGroup = objRaidGroup.ID;
											}
										}

										break;

									case "LUNs":

										strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText); 

										if(strValue.ToLower().Trim() != "not available") 
										{
											// Split on single spaces as in ParseRaidGroups; each
											// bad item is logged on its own and the others are
											// still linked.
											string[] arrLuns = strValue.Split(' ');
                                                    
											foreach(string strLunIndex in arrLuns) 
											{
												try
												{
													objLUN = GetLUN(Convert.ToInt32(strLunIndex));
													objLUN.RaidGroup = objRaidGroup.ID;
												}
												catch(Exception ex)
												{
													this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Lun " + strLunIndex + " could not be added to RAID Group " + objRaidGroup.ID + ". " + ex.Message, COLLECTIONPATH);
												}
                                                    
											}

										}
										break;

									default:

										strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText);
										objPropInfo = objRaidGroup.GetType().GetProperty(xmlNode.Attributes["property"].Value);
										objPropInfo.SetValue(objRaidGroup, strValue, null);

										break;
								}

						
							}
                            
						}
						catch(Exception ex)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name + ",  Value = " + strValue + ex.Message, COLLECTIONPATH);
						}
					}

					this.m_objCelerra.RaidGroups.Add(objRaidGroup);
				}
                
				for(int i = 0; i < this.m_objCelerra.RaidGroups.Count; i ++) 
				{
					WriteToStatusBar("Array Name : " + this.m_objCelerra.RaidGroups[i].ArrayName + 
						"\nRaid Group ID : " + this.m_objCelerra.RaidGroups[i].ID +
						"\nRaid Group Type : " + this.m_objCelerra.RaidGroups[i].Type);
				}

				WriteToStatusBar("Celerra Raid Group section parsed successfully.");

			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Raid Group section. " + ex.Message, COLLECTIONPATH);

			}
            
		}

		private void ParseStorageGroups()
		{
			WriteToStatusBar("Parsing Storage Groups HBA UID and HLU ALU information.");

			try 
			{
				//Get the section from collector and parse through it
				StringBuilder sbrBuffer = GetSection(8);
            
				// Definition node 8 describes storage groups: nodes with property "HBAUID" or
				// "HLUALU" build lists of child DTOs, and any other property is set as plain text.
				XmlNodeList xlstList = m_xmlGetAllDefs.DocumentElement.ChildNodes[8].ChildNodes[0].ChildNodes;
				System.Reflection.PropertyInfo objPropInfo = null;
				XmlAttributeCollection xmlAttrColln; 

				ArrayList arlMatchList = new ArrayList();
             
				string strMatch = m_xmlGetAllDefs.DocumentElement.ChildNodes[8].ChildNodes[0].Attributes["title"].Value;

				arlMatchList = Utils.GetMatchingList(ref sbrBuffer, strMatch);

				string strValue = "Unknown";

				// One StorageGroupDTO is built per block and added to the array after all of its
				// definition nodes have been tried.
				for(int i = 0; i < arlMatchList.Count; i ++)
				{
					StringBuilder sbrTemp = (StringBuilder) arlMatchList[i];

					StorageGroupDTO objStorageGroup = new StorageGroupDTO();
					objStorageGroup.ArrayName = this.m_objArray.Name;

					foreach(XmlNode xmlNode in xlstList)
					{
						try
						{
							xmlAttrColln = xmlNode.Attributes;

							if(xmlNode.Name == "StorageGroup") 
							{

								MatchCollection colMatches;
                                

								switch (xmlAttrColln["property"].Value) 
								{

									case "HBAUID":

										// ExtractMatches returns every match of the node's pattern
										// in the block; groups 1 to 3 of each match are passed in
										// order to the HBAUIDDTO constructor, one DTO per match.
										colMatches = Utils.ExtractMatches(ref sbrTemp, xmlNode.InnerText);

										foreach(Match matchResult in colMatches) 
										{
											HBAUIDDTO objHBAUID = new HBAUIDDTO(matchResult.Groups[1].Value,
												matchResult.Groups[2].Value,
												matchResult.Groups[3].Value);

											objStorageGroup.HBAUIDs.Add(objHBAUID);

										}

										break;

									case "HLUALU":

										string strTemp = xmlNode.InnerText;
										// Multiline and IgnoreCase let the pattern match each
										// HLU/ALU line of the block on its own.
										Regex regTemp = new Regex(strTemp, RegexOptions.Multiline | RegexOptions.IgnoreCase);

										colMatches = regTemp.Matches(sbrTemp.ToString());

										// HBAPathCount is the number of matches, counted before
										// the empty-group check below, so it can exceed the number
										// of pairs added.
										objStorageGroup.HBAPathCount = colMatches.Count;

										foreach(Match matchResult in colMatches) 
										{
											// A pair is added when either number is present. Group
											// 1 becomes the first constructor argument and group 2
											// the second, so groups "3" and "12" give HLUALUDTO(3,
											// 12). If only one is present, Convert.ToInt32 throws
											// on the empty one and no later pairs of this group
											// are added.
											if(!matchResult.Groups[1].Value.Equals("") ||
												!matchResult.Groups[2].Value.Equals(""))
											{
												HLUALUDTO objHLUALU = new HLUALUDTO(Convert.ToInt32(matchResult.Groups[1].Value),
													Convert.ToInt32(matchResult.Groups[2].Value));

												objStorageGroup.HLUALUs.Add(objHLUALU);
											}
                                                    
										}

										break;

									default:

										// Plain fields are extracted as text and set through
										// reflection, so their properties must accept a string.
										strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText);
										objPropInfo = objStorageGroup.GetType().GetProperty(xmlNode.Attributes["property"].Value);
										objPropInfo.SetValue(objStorageGroup, strValue, null);

										break;
								}

						
							}
                            
						}
						catch(Exception ex)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name + ",  Value = " +
								strValue + ex.Message, COLLECTIONPATH);
						}
					}

					m_objArray.StorageGroups.Add(objStorageGroup);
				}

				// Success is logged as a trace in the list view rather than on the status bar, and
				// no per-group details are reported.
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "Storage Groups section parsed successfully.", COLLECTIONPATH);

			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Storage Groups section. " + ex.Message, COLLECTIONPATH);

			}
		}
		/// <summary>
		/// Mirrors ParseStorageGroups over section 8 and definition node 8, with groups named
		/// after, and added to, m_objCelerra.
		/// </summary>
		private void ParseCelerraStorageGroups()
		{
			WriteToStatusBar("Parsing Celerra Groups HBA UID and HLU ALU information.");

			try 
			{
				//Get the section from collector and parse through it
				StringBuilder sbrBuffer = GetSection(8);
            
				XmlNodeList xlstList = m_xmlGetAllDefs.DocumentElement.ChildNodes[8].ChildNodes[0].ChildNodes;
				System.Reflection.PropertyInfo objPropInfo = null;
				XmlAttributeCollection xmlAttrColln; 

				ArrayList arlMatchList = new ArrayList();
             
				string strMatch = m_xmlGetAllDefs.DocumentElement.ChildNodes[8].ChildNodes[0].Attributes["title"].Value;

				arlMatchList = Utils.GetMatchingList(ref sbrBuffer, strMatch);

				string strValue = "Unknown";

				for(int i = 0; i < arlMatchList.Count; i ++)
				{
					StringBuilder sbrTemp = (StringBuilder) arlMatchList[i];

					StorageGroupDTO objStorageGroup = new StorageGroupDTO();
					objStorageGroup.ArrayName = this.m_objCelerra.Name;

					foreach(XmlNode xmlNode in xlstList)
					{
						try
						{
							xmlAttrColln = xmlNode.Attributes;

							if(xmlNode.Name == "StorageGroup") 
							{

								MatchCollection colMatches;

								switch (xmlAttrColln["property"].Value) 
								{

									case "HBAUID":

										colMatches = Utils.ExtractMatches(ref sbrTemp, xmlNode.InnerText);

										foreach(Match matchResult in colMatches) 
										{
											HBAUIDDTO objHBAUID = new HBAUIDDTO(matchResult.Groups[1].Value,
												matchResult.Groups[2].Value,
												matchResult.Groups[3].Value);

											objStorageGroup.HBAUIDs.Add(objHBAUID);
										}

										break;

									case "HLUALU":

										string strTemp = xmlNode.InnerText;
										Regex regTemp = new Regex(strTemp, RegexOptions.Multiline | RegexOptions.IgnoreCase);

										colMatches = regTemp.Matches(sbrTemp.ToString());

										// As for the array, the path count includes matches whose
										// groups are both empty.
										objStorageGroup.HBAPathCount = colMatches.Count;

										foreach(Match matchResult in colMatches) 
										{
											if(!matchResult.Groups[1].Value.Equals("") ||
												!matchResult.Groups[2].Value.Equals(""))
											{
												HLUALUDTO objHLUALU = new HLUALUDTO(Convert.ToInt32(matchResult.Groups[1].Value),
													Convert.ToInt32(matchResult.Groups[2].Value));

												objStorageGroup.HLUALUs.Add(objHLUALU);
											}
                                                    
										}
										break;

									default:

										strValue = ExtractValue(ref sbrTemp, xmlNode.InnerText);
										objPropInfo = objStorageGroup.GetType().GetProperty(xmlNode.Attributes["property"].Value);
										objPropInfo.SetValue(objStorageGroup, strValue, null);

										break;
								}
							}
                            
						}
						catch(Exception ex)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name + ",  Value = " +
								strValue + ex.Message, COLLECTIONPATH);
						}
					}

					// Each Celerra storage group is added after its nodes are processed, including
					// any whose fields failed with a warning.
					m_objCelerra.StorageGroups.Add(objStorageGroup);
				}

				WriteToListView(ParserEventArgs.MessageTypes.Trace, "Celerra Storage Groups section parsed successfully.", COLLECTIONPATH);

			}
			catch(Exception ex)
			{
				WriteToStatusBar("Error occured");

				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Storage Groups section. " + ex.Message, COLLECTIONPATH);

			}
		}
	}
}
