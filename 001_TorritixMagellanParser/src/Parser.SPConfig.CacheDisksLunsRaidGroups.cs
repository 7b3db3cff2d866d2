using System;
using System.Xml;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Text.RegularExpressions;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
	/// <summary>
	/// Contains the Methods that define a SAN as a CLARiiON.
	/// </summary>
	public partial class Parser : IParser
	{
		/// <summary>
		/// Parses Storage Processor section
		/// </summary>
		private void ParseCelerraSPConfigSP()
		{
			this.WriteToStatusBar("Parsing Storage Processor section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"Storage Processor section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[7]);
				// The range entry is stored as "start:end" character offsets into
				// m_bldrEntireFile; a missing key gives an empty string, so the Convert calls
				// below throw and the whole section is reported as an error.
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);
				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				// Substring takes a length, so end minus start; an end before the start, or past
				// the end of the file, throws ArgumentOutOfRangeException and aborts the section.
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[7].ChildNodes;
				PropertyInfo propTemp = null;
				StorageProcessorDTO objSP;
				string				strValue="Unknown";

				if (m_enumCurrentFile == FileType.A)
				{
					objSP = m_objCelerra.SPA;
				}
				else
				{
					objSP = m_objCelerra.SPB;
				}

				foreach (XmlNode xNode in xNodelstKeywords)
				{
					if (xNode.Name == "StorageProcessor")
					{
						//Get the actual value
							
						strValue = ExtractValue(ref bldrSection, xNode.InnerText);

						propTemp = objSP.GetType().GetProperty(xNode.Attributes["property"].Value);
						// IP keywords are written only while IpAddress is still "unknown" or
						// empty, so the first address found wins and later IP matches cannot
						// overwrite it; every non-IP keyword is always written.
						if(((Regex.Match(xNode.InnerText.ToLower().Trim(), @"IP", RegexOptions.IgnoreCase)).Success
							&& (objSP.IpAddress.ToLower().Trim() == "unknown" || objSP.IpAddress == string.Empty))
							|| !(Regex.Match(xNode.InnerText.ToLower().Trim(), @"IP", RegexOptions.IgnoreCase)).Success)
						{
							// SystemDate is searched in the whole file rather than in this
							// section, so the date is found even when it sits outside the Storage
							// Processor range.
							if( propTemp.Name == "SystemDate")
							{
								strValue = ExtractValue(ref m_bldrEntireFile, xNode.InnerText);
							}
							propTemp.SetValue(objSP, strValue, null);	
						}
						// Only file A sets the SAN Version, so the date of SPA decides it. For
						// example, a SystemDate of 2010-03-07 gives "2010.3.7", with no zero
						// padding.
						if (propTemp.Name == "SystemDate" && m_enumCurrentFile == FileType.A)
						{
							try
							{
								DateTime dtSPA = DateTime.Parse(strValue);
								m_objSAN.Version = string.Format("{0}.{1}.{2}", dtSPA.Year.ToString(), dtSPA.Month.ToString(), dtSPA.Day.ToString());
							}
							catch(FormatException fEx)
							{
								// A date that cannot be parsed is logged and Version is left
								// unchanged; parsing of the remaining keywords continues.
								this.WriteToLog("Date Format Exception : " + fEx.Message);
							}
						}
					}
				}
				//Extract the entire file to a directory on disk if the Log buffer is not empty
				if(m_bldrLogFile.Length != 0)
				{
					// The dump is written out under the SP IP address, so the IP keyword must
					// already have been processed by the loop above.
					ExtractFileToDisk(objSP.IpAddress, "sp");
				}			
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Storage Processor section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Storage Processor section. " + e.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses Cache section
		/// </summary>
		private void ParseSPConfigCache()
		{
			this.WriteToStatusBar("Parsing Cache section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"Cache section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[8]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);
				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[8].ChildNodes;
				PropertyInfo propTemp = null;
				StorageProcessorDTO objSP;
				string				strValue="Unknown";
				
				if (m_enumCurrentFile == FileType.A)
				{
					objSP = m_objArray.SPA;
				}
				else
				{
					objSP = m_objArray.SPB;
				}

				foreach (XmlNode xNode in xNodelstKeywords)
				{
					if (xNode.Name == "StorageProcessor")
					{
						//Get the actual value
						if(xNode.InnerText.StartsWith(@"\s"))
						{							
							if (m_enumCurrentFile == FileType.A)
							{
								strValue = ExtractValue(ref bldrSection, "SPA" + xNode.InnerText);
							}
							else
							{
								strValue = ExtractValue(ref bldrSection, "SPB" + xNode.InnerText);
							}
						}
						else
						{
							strValue = ExtractValue(ref bldrSection, xNode.InnerText);
						}

						propTemp = objSP.GetType().GetProperty(xNode.Attributes["property"].Value);
						// Whole-number properties receive an Int64. A non-numeric value throws
						// here and ends the whole Cache section, because there is no per-keyword
						// catch.
						if (propTemp.PropertyType.ToString() == "System.Int32" || propTemp.PropertyType.ToString() == "System.Int64")
						{
							// SetValue needs the exact property type, so an Int32 property given
							// this Int64 throws and the section is abandoned.
							propTemp.SetValue(objSP, Convert.ToInt64(strValue), null);
						}
						else
						{
							propTemp.SetValue(objSP, strValue, null);
						}
					}
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Cache section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Cache section. " + e.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses Cache section
		/// </summary>
		private void ParseCelerraSPConfigCache()
		{
			this.WriteToStatusBar("Parsing Cache section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"Cache section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the CELERRA section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[8]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);
				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[8].ChildNodes;
				PropertyInfo propTemp = null;
				StorageProcessorDTO objSP;
				string strValue="Unknown";
				
				if (m_enumCurrentFile == FileType.A)
				{
					objSP = m_objCelerra.SPA;
				}
				else
				{
					objSP = m_objCelerra.SPB;
				}

				foreach (XmlNode xNode in xNodelstKeywords)
				{
					if (xNode.Name == "StorageProcessor")
					{
						//Get the actual value
						if(xNode.InnerText.StartsWith(@"\s"))
						{							
							if (m_enumCurrentFile == FileType.A)
							{
								strValue = ExtractValue(ref bldrSection, "SPA" + xNode.InnerText);
							}
							else
							{
								strValue = ExtractValue(ref bldrSection, "SPB" + xNode.InnerText);
							}
						}
						else
						{
							strValue = ExtractValue(ref bldrSection, xNode.InnerText);
						}

						propTemp = objSP.GetType().GetProperty(xNode.Attributes["property"].Value);
						if (propTemp.PropertyType.ToString() == "System.Int32" || propTemp.PropertyType.ToString() == "System.Int64")
						{
							propTemp.SetValue(objSP, Convert.ToInt64(strValue), null);
						}
						else
						{
							propTemp.SetValue(objSP, strValue, null);
						}
					}
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Cache section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Cache section. " + e.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses Disks section
		/// </summary>
		private void ParseSPConfigDisks()
		{
			this.WriteToStatusBar("Parsing Disk section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"Disk section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[9]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);

				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].ChildNodes;

				PropertyInfo propTemp = null;

				ArrayList alStart = new ArrayList();

				//Get the Title that is to be used to extract the content associated with
				string strStartDelim = m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].Attributes["title"].Value;

				// alStart and captureMatches come from the same title pattern over the same text,
				// so entry i of one is taken to describe entry i of the other; if they differ in
				// count, indexing captureMatches throws and the rest of the section is lost.
				alStart = Utils.GetMatchingList(ref bldrSection, strStartDelim);

				//Capture the groups denoted as Enclosure Name, Bus Number, Enclosure Number, Slot Number
				MatchCollection captureMatches = Utils.ExtractMatches(ref bldrSection, strStartDelim);
				
				string			strValue="Unknown";
				StringBuilder	tempBldr;
				for (int i=0; i<alStart.Count; i++)
				{
					tempBldr = (StringBuilder)alStart[i];
					DiskDTO objDisk = new DiskDTO();
					//Apply Rules
					objDisk.ArrayName = m_objArray.Name;
					// Groups 1 to 4 are taken as enclosure name, bus, enclosure and slot. Empty
					// numeric groups keep the DiskDTO default values.
					objDisk.EnclosureName	=captureMatches[i].Groups[1].Value;
					if (!captureMatches[i].Groups[2].Value.Equals(""))
					{
						objDisk.Bus				=Convert.ToInt32(captureMatches[i].Groups[2].Value);
					}
					if (!captureMatches[i].Groups[3].Value.Equals(""))
					{
						objDisk.Enclosure		=Convert.ToInt32(captureMatches[i].Groups[3].Value);
					}
					if (!captureMatches[i].Groups[4].Value.Equals(""))
					{
						objDisk.Slot			=Convert.ToInt32(captureMatches[i].Groups[4].Value);
					}

					foreach (XmlNode xNode in xNodelstKeywords)
					{
						// The try is per keyword, so a single bad field only logs a warning and
						// the disk is still added.
						try
						{
							if(xNode.Name == "Disk")
							{
								//Get the actual value
								strValue = ExtractValue(ref tempBldr, xNode.InnerText);
								propTemp = objDisk.GetType().GetProperty(xNode.Attributes["property"].Value);
								if (propTemp.PropertyType.ToString() == "System.Int32")
								{
									try
									{
										// An empty value leaves the default in place, while a
										// non-numeric value is stored as 0.
										if(!strValue.Equals(""))
										{
											propTemp.SetValue(objDisk, Convert.ToInt32(strValue), null);
										}
									}
									catch
									{
										// propTemp can still be null if the property name is
										// missing from DiskDTO; the warning in the catch then
										// throws NullReferenceException, which escapes to the
										// outer handler.
										propTemp.SetValue(objDisk, 0, null);
									}
								}
								else
								{
									propTemp.SetValue(objDisk, strValue, null);
								}
							}
							else if(xNode.Name == "Hash")
							{
								ArrayList arrLun = new ArrayList();
								strValue = ExtractValue(ref tempBldr, xNode.InnerText);
								// "unbound" disks are recorded with an empty LUN list rather than
								// skipped, so every disk has an entry.
								if(strValue.ToLower().Trim() != "unbound")
								{
									char[] splitter = {' '};
									string[] stringLun = strValue.Split(splitter);
									arrLun.AddRange(stringLun);
								}
								// The key is "<enclosure> Disk <slot>". A repeated key makes
								// Hashtable.Add throw, and because this is caught per keyword only
								// a warning is logged; the first mapping is kept.
								m_hashDisksLuns.Add(objDisk.EnclosureName + " Disk " + objDisk.Slot.ToString(), arrLun);
							}
						}
						catch(Exception e)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, 
								"A looping error occured. Property Name = " + propTemp.Name + ",  Value = " + strValue + e.Message, COLLECTIONPATH);
						}
					}//foreach (XmlNode xNode in xNodelstKeywords)
					m_objArray.Disks.Add(objDisk);
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Disk section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Disk section. " + e.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses Disks section
		/// </summary>
		private void ParseCelerraSPConfigDisks()
		{
			this.WriteToStatusBar("Parsing Disk section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"Disk section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[9]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);

				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].ChildNodes;

				PropertyInfo propTemp = null;

				ArrayList alStart = new ArrayList();

				//Get the Title that is to be used to extract the content associated with
				string strStartDelim = m_xmlSPConfDefs.DocumentElement.ChildNodes[9].ChildNodes[0].Attributes["title"].Value;

				alStart = Utils.GetMatchingList(ref bldrSection, strStartDelim);

				//Capture the groups denoted as Enclosure Name, Bus Number, Enclosure Number, Slot Number
				MatchCollection captureMatches = Utils.ExtractMatches(ref bldrSection, strStartDelim);
				
				string			strValue="Unknown";
				StringBuilder	tempBldr;
				for (int i=0; i<alStart.Count; i++)
				{
					tempBldr = (StringBuilder)alStart[i];
					DiskDTO objDisk = new DiskDTO();
					//Apply Rules
					objDisk.ArrayName = m_objCelerra.Name;
					objDisk.EnclosureName	=captureMatches[i].Groups[1].Value;
					if (!captureMatches[i].Groups[2].Value.Equals(""))
					{
						objDisk.Bus				=Convert.ToInt32(captureMatches[i].Groups[2].Value);
					}
					if (!captureMatches[i].Groups[3].Value.Equals(""))
					{
						objDisk.Enclosure		=Convert.ToInt32(captureMatches[i].Groups[3].Value);
					}
					if (!captureMatches[i].Groups[4].Value.Equals(""))
					{
						objDisk.Slot			=Convert.ToInt32(captureMatches[i].Groups[4].Value);
					}

					foreach (XmlNode xNode in xNodelstKeywords)
					{
						try
						{
							if(xNode.Name == "Disk")
							{
								//Get the actual value
								strValue = ExtractValue(ref tempBldr, xNode.InnerText);
								propTemp = objDisk.GetType().GetProperty(xNode.Attributes["property"].Value);
								if (propTemp.PropertyType.ToString() == "System.Int32")
								{
									try
									{
										if(!strValue.Equals(""))
										{
											propTemp.SetValue(objDisk, Convert.ToInt32(strValue), null);
										}
									}
									catch
									{
										propTemp.SetValue(objDisk, 0, null);
									}
								}
								else
								{
									propTemp.SetValue(objDisk, strValue, null);
								}
							}
							else if(xNode.Name == "Hash")
							{
								ArrayList arrLun = new ArrayList();
								strValue = ExtractValue(ref tempBldr, xNode.InnerText);
								if(strValue.ToLower().Trim() != "unbound")
								{
									char[] splitter = {' '};
									string[] stringLun = strValue.Split(splitter);
									arrLun.AddRange(stringLun);
								}
								m_hashDisksLuns.Add(objDisk.EnclosureName + " Disk " + objDisk.Slot.ToString(), arrLun);
							}
						}
						catch(Exception e)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, 
								"A looping error occured. Property Name = " + propTemp.Name + ",  Value = " + strValue + e.Message, COLLECTIONPATH);
						}
					}//foreach (XmlNode xNode in xNodelstKeywords)
					m_objCelerra.Disks.Add(objDisk);
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Disk section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Disk section. " + e.Message, COLLECTIONPATH);
			}
		}

		/// <summary>
		/// Parses LUN section
		/// </summary>
		private void ParseSPConfigLUNs()
		{
			this.WriteToStatusBar("Parsing LUN section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"LUN section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[10]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);

				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[10].ChildNodes[0].ChildNodes;

				PropertyInfo propTemp = null;

				ArrayList alStart = new ArrayList();

				//Get the Title that is to be used to extract the content associated with
				string strStartDelim = m_xmlSPConfDefs.DocumentElement.ChildNodes[10].ChildNodes[0].Attributes["title"].Value;
				alStart = Utils.GetMatchingList(ref bldrSection, strStartDelim);

				//Capture the group denoted as the LUN Index
				MatchCollection captureMatches = Utils.ExtractMatches(ref bldrSection, strStartDelim);
				
				string			strValue="Unknown";
				StringBuilder	tempBldr;
				for (int i=0; i<alStart.Count; i++)
				{
					// This counts the keyword values found for this entry; it drives the filter
					// for false positives below.
					int iLunNonEmptyFields=0;

					tempBldr = (StringBuilder)alStart[i];
					LUNDTO objLun = new LUNDTO();

					//Apply Rules
					objLun.ArrayName = m_objArray.Name;
					if (!captureMatches[i].Groups[1].Value.Equals(""))
					{
						objLun.Index			=Convert.ToInt32(captureMatches[i].Groups[1].Value);
					}
					foreach (XmlNode xNode in xNodelstKeywords)
					{
						try
						{
							if(xNode.Name == "LUN")
							{
								//Get the actual value
								strValue = ExtractValue(ref tempBldr, xNode.InnerText);
								// Both operands test for the same thing, so the count goes up for
								// every value that is not empty.
								if(strValue != "" || strValue != string.Empty)
								{
									iLunNonEmptyFields ++;
								}
								propTemp = objLun.GetType().GetProperty(xNode.Attributes["property"].Value);
								propTemp.SetValue(objLun, strValue, null);
							}
						}
						catch(Exception e)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, 
								"A looping error occured. Property Name = " + propTemp.Name + ",  Value = " + strValue + e.Message, COLLECTIONPATH);
						}
					}//foreach (XmlNode xNode in xNodelstKeywords)
					// An entry with exactly two non-empty fields is treated as a false match and
					// dropped by the continue, as long as it has an index, UID and name. Any other
					// count is always added.
					if(iLunNonEmptyFields == 2)
					{
						//Try and eliminate false positives
						if(objLun.Index != -1 || objLun.Index.ToString().Trim().ToUpper() == "UNKNOWN")
						{
							if(objLun.UID != "" || objLun.UID.ToString().Trim().ToUpper() == "UNKNOWN")
							{
								if(objLun.Name != "" || objLun.Name.ToString().Trim().ToUpper() == "UNKNOWN")
								{	
									continue;
								}
							}
						}
					}
					m_objArray.LUNs.Add(objLun);
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"LUN section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the LUN section. " + e.Message, COLLECTIONPATH);
			}
			
		}

		/// <summary>
		/// Parses LUN section
		/// </summary>
		private void ParseCelerraSPConfigLUNs()
		{
			this.WriteToStatusBar("Parsing LUN section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"LUN section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[10]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);

				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[10].ChildNodes[0].ChildNodes;

				PropertyInfo propTemp = null;

				ArrayList alStart = new ArrayList();

				//Get the Title that is to be used to extract the content associated with
				string strStartDelim = m_xmlSPConfDefs.DocumentElement.ChildNodes[10].ChildNodes[0].Attributes["title"].Value;
				alStart = Utils.GetMatchingList(ref bldrSection, strStartDelim);

				//Capture the group denoted as the LUN Index
				MatchCollection captureMatches = Utils.ExtractMatches(ref bldrSection, strStartDelim);
				
				string			strValue="Unknown";
				StringBuilder	tempBldr;
				for (int i=0; i<alStart.Count; i++)
				{
					int iLunNonEmptyFields=0;

					tempBldr = (StringBuilder)alStart[i];
					LUNDTO objLun = new LUNDTO();

					//Apply Rules
					objLun.ArrayName = m_objCelerra.Name;
					if (!captureMatches[i].Groups[1].Value.Equals(""))
					{
						objLun.Index			=Convert.ToInt32(captureMatches[i].Groups[1].Value);
					}
					foreach (XmlNode xNode in xNodelstKeywords)
					{
						try
						{
							if(xNode.Name == "LUN")
							{
								//Get the actual value
								strValue = ExtractValue(ref tempBldr, xNode.InnerText);
								if(strValue != "" || strValue != string.Empty)
								{
									iLunNonEmptyFields ++;
								}
								propTemp = objLun.GetType().GetProperty(xNode.Attributes["property"].Value);
								propTemp.SetValue(objLun, strValue, null);
							}
						}
						catch(Exception e)
						{
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, 
								"A looping error occured. Property Name = " + propTemp.Name + ",  Value = " + strValue + e.Message, COLLECTIONPATH);
						}
					}//foreach (XmlNode xNode in xNodelstKeywords)
					if(iLunNonEmptyFields == 2)
					{
						//Try and eliminate false positives
						if(objLun.Index != -1 || objLun.Index.ToString().Trim().ToUpper() == "UNKNOWN")
						{
							if(objLun.UID != "" || objLun.UID.ToString().Trim().ToUpper() == "UNKNOWN")
							{
								if(objLun.Name != "" || objLun.Name.ToString().Trim().ToUpper() == "UNKNOWN")
								{	
									continue;
								}
							}
						}
					}
					m_objCelerra.LUNs.Add(objLun);
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"LUN section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the LUN section. " + e.Message, COLLECTIONPATH);
			}
			
		}
		
		/// <summary>
		/// Parses Raid Group section
		/// </summary>
		private void ParseSPConfigRaidGroups()
		{
			this.WriteToStatusBar("Parsing Raid Groups section");
			this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
				"Raid Group section started...", COLLECTIONPATH);
			try
			{
				//Get the list containing the start delimiter of the section
				string strTempDelim = Convert.ToString(m_alSPConfigSections[11]);
				string[] arrHashValues = Convert.ToString(m_htSPConfigSectionRange[strTempDelim.Trim()]).Split(':');
				int intStart = Convert.ToInt32(arrHashValues[0]);
				int intEnd   = Convert.ToInt32(arrHashValues[1]);

				//Get the section from the file as a string
				StringBuilder bldrSection = new StringBuilder();
				bldrSection.Append(m_bldrEntireFile.ToString().Substring(intStart, (intEnd - intStart)));

				//Get the keywords from the xml that are to be extracted from the sp config file
				XmlNodeList xNodelstKeywords = m_xmlSPConfDefs.DocumentElement.ChildNodes[11].ChildNodes[0].ChildNodes;
				
				PropertyInfo propTemp = null;
				XmlAttributeCollection xldAtrrs;
				
				//Get the required RAID Groups section from the file as a string
				ArrayList alStart = new ArrayList();
				string strStartDelim = m_xmlSPConfDefs.DocumentElement.ChildNodes[11].ChildNodes[0].Attributes["title"].Value;
				alStart = Utils.GetMatchingList(ref bldrSection, strStartDelim);

				string strValue="Unknown";
				StringBuilder tempBldr;
				// These hold the last disk and LUN that were found; they are reassigned for each
				// match, and only their RaidGroup is changed.
				DiskDTO localDisk = null;
				LUNDTO localLun = null;
				for (int i=0; i<alStart.Count; i++)
				{
					tempBldr = (StringBuilder)alStart[i];

					RaidGroupDTO objRaidGroup = new RaidGroupDTO();
					// RAID group properties are set in XML keyword order, so the ID keyword must
					// come before Disks and LUNs, or those get the default ID.
					objRaidGroup.ArrayName = m_objArray.Name;
					foreach(XmlNode xNode in xNodelstKeywords)
					{
						xldAtrrs = xNode.Attributes;
						try
						{
							if (xNode.Name=="RaidGroup")
							{
								switch(xldAtrrs["property"].Value)
								{
									case "Disks":
									{
										Regex regxDisks=new Regex(xNode.InnerText, RegexOptions.IgnoreCase|RegexOptions.Multiline);
										MatchCollection mtchdDisks = regxDisks.Matches((tempBldr).ToString());
										foreach(Match	match in mtchdDisks)
										{
											// Group 1 is the enclosure and group 2 the slot;
											// matches with no slot are skipped. A disk that
											// GetDisk cannot find makes the next line throw, which
											// ends the Disks keyword for this group.
											if (!(match.Groups[2].Value.Trim().Equals("")))
											{
												localDisk=GetDisk(match.Groups[1].Value.Trim(), Convert.ToInt32(match.Groups[2].Value.Trim()));
												localDisk.RaidGroup=objRaidGroup.ID;
											}
										}
										break;
									}
									case "LUNs":
									{
										strValue = ExtractValue(ref tempBldr,xNode.InnerText);
										// if no LUNs are available, go to the next property
										if (strValue.ToLower().Trim() != "not available")
										{
											char[] splitter = {' '};
											string[] arrayString = strValue.Split(splitter);
											foreach (string strLunID in arrayString)
											{
												// Each LUN has its own try, so one bad ID (for
												// example an empty piece left by two spaces in a
												// row) only logs a warning.
												try
												{
													localLun=GetLUN(Convert.ToInt32(strLunID));
													localLun.RaidGroup=objRaidGroup.ID;
												}
												catch(Exception e)
												{
													this.WriteToListView(ParserEventArgs.MessageTypes.Warning, "Lun " + strLunID + " could not be added to RAID Group " + objRaidGroup.ID + ". " + e.Message, COLLECTIONPATH);
												}
											}
										}
										break;
									}
									default:
									{
										strValue = ExtractValue(ref tempBldr,xNode.InnerText);
										propTemp = objRaidGroup.GetType().GetProperty(xNode.Attributes["property"].Value);
										propTemp.SetValue(objRaidGroup, strValue, null);
										break;
									}
								}
							}
						}
						catch(Exception e)
						{
							// propTemp keeps the value from an earlier keyword, or is null on the
							// first one, so the warning can name the wrong property or throw.
							this.WriteToListView(ParserEventArgs.MessageTypes.Warning, 
								"A looping error occured. Property Name = " + propTemp.Name + ",  Value = " + strValue + e.Message, COLLECTIONPATH);
						}
					}
					// The group is added even when some keywords failed, so partial RAID groups
					// are kept.
					m_objArray.RaidGroups.Add(objRaidGroup);
				}
				this.WriteToListView(ParserEventArgs.MessageTypes.Information, 
					"Raid Group section parsed successfully.", COLLECTIONPATH);
			}
			catch(Exception e)
			{
				this.WriteToStatusBar("Error occured");
				this.WriteToListView(ParserEventArgs.MessageTypes.Error, 
					"An error occured while parsing the Raid Group section. " + e.Message, COLLECTIONPATH);
			}
		}
	}
}
