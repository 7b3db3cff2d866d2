/*
 * Fills the parser's SAN model from several kinds of collected input: a client-profile INI
 * section, a lasso XML document read through XML definitions, resume and PROM text for enclosure
 * serial numbers, a MetaLUN section driven by regex definitions, and ipconfig or ifconfig output
 * for a host's network cards. The parsers share the target objects held in fields. ParseINI and
 * ParseLassoXml need m_objSAN. The resume, PROM and MetaLUN parsers use m_objArray or
 * m_objCelerra, chosen by m_isCelerra. The network parsers use m_objHost. Most of them report
 * through WriteToStatusBar and WriteToListView and catch every exception, so a bad section is
 * logged rather than thrown. ParsePromInfo keeps an RENRILIO serial that is already set, so
 * calling ParseResume first lets resume values win.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
	/// <summary>
	/// Gets the SAN DTO object and other objects by parsing the lasso, host collects and xml definitions.
	/// </summary>
	public partial class Parser: IParser
	{
        #region INI Private methods

        /// <summary>
        /// Parses the INI file and sets the output properties
        /// </summary>
        /// <param name="bldrINI">StringBuilder object containing Client Profile info from Collect-INI section.</param>
        private void
            ParseINI(StringBuilder bldrINI)
        {

            // Every exception in the body, including a missing SAN, lands in the catch below and
            // is only logged, so ParseINI never throws to its caller and partial results stay on
            // the client profile.
            try
            {
                WriteToStatusBar("Parsing INI File for Client Profile...");
                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing INI file for Client Profile...", COLLECTIONPATH);

                // Each entry is inserted unescaped into a regex of the form "set <key>=value;".
                // "address[1]?" is itself a regex fragment that matches "address" or "address1",
                // and both feed Address1. The array index selects the ClientProfile property in
                // the if chain below, so reordering or inserting keys means renumbering that
                // chain.
                string[] arrINIItems = {"name", "address[1]?"  , 
                                           "Address2"    , "City"        , "State"     , 
                                           "Country"     , "Zipcode"     , "DeltaSrNumber", "TorritixPMMailID"};

                System.Text.RegularExpressions.Regex objRegex;
                System.Text.RegularExpressions.Match objMatch;

                System.Collections.ArrayList arrList = new System.Collections.ArrayList();
                StringBuilder sbLocal = new StringBuilder();

                // A null SAN raises an ApplicationException that the catch turns into an error
                // message, so no profile fields or contacts are read.
                if (m_objSAN == null)
                {
                    throw new System.ApplicationException("The SAN could not be found.");
                }

                objRegex = new System.Text.RegularExpressions.Regex(
                   "Solution\\sID:",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                objMatch = objRegex.Match(bldrINI.ToString());
                if (objMatch.Success)
                {
                    m_objSAN.ClientProfile.SolutionId = objMatch.Groups[1].Value.Trim();
                }

                int i;
                string val;
                // For each key only the first match in the whole text is used, so a key that
                // appears twice keeps its first value. The capture runs up to the first semicolon
                // and is optional, so "set City=;" still matches and City becomes an empty string.
                // IgnoreCase lets "SET city=" match as well.
                for (i = 0; i < arrINIItems.Length; i++)
                {
                    objRegex = new System.Text.RegularExpressions.Regex(
                        @"set[ \s]+" + arrINIItems[i] + "=([^;]+)?;?",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    objMatch = objRegex.Match(bldrINI.ToString());

                    if (objMatch.Success)
                    {
                        // Worked example: "set Zipcode= 12345 ;" captures " 12345 ", which trims
                        // to "12345", and index 6 stores it in Zip.
                        val = objMatch.Groups[1].Value.Trim();

                        val.Trim();
                        // Only one branch of this chain can fire per pass, because i is a single
                        // index into arrINIItems.
                        if (i == 0)
                        {
                            m_objSAN.ClientProfile.Name = val;
                        }

                        if (i == 1)
                        {
                            m_objSAN.ClientProfile.Address1 = val;
                        }

                        if (i == 2)
                        {
                            m_objSAN.ClientProfile.Address2 = val;
                        }

                        if (i == 3)
                        {
                            m_objSAN.ClientProfile.City = val;
                        }

                        if (i == 4)
                        {
                            m_objSAN.ClientProfile.State = val;
                        }

                        if (i == 5)
                        {
                            m_objSAN.ClientProfile.Country = val;
                        }

                        if (i == 6)
                        {
                            m_objSAN.ClientProfile.Zip = val;
                        }

                        if (i == 7)
                        {
                            m_objSAN.ClientProfile.DeltaSrNumber = val;
                        }

                        if (i == 8)
                        {
                            m_objSAN.ClientProfile.TorritixPMMailID = val;
                        }
                    }
                }


                // Because of Multiline and because "." does not match a newline, each "set cname="
                // line is captured only up to its end of line. A trailing carriage return is
                // removed by the Trim calls below. Exactly one space must separate "set" from
                // "cname".
                objRegex = new System.Text.RegularExpressions.Regex(@"set[ ]cname=(.*)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Multiline);

                System.Text.RegularExpressions.MatchCollection objMatches;

                ContactDTO m_objContact;

                objMatches = objRegex.Matches(bldrINI.ToString());

                // Each matching line adds a new ContactDTO to Contacts. Existing entries, such as
                // those added by the lasso parser, are kept, not replaced.
                if (objMatches.Count > 0)
                {
                    foreach (System.Text.RegularExpressions.Match m in objMatches)
                    {
                        // Fields are split on ';' in the order
                        // Name;Title;Email;Number;Type;AltNumber;AltType. The whole capture is
                        // trimmed before splitting, but single fields are not, so "A ; B" gives
                        // Name "A " and Title " B".
                        m_objContact = new ContactDTO();

                        // Each field sits in its own try so that a short line leaves only the
                        // missing fields unset. For example "A;B;C" fills Name, Title and Email,
                        // and the IndexOutOfRangeException for index 3 and later is swallowed.
                        try
                        { m_objContact.Name = m.Groups[1].Value.ToString().Trim().Split(';')[0]; }
                        catch { }

                        try
                        { m_objContact.Title = m.Groups[1].Value.ToString().Trim().Split(';')[1]; }
                        catch { }

                        try
                        { m_objContact.Email = m.Groups[1].Value.ToString().Trim().Split(';')[2]; }
                        catch { }

                        try
                        { m_objContact.Number = m.Groups[1].Value.ToString().Trim().Split(';')[3]; }
                        catch { }

                        try
                        { m_objContact.Type = m.Groups[1].Value.ToString().Trim().Split(';')[4]; }
                        catch { }

                        try
                        { m_objContact.AltNumber = m.Groups[1].Value.ToString().Trim().Split(';')[5]; }
                        catch { }

                        try
                        { m_objContact.AltType = m.Groups[1].Value.ToString().Trim().Split(';')[6]; }
                        catch { }

                        // The contact is added even when every field failed, so each matching line
                        // always yields exactly one entry.
                        m_objSAN.ClientProfile.Contacts.Add(m_objContact);
                    }
                }




                // Same layout as the cname lines, but it fills TorritixContactDTO. Fields 4 and 6
                // go to Type1 and Type2.
                objRegex = new System.Text.RegularExpressions.Regex(@"set[ ]dname=(.*)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Multiline);

                // Each "set dname=" line yields one entry, with the same one-space and end-of-line
                // rules as the cname lines.
                objMatches = objRegex.Matches(bldrINI.ToString());

                TorritixContactDTO m_objTorritixContact;

                if (objMatches.Count > 0)
                {
                    foreach (System.Text.RegularExpressions.Match m in objMatches)
                    {
                        // Fields are read by the same positional split. Position 1 is stored as
                        // Position and positions 3 and 5 as Phone and AltPhone.
                        m_objTorritixContact = new TorritixContactDTO();

                        // As with the cname fields, a missing position is swallowed and leaves
                        // that property at its default.
                        try
                        { m_objTorritixContact.Name = m.Groups[1].Value.ToString().Trim().Split(';')[0]; }
                        catch { }

                        try
                        { m_objTorritixContact.Position = m.Groups[1].Value.ToString().Trim().Split(';')[1]; }
                        catch { }

                        try
                        { m_objTorritixContact.Email = m.Groups[1].Value.ToString().Trim().Split(';')[2]; }
                        catch { }

                        try
                        { m_objTorritixContact.Phone = m.Groups[1].Value.ToString().Trim().Split(';')[3]; }
                        catch { }

                        try
                        { m_objTorritixContact.Type1 = m.Groups[1].Value.ToString().Trim().Split(';')[4]; }
                        catch { }

                        try
                        { m_objTorritixContact.AltPhone = m.Groups[1].Value.ToString().Trim().Split(';')[5]; }
                        catch { }

                        try
                        { m_objTorritixContact.Type2 = m.Groups[1].Value.ToString().Trim().Split(';')[6]; }
                        catch { }

                        // Entries are appended to a list separate from Contacts, so the two kinds
                        // of contact lines never mix.
                        m_objSAN.ClientProfile.TorritixContacts.Add(m_objTorritixContact);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Contacts and fields set before the failure stay on the profile; only the failure
                // message is added.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing Collect INI file. " + ex.Message, COLLECTIONPATH);
            }
            finally
            {
                // The finally block runs after the error message too, so a failed parse still
                // reports "complete".
                WriteToStatusBar("Parsing Collect INI complete");

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing Collect INI complete.", COLLECTIONPATH);
            }
        }

        #endregion

        #region "Lasso XML methods"

        /// <summary>
        /// Parses the lasso XML and sets the output properties
        /// </summary>
        /// <param name="xmlLasoDocument">XML document object containing the lasso.</param>
        private void
            ParseLassoXml(System.Xml.XmlDocument xmlLasoDocument)
        {
            // Like ParseINI, the method catches everything, so a bad definition node or lasso
            // document only produces an error entry.
            try
            {
                // The document is kept in m_xmlLassoDoc. m_xmlLassoDefs is read right after
                // GetClientProfileDefs, so that call must leave it loaded; if it is null, the
                // DocumentElement access throws into the catch below.
                m_xmlLassoDoc = xmlLasoDocument;
                GetClientProfileDefs();

                string strUnknown = "unknown";

                System.Xml.XmlNodeList xmlNodeList = m_xmlLassoDefs.DocumentElement.ChildNodes;
                // The lasso data nodes are taken one level below the root's first element. A
                // document whose root has no child makes FirstChild null and the parse fails here.
                System.Xml.XmlNodeList xmlLassoNodes = m_xmlLassoDoc.DocumentElement.FirstChild.ChildNodes;

                // This check runs after both field reads above, so a missing definitions or lasso
                // document fails before the SAN is even checked.
                if (m_objSAN == null)
                {
                    throw new System.ApplicationException(
                        "The SAN could not be found.");
                }

                // Every definition node must carry both "wranglerName" and "name" attributes. A
                // missing one throws a NullReferenceException that ends the whole loop through the
                // outer catch.
                foreach (System.Xml.XmlNode xmlNod in xmlNodeList)
                {
                    strUnknown = xmlNod.Attributes["wranglerName"].Value;

                    string strName = xmlNod.Attributes["name"].Value;

                    // Only definitions whose wranglerName is exactly "ClientProfile"
                    // (case-sensitive) are used; every other definition is passed over.
                    if (strUnknown == "ClientProfile")
                    {
                        // The profile definition itself maps attributes of the matching lasso
                        // element onto ClientProfile properties.
                        SetObjectValues(xmlNod, xmlLassoNodes, "ClientProfile");

                        // Contact definitions are expected as the first child of the definition's
                        // last child. A definition without children makes LastChild null and
                        // throws. A last child without children gives null here, and the contact
                        // pass is skipped.
                        System.Xml.XmlNode xmlChildNode = xmlNod.LastChild.FirstChild;

                        // Contacts found by this pass are added to the same Contacts list that
                        // ParseINI fills.
                        if (xmlChildNode != null)
                        {
                            SetObjectValues(xmlChildNode, xmlLassoNodes, "Contact");
                        }
                    }
                }

                WriteToStatusBar("Parsing Lasso XML file for Client Profile...");

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing Lasso XML file for Client Profile...", COLLECTIONPATH);
            }
            catch (System.Exception ex)
            {
                // Values already written through reflection before the failure remain on the
                // profile.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing Lasso XML file. " + ex.Message, COLLECTIONPATH);
            }
            finally
            {
                // Runs on both success and failure, like the other parsers' finally blocks.
                WriteToStatusBar("Parsing Lasso XML complete");

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing Lasso XML complete.", COLLECTIONPATH);
            }
        }

        /// <summary>
        /// Sets the value of an object as populated by the lasso XML 
        /// </summary>
        /// <param name="xmlNode">XMLNOde object containing definitions</param>
        /// <param name="xmlLassoNodes">Lasso document object</param>
        /// <param name="strObjName">Name of the object to be populated</param>
        private void
            SetObjectValues(System.Xml.XmlNode xmlNode, System.Xml.XmlNodeList xmlLassoNodes, string strObjName)
        {
            System.Collections.Hashtable hashLassoMap = new System.Collections.Hashtable();
            // The map goes from an attribute name used in the lasso to the name of a DTO property,
            // as built by PopulateHashTable from the definition's "property" children.
            hashLassoMap = PopulateHashTable(xmlNode);
            string stwranglerName = xmlNode.Attributes["wranglerName"].Value;

            // This name selects the lasso element for the profile pass. The comparison trims both
            // sides and ignores case, so "CompanyInfo" and " companyinfo " both match.
            string stName = xmlNode.Attributes["name"].Value;

            System.Reflection.PropertyInfo objPropInfo = null;

            // Every top-level lasso node is checked against both branches below. SetObjectValues
            // has no try of its own, so any exception here goes back to ParseLassoXml.
            foreach (System.Xml.XmlNode xmlNod in xmlLassoNodes)
            {
                //Get the parent property section and match its subproperty values to that stored in the hashtable using the key
                if (xmlNod.Name.Trim().ToLower() == stName.Trim().ToLower())
                {
                    // Worked example: a definition child with name="custName" and
                    // wranglerName="Name" maps the lasso attribute custName="X" to
                    // ClientProfile.Name = "X". Attributes with no map entry are skipped by the
                    // null check.
                    for (int i = 0; i < xmlNod.Attributes.Count; i++)
                    {
                        if (strObjName == "ClientProfile" &&
                            (string)hashLassoMap[xmlNod.Attributes[i].Name] != null)
                        {
                            // GetProperty returns null when the mapped name is not a public
                            // property of the profile type. SetValue then throws. The value is
                            // always passed as a string, so the target property must accept a
                            // string.
                            objPropInfo = 
                                m_objSAN.ClientProfile.GetType().GetProperty(
                                (string) hashLassoMap[xmlNod.Attributes[i].Name]
                                    );

                            objPropInfo.SetValue(m_objSAN.ClientProfile, 
                                    xmlNod.Attributes[i].Value, null);

                        }
                    }
                }

                //Get the subproperty values from the child nodes
                if (xmlNod.Name.Trim() == "companyContacts" && strObjName == "Contact")
                {
                    // Contact records are read only from the children of a top-level lasso element
                    // named exactly "companyContacts", and only during the contact pass.
                    System.Xml.XmlNodeList xnlChild = xmlNod.ChildNodes;

                    ContactDTO m_objContact = null;

                    foreach (System.Xml.XmlNode xnChild in xnlChild)
                    {
                        // Each "companyContact" child becomes its own ContactDTO. Children with
                        // other names are ignored.
                        if (xnChild.Name.Trim() == "companyContact")
                        {
                            m_objContact = new ContactDTO();

                            // Unlike the profile pass, this loop has no null check. Every
                            // attribute of a contact element needs an entry in the map, because
                            // GetProperty with a null name throws ArgumentNullException and ends
                            // the whole lasso parse.
                            for (int j = 0; j < xnChild.Attributes.Count; j++)
                            {
                                objPropInfo = m_objContact.GetType().GetProperty(
                                    (string) hashLassoMap[xnChild.Attributes[j].Name]
                                    );

                                objPropInfo.SetValue
                                    (m_objContact, xnChild.Attributes[j].Value, null);
                            }
                            // A contact is added only after all its attributes are set; if one
                            // attribute throws, that contact and all later ones are lost.
                            m_objSAN.ClientProfile.Contacts.Add(m_objContact);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Populates the hashtable containing key-value pair of name-wranglerNames from teh XML definitions
        /// </summary>
        /// <param name="xmlNode">Node containing defnitions</param>
        /// <returns>Hashtable containing key-value pair of item-wranglerName</returns>
        private System.Collections.Hashtable
            PopulateHashTable(System.Xml.XmlNode xmlNode)
        {
            // Keys are the definition's "name" attributes and values its "wranglerName"
            // attributes, so lookups go from a lasso attribute name to a DTO property name.
            System.Collections.Hashtable hashLassoMap = new System.Collections.Hashtable();

            try
            {
                // Only direct children named "property" are read; nested definitions are not. A
                // repeated name overwrites the earlier entry, so the last one wins.
                foreach (System.Xml.XmlNode xmlNod in xmlNode.ChildNodes)
                {
                    if (xmlNod.Name == "property")
                    {
                        hashLassoMap[xmlNod.Attributes["name"].Value]
                            = xmlNod.Attributes["wranglerName"].Value;
                    }
                }

            }
            catch (System.Exception ex)
            {
                // A failure here, such as a property child without one of the two attributes,
                // shows a message box and returns the map filled so far. Callers then continue
                // with fewer mappings.
                ShowMessageBox(ex.Message);
            }

            return hashLassoMap;
        }

        #endregion

        #region Resume Private methods
        /// <summary>
        /// The section from GetSection(15) is parsed only when it contains "Resume Information"
        /// with a whitespace between the words (case-sensitive). A null or empty section is skipped
        /// silently. The array's SP A address, trimmed, is passed along as the key for picking
        /// enclosures.
        /// </summary>
        private void ParseResumeInfo()
        {
            System.Text.StringBuilder sbCollect = GetSection(15);

            if (sbCollect != null && sbCollect.Length > 0)
            {
                System.Text.RegularExpressions.Regex objRegex = new System.Text.RegularExpressions.Regex("Resume\\sInformation");
                System.Text.RegularExpressions.Match objMatch = objRegex.Match(sbCollect.ToString());
                if (objMatch.Success)
                {
                    ZipResume zResume = new ZipResume();
                    zResume.Resume = sbCollect;
                    // In the non-m_isCelerra path, ParseResume compares this trimmed address with
                    // each array's trimmed SP A address, so surrounding spaces on either side do
                    // not matter.
                    zResume.IP = m_objArray.SPA.IpAddress.Trim();
                    ParseResume(zResume);
                }
            }
        }

        /// <summary>
        /// Same gate and hand-off as ParseResumeInfo, with the address taken from m_objCelerra.
        /// ParseResume chooses its target by m_isCelerra rather than by which method called it, so
        /// that flag must match this path.
        /// </summary>
        private void ParseCelerraResumeInfo()
        {
            System.Text.StringBuilder sbCollect = GetSection(15);

            if (sbCollect != null && sbCollect.Length > 0)
            {
                System.Text.RegularExpressions.Regex objRegex = new System.Text.RegularExpressions.Regex("Resume\\sInformation");
                System.Text.RegularExpressions.Match objMatch = objRegex.Match(sbCollect.ToString());
                if (objMatch.Success)
                {
                    ZipResume zResume = new ZipResume();
                    zResume.Resume = sbCollect;
                    zResume.IP = m_objCelerra.SPA.IpAddress.Trim();
                    ParseResume(zResume);
                }
            }
        }
        /// <summary>
        /// Parses Resume Info
        /// </summary>
        /// <param name="oResume">Resume text and the IP address of the array it belongs to</param>
        private void ParseResume(ZipResume oResume)
        {
            // Any exception ends the enclosure loops, is logged, and leaves earlier enclosure
            // updates in place.
            try
            {
                WriteToStatusBar("Parsing Resume File for Enclosure ServiceTags...");
                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing Resume file for Enclosure ServiceTags...", COLLECTIONPATH);
                
                // Fills ServiceTag, RENRILIOSerialNumber and AssemblyName for the enclosures of the one
                // array whose trimmed SP A address equals oResume.IP.
                System.Text.StringBuilder bldrResume = oResume.Resume;
                string strIP = oResume.IP;
                string strName = "Unknown";
                System.Collections.ArrayList colResume = new System.Collections.ArrayList();
                System.Text.RegularExpressions.Regex objRegex = null;
                System.Text.RegularExpressions.Regex objRegexValue = null;
                System.Text.RegularExpressions.Regex objRegexRENRILIO = null;
                System.Text.RegularExpressions.Regex objRegexAssembly = null;
                System.Text.RegularExpressions.Match objMatchName = null;
                System.Text.RegularExpressions.Match objMatchFC4700ServiceTag = null;
                System.Text.RegularExpressions.Match objMatchRenrilioNumber = null;
                System.Text.RegularExpressions.Match objAssemblyName = null;

                // The Celerra path fills the Celerra's own enclosures; any other resume, those of
                // the arrays whose SP A address equals oResume.IP.
                List<List<EnclosureDTO>> colEnclosureLists = m_isCelerra
                    ? new List<List<EnclosureDTO>> { m_objCelerra.Enclosures }
                    : m_objSAN.Arrays.FindAll(objArray => objArray.SPA.IpAddress.Trim() == strIP).ConvertAll(objArray => objArray.Enclosures);
                // When no array's SP A address equals the given IP, the list is empty and the
                // method changes nothing. No warning is written in that case.
                foreach (List<EnclosureDTO> colEnclosures in colEnclosureLists)
				{
							foreach (EnclosureDTO objEnclosure in colEnclosures)
							{	
								// The enclosure name is inserted unescaped into the pattern. For
								// example "Bus 0 Enclosure 1" becomes "(?:Bus 0 Enclosure
								// 1\s+Chassis/Midplane)", so characters with regex meaning in a
								// name change what matches.
								strName = objEnclosure.Name;
								objRegex = new
									System.Text.RegularExpressions.Regex(
									@"(?:" + strName +  @"\s+Chassis/Midplane)",
									System.Text.RegularExpressions.RegexOptions.IgnoreCase |
									System.Text.RegularExpressions.RegexOptions.Multiline);
 

								// The resume is split into blocks again for each enclosure, using
								// the same pattern: an optional "Bus <digit> " prefix followed by
								// "Enclosure".
								colResume = Utils.GetMatchingList(ref bldrResume, @"(?:(?:Bus\s\d\s)?Enclosure)");

								foreach (System.Text.StringBuilder sb in colResume)
								{
									// A block belongs to the current enclosure when it contains
									// "<name> Chassis/Midplane", ignoring case. If several blocks
									// match, later ones overwrite values from earlier ones.
									objMatchName = objRegex.Match(sb.ToString());
									if (objMatchName.Success)
									{
				
										// The vendor serial and the RENRILIO serial are the first
										// non-space token after their labels. The assembly name is
										// everything after its label up to the line feed, and Trim
										// removes any carriage return.
										objRegexValue = new
											System.Text.RegularExpressions.Regex(
											@"Vendor[ ]+Serial[ ]+Number:[ \s]+(\S+)");

										objRegexRENRILIO = new
											System.Text.RegularExpressions.Regex(
											@"RENRILIO[ ]+Serial[ ]+Number:[ \s]+(\S+)");

										objRegexAssembly = new
											System.Text.RegularExpressions.Regex(
											@"Assembly[ ]+Name:[ \s]+([^\n]+)");

										objMatchFC4700ServiceTag =  objRegexValue.Match(sb.ToString());
										objMatchRenrilioNumber = objRegexRENRILIO.Match(sb.ToString());

										objAssemblyName = objRegexAssembly.Match(sb.ToString());

										// Worked example: "Vendor Serial Number: abc123" stores
										// "abc123" as the ServiceTag. The upper-casing is only for
										// the comparison, so the stored value keeps its case. A
										// value of "n/a" in any case leaves the existing
										// ServiceTag as it was.
										if (objMatchFC4700ServiceTag.Success)
										{
											string strMatch = objMatchFC4700ServiceTag.Groups[1].Value.ToString().Trim().ToUpper();
											if (strMatch != "N/A")
											{
												objEnclosure.ServiceTag = objMatchFC4700ServiceTag.Groups[1].Value.ToString().Trim();
											}
										}

										// Same rule for the RENRILIO serial. Values set here are
										// later kept by ParsePromInfo, which only fills an empty
										// or "unknown" serial.
										if (objMatchRenrilioNumber.Success)
										{
											string strMatchTla = objMatchRenrilioNumber.Groups[1].Value.ToString().Trim().ToUpper();
											if (strMatchTla != "N/A")
											{
												objEnclosure.RENRILIOSerialNumber = objMatchRenrilioNumber.Groups[1].Value.ToString().Trim();
											}
										}

										// The assembly name is skipped in the same way when it
										// reads "N/A" in any case.
										if (objAssemblyName.Success)
										{
											string strMatchAssembly = objAssemblyName.Groups[1].Value.ToString().Trim().ToUpper();
											if (strMatchAssembly != "N/A")
											{
												objEnclosure.AssemblyName = objAssemblyName.Groups[1].Value.ToString().Trim();
											}
										}
									}
								}
							}
				}
			}
            
			catch (System.Exception ex)
			{
                // Only the failure is logged; enclosures processed before it keep the values
                // written so far.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing Resume file. " + ex.Message, COLLECTIONPATH);
			}
            finally
            {
                WriteToStatusBar("Parsing Resume complete");

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing Resume complete.", COLLECTIONPATH);
            }
        }
        #endregion

        #region PromInfo Private methods

        /// <summary>
        /// Parses PromInfo Info and sets Corresponding Properties
        /// </summary>
        /// <param name="bldrPromInfo">StringBuilder object containing PromInfo data</param>
        private void ParsePromInfo(System.Text.StringBuilder bldrPromInfo)
        {
            // Unlike the other parsers, this method has no finally block. Progress goes only to
            // the status bar, and errors go to the list view from the catch.
            WriteToStatusBar("Parsing PromInfo section");
            try
            {
                //Match to get all blocks containing text 'Information for bus 0 enclosure 1'
                System.Collections.ArrayList colPromInfo = Utils.GetMatchingList(ref bldrPromInfo, @"Information\sfor\sbus\s\d+\senclosure\s\d+");

                // Declared outside the loop: a block whose header does not match keeps the
                // previous block's enclosure name, and the very first such block uses "Unknown".
                string strEnclosureName = "Unknown";
                for (int i = 0; i < colPromInfo.Count; i++)
                {
                    System.Text.StringBuilder sbLocal = (System.Text.StringBuilder)colPromInfo[i];
                    // The capture is compared with EnclosureDTO.Name ignoring case. For example
                    // "Information for bus 0 enclosure 1" yields "bus 0 enclosure 1", which
                    // matches an enclosure named "Bus 0 Enclosure 1".
                    System.Text.RegularExpressions.Regex objRegexName =
                        new
                        System.Text.RegularExpressions.Regex(
                        @"Information\sfor\s(bus\s\d+\senclosure\s\d+)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );

                    System.Text.RegularExpressions.Match objMatchName =
                        objRegexName.Match(sbLocal.ToString());

                    if (objMatchName.Success)
                    {
                        strEnclosureName = objMatchName.Groups[1].Value.Trim();
                    }

                    //Get blocks containing Resume PROM Info
                    System.Collections.ArrayList colPromResumeInfo =
                        Utils.GetMatchingList(ref sbLocal, @"Resume\sPROM\sinformation\sfor\sMidplane\son");

                    // Blocks without a "Resume PROM information for Midplane on" part leave all
                    // enclosures untouched.
                    if (colPromResumeInfo.Count > 0)
                    {
                        System.Text.RegularExpressions.MatchCollection objMatchesTla;
                        System.Text.RegularExpressions.MatchCollection objMatchesFC;

                        // Maps an RENRILIO TLA serial to a vendor serial. It is created once per
                        // enclosure block and grows as each resume part within that block is read.
                        System.Collections.Hashtable expressDictionary = new System.Collections.Hashtable();

                        System.Text.StringBuilder tlasb = null;
                        for (int j = 0; j < colPromResumeInfo.Count; j++)
                        {
                            tlasb = (System.Text.StringBuilder)colPromResumeInfo[j];
                            // Group 1 of each match is read below as the serial that follows its
                            // label.
                            objMatchesTla = Utils.ExtractMatches(ref tlasb, @"RENRILIO\sTLA\sSerial\sNumber[ \s]+:");
                            objMatchesFC = Utils.ExtractMatches(ref tlasb, @"Vendor\sSerial\sNumber[ \s]+:");

                            // A pair is stored only when both labels occur the same number of
                            // times, and only the first of each is used. For example TLA "T1" with
                            // vendor serial "V1" stores dict["T1"] = "V1". A repeated TLA key
                            // overwrites its earlier vendor serial.
                            if (objMatchesTla.Count > 0 && objMatchesFC.Count > 0 &&
                                objMatchesTla.Count == objMatchesFC.Count)
                            {
                                expressDictionary[objMatchesTla[0].Groups[1].Value.Trim()]
                                    = objMatchesFC[0].Groups[1].Value.Trim();
                            }

                            // Only the enclosures of the current array, or of the current Celerra
                            // while m_isCelerra is set, are updated.
                            foreach (EnclosureDTO objEnclosure in (m_isCelerra ? m_objCelerra.Enclosures : m_objArray.Enclosures))
                            {
                                // Only the enclosure whose name matches this block's header gets
                                // its RENRILIO serial filled in from the block.
                                if (objEnclosure.Name.Trim().ToLower() == strEnclosureName.Trim().ToLower())
                                {
                                    // An RENRILIO serial already found, for example from the resume, is
                                    // kept. It is replaced only when it is empty or "unknown".
                                    if (objEnclosure.RENRILIOSerialNumber.Trim() == string.Empty ||
                                        objEnclosure.RENRILIOSerialNumber.Trim().ToLower() == "unknown")
                                    {
                                        objEnclosure.RENRILIOSerialNumber = objMatchesTla[0].Groups[1].Value.Trim();

                                    }
                                }

                                // The service tag is taken from the dictionary by matching the
                                // enclosure's RENRILIO serial, ignoring case. This works for every
                                // enclosure of the array, not just the named one.
                                foreach (string strKey in expressDictionary.Keys)
                                {
                                    // The match trims and ignores case on both sides, so an
                                    // enclosure serial "t1 " still finds the key "T1".
                                    if (objEnclosure.RENRILIOSerialNumber.Trim().ToLower() ==
                                        strKey.Trim().ToLower())
                                    {
                                        objEnclosure.ServiceTag = (string)expressDictionary[strKey];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failure stops the remaining blocks; updates already made stay on the
                // enclosures.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Prom Info section. " + ex.Message, COLLECTIONPATH);
            }
        }
        #endregion

        #region "MetaLuns methods"

        /// <summary>
        /// Parses MetaLUNS Info and sets Corresponding Properties
        /// </summary>
        /// <param name="bldrLocal">StringBuilder object containing MetaLUNs data</param>
        private void ParseMetaLUNs(StringBuilder bldrLocal)
        {
            // Progress and completion are both reported to the list view so the section can be
            // found in the log.
            WriteToStatusBar("Parsing MetaLUNs section");

            WriteToListView(ParserEventArgs.MessageTypes.Information,
                "MetaLUNs section started...", COLLECTIONPATH);

            try
            {
                // The definitions root's child at index 12 supplies the section-level definitions.
                // Only its children named "MetaLUNs" are used below.
                System.Xml.XmlNodeList xmlNodeGetAlls = m_xmlGetAllDefs.DocumentElement.ChildNodes.Item(12).ChildNodes;

                System.Reflection.PropertyInfo objPropInfo = null;

                // Any earlier MetaLUN data on the array, or on the Celerra while m_isCelerra is
                // set, is replaced.
                MetaLUNsDTO objMetaLUNs = new MetaLUNsDTO();
                // The new DTO is attached before any parsing, so a failure later leaves a partly
                // filled object in place of the earlier data.
                if (m_isCelerra)
                    m_objCelerra.MetaLuns = objMetaLUNs;
                else
                    m_objArray.MetaLuns = objMetaLUNs;
                MetaLUNDTO objMetaLUN = null;
                string strMetaVal = "Unknown";

                System.Collections.ArrayList arrPmList = new System.Collections.ArrayList();

                // The loop element's "title" attribute is the pattern that splits the section into
                // one block per MetaLUN. If the element or attribute is missing, SelectSingleNode
                // returns null, .Value throws, and the catch ends the section.
                string strTitle = m_xmlGetAllDefs.DocumentElement.SelectSingleNode("//section[@name='MetaLUNs']/loop/@title").Value;
                arrPmList = Utils.GetMatchingList(ref bldrLocal, strTitle);
                System.Text.RegularExpressions.MatchCollection objMatchesLuns = null;

                // Each "MetaLUNs" definition holds a pattern in its inner text, which is run by
                // ExtractValue over the whole section, and a "property" attribute naming a string
                // property of MetaLUNsDTO. There is no per-node try, so one bad definition aborts
                // the section.
                foreach (System.Xml.XmlNode xmlNde in xmlNodeGetAlls)
                {
                    if (xmlNde.Name == "MetaLUNs")
                    {
                        strMetaVal = ExtractValue(ref bldrLocal, xmlNde.InnerText);

                        objPropInfo = objMetaLUNs.GetType().GetProperty(xmlNde.Attributes["property"].Value);

                        objPropInfo.SetValue(objMetaLUNs, strMetaVal.Trim(), null);
                    }
                }

                // With no MetaLUN blocks, only the section-level values above are kept and
                // MetaLunCollection stays empty.
                if (arrPmList.Count > 0)
                {
                    // The per-MetaLUN definitions are all children of the loop element, in
                    // document order. Simple properties and the innerloop may be mixed.
                    xmlNodeGetAlls = m_xmlGetAllDefs.DocumentElement.SelectNodes("//section[@name='MetaLUNs']/loop/*");

                    for (int i = 0; i < arrPmList.Count; i++)
                    {
                        // One MetaLUNDTO is created per block and added at the end of the block
                        // even when some definitions failed.
                        objMetaLUN = new MetaLUNDTO();
                        System.Text.StringBuilder sbLocal = (System.Text.StringBuilder)arrPmList[i];

                        foreach (System.Xml.XmlNode xmlNda in xmlNodeGetAlls)
                        {
                            // This try is per definition: a failing one logs a warning and the
                            // next definition still runs on the same block.
                            try
                            {
                                // Reset so the warning below reports "Unknown" when extraction
                                // never ran for this definition.
                                strMetaVal = "Unknown";
                                // Simple properties work like the section level, but the pattern
                                // runs only inside the current MetaLUN's block.
                                if (xmlNda.Name == "MetaLUN")
                                {
                                    strMetaVal = ExtractValue(ref sbLocal, xmlNda.InnerText);

                                    objPropInfo = objMetaLUN.GetType().GetProperty(xmlNda.Attributes["property"].Value);

                                    objPropInfo.SetValue(objMetaLUN, strMetaVal.Trim(), null);
                                }
                                else if (xmlNda.Name == "innerloop")
                                {
                                    // The innerloop's "title" splits the MetaLUN block into
                                    // component blocks. NumComponents counts those blocks,
                                    // including any that later yield no LUN numbers.
                                    System.Collections.ArrayList colLocal = new System.Collections.ArrayList();
                                    colLocal = Utils.GetMatchingList(ref sbLocal, xmlNda.Attributes["title"].Value);
                                    objMetaLUN.NumComponents = colLocal.Count;

                                    System.Text.StringBuilder sbLoc = null;

                                    for (int j = 0; j < colLocal.Count; j++)
                                    {
                                        // Components is a list of lists: one inner list of LUNDTO
                                        // per component block.
                                        System.Collections.Generic.List<LUNDTO> luns = new System.Collections.Generic.List<LUNDTO>();
										
                                        sbLoc = (System.Text.StringBuilder)colLocal[j];
                                        // The pattern comes from the innerloop's first child.
                                        // Group 1 of each match is read as a LUN number.
                                        objMatchesLuns = Utils.ExtractMatches(ref sbLoc, xmlNda.FirstChild.InnerText);

                                        if (objMatchesLuns.Count > 0)
                                        {
                                            foreach (System.Text.RegularExpressions.Match mMatch in objMatchesLuns)
                                            {
                                                try
                                                {
                                                    // Empty captures are skipped. A non-integer capture
                                                    // makes Convert.ToInt32 throw, and the catch logs a
                                                    // warning and moves on to the next match.
                                                    if (!mMatch.Groups[1].Value.Equals(""))
                                                    {
														luns.Add(GetLUN(Convert.ToInt32(mMatch.Groups[1].Value)));
                                                    }
                                                }
                                                catch (System.Exception e) //Suppressing Exceptions to catch non-int values
                                                {
                                                    WriteToListView(ParserEventArgs.MessageTypes.Warning, "MetaLUN " + objMetaLUN.Name +" failed to associate one it's Components. " + e.Message, COLLECTIONPATH);
                                                }
                                            }
                                            // The list is added only when the block had at least
                                            // one match. For example, three component blocks where
                                            // one has no matches give NumComponents 3 but only two
                                            // inner lists.
                                            objMetaLUN.Components.Add(luns);
                                        }
                                    }
                                }
                            }
                            catch (System.Exception e)
                            {
                                // Logged as a warning rather than an error, because the MetaLUN
                                // itself is still added below.
                                WriteToListView(ParserEventArgs.MessageTypes.Warning, "A looping error occured. Property Name = " + objPropInfo.Name +  ",  Value = " + strMetaVal + e.Message, COLLECTIONPATH);
                            }
                        }

                        objMetaLUNs.MetaLunCollection.Add(objMetaLUN);
                    }
                }

                // Reached only when nothing above threw outside the per-definition try blocks.
                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "MetaLUNs section parsed successfully.", COLLECTIONPATH);

            }
            catch (System.Exception ex)
            {
                // An error here leaves the MetaLuns object attached earlier, holding whatever was
                // parsed before the failure.
                this.WriteToStatusBar("Error occured");
        
                this.WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the MetaLUNs section. " + ex.Message, COLLECTIONPATH);
            }
        }
        #endregion

        #region "IPConfig methods"

        /// <summary>
        /// Generic method to parse IPConfig output. Uses regex mappings for each Operating Systems defined
        /// in the uemp definitions XML file.
        /// </summary>
        /// <param name="bldrHost">StringBuilder object containing IPConfig output</param>
        private void ParseIPConfig(StringBuilder bldrHost)
        {
            // Input empty, definitions missing, or host not found each yield a warning or error
            // entry instead of an exception.
            WriteToStatusBar("Parsing IPConfig started...");
            WriteToListView(ParserEventArgs.MessageTypes.Information,
                "Parsing IPConfig started...", COLLECTIONPATH);

            try
            {
                // An empty input gives only a warning and no network cards.
                if (bldrHost.Length != 0)
                {
                    NetworkCardDTO objNetCard = null;

                    // Each child of the IPConfig definition carries a "property" attribute and a
                    // regex in its inner text. The first child's pattern yields the server name.
                    System.Xml.XmlNode xmlNodeIpConfig =
                        m_xmlHostDefs.SelectSingleNode("/root/section[@name='IPConfig']");

                    System.Text.RegularExpressions.Regex objRegex = new System.Text.RegularExpressions.Regex("");
                    System.Text.RegularExpressions.MatchCollection objMatches = null;

                    if (xmlNodeIpConfig != null)
                    {
                        objMatches = null;

                        // An empty result leads to the "missing the Host information" warning
                        // further down.
                        string strServerName = ExtractValue(ref bldrHost, xmlNodeIpConfig.FirstChild.InnerText);

                        // The text must contain "Ethernet" (case-sensitive). Otherwise IndexOf
                        // returns -1, Substring throws ArgumentOutOfRangeException, and the catch
                        // logs the whole section as failed.
                        int start = bldrHost.ToString().IndexOf("Ethernet");
                        string bld = bldrHost.ToString().Substring(start);

                        // Splitting on each "Ethernet adapter Local Area Connection" header,
                        // ignoring case, leaves one piece per adapter. For example "...Connection
                        // 2:\r\n..." gives a piece that starts with " 2:".
                        System.Text.RegularExpressions.Regex ethernetRegex =
                            new System.Text.RegularExpressions.Regex("Ethernet\\sadapter\\slocal\\sarea\\sconnection",
                            System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                        string[] cards = ethernetRegex.Split(bld);

                        // The host is looked up only when a server name was found.
                        if (strServerName != "")
                        {
                            // A host is looked up by name only while m_objHost still has the
                            // "Unknown" server name. Otherwise the host already set is used as is.
                            // If GetHost returns null, the warning below is written.
                            if (m_objHost.ServerName == "Unknown")
                            {
                                m_objHost = GetHost(strServerName);
                            }

                            if (m_objHost == null && objMatches != null && objMatches.Count > 0)
                            {
                                for (int i = 0; i < objMatches.Count; i++)
                                {
                                    m_objHost = GetHostByIP(objMatches[i].Groups[2].Value.Trim());

                                    if (m_objHost != null)
                                    {
                                        break;
                                    }
                                }
                            }

                            if (m_objHost != null)
                            {
                                // When the text from the first "Ethernet" starts with the header,
                                // the first piece is empty and is skipped. Any non-empty piece,
                                // including one before the first header, becomes a card.
                                foreach (string card in cards)
                                {
                                    if (card != "")
                                    {
                                        objNetCard = new NetworkCardDTO();

                                        // Definitions are applied by their "property" attribute,
                                        // ignoring case. Names the switch does not know are
                                        // skipped, and a child without the attribute throws.
                                        foreach (System.Xml.XmlNode objChildNode in xmlNodeIpConfig.ChildNodes)
                                        {
                                            switch (objChildNode.Attributes["property"].Value.ToLower())
                                            {
                                                case "name":
                                                    // The name does not come from the definition. It is
                                                    // taken from a fixed pattern: the digits before a
                                                    // colon. With " 2:" this gives "2".
                                                    objRegex = new System.Text.RegularExpressions.Regex(@"(\s\d+)(?:[:])",
                                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                    objMatches = objRegex.Matches(card);

                                                    // A name is set only when the piece has one to three
                                                    // such digit-colon matches; with more, Name keeps
                                                    // its default.
                                                    if (objMatches.Count > 0 && objMatches.Count < 4)
                                                    {
                                                        objNetCard.Name = objMatches[0].Groups[1].Value.Trim();
                                                    }
                                                    break;

                                                case "description":

                                                    // The description comes from the definition's
                                                    // pattern, and only the first match's group 1 is
                                                    // used.
                                                    objRegex = new System.Text.RegularExpressions.Regex
                                                        (objChildNode.InnerText, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                    objMatches = objRegex.Matches(card);

                                                    if (objMatches.Count > 0)
                                                    {
                                                        objNetCard.Description = objMatches[0].Groups[1].Value.Trim();
                                                    }
                                                    break;

                                                case "ipaddress":
                                                    // For the IP address, the definition's pattern must
                                                    // put the address in group 2, not group 1.
                                                    objRegex = new System.Text.RegularExpressions.Regex
                                                        (objChildNode.InnerText, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                    objMatches = objRegex.Matches(card);

                                                    if (objMatches.Count > 0)
                                                    {
                                                        objNetCard.IPAddress = objMatches[0].Groups[2].Value.Trim();
                                                    }
                                                    break;

                                                case "subnet":
                                                    // For the subnet, group 1 of the first match is
                                                    // used.
                                                    objRegex = new System.Text.RegularExpressions.Regex
                                                        (objChildNode.InnerText, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                    objMatches = objRegex.Matches(card);

                                                    if (objMatches.Count > 0)
                                                    {
                                                        objNetCard.Subnet = objMatches[0].Groups[1].Value.Trim();
                                                    }

                                                    break;

                                                case "gateway":
                                                    // For the gateway, group 1 of the first match is
                                                    // used as well.
                                                    objRegex = new System.Text.RegularExpressions.Regex
                                                        (objChildNode.InnerText, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                    objMatches = objRegex.Matches(card);

                                                    if (objMatches.Count > 0)
                                                    {
                                                        objNetCard.Gateway = objMatches[0].Groups[1].Value.Trim();
                                                    }
                                                    break;

                                                default: break;
                                            }
                                        }
                                        // Every non-empty piece adds a card, even one whose
                                        // properties all stayed unset. Cards are appended to any
                                        // the host already has.
                                        m_objHost.NetworkCards.Add(objNetCard);
                                    }
                                }
                            }
                            else
                            {
                                // Written when no host could be resolved, so the adapter pieces
                                // are dropped.
                                WriteToListView(ParserEventArgs.MessageTypes.Warning,
                                    "The server name " + strServerName + " could not be found while trying to associate its network cards. ",
                                    COLLECTIONPATH);
                            }
                        }
                        else
                        {
                            WriteToListView(ParserEventArgs.MessageTypes.Warning,
                                "The IPConfig file is missing the Host information and cannot be parsed.",
                                COLLECTIONPATH);
                        }
                    }
                    else
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error,
                            "The XML definitions file for IPconfig is either missing or invalid.",
                            COLLECTIONPATH);
                    }
                }
                else
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Warning,
                        "The IPConfig file is empty.", COLLECTIONPATH);
                }
            }
            catch (System.Exception ex)
            {
                // Cards added before the failure remain on the host.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(ParserEventArgs.MessageTypes.Error,
                    "An error occured while parsing the IPConfig section. " + ex.Message, COLLECTIONPATH);
            }
            finally
            {
                // Runs on success and failure alike.
                WriteToStatusBar("Parsing IPConfig complete");

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing IPConfig complete.", COLLECTIONPATH);
            }
        }

        /// <summary>
        /// Non-Windows OS generic method to retreieve network card information. Uses the IFConfig script.
        /// </summary>
        /// <param name="bldrHost">String object containing parsed output</param>
        /// <remarks>The IFConfig script that parses NIC details for Linux platform.</remarks>
        private void ParseIFConfig(StringBuilder bldrHost)
        {
            // Follows the same input, definition and host checks as ParseIPConfig, but reads one
            // card per regex match instead of splitting on adapter headers.
            WriteToStatusBar("Parsing IFConfig started...");
            WriteToListView(ParserEventArgs.MessageTypes.Information,
                "Parsing IFConfig started...", COLLECTIONPATH);

            System.Text.RegularExpressions.MatchCollection objMatches = null;

            try
            {
                if (bldrHost.Length != 0)
                {
                    NetworkCardDTO objNetCard = null;

                    System.Xml.XmlNode xmlNodeIpConfig =
                        m_xmlHostDefs.SelectSingleNode("/root/section[@name='IFConfig']");

                    if (xmlNodeIpConfig != null)
                    {
                        // The first child's pattern yields the server name through
                        // ExtractUnixValue.
                        string strServerName = ExtractUnixValue(ref bldrHost, xmlNodeIpConfig.FirstChild.InnerText);

                        if (strServerName != "")
                        {
                            // The second child holds the interface pattern. Its groups are read as
                            // 1 name, 2 IP address and 3 subnet.
                            System.Xml.XmlNode xmlChildNode =
                                xmlNodeIpConfig.ChildNodes.Item(1);

                            objMatches = ExtractUnixMatches(ref bldrHost, xmlChildNode.InnerText);

                            // As in ParseIPConfig, the host is looked up by name only while
                            // m_objHost still has the "Unknown" server name.
                            if (m_objHost.ServerName == "Unknown")
                            {
                                m_objHost = GetHost(strServerName);
                            }

                            // If the lookup by name gives no host, each matched IP address is
                            // tried with GetHostByIP in order, and the first host found is used.
                            if (m_objHost == null && objMatches != null)
                            {
                                for (int i = 0; i < objMatches.Count; i++)
                                {
                                    m_objHost = GetHostByIP(objMatches[i].Groups[2].Value.Trim());

                                    if (m_objHost != null)
                                    {
                                        break;
                                    }
                                }
                            }

                            // One card per match, with name, IP address and subnet only;
                            // description and gateway stay unset.
                            if (m_objHost != null && objMatches != null)
                            {
                                for (int i = 0; i < objMatches.Count; i++)
                                {
                                    objNetCard = new NetworkCardDTO();
                                    objNetCard.Name = objMatches[i].Groups[1].Value.Trim();
                                    objNetCard.IPAddress = objMatches[i].Groups[2].Value.Trim();
                                    objNetCard.Subnet = objMatches[i].Groups[3].Value.Trim();

                                    m_objHost.NetworkCards.Add(objNetCard);
                                }
                            }
                            else
                            {
                                // Also reached when a host exists but the interface pattern
                                // yielded no match collection. In that case no cards are added.
                                WriteToListView(ParserEventArgs.MessageTypes.Warning,
                                    "The server name " + strServerName + " could not be found while trying to associate its network cards. ",
                                    COLLECTIONPATH);
                            }
                        }
                        else
                        {
                            WriteToListView(ParserEventArgs.MessageTypes.Warning,
                                "The IFConfig file is missing the Host information and cannot be parsed.",
                                COLLECTIONPATH);
                        }
                    }
                    else
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error,
                            "The XML definitions file for IFConfig is either missing or invalid.",
                            COLLECTIONPATH);
                    }
                }
                else
                {
                    // An empty input gets the same warning text as a missing server name.
                    WriteToListView(ParserEventArgs.MessageTypes.Warning,
                        "The IFConfig file is missing the Host information and cannot be parsed.",
                        COLLECTIONPATH);
                }
            }
            catch (System.Exception ex)
            {
                // Cards added before the failure stay on the host.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(ParserEventArgs.MessageTypes.Error,
                    "An error occured while parsing the IFConfig section. " + ex.Message, COLLECTIONPATH);
            }
            finally
            {
                // Runs on success and failure alike.
                WriteToStatusBar("Parsing IFConfig complete");

                WriteToListView(ParserEventArgs.MessageTypes.Information,
                    "Parsing IFConfig complete.", COLLECTIONPATH);
            }
        }
        #endregion
    }
}
