/*
 * Fills the array or Celerra data objects from sections of collected text, guided by XML
 * definition documents (m_xmlGetAllDefs, m_xmlSPConfDefs). Each parser splits its text into
 * sub-sections with Utils.GetMatchingList and walks the matching definition nodes. It pulls values
 * with ExtractValue or Utils.ExtractMatches and writes them into DTO properties by reflection,
 * using each node's "property" attribute. Results land in m_objCelerra or m_objArray, chosen by
 * m_isCelerra or m_enumCurrentFile. Failures on one element are logged as warnings and parsing
 * continues, while a failure outside those inner handlers logs an error and ends that section.
 * ParseSPCfgInfo must set m_bldrEntireFile before calling GetSPConfigDefs, because it later slices
 * that buffer with the stored section ranges.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using System.Reflection;

namespace Torritix.Magellan.Parser
{
	public partial class Parser : IParser
	{
		/// <summary>
		/// Parses the Mirror Views section
		/// </summary>
		/// <param name="bldrLocal">Section to parse</param>
		private void ParseMirrorViews(StringBuilder bldrLocal)
		{
			// Status bar and list view messages frame the run; the outer catch ensures one broken
			// section is reported instead of aborting the caller.
			WriteToStatusBar("Parsing Mirror Views section");
			try
			{
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "Mirror Views section started...",COLLECTIONPATH);

				// get list of elements to parse in this section
				XmlNodeList xnlElementsList = m_xmlGetAllDefs.DocumentElement.ChildNodes[10].FirstChild.ChildNodes;
				PropertyInfo pInfo = null;
				MirrorViewsDTO objMirrorViewsDTO = null;
				// default values
				string strDataValue = "Unknown";
				XmlAttributeCollection xacElementAttributes = null;

				ArrayList alElementSections = new ArrayList();
				// XPath positions are 1-based, so section[11] is the eleventh section element; its
				// MirrorViews title attribute is the label used to cut the text into mirror
				// sub-sections.
				string strLblMirrorViewSections=m_xmlGetAllDefs.DocumentElement.SelectSingleNode("//section[11]/MirrorViews/@title").Value;
				// The result holds StringBuilder sub-sections, one per label match, which the
				// foreach below casts back; an empty list skips the whole body but still logs
				// success.
				alElementSections = Utils.GetMatchingList(ref bldrLocal,strLblMirrorViewSections);
				LUNDTO objLUNDTO=null;
				MatchCollection mcValues=null;
				int iMirrorViewCount=-1;
				StringBuilder bldrMirrorViews=null;
				if (alElementSections.Count > 0)
				{
					foreach (StringBuilder bldrCurrentSection in alElementSections)
					{
						bldrMirrorViews=bldrCurrentSection;
						// Other sub-sections matched by the label are ignored; only sync and async
						// info outputs produce a MirrorViewsDTO.
						if(bldrMirrorViews.ToString().StartsWith("-sync -info") || bldrMirrorViews.ToString().StartsWith("-async -info"))
						{

							// Sub-sections of 300 characters or fewer are skipped entirely, so
							// short outputs add nothing to the mirror list.
							if(bldrMirrorViews.Length > 300) 
							{
								objMirrorViewsDTO=new MirrorViewsDTO();
								objMirrorViewsDTO.AutoID = iMirrorViewCount+1;
								// The prefix already passed the check above, so anything not
								// starting with "-sync" must be the "-async" form.
								if(bldrMirrorViews.ToString().StartsWith("-sync"))
								{
									objMirrorViewsDTO.ConfigType = "Sync";
								}
								else
								{
									objMirrorViewsDTO.ConfigType = "Async";
								}
								// Each definition node is handled in its own try, so a node that
								// fails to extract or set a value logs a warning and the following
								// nodes still run against the same DTO.
								foreach (System.Xml.XmlNode xmlNode in xnlElementsList)
								{
									try
									{
										// Resetting per node keeps a previous node's matches or
										// value from leaking into this node's checks or its
										// warning text.
										mcValues = null;
										strDataValue = "Unknown";
										xacElementAttributes = xmlNode.Attributes;

										if (xmlNode.Name == "MirrorViews")
										{
											// Properties beginning with "Luns" hold a
											// space-separated list of LUN indices that are
											// resolved to LUN objects rather than stored as text.
											if(xacElementAttributes["property"].Value.StartsWith("Luns"))
											{
												strDataValue = ExtractValue(ref bldrMirrorViews,xmlNode.InnerText);
												// An empty result or the literal "unknown" (any
												// case, trimmed) means the list is absent, so no
												// LUNs are added.
												if(strDataValue != "" && strDataValue.Trim().ToLower() != "unknown" )
												{
													char[] cSplitChars = new char[] {' '};
													// Splitting on a single space turns "3 17" into "3"
													// and "17"; an empty piece from doubled spaces fails
													// Convert.ToInt32 in the try below.
													foreach(string strLunIndex in strDataValue.Split(cSplitChars))
													{
														try
														{
															// Conversion and lookup failures are swallowed here
															// so one bad index does not stop the remaining
															// indices.
															objLUNDTO = GetLUN(Convert.ToInt32(strLunIndex));
														}
														catch{}
														// A missing LUN is still recorded as a placeholder
														// with Index -1 and a marked name, e.g. index 12
														// becomes "LUN 12***(LUN not found)".
														if (objLUNDTO == null)
														{
															objLUNDTO = new LUNDTO();
															objLUNDTO.Name = "LUN " + strLunIndex + "***(LUN not found)" ;
															objLUNDTO.Index =-1;
														}
														// The lower-cased property name picks the target
														// list; a "Luns" property not named here resolves
														// its LUNs but adds them nowhere.
														switch(xacElementAttributes["property"].Value.ToLower())
														{
															case "lunsprimarymirrored":
																objMirrorViewsDTO.LunsPrimaryMirrored.Add(objLUNDTO);
																break;
															case "lunssecondarymirrored":
																objMirrorViewsDTO.LunsSecondaryMirrored.Add(objLUNDTO);
																break;
															case "lunsmirrorable":
																objMirrorViewsDTO.LunsMirrorable.Add(objLUNDTO);
																break;
														}
		

													}
												}
											}
											else if(xacElementAttributes["property"].Value.StartsWith("LUN"))
											{
												// Only the first two matches are used, group 1 of
												// each filling LUN1 and LUN2; with one match LUN2
												// keeps its prior value, and extra matches are
												// ignored.
												mcValues=Utils.ExtractMatches(ref bldrMirrorViews,xmlNode.InnerText);
												if(mcValues.Count > 0)
												{
													objMirrorViewsDTO.LUN1=mcValues[0].Groups[1].Value;
												}
												if(mcValues.Count > 1)
												{
													objMirrorViewsDTO.LUN2=mcValues[1].Groups[1].Value;
												}
											}
											else if(xacElementAttributes["property"].Value.StartsWith("SP"))
											{
												// Same two-slot pattern as the LUN branch: group 1
												// of the first and second matches fill SP1 and SP2.
												mcValues=Utils.ExtractMatches(ref bldrMirrorViews,xmlNode.InnerText);
												if(mcValues.Count > 0)
												{
													objMirrorViewsDTO.SP1=mcValues[0].Groups[1].Value;
												}
												if(mcValues.Count > 1)
												{
													objMirrorViewsDTO.SP2=mcValues[1].Groups[1].Value;
												}
											}
											else if(xacElementAttributes["property"].Value.ToLower() == "mirroreduids")
											{
												// Every match becomes one MirroredUIDDTO built from
												// capture groups 1 and 2, so the definition's
												// pattern must supply both groups.
												mcValues=Utils.ExtractMatches(ref bldrMirrorViews,xmlNode.InnerText);
												foreach(Match mcMatch in mcValues)
												{
													objMirrorViewsDTO.MirroredUIDs.Add(new MirroredUIDDTO(mcMatch.Groups[1].Value,mcMatch.Groups[2].Value));
												}
											}
											else
											{
												
												// Any other property is set by name with the trimmed
												// text; a name with no matching property, or a
												// property that is not a string, throws and is
												// caught as a per-node warning.
												strDataValue = ExtractValue(ref bldrMirrorViews,xmlNode.InnerText);
												pInfo = objMirrorViewsDTO.GetType().GetProperty(xmlNode.Attributes["property"].Value);
												// if you see that ExtractValue is returning a ""
												// string, it might be possible that the pInfo object
												// is not getting initialized properly.
												pInfo.SetValue(objMirrorViewsDTO, strDataValue.Trim(),null);
											}

										}
										else if(xmlNode.Name == "loop")
										{
											// The loop node descends into individual mirror views;
											// the prefix test repeats the outer one, so it holds
											// for every section reaching this point.
											if(bldrMirrorViews.ToString().StartsWith("-sync -info") || bldrMirrorViews.ToString().StartsWith("-async -info"))
											{
												// The sub-section is cut again at each "MirrorView
												// Name:" so each view is parsed from its own text.
												ArrayList altMirrorViewList = Utils.GetMatchingList(ref bldrMirrorViews,@"MirrorView\sName:");
												StringBuilder bldrMirrorView = null;
												StringBuilder bldrMirrorImage = null;
												MirrorViewDTO clsMirrorViewBase = null;
												MirrorImageDTO clsMirrorImageBase = null;
												// After all views are processed, the DTO is added to
												// the Celerra or array MirrorViewsList; definition
												// nodes after the loop node keep setting properties
												// on that same, already added object.
												for (int iMirrorViewIndex = 0; iMirrorViewIndex < altMirrorViewList.Count; iMirrorViewIndex++)
												{
													bldrMirrorView = (StringBuilder) altMirrorViewList[iMirrorViewIndex];
													// step into section (ie Mirror) secondary loop
													clsMirrorViewBase = new MirrorViewDTO();
													// A failure inside one view skips that view only; it
													// is not added, and the next view is still parsed.
													try
													{
														foreach (System.Xml.XmlNode xmlNodeSecond in xmlNode.ChildNodes)
														{
															strDataValue = "Unknown";

															if (xmlNodeSecond.Name == "MirrorView")
															{
																// MirrorView values are stored untrimmed, unlike the
																// other reflection assignments in this method.
																pInfo = clsMirrorViewBase.GetType().GetProperty(xmlNodeSecond.Attributes["property"].Value);
																strDataValue = ExtractValue(ref bldrMirrorView,xmlNodeSecond.InnerText);
																pInfo.SetValue(clsMirrorViewBase, strDataValue,null);

															} // if node is MirrorView
															else if (xmlNodeSecond.Name == "innerloop")
															{
																// The innerloop's title attribute is the label that
																// splits one view's text into its mirror image
																// sub-sections.
																ArrayList altMirrorImageList = Utils.GetMatchingList(ref bldrMirrorView,xmlNodeSecond.Attributes["title"].Value);
																
																for (int iMirrorImageIndex = 0; iMirrorImageIndex < altMirrorImageList.Count; iMirrorImageIndex++)
																{
																	strDataValue = "Unknown";
																	bldrMirrorImage = (StringBuilder) altMirrorImageList[iMirrorImageIndex];
																	clsMirrorImageBase = new MirrorImageDTO();
																	foreach (XmlNode xmlNodeInner in xmlNodeSecond.ChildNodes)
																	{
																		// IsPrimary is stored as a code: "1" when the text
																		// contains "true" or "yes" in any case, otherwise
																		// "2", including for "Unknown" or empty text.
																		if(xmlNodeInner.Attributes["property"].Value == "IsPrimary")
																		{
																			strDataValue = ExtractValue(ref bldrMirrorImage, xmlNodeInner.InnerText);
																			if (System.Text.RegularExpressions.Regex.Match(strDataValue, @"true|yes", RegexOptions.IgnoreCase).Success)
																			{
																				clsMirrorImageBase.IsPrimary = "1"; // TRUE;
																			}
																			else
																			{
																				clsMirrorImageBase.IsPrimary = "2"; //FALSE;
																			}
																		}
																		else
																		{
																			// Other image properties are set by name with
																			// trimmed text; an unmatched name throws and drops
																			// the whole view through the catch below.
																			pInfo = clsMirrorImageBase.GetType().GetProperty(xmlNodeInner.Attributes["property"].Value);
																			strDataValue = ExtractValue(ref bldrMirrorImage, xmlNodeInner.InnerText);
																			pInfo.SetValue(clsMirrorImageBase, strDataValue.Trim(),null);
																		}
													
																	}
																	// An image is added only after all inner nodes ran
																	// for it, so each image carries every field the
																	// definition lists.
																	clsMirrorViewBase.MirrorImages.Add(clsMirrorImageBase);

																}															

															} // if inner loop


														} // foreach element in mirrorview section
														// Reached only when every node for this view
														// succeeded, so partially parsed views never enter
														// MirrorViewList.
														objMirrorViewsDTO.MirrorViewList.Add(clsMirrorViewBase);
													}
													catch (Exception clsExcpLoop)
													{
														WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured while parsing the Mirror View sections. Property Name = " + pInfo.Name + ",  Value = " + strDataValue + clsExcpLoop.Message,COLLECTIONPATH);
													}

												} // for loop for each stringbuilder
												(m_isCelerra ? m_objCelerra.MirrorViewsList : m_objArray.MirrorViewsList).Add(objMirrorViewsDTO);
											
											} // if loop
										}
									}
									catch (Exception expLoop)
									{
										WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + pInfo.Name + ",  Value = " + strDataValue + expLoop.Message,COLLECTIONPATH);
									}

								} // foreach element in section
							}
						}
					} // foreach stringbuilder
				}	

				// This trace is written even when per-node or per-view warnings were logged above.
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "Mirror Views section parsed successfully.",COLLECTIONPATH);
			}
			catch (Exception exp)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Mirror Views section. " + exp.Message,COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses the SAN Copy section
		/// </summary>
		/// <param name="bldrLocal">Section to parse</param>
		private void ParseSANCopy(StringBuilder bldrLocal)
		{
			WriteToStatusBar("Parsing SAN Copy section");
			try
			{
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "SAN Copy section started...",COLLECTIONPATH);

				PropertyInfo pInfo = null;
				// default values
				string strDataValue = "Unknown";
				int iSanCopyCount=-1;
				SanCopyDTO objSanCopyDTO=null;
				SanCopySessionDTO objSanCopySessionDTO=null;
				ArrayList alElementSections = new ArrayList();

				// The definition node is found by a name attribute equal to the same regex text
				// used on the next line as the split label, which keeps definition and text
				// splitting paired; a missing node leaves xndSANCopy null and every section is
				// skipped.
				XmlNode xndSANCopy=m_xmlGetAllDefs.SelectSingleNode(@"/root/section[@name='-messner\s-info\s-all|sancopy\s-settings\s-list|sancopy\s-info|sancopy\s-info\s-reserved']");
				string strLblSANCopySections=@"-messner\s-info\s-all|sancopy\s-settings\s-list|sancopy\s-info|sancopy\s-info\s-reserved";
				// The alternation matches four command outputs, but only two of them are processed
				// below; the "sancopy -info" pieces are split out and ignored.
				alElementSections = Utils.GetMatchingList(ref bldrLocal,strLblSANCopySections);
				StringBuilder bldrSanCopy =null;
				StringBuilder bldrSanCopySessions =null;
				if (alElementSections.Count > 0)
				{
					for(int i=0;i<alElementSections.Count;i++)
					{
						bldrSanCopy=(StringBuilder)alElementSections[i];
						// Only settings-list and messner info sections are parsed; other matched
						// sections pass through with no effect.
						if(bldrSanCopy.ToString().StartsWith("sancopy -settings -list") || bldrSanCopy.ToString().StartsWith("-messner -info -all"))
						{
							if (xndSANCopy != null)
							{
								foreach (System.Xml.XmlNode xmlNode in xndSANCopy.ChildNodes)
								{
									try
									{
										strDataValue = "Unknown";
										// get attributes for this element
										XmlAttributeCollection elementAttributes = xmlNode.Attributes;

										// Settings values apply only to a settings-list section,
										// and only when a SanCopyDTO already exists, so a messner
										// section must come earlier in the text for the settings
										// to be recorded.
										if (xmlNode.Name == "SanCopy"  && bldrSanCopy.ToString().StartsWith("sancopy -settings -list"))
										{
											strDataValue=ExtractValue(ref bldrSanCopy,xmlNode.InnerText);
											if(objSanCopyDTO != null)
											{
												pInfo = objSanCopyDTO.GetType().GetProperty(xmlNode.Attributes["property"].Value);
												// Definition names with no matching property are
												// skipped silently instead of raising a warning.
												if(pInfo != null)
												{
													pInfo.SetValue(objSanCopyDTO, strDataValue.Trim(),null);
												}
											
											}

							
										}
										else if(xmlNode.Name == "loop" && !bldrSanCopy.ToString().StartsWith("sancopy -settings -list"))
										{
											// Each loop node in a messner section creates a fresh
											// SanCopyDTO and replaces any earlier one; after all
											// sections, only the object held last is added to
											// SanCopies, once, when any section was found.
											objSanCopyDTO=new SanCopyDTO();
											objSanCopyDTO.AutoID=iSanCopyCount+1;
											// The messner text is cut at each "Copy Descriptor
											// Name:", giving one sub-section per copy session.
											ArrayList alSanCopySessions=Utils.GetMatchingList(ref bldrSanCopy,@"Copy\sDescriptor\sName:");
											for(int j=0;j<alSanCopySessions.Count;j++)
											{
												bldrSanCopySessions=(StringBuilder)alSanCopySessions[j];
												objSanCopySessionDTO = new SanCopySessionDTO();

												// A failure for one session logs a warning and drops
												// that session, leaving the others intact.
												try
												{
													foreach (System.Xml.XmlNode xmlNodeSecond in xmlNode.ChildNodes)
													{
														if(xmlNodeSecond.Name == "SanSession")
														{
															// The property is looked up before extraction, so
															// the catch can still name the property in its
															// warning.
															pInfo = objSanCopySessionDTO.GetType().GetProperty(xmlNodeSecond.Attributes["property"].Value); 
															strDataValue = ExtractValue(ref bldrSanCopySessions,xmlNodeSecond.InnerText);
															try
															{
																// Values are first set as strings; if the property
																// rejects a string, the catch retries with
																// Convert.ToInt32, leaving the property unchanged
																// for empty text.
																pInfo.SetValue(objSanCopySessionDTO, strDataValue,null);
															}
															catch
															{
																if(!strDataValue.Equals(""))
																{
																	// Non-numeric text for an integer property throws
																	// here and falls to the session catch, discarding
																	// the session.
																	pInfo.SetValue(objSanCopySessionDTO, Convert.ToInt32(strDataValue),null);
																}
															}
														}
													}
													// Added only after every SanSession node succeeded
													// for this session.
													objSanCopyDTO.Sessions.Add(objSanCopySessionDTO);
												}
												catch (Exception expLoop)
												{
													WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured in san copy sessions. Property Name = " + pInfo.Name + ",  Value = " + strDataValue + expLoop.Message,COLLECTIONPATH);
												}
											}
										}
										
									}
									catch (Exception expLoop)
									{
										WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured in san copy. Property Name = " + pInfo.Name + ",  Value = " + strDataValue + expLoop.Message,COLLECTIONPATH);
									}

								} // foreach element in section

							}
						}
					}
					(m_isCelerra ? m_objCelerra.SanCopies : m_objArray.SanCopies).Add(objSanCopyDTO);
				}
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "SAN Copy section parsed successfully.",COLLECTIONPATH);
			}
			catch (Exception exp)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the SAN Copy section. " + exp.Message,COLLECTIONPATH);
			}
		}


		/// <summary>
		/// Parses the Reserved LUN Pool section
		/// </summary>
		private void ParseReservedLUNPool()
		{
			WriteToStatusBar("Parsing Reserved LUN Pool section");
			WriteToListView(ParserEventArgs.MessageTypes.Trace, "Reserved LUN Pool section started...",COLLECTIONPATH);
			try
			{
				// The text of section 14 is parsed against definition child node 14, so the two
				// indices must refer to the same section.
				StringBuilder bldrRLPValue = GetSection(14);

				// get list of elements to parse in this section
				XmlNodeList xnlElementsList = m_xmlGetAllDefs.DocumentElement.ChildNodes[14].ChildNodes;
				PropertyInfo pInfo = null;
				ReservedLUNPoolDTO objRLPObj;
				// default values
				string strDataValue = "Unknown";
				LUNDTO objLUNDTO = null;

				// The pool object is taken from the array and filled in place; file A fills
				// ReservedLUNPoolA and any other file fills ReservedLUNPoolB.
				objRLPObj = (m_enumCurrentFile == FileType.A) ? m_objArray.ReservedLUNPoolA : m_objArray.ReservedLUNPoolB;

				foreach (System.Xml.XmlNode xmlNode in xnlElementsList)
				{
					try
					{
						if (xmlNode.Name == "ReservedLUNPool")
						{
							strDataValue=ExtractValue(ref bldrRLPValue,xmlNode.InnerText);
							pInfo = objRLPObj.GetType().GetProperty(xmlNode.Attributes["property"].Value);
							
							// Int32 properties: empty text leaves the value unchanged, unparsable
							// text stores 0, and continue skips the list and string handling
							// below.
							if(pInfo.PropertyType.ToString()=="System.Int32")
							{
								try
								{
									if(!strDataValue.Equals(""))
									{
										pInfo.SetValue(objRLPObj,Convert.ToInt32(strDataValue),null);
									}
									continue;
								}
								catch
								{
									pInfo.SetValue(objRLPObj, 0,null);
									continue;
								}

							}
							// A property whose type equals that of UnallocatedLUNs is treated as a
							// LUN list and filled item by item.
							if(pInfo.PropertyType.Equals(objRLPObj.UnallocatedLUNs.GetType()))
							{
								// "none", empty and "unknown" (any case, trimmed) all mean an
								// empty list, so nothing is added.
								if (strDataValue.ToLower().Trim() != "none" && strDataValue.Trim() != "" && strDataValue.ToLower().Trim() != "unknown" )
								{
									// Items must be separated by a comma and exactly one space:
									// "5, 9, 12" gives "5", "9" and "12", while "5,9" stays one
									// item, fails conversion and logs a warning.
									string[] arrLUNList = System.Text.RegularExpressions.Regex.Split(strDataValue, ",[ ]");
									for (int iLUNIndex = 0; iLUNIndex <= arrLUNList.GetUpperBound(0); iLUNIndex++)
									{
										try
										{
											if(!arrLUNList[iLUNIndex].Equals(""))
											{
												// An empty item skips the lookup, so the LUN object
												// from the previous item is the one added below.
												objLUNDTO = GetLUN(Convert.ToInt32(arrLUNList[iLUNIndex]));
											}

											// The target list is chosen by the lower-cased
											// property name; any other list-typed property
											// resolves its LUNs but adds nothing.
											if(pInfo.Name.ToLower() == "unallocatedluns")
											{
												objRLPObj.UnallocatedLUNs.Add(objLUNDTO);
											}
											else if(pInfo.Name.ToLower() =="allocatedluns")
											{
												objRLPObj.AllocatedLUNs.Add(objLUNDTO);
											}
									
										}
										catch (Exception Exp)
										{
											// Each failing item is reported on its own, and the
											// loop goes on with the next item.
											WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while adding LUN " + arrLUNList[iLUNIndex] + ". " + Exp.Message,COLLECTIONPATH);
										}
									}
								}
							}
							else
							{
								// Any remaining property receives the raw, untrimmed extracted
								// text.
								pInfo.SetValue(objRLPObj, strDataValue,null);
							}			

						}
					

					}
					catch (Exception expLoop)
					{
						WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + pInfo.Name + ",  Value = " + strDataValue + expLoop.Message,COLLECTIONPATH);
					}

				} // foreach element in section
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "Reserved LUN Pool section parsed successfully.",COLLECTIONPATH);
			}
			catch (Exception exp)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Reserved LUN Pool section. " + exp.Message,COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses the Celerra Reserved LUN Pool section
		/// </summary>
		private void ParseCelerraReservedLUNPool()
		{
			WriteToStatusBar("Parsing Celerra Reserved LUN Pool section");
			WriteToListView(ParserEventArgs.MessageTypes.Trace, "Celerra Reserved LUN Pool section started...",COLLECTIONPATH);
			try
			{
				// Same logic as ParseReservedLUNPool, with the same section 14 and definition node
				// 14 pairing, but writing into the Celerra object instead of the array.
				StringBuilder bldrRLPValue = GetSection(14);

				// get list of elements to parse in this section
				XmlNodeList xnlElementsList = m_xmlGetAllDefs.DocumentElement.ChildNodes[14].ChildNodes;
				PropertyInfo pInfo = null;
				ReservedLUNPoolDTO objRLPObj;
				// default values
				string strDataValue = "Unknown";
				LUNDTO objLUNDTO = null;

				// Selects the Celerra pool for file A or B; the object is updated in place.
				objRLPObj = (m_enumCurrentFile == FileType.A) ? m_objCelerra.ReservedLUNPoolA : m_objCelerra.ReservedLUNPoolB;

				foreach (System.Xml.XmlNode xmlNode in xnlElementsList)
				{
					try
					{
						if (xmlNode.Name == "ReservedLUNPool")
						{
							strDataValue=ExtractValue(ref bldrRLPValue,xmlNode.InnerText);
							pInfo = objRLPObj.GetType().GetProperty(xmlNode.Attributes["property"].Value);
							
							// Int32 handling matches the array version: empty text leaves the
							// value unchanged, bad text stores 0.
							if(pInfo.PropertyType.ToString()=="System.Int32")
							{
								try
								{
									if(!strDataValue.Equals(""))
									{
										pInfo.SetValue(objRLPObj,Convert.ToInt32(strDataValue),null);
									}
									continue;
								}
								catch
								{
									pInfo.SetValue(objRLPObj, 0,null);
									continue;
								}

							}
							if(pInfo.PropertyType.Equals(objRLPObj.UnallocatedLUNs.GetType()))
							{
								// Same skip rules as the array version for "none", empty and
								// "unknown" values.
								if (strDataValue.ToLower().Trim() != "none" && strDataValue.Trim() != "" && strDataValue.ToLower().Trim() != "unknown" )
								{
									// Same ", " separator rule as the array version; items without
									// a space after the comma stay joined.
									string[] arrLUNList = System.Text.RegularExpressions.Regex.Split(strDataValue, ",[ ]");
									for (int iLUNIndex = 0; iLUNIndex <= arrLUNList.GetUpperBound(0); iLUNIndex++)
									{
										try
										{
											if(!arrLUNList[iLUNIndex].Equals(""))
											{
												objLUNDTO = GetLUN(Convert.ToInt32(arrLUNList[iLUNIndex]));
											}

											if(pInfo.Name.ToLower() == "unallocatedluns")
											{
												objRLPObj.UnallocatedLUNs.Add(objLUNDTO);
											}
											else if(pInfo.Name.ToLower() =="allocatedluns")
											{
												objRLPObj.AllocatedLUNs.Add(objLUNDTO);
											}
									
										}
										catch (Exception Exp)
										{
											WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while adding LUN " + arrLUNList[iLUNIndex] + ". " + Exp.Message,COLLECTIONPATH);
										}
									}
								}
							}
							else
							{
								// Non-integer, non-list properties take the untrimmed text.
								pInfo.SetValue(objRLPObj, strDataValue,null);
							}			

						}
					

					}
					catch (Exception expLoop)
					{
						WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + pInfo.Name + ",  Value = " + strDataValue + expLoop.Message,COLLECTIONPATH);
					}

				} // foreach element in section
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "Celerra Reserved LUN Pool section parsed successfully.",COLLECTIONPATH);
			}
			catch (Exception exp)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Reserved LUN Pool section. " + exp.Message,COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses sp cfginfo esxture section.
		/// </summary>
		/// <param name="bldrCfgInfo">Section to be parsed</param>
		/// <param name="strProcessorType">Processor A or B</param>
		private void ParseSPCfgInfo(StringBuilder  bldrCfgInfo,string strProcessorType)
		{
			WriteToStatusBar("Parsing SPCfgInfo section");
			WriteToListView(ParserEventArgs.MessageTypes.Trace, "SP CfgInfo section started...",COLLECTIONPATH);

			try
			{

				// The section becomes m_bldrEntireFile before GetSPConfigDefs runs; the range
				// lookup below slices this same buffer, so the two must refer to one text.
				m_bldrEntireFile =  bldrCfgInfo;
				GetSPConfigDefs();

				string[] strSearch = new string[] {  @"Storage\sProcessor\sNetwork\sName:",@"Storage\sProcessor\sIP\sAddress:",
													 @"Storage\sProcessor\sSubnet\sMask:",
													 @"Storage\sProcessor\sGateway\sAddress:"};
				// "A" selects SPA; any other value, including null, selects SPB.
				StorageProcessorDTO objStrgPrcsr = (strProcessorType == "A" ? m_objArray.SPA : m_objArray.SPB) ;

				
				// Each pattern is dispatched to its own switch case, so the loop sets each of the
				// four network fields once from the full section.
				for (int i = 0;i < strSearch.Length;i++)
				{
					switch(strSearch[i])
					{
						case @"Storage\sProcessor\sNetwork\sName:":
							objStrgPrcsr.NetName=ExtractValue (ref bldrCfgInfo,strSearch[i]); 
							break;
						case @"Storage\sProcessor\sIP\sAddress:":
							objStrgPrcsr.IpAddress=ExtractValue (ref bldrCfgInfo,strSearch[i]); 
							break;
						case @"Storage\sProcessor\sSubnet\sMask:":
							objStrgPrcsr.SubnetMask=ExtractValue (ref bldrCfgInfo,strSearch[i]); 
							break;
						case @"Storage\sProcessor\sGateway\sAddress:":
							objStrgPrcsr.Gateway=ExtractValue(ref bldrCfgInfo,strSearch[i]);
							break;
						default:
							break;
					}
				}


				// Entry 9 of the section list is the key into the range table, whose value has the
				// form "start:end"; for "120:480" the slice is Substring(120, 360).
				string strConfigInfoSP=Convert.ToString(m_alSPConfigSections[9]);
				// An absent key gives an empty string, which fails Convert.ToInt32 and ends the
				// method through the outer catch.
				string strConfigSectionRange=Convert.ToString(m_htSPConfigSectionRange[strConfigInfoSP.Trim()]);
				int iStart=Convert.ToInt32(strConfigSectionRange.Split(':')[0]);
				int iEnd=Convert.ToInt32(strConfigSectionRange.Split(':')[1]);
				// From here on bldrCfgInfo holds only the sliced sub-section, not the full text.
				bldrCfgInfo=new StringBuilder();
				bldrCfgInfo.Append(m_bldrEntireFile.ToString().Substring(iStart,(iEnd-iStart)));
				// This trace is logged before the disk TLA step, so a later failure still produces
				// an error entry after it.
				WriteToListView(ParserEventArgs.MessageTypes.Trace, "sp cfginfo section parsed successfully.",COLLECTIONPATH);


				//Step 2: Get the two collections (Enclosure Part Number and Clariion Tla Part Number)
				//in this case. Versions may differ in this regard.
				XmlNodeList xnlElementsList=this.m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].ChildNodes;

				ArrayList alElementSections = new ArrayList();
				// The same title label drives both the split into sub-sections and the match list
				// below, so the i-th sub-section is paired with the i-th match by index.
				string strLblClariionStrTLA=this.m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].Attributes["title"].Value;
				alElementSections = Utils.GetMatchingList(ref bldrCfgInfo,strLblClariionStrTLA);


				// Groups 1 to 4 of each match hold the enclosure name, bus, enclosure and slot
				// used to locate the disk.
				MatchCollection mcEnclosureClariion=Utils.ExtractMatches(ref bldrCfgInfo,strLblClariionStrTLA);

				//Step 3: Parse the portion for Clariion Tla and add it to the
				//TLANumber of the objDisk object. Also use the Enclosure Part Number
				//and compare the Bus, Enclosure, Slot values with the Disk Enclosure, Bus, Index 
				//and if they match, set the value of the TLANumber of the object (i.e Disk). 

				// default values
				string strDataValue = "Unknown";
			
				// If the match list is shorter than the section list, indexing throws and the
				// outer catch ends the disk step.
				for (int i = 0; i < alElementSections.Count;i++)
				{
					StringBuilder bldrSubSection = (StringBuilder) alElementSections[i];       
					// This DiskDTO only carries the lookup key and TLA value; it is never stored
					// itself.
					DiskDTO objDisk=new DiskDTO();
					objDisk.ArrayName=m_objArray.Name;
					objDisk.EnclosureName = mcEnclosureClariion[i].Groups[1].Value;

					// Empty groups leave Bus, Enclosure and Slot at their defaults.
					if(!mcEnclosureClariion[i].Groups[2].Value.Equals(""))
					{
						objDisk.Bus = Convert.ToInt32(mcEnclosureClariion[i].Groups[2].Value);
					}
					if(!mcEnclosureClariion[i].Groups[3].Value.Equals(""))
					{
						objDisk.Enclosure = Convert.ToInt32(mcEnclosureClariion[i].Groups[3].Value);
					}
					if(!mcEnclosureClariion[i].Groups[4].Value.Equals(""))
					{
						objDisk.Slot=Convert.ToInt32(mcEnclosureClariion[i].Groups[4].Value);
					}
					strDataValue=ExtractValue(ref bldrSubSection,"Clariion\\sTLA\\sPart\\sNumber:");
					try
					{
						// A non-numeric TLA value is written to the debug log, and TLANumber keeps
						// its default, which is then copied to matching disks.
						objDisk.TLANumber = Convert.ToInt32(strDataValue);
					}
					catch (Exception exp)
					{
						DebugLogger.WriteToLog(exp.Message);
					}
					// Every existing disk with the same array name (case-insensitive, trimmed),
					// bus, enclosure and slot gets the TLA, and then ParseDiskReference is run on
					// it.
					foreach(DiskDTO objDSK in m_objArray.Disks)
					{
						if(objDSK.ArrayName.ToLower().Trim() == objDisk.ArrayName.ToLower().Trim() && 
							objDSK.Bus == objDisk.Bus && 
							objDSK.Enclosure == objDisk.Enclosure && objDisk.Slot == objDSK.Slot)
						{
							objDSK.TLANumber = objDisk.TLANumber;
							this.ParseDiskReference(objDSK);
						}
					}

				}
			}
			catch (Exception exp)
			{
				WriteToStatusBar("Error occured");
				WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Storage Processor cfginfo section. " + exp.Message,COLLECTIONPATH);
			}
			
		}

		/// <summary>
		/// set the data value for the given property info object
		/// </summary>
		/// <param name="strData">value from string to use</param>
		/// <param name="dataObj">object to set</param>
		/// <param name="pInfo">type to expect</param>
		private void setDataValue(string strData, Object dataObj, PropertyInfo pInfo)
		{
			// The property type's full name selects the conversion; for Int32, Int64 and UInt64,
			// empty text leaves the value unchanged and unparsable text stores zero of that type.
			if(pInfo.PropertyType.ToString()=="System.Int32")
			{
				try
				{
					if(!strData.Equals(""))
					{
						pInfo.SetValue(dataObj, Convert.ToInt32(strData),null);
					}
				}
				catch
				{
					pInfo.SetValue(dataObj, 0,null);
				}
			}
			else if(pInfo.PropertyType.ToString()=="System.Int64")
			{
				try
				{
					if(!strData.Equals(""))
					{
						pInfo.SetValue(dataObj, Convert.ToInt64(strData),null);
					}
				}
				catch
				{
					pInfo.SetValue(dataObj, 0L,null);
				}
			}
			else if(pInfo.PropertyType.ToString()=="System.UInt64")
			{
				try
				{
					if(!strData.Equals(""))
					{
						pInfo.SetValue(dataObj, Convert.ToUInt64(strData),null);
					}
				}
				catch
				{
					pInfo.SetValue(dataObj,0UL,null);
				}
			}
			else if (pInfo.PropertyType.ToString() == "System.Boolean")
			{
				// Convert.ToBoolean accepts only "True" or "False" (any case, surrounding spaces
				// allowed); other text throws to the caller, since this branch has no catch.
				pInfo.SetValue(dataObj, Convert.ToBoolean(strData), null);
			}
			else
			{
				// Any other type receives the text unchanged, so a property that is not a string
				// throws from SetValue to the caller.
				pInfo.SetValue(dataObj, strData,null);
			}
		}
	}
}
