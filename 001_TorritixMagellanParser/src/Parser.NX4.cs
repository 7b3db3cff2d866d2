/*
 * Reads the collection text in m_bldrEntireFile and fills one NX4DTO, which is then appended to
 * m_objSAN.NX4Collection. The text before the XML declaration is kept as a command-output copy,
 * and the XML report is loaded into an XmlDocument. The public property names of NX4DTO, found by
 * reflection, choose which report sections are read; each section uses XPath through one shared
 * namespace manager. After that loop, regular expressions scan the command-output copy for the
 * management IP, interface settings, CIFS servers and iSCSI targets. These are attached to entries
 * already in objNX4.Servers, so they depend on what the SERVERS case produced.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;

using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib.Tar;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        /// <summary>
        /// Builds one NX4DTO from the collection text in m_bldrEntireFile and adds it to
        /// m_objSAN.NX4Collection. The text holds a command-line section, then an XML report ending
        /// at the CelerraSYR_XMLData close tag. Each DTO property is filled in turn. Most sections
        /// catch and log their own exceptions, so one bad section does not stop the rest. A failure
        /// outside those sections (locating or loading the XML, the NIC, CIFS or iSCSI text
        /// parsing) is caught by the outer handler, and the DTO is then never added.
        /// </summary>
        private void ParseNX4()
        {
            
            #region Parse NX4 Array

            
            // The start messages are written before the try block, so they appear even when
            // locating or loading the XML fails at once and only the outer error entry follows.
            WriteToStatusBar("Parsing NX4...");
            // Every message in this method passes the same COLLECTIONPATH argument together with a
            // message type, so Information and Error entries from this parse carry one common
            // source value.
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing NX4...", COLLECTIONPATH);


            // Each section case inside the loop has its own catch. An exception that reaches this
            // level therefore comes from the XML slicing and loading, from the loop machinery
            // itself, or from the text passes after the loop. One of those failures loses the
            // whole DTO, while a section failure loses only part of it.
            try
            {
                // Sections write straight into objNX4 and call Add on its list properties
                // (Licenses, Enclosures, Servers and others), and on nested objects such as
                // ControlStation and ConnectHome. A list or nested object that is not created by
                // the DTO itself makes the first Add or assignment in that section throw, and the
                // section catch logs it.
                NX4DTO objNX4 = new NX4DTO();

                // IndexOf returns -1 when the XML declaration is missing, and the Substring calls
                // below then throw into the outer catch.
                int startSubstringIndex = m_bldrEntireFile.ToString().IndexOf("<?xml version=\"1.0\"");
                // The 21 added is the length of "</CelerraSYR_XMLData>", so the end index falls
                // just after the closing tag. If the tag is absent, IndexOf gives -1 and this
                // becomes 20, which breaks the Substring length below.
                int endSubstringIndex = m_bldrEntireFile.ToString().IndexOf("</CelerraSYR_XMLData>") + 21;
                // LoadXml accepts only well-formed XML, so the command text in front of the
                // declaration and anything after the close tag must be cut away. The document is
                // therefore built from the slice between the two indexes, not from the whole file.
                XmlDocument objXmlDocNX4 = new XmlDocument();
                // Everything before the XML declaration is kept as the command-line section. The
                // NIC, CIFS, iSCSI and management IP parsing after the property loop reads only
                // this copy.
                StringBuilder bldrParsedCLISection = new StringBuilder(m_bldrEntireFile.ToString().Substring(0, startSubstringIndex));
                // Example: if the declaration starts at offset 500 and the close tag at offset
                // 9000, the end index is 9021 and the length passed is 9021 - 500 = 8521. The
                // slice then runs from the declaration through the final '>' of the close tag. If
                // the close tag came before the declaration, the length would be negative and
                // Substring would throw into the outer catch.
                objXmlDocNX4.LoadXml(m_bldrEntireFile.ToString().Substring(startSubstringIndex, endSubstringIndex - startSubstringIndex));

                // The manager is built on the document's own NameTable and passed to every
                // SelectNodes call below. A query made without it could not resolve the def prefix
                // and would fail, not just return nothing.
                XmlNamespaceManager manager = new XmlNamespaceManager(objXmlDocNX4.NameTable);
                manager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                // Every element in the report is in this default namespace, so each XPath step
                // needs the "def" prefix. Without it SelectNodes matches nothing.
                manager.AddNamespace("def", "urn:RENRILIO:CelerraSYR");
                // One variable is shared by all cases. Each case assigns it before reading, so no
                // node list carries over from one property to the next, even though the order of
                // cases is not fixed.
                XmlNodeList xmlNodeList;

                // The type is taken from the instance just created, so the members listed are
                // those of NX4DTO. Adding a public property to that class with a name matching a
                // case label below is what makes a section run.
                Type objTypeNX4DTO = objNX4.GetType();
                // Work is driven by the DTO's public properties, not by the document, so a section
                // is parsed only if NX4DTO exposes a property with the matching name. Renaming a
                // property silently drops its section. GetMembers order is not guaranteed, so no
                // case may depend on another case having run first.
                foreach (MemberInfo objMemberInfo in objTypeNX4DTO.GetMembers())
                {
                    // GetMembers also returns methods, fields, constructors and the property
                    // accessor methods, whose names look like get_Licenses. This test keeps all of
                    // those away from the switch, so each section runs once for its property, not
                    // also for its accessors.
                    if (objMemberInfo.MemberType == MemberTypes.Property)
                    {
                        // Case labels are the property names in upper case. The match ignores
                        // case, but a property with no label here is skipped.
                        switch (objMemberInfo.Name.ToUpper())
                        {
                            #region 'Base'

                            

                            // The base fields are single strings read from fixed paths under the
                            // root element. Each case stands alone, so their relative order does
                            // not matter. An absent element leaves the property unchanged from the
                            // value the DTO was created with.
                            case "CELERRASERIALNUMBER":
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:CelerraSN", manager);
                                // If several nodes match, the last one wins. If none match, the
                                // property keeps its default.
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CelerraSerialNumber = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "CSSERIALNUMBER":
                                // This path reads the same child element of the control station
                                // block that the CONTROLSTATION case later copies into
                                // ControlStation.CelerraID. Both properties therefore end up
                                // holding the same trimmed text.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ControlStationData/def:control_station/def:CelerraID", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CSSerialNumber = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "CSNASVERSION":
                                // CSNASVersion is read from a top-level element, while NasVersion
                                // below is read from the checkup block. The two are stored
                                // separately and never compared, so they can differ if the report
                                // disagrees with itself.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:CSNASVersion", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CSNASVersion = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "CMVERSION":
                                // CMVersion sits one level down, under a manager-data block. If
                                // that block is absent the query returns an empty list, the loop
                                // body never runs, and the property keeps its default.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:CelerraManagerData/def:CMVersion", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CMVersion = xmlNode.InnerText.Trim();
                                }
                                break;

                            #endregion

                            #region 'Licenses'

                            // This case and ENCLOSURES are the only two in the loop that read
                            // m_bldrEntireFile directly instead of the XML document. Their results
                            // therefore depend on the raw text, and ENCLOSURES changes that text
                            // in place.
                            case "LICENSES":
                                // Each larger section writes a start message to both outputs, and
                                // a completion message only when it reaches the end of its try
                                // block. A failed section shows an Error entry in the list view
                                // instead of the completion message.
                                WriteToStatusBar("Parsing NX4 License section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing NX4 License section...", COLLECTIONPATH);

                                try
                                {
                                    // The license table is the text between the nas_license -list
                                    // header row (key, status, value) and the next "command:"
                                    // marker. The match itself still contains both markers, and
                                    // the line filter below removes them.
                                    Regex regEx = new System.Text.RegularExpressions.Regex(@"(?:(command:\s+/nas/bin/nas_license\s-list\s+key\s+status\s+value\s+))(.*?)(?:(command:))", RegexOptions.Singleline);
                                    // Only the first match in the file is used.
                                    // RegexOptions.Singleline lets the lazy (.*?) cross line
                                    // breaks, so the body stops at the nearest "command:" after
                                    // the header. Example: a header, then "featureA enabled" and
                                    // "featureB disabled", then "command: ..." gives a match whose
                                    // body holds those two lines.
                                    Match objMatch = regEx.Match(m_bldrEntireFile.ToString());
                                    // When the header is not found the section adds no licenses.
                                    // It still writes the completion messages, because nothing
                                    // below checks how many entries were added.
                                    if (objMatch.Success)
                                    {
                                        // The capture group means Split returns the captured lines
                                        // along with empty strings between them. The empty pieces
                                        // are skipped below.
                                        regEx = new System.Text.RegularExpressions.Regex(@"(.*?)(?:\n)", RegexOptions.Singleline);
                                        // Example: a match of "command: /nas/bin/nas_license
                                        // -list\nkey status value\nfeatureA enabled\ncommand:"
                                        // gives the pieces "command: ...", "key status value",
                                        // "featureA enabled" and a final "command:" that has no
                                        // newline after it, with empty strings between them. On
                                        // CRLF text each line piece keeps a trailing '\r'.
                                        string[] arrLicenses = regEx.Split(objMatch.ToString());
                                        foreach (string str in arrLicenses)
                                        {
                                            // This drops the empty split pieces, the "command:"
                                            // lines, and any line containing "status", which
                                            // includes the header row.
                                            if ((str != string.Empty) && !str.Contains("command") && !str.Contains("status"))
                                            {
                                                // The filter tests whole substrings. A license key
                                                // whose own text contains "command" or "status" is
                                                // dropped along with the marker lines, so such an
                                                // entry would never reach objNX4.Licenses.
                                                LicenseDTO objDTO = new LicenseDTO();

                                                // Splitting on \s+ treats any run of spaces or tabs
                                                // as one separator, so column alignment in the
                                                // report does not matter. A trailing '\r' from CRLF
                                                // text is whitespace too, so it yields an empty last
                                                // piece rather than staying on the status.
                                                regEx = new System.Text.RegularExpressions.Regex(@"\s+");
                                                // Columns are separated by whitespace. Only the
                                                // first two, key and status, are stored, and the
                                                // value column is ignored. A line that yields only
                                                // one piece throws IndexOutOfRange, which the
                                                // section catch logs.
                                                string[] arrLicenseComp = regEx.Split(str);

                                                // Example: "featureA enabled 1" splits into
                                                // "featureA", "enabled" and "1", so Name becomes
                                                // "featureA" and Status becomes "enabled". The Trim
                                                // calls make no change in that case but guard pieces
                                                // that carry stray characters from the line ends.
                                                objDTO.Name = arrLicenseComp[0].Trim();
                                                objDTO.Status = arrLicenseComp[1].Trim();
                                                // Licenses are appended in file order. Duplicate
                                                // keys are not merged or checked, so a key listed
                                                // twice gives two LicenseDTO entries.
                                                objNX4.Licenses.Add(objDTO);
                                            }
                                        }
                                    }
                                    WriteToStatusBar("Completed parsing License section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing License section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    // Only the exception message is logged. Licenses added before
                                    // the failing line stay in objNX4.Licenses, so a partial list
                                    // can still reach the collection.
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array License section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Servers Time'

                            

                            case "SERVERTIME":
                                // The timestamp is stored as the report's text, with no date
                                // parsing, so any format passes through unchanged. If several
                                // timestamp elements matched, the last one would be kept.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:timeStamps/def:cstime", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.ServerTime = xmlNode.InnerText.Trim();
                                }
                                break;

                            #endregion

                            #region 'Checkup'

                            case "CHECKUPVERSION":
                                // The checkup fields all come from one CHECKUP element path. If
                                // the report held several CHECKUP elements, each property would
                                // independently take the last one's value, so the stored fields
                                // could come from different elements.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:checkupData/def:CHECKUP/def:CHECKUP_VERSION", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CheckupVersion = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "CHECKUPCOMMAND":
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:checkupData/def:CHECKUP/def:CHECKUP_COMMAND", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CheckupCommand = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "CHECKUPRESULTS":
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:checkupData/def:CHECKUP/def:CHECKUP_RESULT", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.CheckupResults = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "EMAILNOTIFICATIONENABLED":
                                // Unlike the other flags in this report, which compare against
                                // "true", this one compares against "yes". A value of "true"
                                // therefore leaves EmailNotificationEnabled false.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:EmailNotificationConfig/def:EmailConfig/def:enabled", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    // The flag only turns on for "yes" in any case. It is never
                                    // set back to false, so any matching node that says yes wins.
                                    if (xmlNode.InnerText.Trim().ToUpper() == "YES")
                                    {
                                        objNX4.EmailNotificationEnabled = true;
                                    }
                                }
                                break;
                            case "NASVERSION":
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:checkupData/def:CHECKUP/def:NAS_VERSION", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.NasVersion = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "PLATFORM":
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:checkupData/def:CHECKUP/def:PLATFORM", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.Platform = xmlNode.InnerText.Trim();
                                }
                                break;
                            case "CONTROLSTATIONSLOT":
                                // ControlStationSlot is kept as the report's text. The
                                // control-station section below stores its slot counts as integers
                                // instead, so the two are not interchangeable without parsing.
                                xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:checkupData/def:CHECKUP/def:CONTROL_STATION_SLOT", manager);
                                foreach (XmlNode xmlNode in xmlNodeList)
                                {
                                    objNX4.ControlStationSlot = xmlNode.InnerText.Trim();
                                }
                                break;

                            #endregion

                            #region 'Control Station'

                            // This case fills the nested ControlStation object and its SlotItems
                            // and CSDFData lists. It does not create ControlStation itself, so
                            // that object must already exist on a new NX4DTO, or the first
                            // assignment throws into the section catch.
                            case "CONTROLSTATION":
                                WriteToStatusBar("Parsing CONTROL STATION section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing CONTROL STATION section...", COLLECTIONPATH);

                                try
                                {
                                    // Every matching control_station element writes into the same
                                    // ControlStation object. With two such elements, the second
                                    // overwrites the scalar fields of the first, while the slot
                                    // items of both are added to one list.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ControlStationData/def:control_station", manager);
                                    // Control station fields are read from child element names.
                                    // Unknown children are ignored, and repeated scalar children
                                    // overwrite each other.
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            // Child names are upper-cased before matching, so
                                            // element name case in the report does not matter.
                                            // Children whose names have no case here are passed
                                            // over without any message.
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ACL":
                                                    int intACL;
                                                    // When the value does not parse, TryParse sets
                                                    // intACL to 0, so a non-numeric ACL is stored as 0.
                                                    int.TryParse(childNode.InnerText, out intACL);
                                                    objNX4.ControlStation.ACL = intACL;
                                                    break;
                                                case "CELERRAID":
                                                    objNX4.ControlStation.CelerraID = childNode.InnerText.Trim();
                                                    break;
                                                case "CHANNEL":
                                                    objNX4.ControlStation.Channel = childNode.InnerText.Trim();
                                                    break;
                                                case "DEVICE":
                                                    objNX4.ControlStation.Device = childNode.InnerText.Trim();
                                                    break;
                                                case "ID":
                                                    objNX4.ControlStation.ControlStationID = childNode.InnerText.Trim();
                                                    break;
                                                case "ISLOCAL":
                                                    // The flags in this report compare the trimmed,
                                                    // upper-cased text with "TRUE". So "true", " True "
                                                    // and "TRUE" all set the flag, while "1" or "yes"
                                                    // leave it unchanged.
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objNX4.ControlStation.IsLocal = true;
                                                    }
                                                    break;
                                                case "CSNAME":
                                                    objNX4.ControlStation.CSName = childNode.InnerText.Trim();
                                                    break;
                                                case "NETPATH":
                                                    objNX4.ControlStation.NetPath = childNode.InnerText.Trim();
                                                    break;
                                                case "OWNER":
                                                    objNX4.ControlStation.Owner = childNode.InnerText.Trim();
                                                    break;
                                                case "CSTYPE":
                                                    objNX4.ControlStation.CSType = childNode.InnerText.Trim();
                                                    break;
                                                case "CSPRODUCT":
                                                    objNX4.ControlStation.CSProduct = childNode.InnerText.Trim();
                                                    break;
                                                case "NUMCSSLOTS":
                                                    int int_NumCS;
                                                    // This call trims first and the ACL call above does
                                                    // not. int.TryParse with default styles already
                                                    // allows surrounding whitespace, so both forms turn
                                                    // " 4 " into 4. Text such as "four" or "4.0" fails
                                                    // and stores 0 through the out value.
                                                    int.TryParse(childNode.InnerText.Trim(), out int_NumCS);
                                                    objNX4.ControlStation.CSSlots = int_NumCS;
                                                    break;
                                                case "NUMDMSLOTS":
                                                    int int_NumDM;
                                                    int.TryParse(childNode.InnerText.Trim(), out int_NumDM);
                                                    objNX4.ControlStation.DMSlots = int_NumDM;
                                                    break;
                                                // Each slotItem child becomes its own SlotItemsDTO.
                                                // Its values are kept untrimmed, unlike the other
                                                // fields.
                                                case "SLOTITEM":
                                                    // A SlotItemsDTO is added even when the slotItem
                                                    // element has none of the four known children,
                                                    // leaving all four fields at their defaults.
                                                    SlotItemsDTO objSlotItem = new SlotItemsDTO();
                                                    foreach (XmlNode slotItemNode in childNode.ChildNodes)
                                                    {
                                                        // STATE and STATUS are separate cases and both are
                                                        // stored. A slotItem that repeats one of them keeps
                                                        // the last value.
                                                        switch (slotItemNode.Name.ToUpper())
                                                        {
                                                            case "ITEMNAME":
                                                                objSlotItem.ItemName = slotItemNode.InnerText;
                                                                break;
                                                            case "STATE":
                                                                objSlotItem.State = slotItemNode.InnerText;
                                                                break;
                                                            case "STATUS":
                                                                objSlotItem.Status = slotItemNode.InnerText;
                                                                break;
                                                            case "TYPE":
                                                                objSlotItem.Type = slotItemNode.InnerText;
                                                                break;
                                                        }
                                                    }
                                                    // Slot items accumulate across all control_station
                                                    // elements, in document order, on the single
                                                    // ControlStation object.
                                                    objNX4.ControlStation.SlotItems.Add(objSlotItem);
                                                    break;
                                            }
                                        }
                                    }
                                    // Disk usage rows for the control station are stored as
                                    // strings exactly as reported, trimmed only.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ControlStationDFData/def:ControlStationDFEntry", manager);
                                    // These rows attach to ControlStation, not to any server. They
                                    // are read in the same try block as the control_station loop
                                    // above, so if that loop throws, this query never runs.
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        // One CSDFDataDTO is created per entry element. An entry
                                        // with none of the six known child names still adds an
                                        // empty record.
                                        CSDFDataDTO objCSDFData = new CSDFDataDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "CSDFFILESYSTEM":
                                                    objCSDFData.CSDFFileSystem = childNode.InnerText.Trim();
                                                    break;
                                                case "CSDFTOTALKB":
                                                    // Sizes and the usage figure are kept as text, so a
                                                    // value such as "12%" or "1024" is stored as written
                                                    // and no arithmetic is done here.
                                                    objCSDFData.CSDFTotalkb = childNode.InnerText.Trim();
                                                    break;
                                                case "CSDFUSEDKB":
                                                    objCSDFData.CSDFUsedkb = childNode.InnerText.Trim();
                                                    break;
                                                case "CSDFAVAILABLEKB":
                                                    objCSDFData.CSDFAvailablekb = childNode.InnerText.Trim();
                                                    break;
                                                case "CSDFUSED":
                                                    objCSDFData.CSDFUsed = childNode.InnerText.Trim();
                                                    break;
                                                case "CSDFPATH":
                                                    objCSDFData.CSDFPath = childNode.InnerText.Trim();
                                                    break;
                                            }
                                        }
                                        // Rows are appended in document order and never
                                        // de-duplicated, so a path reported twice appears twice in
                                        // CSDFData.
                                        objNX4.ControlStation.CSDFData.Add(objCSDFData);
                                    }
                                    WriteToStatusBar("Completed parsing CONTROL STATION section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing CONTROL STATION section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array Control Station section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Connect Home'

                            

                            // ConnectHome is another nested object that must already exist on the
                            // DTO. Each ConnectHomeConfigData element writes into it, so a later
                            // element overwrites earlier scalar values.
                            case "CONNECTHOME":
                                WriteToStatusBar("Parsing CONNECT HOME section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing CONNECT HOME section...", COLLECTIONPATH);

                                try
                                {
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ConnectHomeConfigData", manager);
                                    // Remote-support settings are copied field by field. The two
                                    // yes/no flags become true only for "yes".
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            // Each child is matched by its upper-cased name.
                                            // Children with names not listed here, and any text
                                            // nodes between them, are passed over without being
                                            // stored.
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "DIALINENABLED":
                                                    if (childNode.InnerText.Trim().ToUpper() == "YES")
                                                    {
                                                        objNX4.ConnectHome.DialinEnabled = true;
                                                    }
                                                    break;
                                                case "MODEMPHONE":
                                                    // ModemPhone and PrimaryModemPhone are separate
                                                    // elements, and both are stored exactly as given,
                                                    // trimmed only. Neither one is filled in from the
                                                    // other.
                                                    objNX4.ConnectHome.ModemPhone = childNode.InnerText.Trim();
                                                    break;
                                                case "SERVICEPROVIDER":
                                                    objNX4.ConnectHome.ServiceProvider = childNode.InnerText.Trim();
                                                    break;
                                                case "SERVICETAG":
                                                    objNX4.ConnectHome.ServiceTag = childNode.InnerText.Trim();
                                                    break;
                                                case "SITEID":
                                                    objNX4.ConnectHome.SiteID = childNode.InnerText.Trim();
                                                    break;
                                                case "CELERRASERIAL":
                                                    objNX4.ConnectHome.CelerraSerialNumber = childNode.InnerText.Trim();
                                                    break;
                                                case "EMAILPRIORITY":
                                                    objNX4.ConnectHome.EmailPriority = childNode.InnerText.Trim();
                                                    break;
                                                case "EMAILFROM":
                                                    objNX4.ConnectHome.EmailFrom = childNode.InnerText.Trim();
                                                    break;
                                                case "EMAILTO":
                                                    objNX4.ConnectHome.EmailTo = childNode.InnerText.Trim();
                                                    break;
                                                case "EMAILSUBJECT":
                                                    objNX4.ConnectHome.EmailSubject = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYEMAILSERVER":
                                                    objNX4.ConnectHome.PrimaryEmailServer = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYEMAILSERVER":
                                                    objNX4.ConnectHome.SecondaryEmailServer = childNode.InnerText.Trim();
                                                    break;
                                                case "FTPPRIORITY":
                                                    objNX4.ConnectHome.FTPPriority = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYFTPADDRESS":
                                                    objNX4.ConnectHome.PrimaryFTPAddress = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYFTPPORT":
                                                    // FTP ports are kept as strings and not parsed, so a
                                                    // blank or non-numeric port is stored unchanged, and
                                                    // no range check is made.
                                                    objNX4.ConnectHome.PrimaryFTPPort = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYFTPUSERNAME":
                                                    objNX4.ConnectHome.PrimaryFTPUserName = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYFTPPASSWORD":
                                                    objNX4.ConnectHome.PrimaryFTPPassword = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYFTPFOLDER":
                                                    objNX4.ConnectHome.PrimaryFTPFolder = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYFTPTRANSFERMODE":
                                                    // Transfer modes and priorities are stored as text
                                                    // with no check against a fixed set of values.
                                                    objNX4.ConnectHome.PrimaryFTPTransferMode = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYFTPADDRESS":
                                                    objNX4.ConnectHome.SecondaryFTPAddress = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYFTPPORT":
                                                    objNX4.ConnectHome.SecondaryFTPPort = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYFTPUSERNAME":
                                                    objNX4.ConnectHome.SecondaryFTPUserName = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYFTPPASSWORD":
                                                    objNX4.ConnectHome.SecondaryFTPPassword = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYFTPFOLDER":
                                                    objNX4.ConnectHome.SecondaryFTPFolder = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYFTPTRANSFERMODE":
                                                    objNX4.ConnectHome.SecondaryFTPTransferMode = childNode.InnerText.Trim();
                                                    break;
                                                case "MODEMPRIORITY":
                                                    objNX4.ConnectHome.ModemPriority = childNode.InnerText.Trim();
                                                    break;
                                                case "PRIMARYMODEMPHONE":
                                                    objNX4.ConnectHome.PrimaryModemPhone = childNode.InnerText.Trim();
                                                    break;
                                                case "SECONDARYMODEMPHONE":
                                                    objNX4.ConnectHome.SecondaryModemPhone = childNode.InnerText.Trim();
                                                    break;
                                                case "ENCRYPTIONENABLED":
                                                    if (childNode.InnerText.Trim().ToUpper() == "YES")
                                                    {
                                                        objNX4.ConnectHome.EncryptionEnabled = true;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    WriteToStatusBar("Completed parsing CONNECT HOME section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing CONNECT HOME section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array CONNECT HOME section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Enclosures'

                            

                            // This case runs two passes. A text pass builds per-enclosure resume
                            // lists from command output in m_bldrEntireFile. An XML pass then
                            // appends inventory resumes and switch firmware versions, all to the
                            // entry numbered 0.
                            case "ENCLOSURES":
                                WriteToStatusBar("Parsing ENCLOSURES section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing ENCLOSURES section...", COLLECTIONPATH);

                                try
                                {
                                    StringBuilder sb = new StringBuilder();
                                    // This assigns the shared builder, not a copy, so the Replace
                                    // below changes m_bldrEntireFile itself. Any section parsed
                                    // after this one sees the file with every "\n\n" removed, and
                                    // the license regex depends on newlines.
                                    sb = m_bldrEntireFile;
                                    // The whole file is split on the word "Enclosure" in any case.
                                    // Each piece is expected to start with the enclosure number on
                                    // its first line.
                                    Regex enclosuresRegEx = new Regex("Enclosure", RegexOptions.IgnoreCase);
                                    // Example: "A\n\nB" becomes "AB", so two lines separated by a
                                    // blank line are joined into one. A file with CRLF endings has
                                    // "\r\n\r\n" between paragraphs, which contains no "\n\n", so
                                    // such text is left unchanged by this call.
                                    sb.Replace("\n\n", "");
                                    // The split runs over the whole file, including the command
                                    // output and the XML text, so most pieces are not enclosure
                                    // listings. The length and digit tests below filter them out.
                                    string[] enclosures = enclosuresRegEx.Split(sb.ToString());
                                    foreach (string enclosure in enclosures)
                                    {
                                        // Pieces of length 0 or 1 are skipped. A piece can be
                                        // empty when the file starts with the word or when two
                                        // occurrences are adjacent.
                                        if (enclosure.Length > 1)
                                        {
                                            Regex lineRegEx = new Regex("\n", RegexOptions.IgnoreCase);
                                            // On CRLF text each line keeps a trailing '\r'. The
                                            // field values below go through Trim, which removes
                                            // it, except for the digit test on the first line,
                                            // which does not need it removed.
                                            string[] lines = lineRegEx.Split(enclosure);

                                            // Slot 0 is always created first because the XML
                                            // inventory further down writes into Enclosures[0].
                                            if (objNX4.Enclosures.Count == 0)
                                            {
                                                // Entry 0 is added before the digit test, so it
                                                // exists as soon as any piece longer than one
                                                // character is seen, even if no piece turns out to
                                                // be enclosure output.
                                                EnclosureInventoryDTO objEnc = new EnclosureInventoryDTO();
                                                objEnc.EnclosureNumber = 0;
                                                objNX4.Enclosures.Add(objEnc);
                                            }

                                            int currEnclosure = -1;
                                            // A piece whose first line does not start with a
                                            // number is not enclosure output and is skipped. In a
                                            // resume header such as "2  LCC A" the leading number
                                            // is the enclosure number.
                                            if (!Regex.IsMatch(lines[0], @"^\s*\d"))
                                            {
                                                continue;
                                            }
                                            // The first run of digits on the first line becomes
                                            // the enclosure number. If that run overflows Int32,
                                            // TryParse fails and sets currEnclosure to 0, so the
                                            // resume is filed under entry 0.
                                            int.TryParse(Regex.Match(lines[0], @"\d+").Value, out currEnclosure);
                                            bool enclosureExists = false;
                                            // A new entry is added only when no entry has this
                                            // enclosure number yet.
                                            foreach (EnclosureInventoryDTO objEncInv in objNX4.Enclosures)
                                            {
                                                if (currEnclosure == objEncInv.EnclosureNumber)
                                                {
                                                    enclosureExists = true;
                                                }
                                            }
                                            if (!enclosureExists)
                                            {
                                                // New entries are appended after existing ones, so
                                                // the list order follows first appearance in the
                                                // file, with entry 0 always first.
                                                EnclosureInventoryDTO objInv = new EnclosureInventoryDTO();
                                                objInv.EnclosureNumber = currEnclosure;
                                                objNX4.Enclosures.Add(objInv);
                                            }

                                            // One ResumeDTO is created per accepted piece.
                                            // Enclosure is set true here, while the resumes built
                                            // by the XML pass below leave that flag at its
                                            // default.
                                            ResumeDTO objResume = new ResumeDTO();
                                            objResume.Enclosure = true;
                                            // Each line is tested against every keyword, so one
                                            // line can set several fields. When a line has no ':',
                                            // the index is 0 and the whole line is used.
                                            foreach (string line in lines)
                                            {
                                                // Example: for "Serial: AB12" the colon is at index
                                                // 6, so substringIndex is 7 and Substring(7).Trim()
                                                // gives "AB12". The index is computed once per line
                                                // and shared by every keyword test on that line.
                                                int substringIndex = line.IndexOf(':') + 1;
                                                // Each keyword test uses Contains on the upper-cased
                                                // line, so the keyword can appear anywhere in the
                                                // line and in any case. Within one piece, a later
                                                // line with the same keyword overwrites the field
                                                // set by an earlier one.
                                                if (line.ToUpper().Contains("RENRILIO PART NUMBER"))
                                                {
                                                    objResume.VendorPartNumber = line.Substring(substringIndex).Trim();
                                                }
                                                if (line.ToUpper().Contains("RENRILIO ASSEMBLY REVISION"))
                                                {
                                                    objResume.VendorRevison = line.Substring(substringIndex).Trim();
                                                }
                                                if (line.ToUpper().Contains("ASSEMBLY NAME"))
                                                {
                                                    objResume.AssemblyName = line.Substring(substringIndex).Trim();
                                                }
                                                // A line containing "PROGRAMMABLE NAME" fills
                                                // Identifier, and a line containing "PROGRAMMABLE
                                                // REVISION" fills ArtworkRevision. The two keywords
                                                // share no text after "PROGRAMMABLE", so one line
                                                // sets at most one of these two fields.
                                                if (line.ToUpper().Contains("PROGRAMMABLE NAME"))
                                                {
                                                    objResume.Identifier = line.Substring(substringIndex).Trim();
                                                }
                                                if (line.ToUpper().Contains("PROGRAMMABLE REVISION"))
                                                {
                                                    objResume.ArtworkRevision = line.Substring(substringIndex).Trim();
                                                }
                                                // For the chassis, POWER and LCC keywords, the whole
                                                // trimmed line, label included, becomes VendorName,
                                                // not the text after the colon.
                                                if (line.ToUpper().Contains("CHASSIS/MIDPLANE"))
                                                {
                                                    objResume.VendorName = line.Trim();
                                                }
                                                // POWER and LCC are matched anywhere in a line, so
                                                // in a line that contains more than one keyword, the
                                                // later check wins for VendorName.
                                                if (line.ToUpper().Contains("POWER"))
                                                {
                                                    objResume.VendorName = line.Trim();
                                                }
                                                if (line.ToUpper().Contains("LCC"))
                                                {
                                                    objResume.VendorName = line.Trim();
                                                }
                                                if (line.ToUpper().Contains("RENRILIO SERIAL NUMBER"))
                                                {
                                                    objResume.VendorSerialNumber = line.Substring(substringIndex).Trim();
                                                }
                                            }

                                            // The resume is filed under the entry whose
                                            // enclosure number matches this piece.
                                            foreach (EnclosureInventoryDTO objEncInv in objNX4.Enclosures)
                                            {
                                                // If several pieces carry the same enclosure number,
                                                // each adds its own resume to that entry, so one
                                                // entry can hold several resumes from the text pass.
                                                if (objEncInv.EnclosureNumber == currEnclosure)
                                                {
                                                    objEncInv.EnclosureResumes.Add(objResume);
                                                }
                                            }
                                        }
                                    }

                                    // The XML pass writes into Enclosures[0], which exists only if
                                    // the text pass reached a piece longer than one character.
                                    // Otherwise an inventory child here makes the index throw, and
                                    // the section catch logs it, keeping any resumes already
                                    // added.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:enclosure_inventory", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            // VERSION_INFORMATION holds the management switch
                                            // firmware for the array. Every other child is one
                                            // component resume, named after its element.
                                            if (childNode.Name != "VERSION_INFORMATION")
                                            {
                                                ResumeDTO objResume = new ResumeDTO();
                                                // Identifier is the element's qualified name. In
                                                // this report the elements use the default namespace
                                                // with no prefix, so an element named PS_A gives the
                                                // Identifier "PS_A".
                                                objResume.Identifier = childNode.Name;

                                                // Attribute names are upper-cased before matching,
                                                // so their case does not matter. The values are
                                                // stored untrimmed here, whereas the server
                                                // inventory section trims the same kinds of values.
                                                foreach (XmlAttribute xmlAttr in childNode.Attributes)
                                                {
                                                    switch (xmlAttr.Name.ToUpper())
                                                    {
                                                        case "RENRILIO_PART_NUMBER":
                                                            objResume.VendorPartNumber = xmlAttr.Value;
                                                            break;
                                                        case "RENRILIO_ARTWORK_REVISION":
                                                            objResume.ArtworkRevision = xmlAttr.Value;
                                                            break;
                                                        case "RENRILIO_ASSEMBLY_REVISION":
                                                            objResume.VendorRevison = xmlAttr.Value;
                                                            break;
                                                        case "RENRILIO_SERIAL_NUMBER":
                                                            objResume.VendorSerialNumber = xmlAttr.Value;
                                                            break;
                                                        case "VENDOR_NAME":
                                                            objResume.VendorName = xmlAttr.Value;
                                                            break;
                                                        case "LOCATION_OF_MANUFACTURE":
                                                            objResume.LocationOfManufacture = xmlAttr.Value;
                                                            break;
                                                        case "YEAR_OF_MANUFACTURE":
                                                            objResume.YearOfManufacture = xmlAttr.Value;
                                                            break;
                                                        case "MONTH_OF_MANUFACTURE":
                                                            objResume.MonthOfManufacture = xmlAttr.Value;
                                                            break;
                                                        case "DAY_OF_MONTH_OF_MANUFACTURE":
                                                            objResume.DayOfMonthOfManufacture = xmlAttr.Value;
                                                            break;
                                                        case "ASSEMBLY_NAME":
                                                            objResume.AssemblyName = xmlAttr.Value;
                                                            break;
                                                    }
                                                }
                                                // Every resume from the XML inventory goes to entry
                                                // 0, whatever enclosure the component belongs to, so
                                                // entry 0 can mix resumes from both passes.
                                                objNX4.Enclosures[0].EnclosureResumes.Add(objResume);
                                            }
                                            else
                                            {
                                                // Only the four switch attributes are read, and any
                                                // others on this element are ignored. If the element
                                                // appears more than once, the last values win.
                                                foreach (XmlAttribute xmlAttr in childNode.Attributes)
                                                {
                                                    switch (xmlAttr.Name.ToUpper())
                                                    {
                                                        case "MGMT_SWITCH_A_FIRMWARE":
                                                            objNX4.Enclosures[0].MGMT_SWITCH_A_FIRMWARE = xmlAttr.Value;
                                                            break;
                                                        case "MGMT_SWITCH_A_BOOTBLOCK":
                                                            objNX4.Enclosures[0].MGMT_SWITCH_A_BOOTBLOCK = xmlAttr.Value;
                                                            break;
                                                        case "MGMT_SWITCH_B_FIRMWARE":
                                                            objNX4.Enclosures[0].MGMT_SWITCH_B_FIRMWARE = xmlAttr.Value;
                                                            break;
                                                        case "MGMT_SWITCH_B_BOOTBLOCK":
                                                            objNX4.Enclosures[0].MGMT_SWITCH_B_BOOTBLOCK = xmlAttr.Value;
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    WriteToStatusBar("Completed parsing ENCLOSURES section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing ENCLOSURES section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array ENCLOSURES section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'DEDUPLICATION

                            case "DEDUPLICATION":
                                WriteToStatusBar("Parsing DEDUPLICATION section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing DEDUPLICATION section...", COLLECTIONPATH);

                                try
                                {

                                    // One DeduplicationDTO is built per RdeFileSystem element and
                                    // is added even when none of its children match a case.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:Deduplication/def:RdeFileSystem", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        DeduplicationDTO objDeduplication = new DeduplicationDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            // Counters that fail to parse keep the DTO default.
                                            // They are Int32, so values above Int32.MaxValue are
                                            // dropped rather than stored.
                                            Int32 intOut = 0;
                                            Boolean boolOut = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "FSID":
                                                    objDeduplication.FSID = childNode.InnerText.Trim();
                                                    break;
                                                case "RDESTATE":
                                                    objDeduplication.RdeState = childNode.InnerText.Trim();
                                                    break;
                                                case "NUMSCANNEDFILES":
                                                    // Example: "1200" sets ScannedFiles to 1200. Text
                                                    // with separators such as "1,200" fails
                                                    // integer-style parsing, so ScannedFiles keeps its
                                                    // default, as it does for a blank element.
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                        objDeduplication.ScannedFiles = intOut;
                                                    break;
                                                case "NUMSPACEREDUCEDFILES":
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                        objDeduplication.SpaceReducedFiles = intOut;
                                                    break;
                                                case "UNREDUCEDSIZE":
                                                    // Size values are stored as parsed integers with no
                                                    // unit conversion, so whatever unit the report uses
                                                    // is kept as-is.
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                        objDeduplication.UnreducedSize = intOut;
                                                    break;
                                                case "SPACESAVED":
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                        objDeduplication.SpaceSaved = intOut;
                                                    break;
                                            }

                                        }
                                        // Records are appended in document order. FSID is not
                                        // matched against the file system lists built elsewhere,
                                        // so no join between them happens here.
                                        objNX4.Deduplication.Add(objDeduplication);
                                    }
                                    WriteToStatusBar("Completed parsing DEDUPLICATION section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing DEDUPLICATION section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array DEDUPLICATION section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Disk Inventory Clariions'

                            case "DISKINVENTORYCLARIION":
                                WriteToStatusBar("Parsing DISK INVENTORY CLARIION section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing DISK INVENTORY CLARIION section...", COLLECTIONPATH);

                                try
                                {
                                    // Each DiskInventoryClar element becomes one
                                    // ClariionDiskInventoryDTO. Enclosure, Bus and Slot are
                                    // integers here, while the DISKS section below keeps its Bus
                                    // as a string.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:Disk_Inventory_Clar/def:DiskInventoryClar", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        ClariionDiskInventoryDTO objDiskInvClariion = new ClariionDiskInventoryDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            Int32 intOut = 0;
                                            Boolean boolOut = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ENCLOSURE":
                                                    // Location fields are left at their default when the
                                                    // text is not an integer.
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                    {
                                                        objDiskInvClariion.Enclosure = intOut;
                                                    }
                                                    break;
                                                case "BUS":
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                    {
                                                        objDiskInvClariion.Bus = intOut;
                                                    }
                                                    break;
                                                case "SLOT":
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                    {
                                                        objDiskInvClariion.Slot = intOut;
                                                    }
                                                    break;
                                                case "ISHOTSPARE":
                                                    // This call upper-cases before trimming, the reverse
                                                    // of the order used elsewhere; both orders give the
                                                    // same result for this comparison.
                                                    if (childNode.InnerText.ToUpper().Trim() == "TRUE")
                                                    {
                                                        objDiskInvClariion.IsHotSpare = true;
                                                    }
                                                    break;
                                                case "PARTNUMBER":
                                                    objDiskInvClariion.PartNumber = childNode.InnerText.Trim();
                                                    break;
                                                case "PRODUCT":
                                                    objDiskInvClariion.Product = childNode.InnerText.Trim();
                                                    break;
                                                case "SERIAL":
                                                    objDiskInvClariion.SerialNumber = childNode.InnerText.Trim();
                                                    break;
                                                case "VENDOR":
                                                    objDiskInvClariion.Vendor = childNode.InnerText.Trim();
                                                    break;
                                                case "VERSION":
                                                    objDiskInvClariion.Version = childNode.InnerText.Trim();
                                                    break;
                                                case "STORAGESYSTEMID":
                                                    objDiskInvClariion.StorageSystemID = childNode.InnerText.Trim();
                                                    break;
                                                case "STATE":
                                                    objDiskInvClariion.State = childNode.InnerText.Trim();
                                                    break;
                                            }
                                        }
                                        // Records are appended in document order, and a disk
                                        // listed twice yields two records. No check against the
                                        // DISKS list is made.
                                        objNX4.DiskInventoryClariion.Add(objDiskInvClariion);
                                    }
                                    WriteToStatusBar("Completed parsing DISK INVENTORY CLARIION section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing DISK INVENTORY CLARIION section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array DISK INVENTORY CLARIION section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Disks'

                            case "DISKS":
                                WriteToStatusBar("Parsing DISKS section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing DISKS section...", COLLECTIONPATH);

                                try
                                {
                                    // Each Disk element becomes one ClariionDiskDTO. Most fields
                                    // are trimmed strings, SizeMb is parsed, and the flags follow
                                    // the "true" rule.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:Disks/def:Disk", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        // One ClariionDiskDTO per Disk element. Each
                                        // diskServerData child adds one DiskServerDTO, so a disk
                                        // can list several servers.
                                        ClariionDiskDTO objClariionDiskDTO = new ClariionDiskDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            Int32 intOut = 0;
                                            Boolean boolOut = false;

                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ACL":
                                                    // ACL is kept as a string here, while the control
                                                    // station and server sections parse their ACL values
                                                    // into integers.
                                                    objClariionDiskDTO.ACL = childNode.InnerText.Trim();
                                                    break;
                                                case "DISKID":
                                                    objClariionDiskDTO.DiskID = childNode.InnerText.Trim();
                                                    break;
                                                case "DISKINUSE":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objClariionDiskDTO.DiskInUse = true;
                                                    }
                                                    break;
                                                case "DISKNAME":
                                                    objClariionDiskDTO.DiskName = childNode.InnerText.Trim();
                                                    break;
                                                case "STORAGEPROFILE":
                                                    objClariionDiskDTO.StorageProfile = childNode.InnerText.Trim();
                                                    break;
                                                case "SIZEMB":
                                                    // Example: "10240" sets SizeMb to 10240, while
                                                    // "10240.0" or an empty element leaves the default
                                                    // in place.
                                                    boolOut = Int32.TryParse(childNode.InnerText.Trim(), out intOut);
                                                    if (boolOut)
                                                    {
                                                        objClariionDiskDTO.SizeMb = intOut;
                                                    }
                                                    break;
                                                case "DEVICETYPE":
                                                    objClariionDiskDTO.DeviceType = childNode.InnerText.Trim();
                                                    break;
                                                case "BUS":
                                                    // Bus is a string in this DTO, unlike the integer
                                                    // Bus in the disk inventory section, so the two
                                                    // cannot be compared without parsing.
                                                    objClariionDiskDTO.Bus = childNode.InnerText.Trim();
                                                    break;
                                                case "CONDITION":
                                                    objClariionDiskDTO.Condition = childNode.InnerText.Trim();
                                                    break;
                                                case "ISLOCAL":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objClariionDiskDTO.IsLocal = true;
                                                    }
                                                    break;
                                                case "ISROOT":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objClariionDiskDTO.IsRoot = true;
                                                    }
                                                    break;
                                                case "CURRENTOWNER":
                                                    objClariionDiskDTO.CurrentOwner = childNode.InnerText.Trim();
                                                    break;
                                                case "DEFAULTOWNER":
                                                    objClariionDiskDTO.DefaultOwner = childNode.InnerText.Trim();
                                                    break;
                                                case "DEVICEGROUP":
                                                    objClariionDiskDTO.DeviceGroup = childNode.InnerText.Trim();
                                                    break;
                                                case "DISKGROUP":
                                                    objClariionDiskDTO.DiskGroup = childNode.InnerText.Trim();
                                                    break;
                                                case "DISKTYPE":
                                                    objClariionDiskDTO.DiskType = childNode.InnerText.Trim();
                                                    break;
                                                case "PROTECTION":
                                                    objClariionDiskDTO.Protection = childNode.InnerText.Trim();
                                                    break;
                                                case "SPINDLETYPE":
                                                    objClariionDiskDTO.SpindleType = childNode.InnerText.Trim();
                                                    break;
                                                case "STORAGEDEV":
                                                    objClariionDiskDTO.StorageDevice = childNode.InnerText.Trim();
                                                    break;
                                                case "STORAGEID":
                                                    objClariionDiskDTO.StorageID = childNode.InnerText.Trim();
                                                    break;
                                                case "VOLUMEID":
                                                    objClariionDiskDTO.VolumeID = childNode.InnerText.Trim();
                                                    break;
                                                case "ISMIRRORON":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objClariionDiskDTO.IsMirrorOn = true;
                                                    }
                                                    break;
                                                case "REMOTEMIRRORNAME":
                                                    objClariionDiskDTO.RemoteMirrorName = childNode.InnerText.Trim();
                                                    break;
                                                case "REMOTESTORAGEDEVICE":
                                                    objClariionDiskDTO.RemoteStorageDevice = childNode.InnerText.Trim();
                                                    break;
                                                case "REMOTESTORAGEID":
                                                    objClariionDiskDTO.RemoteStorageID = childNode.InnerText.Trim();
                                                    break;
                                                case "DISKSERVERDATA":
                                                    // The server record is built from the diskServerData
                                                    // element's own children. Fields missing from an
                                                    // element stay at their defaults, and the record is
                                                    // still added.
                                                    DiskServerDTO objDiskServerDTO = new DiskServerDTO();
                                                    foreach (XmlNode diskServerNode in childNode.ChildNodes)
                                                    {
                                                        switch (diskServerNode.Name.ToUpper())
                                                        {
                                                            case "SERVERNAME":
                                                                objDiskServerDTO.ServerName = diskServerNode.InnerText.Trim();
                                                                break;
                                                            case "DISKADDRESS":
                                                                objDiskServerDTO.DiskAddress = diskServerNode.InnerText.Trim();
                                                                break;
                                                            case "DIRECTORTYPE":
                                                                objDiskServerDTO.DirectorType = diskServerNode.InnerText.Trim();
                                                                break;
                                                            case "DIRECTORNUM":
                                                                objDiskServerDTO.DirectorNum = diskServerNode.InnerText.Trim();
                                                                break;
                                                        }
                                                    }
                                                    objClariionDiskDTO.DiskServerData.Add(objDiskServerDTO);
                                                    break;
                                            }
                                        }
                                        // Disks are added in document order, after all of their
                                        // children, including every server record, have been read.
                                        objNX4.Disks.Add(objClariionDiskDTO);
                                    }
                                    WriteToStatusBar("Completed parsing DISKS section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing DISKS section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array DISKS section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'File System'

                            case "FILESYSTEM":
                                WriteToStatusBar("Parsing FILESYSTEM section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing FILESYSTEM section...", COLLECTIONPATH);

                                try
                                {
                                    // A single FileSystemDTO gathers the general, group and
                                    // capacity lists. It is added once, even if all of them are
                                    // empty.
                                    FileSystemDTO objFileSystemDTO = new FileSystemDTO();
                                    
                                    #region General

                                    // This XPath selects the container, and each child of it is a
                                    // record. The Groups and Capacity queries below instead select
                                    // the record elements directly.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:FileSystem_General", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        // Each child of FileSystem_General is one file system
                                        // record. Its fields are stored untrimmed.
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            // Every child of the container becomes a record,
                                            // whatever its element name, so a record is added even
                                            // if none of its fields match.
                                            FileSystemGeneralDTO objFileSystemGeneral = new FileSystemGeneralDTO();
                                            foreach (XmlNode fsGeneralNode in childNode.ChildNodes)
                                            {
                                                switch (fsGeneralNode.Name.ToUpper())
                                                {
                                                    case "FSACL":
                                                        objFileSystemGeneral.FSACL = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSAUTOEXT":
                                                        objFileSystemGeneral.FSAutoExt = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSAUTOEXTPROVISION":
                                                        objFileSystemGeneral.FSAutoExtProvision = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSAUTOEXTHWM":
                                                        objFileSystemGeneral.FSAutoExtHWM = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSAUTOEXTMAXSIZEMB":
                                                        objFileSystemGeneral.FSAutoExtMaxSizeMB = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSID":
                                                        objFileSystemGeneral.FSID = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSINUSE":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSInUse = true;
                                                        }
                                                        break;
                                                    case "FSISLOCAL":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSIsLocal = true;
                                                        }
                                                        break;
                                                    case "FSMPDTYPE":
                                                        objFileSystemGeneral.FSMPDType = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSNAME":
                                                        objFileSystemGeneral.FSName = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSVOLUMEID":
                                                        objFileSystemGeneral.FSVolumeID = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSTYPE":
                                                        objFileSystemGeneral.FSType = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSGIDSIZE":
                                                        objFileSystemGeneral.FSGIDSize = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSISROOT":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSIsRoot = true;
                                                        }
                                                        break;
                                                    case "FSBACKUPOF":
                                                        objFileSystemGeneral.FSBackupOf = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSBACKUPTYPE":
                                                        objFileSystemGeneral.FSBackupType = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSISTIMEFINDER":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSIsTimefinder = true;
                                                        }
                                                        break;
                                                    case "FSGROUP":
                                                        // FSGroup holds the group text as given. It is not
                                                        // linked to the Groups list built next, so no lookup
                                                        // between them happens here.
                                                        objFileSystemGeneral.FSGroup = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSUSERQUOTASENABLED":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSUserQuotasEnabled = true;
                                                        }
                                                        break;
                                                    case "FSGROUPQUOTASENABLED":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSGroupQuotasEnabled = true;
                                                        }
                                                        break;
                                                    case "FSSTORAGEPOOLID":
                                                        objFileSystemGeneral.FSStoragePoolID = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSISHIDDEN":
                                                        if (fsGeneralNode.InnerText.Trim().ToUpper() == "TRUE")
                                                        {
                                                            objFileSystemGeneral.FSIsHidden = true;
                                                        }
                                                        break;
                                                    case "FSREPLICA":
                                                        objFileSystemGeneral.FSReplica = fsGeneralNode.InnerText;
                                                        break;
                                                    case "FSBASELINECKPTNAME":
                                                        objFileSystemGeneral.FSBaselineCkptName = fsGeneralNode.InnerText;
                                                        break;
                                                }
                                            }
                                            objFileSystemDTO.General.Add(objFileSystemGeneral);
                                        }
                                    }

                                    #endregion

                                    #region Groups
                                    
                                    // Each FileSystemGroup element becomes one FileSystemGroupDTO,
                                    // appended to the same FileSystemDTO as the general records.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:FileSystem_Group/def:FileSystemGroup", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        FileSystemGroupDTO objFSGroup = new FileSystemGroupDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "FSGROUPID":
                                                    // Group IDs, names and ACLs are stored untrimmed,
                                                    // while the two flags use the trimmed "true" test.
                                                    objFSGroup.FSGroupID = childNode.InnerText;
                                                    break;
                                                case "FSGROUPNAME":
                                                    objFSGroup.FSGroupName = childNode.InnerText;
                                                    break;
                                                case "FSGROUPACL":
                                                    objFSGroup.FSGroupACL = childNode.InnerText;
                                                    break;
                                                case "FSGROUPISHIDDEN":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objFSGroup.FSGroupIsHidden = true;
                                                    }
                                                    break;
                                                case "FSGROUPINUSE":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objFSGroup.FSGroupInUse = true;
                                                    }
                                                    break;
                                                case "FSTYPE":
                                                    objFSGroup.FSType = childNode.InnerText;
                                                    break;
                                            }
                                        }
                                        objFileSystemDTO.Groups.Add(objFSGroup);
                                    }

                                    #endregion

                                    #region Capacity

                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:FileSystem_Capacity/def:FileSystemCapacity", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        FileSystemCapacityDTO objFSCapacity = new FileSystemCapacityDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            int intTemp = 0;
                                            bool parseInt = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "FSNAME":
                                                    objFSCapacity.FSName = childNode.InnerText;
                                                    break;
                                                case "FSSIZEMB":
                                                    // FSSizeMB and FSUsedMB stay untrimmed strings,
                                                    // while FSUsedPercent is parsed to an integer and
                                                    // keeps its default when the text is not a whole
                                                    // number.
                                                    objFSCapacity.FSSizeMB = childNode.InnerText;
                                                    break;
                                                case "FSUSEDMB":
                                                    objFSCapacity.FSUsedMB = childNode.InnerText;
                                                    break;
                                                case "FSUSEDPERCENT":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objFSCapacity.FSUsedPercent = intTemp;
                                                    }
                                                    break;
                                            }
                                        }
                                        // For each capacity row, the inode rows are looked up by
                                        // matching their first child against FSName, ignoring
                                        // case. The inode list is scanned once per row. If FSNAME
                                        // was missing, FSName is null and this throws, which the
                                        // section catch logs.
                                        XmlNodeList capacityInodeNodes = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:FileSystem_Capacity_Inodes/def:FileSystemCapacityInodes", manager);
                                        // The inode query is repeated for each capacity row, so
                                        // the number of comparisons is the product of the two
                                        // counts. Example: 50 capacity rows and 50 inode rows give
                                        // 2,500 comparisons.
                                        foreach (XmlNode capacityInodeNode in capacityInodeNodes)
                                        {
                                            // FirstChild is taken as the file system name whatever
                                            // its element name. Example: a capacity row named
                                            // "fs1" matches an inode row whose first child text is
                                            // "FS1".
                                            if (capacityInodeNode.FirstChild.InnerText.ToUpper() == objFSCapacity.FSName.ToUpper())
                                            {
                                                // All matching inode rows are applied, so if two
                                                // rows match the same name, the later one's values
                                                // win.
                                                foreach (XmlNode childNode in capacityInodeNode.ChildNodes)
                                                {
                                                    int intTemp = 0;
                                                    bool parseInt = false;
                                                    switch (childNode.Name.ToUpper())
                                                    {
                                                        case "FSSIZEINODES":
                                                            parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                            if (parseInt)
                                                            {
                                                                objFSCapacity.FSSizeInodes = intTemp;
                                                            }
                                                            break;
                                                        case "FSUSEDINODES":
                                                            parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                            if (parseInt)
                                                            {
                                                                objFSCapacity.FSUsedInodes = intTemp;
                                                            }
                                                            break;
                                                        case "FSUSEDPERCENTINODES":
                                                            parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                            if (parseInt)
                                                            {
                                                                objFSCapacity.FSUsedPercentInodes = intTemp;
                                                            }
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                        // A capacity row is added even when no inode row matched,
                                        // with the inode counts left at their defaults.
                                        objFileSystemDTO.Capacity.Add(objFSCapacity);
                                    }

                                    // The single FileSystemDTO is added only after all three lists
                                    // are built. If any part of this try block throws, none of
                                    // these lists reach objNX4.FileSystem.
                                    objNX4.FileSystem.Add(objFileSystemDTO);

                                    #endregion

                                    WriteToStatusBar("Completed parsing FILESYSTEM section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing FILESYSTEM section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array FILESYSTEM section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Interconnects'

                            case "INTERCONNECTS":
                                WriteToStatusBar("Parsing INTERCONNECTS section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing INTERCONNECTS section...", COLLECTIONPATH);

                                try
                                {
                                    // Each Interconnect element becomes one InterconnectsDTO,
                                    // added after all of its children are read.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:Interconnects/def:Interconnect", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        InterconnectsDTO objInterconnectsDTO = new InterconnectsDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            int intTemp = 0;
                                            bool parseInt = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ID":
                                                    objInterconnectsDTO.ID = childNode.InnerText.Trim();
                                                    break;
                                                case "NAME":
                                                    objInterconnectsDTO.Name = childNode.InnerText.Trim();
                                                    break;
                                                case "SOURCESERVERNAME":
                                                    objInterconnectsDTO.SourceServerName = childNode.InnerText.Trim();
                                                    break;
                                                case "REMOTESYSTEMID":
                                                    objInterconnectsDTO.RemoteSystemID = childNode.InnerText.Trim();
                                                    break;
                                                case "DESTINATIONSERVERNAME":
                                                    objInterconnectsDTO.DestinationServerName = childNode.InnerText.Trim();
                                                    break;
                                                case "CRCENABLED":
                                                    // Booleans in this report are compared to "true" in
                                                    // any case. Any other text leaves the default,
                                                    // false.
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objInterconnectsDTO.CRCEnabled = true;
                                                    }
                                                    break;
                                                case "ACTIVESESSIONS":
                                                    // Session counts are parsed as whole numbers. A
                                                    // blank or non-numeric element leaves the default in
                                                    // place rather than failing the section.
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objInterconnectsDTO.ActiveSessions = intTemp;
                                                    }
                                                    break;
                                                case "CONFIGUREDSESSIONS":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objInterconnectsDTO.ConfiguredSessions = intTemp;
                                                    }
                                                    break;
                                                case "STATUS":
                                                    objInterconnectsDTO.Status = childNode.InnerText.Trim();
                                                    break;
                                                case "DESTINATIONINTERFACES":
                                                    // Interface lists are kept as single strings exactly
                                                    // as reported, trimmed only, and are not split into
                                                    // separate entries.
                                                    objInterconnectsDTO.DestinationInterfaces = childNode.InnerText.Trim();
                                                    break;
                                                case "SOURCEINTERFACES":
                                                    objInterconnectsDTO.SourceInterfaces = childNode.InnerText.Trim();
                                                    break;
                                            }
                                        }
                                        objNX4.Interconnects.Add(objInterconnectsDTO);
                                    }
                                    WriteToStatusBar("Completed parsing INTERCONNECTS section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing INTERCONNECTS section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array INTERCONNECTS section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Servers'

                            

                            case "SERVERS":
                                WriteToStatusBar("Parsing SERVERS section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing SERVERS section...", COLLECTIONPATH);

                                try
                                {
                                    // Each server element yields one ServerDataDTO. Its name and
                                    // slot are the keys that the sub-blocks below use to pull in
                                    // inventory, exports, mounts and iSCSI data from other parts
                                    // of the report.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ServerData/def:server", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        ServerDataDTO objServerDataDTO = new ServerDataDTO();
                                        #region Base Server Information
                                        // Basic server fields come from the server element.
                                        // Sections below match other parts of the report to this
                                        // server by name or by slot.
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            int intTemp = 0;
                                            bool parseInt = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ID":
                                                    // ServerID is text, while Slot, RDFSlot and ACL are
                                                    // parsed to integers and keep their defaults when
                                                    // the text is not a whole number.
                                                    objServerDataDTO.ServerID = childNode.InnerText.Trim();
                                                    break;
                                                case "NAME":
                                                    objServerDataDTO.ServerName = childNode.InnerText.Trim();
                                                    break;
                                                case "SLOT":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objServerDataDTO.Slot = intTemp;
                                                    }
                                                    break;
                                                case "RDFSLOT":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objServerDataDTO.RDFSlot = intTemp;
                                                    }
                                                    break;
                                                case "ACL":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objServerDataDTO.ACL = intTemp;
                                                    }
                                                    break;
                                                case "TYPE":
                                                    objServerDataDTO.Type = childNode.InnerText.Trim();
                                                    break;
                                                case "STATUS":
                                                    objServerDataDTO.Status = childNode.InnerText.Trim();
                                                    break;
                                                case "STATUSACTUAL":
                                                    objServerDataDTO.StatusActual = childNode.InnerText.Trim();
                                                    break;
                                                case "STANDBYSERVERS":
                                                    objServerDataDTO.StandbyServers = childNode.InnerText.Trim();
                                                    break;
                                                case "STANDBYPOLICY":
                                                    objServerDataDTO.StandbyPolicy = childNode.InnerText.Trim();
                                                    break;
                                                case "PHYSICALHOST":
                                                    objServerDataDTO.PhysicalHost = childNode.InnerText.Trim();
                                                    break;
                                                case "ISFAULTED":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objServerDataDTO.IsFaulted = true;
                                                    }
                                                    break;
                                                case "MODEL":
                                                    objServerDataDTO.Model = childNode.InnerText.Trim();
                                                    break;
                                                case "UPTIME":
                                                    objServerDataDTO.Uptime = childNode.InnerText.Trim();
                                                    break;
                                                case "VERSION":
                                                    objServerDataDTO.ServerSoftwareVersion = childNode.InnerText.Trim();
                                                    break;
                                                case "RDFSTANDBYSTATE":
                                                    objServerDataDTO.RDFStandbyState = childNode.InnerText.Trim();
                                                    break;
                                                case "REPLICATIONSTATE":
                                                    objServerDataDTO.ReplicationState = childNode.InnerText.Trim();
                                                    break;
                                                case "DATE":
                                                    objServerDataDTO.Date = childNode.InnerText.Trim();
                                                    break;
                                                case "ISLOCAL":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objServerDataDTO.IsLocal = true;
                                                    }
                                                    break;
                                            }
                                        }
                                        #endregion

                                        #region Server Resume/Version

                                        // The inventory list is queried again for every server, so
                                        // each server scans every DataMoverResume. Example: a
                                        // server named "server_2" matches Host "server_2", and one
                                        // named "faulted.server_2" also matches it through the
                                        // FAULTED. test, since both sides are upper-cased first.
                                        XmlNodeList serverNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:server_inventory/def:DataMoverResume", manager);
                                        foreach (XmlNode hostNode in serverNodeList)
                                        {
                                            // A report host matches when it equals the server
                                            // name, or when the server name contains "FAULTED."
                                            // followed by the host, so a faulted server still
                                            // picks up its inventory. A DataMoverResume without a
                                            // Host attribute, or a server with no name element,
                                            // throws here and aborts the whole SERVERS section.
                                            if(objServerDataDTO.ServerName.ToUpper().Contains("FAULTED." + hostNode.Attributes["Host"].Value.ToUpper()) ||
                                                objServerDataDTO.ServerName.ToUpper().Equals(hostNode.Attributes["Host"].Value.ToUpper()))
                                            {
                                                foreach (XmlNode childNode in hostNode.ChildNodes)
                                                {
                                                    // Elements that have children are groups of resumes,
                                                    // and each grandchild is one resume. Leaf elements
                                                    // are either the version block or one resume.
                                                    if (childNode.HasChildNodes)
                                                    {
                                                        // Grandchildren are read only from their attributes;
                                                        // their own text and children are ignored.
                                                        foreach (XmlNode finalChildNode in childNode.ChildNodes)
                                                        {
                                                            ResumeDTO objResume = new ResumeDTO();
                                                            objResume.Identifier = finalChildNode.Name;

                                                            // Grouped resumes read five attribute names, which
                                                            // differ from the set read for standalone resumes
                                                            // below. An attribute valid in one form is therefore
                                                            // ignored in the other.
                                                            foreach (XmlAttribute xmlAttr in finalChildNode.Attributes)
                                                            {
                                                                switch (xmlAttr.Name.ToUpper())
                                                                {
                                                                    case "CONNECTOR":
                                                                        objResume.Connector = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "VENDOR_NAME":
                                                                        objResume.VendorName = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "VENDOR_PART_NUMBER":
                                                                        objResume.VendorPartNumber = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "VENDOR_REV":
                                                                        objResume.VendorRevison = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "VENDOR_SERIAL_NUMBER":
                                                                        objResume.VendorSerialNumber = xmlAttr.Value.Trim();
                                                                        break;
                                                                }
                                                            }
                                                            objServerDataDTO.DataMoverResumes.Add(objResume);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // This test is exact and case-sensitive, unlike the
                                                        // upper-cased comparisons elsewhere, so an element
                                                        // spelled in another case is treated as an ordinary
                                                        // resume.
                                                        if (childNode.Name == "VERSION_INFORMATION")
                                                        {
                                                            // Both attributes must exist, or the indexer returns
                                                            // null and .Value throws.
                                                            objServerDataDTO.BiosVersion = childNode.Attributes["BIOS_VERSION"].Value.Trim();
                                                            objServerDataDTO.PostVersion = childNode.Attributes["POST_VERSION"].Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            // Any other leaf element becomes one resume, with
                                                            // its element name as Identifier.
                                                            ResumeDTO objResume = new ResumeDTO();
                                                            objResume.Identifier = childNode.Name;
                                                            foreach (XmlAttribute xmlAttr in childNode.Attributes)
                                                            {
                                                                switch (xmlAttr.Name.ToUpper())
                                                                {
                                                                    case "RENRILIO_PART_NUMBER":
                                                                        objResume.VendorPartNumber = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "RENRILIO_ARTWORK_REVISION":
                                                                        objResume.ArtworkRevision = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "RENRILIO_ASSEMBLY_REVISION":
                                                                        objResume.VendorRevison = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "RENRILIO_SERIAL_NUMBER":
                                                                        objResume.VendorSerialNumber = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "VENDOR_NAME":
                                                                        objResume.VendorName = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "LOCATION_OF_MANUFACTURE":
                                                                        objResume.LocationOfManufacture = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "YEAR_OF_MANUFACTURE":
                                                                        objResume.YearOfManufacture = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "MONTH_OF_MANUFACTURE":
                                                                        objResume.MonthOfManufacture = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "DAY_OF_MONTH_OF_MANUFACTURE":
                                                                        objResume.DayOfMonthOfManufacture = xmlAttr.Value.Trim();
                                                                        break;
                                                                    case "ASSEMBLY_NAME":
                                                                        objResume.AssemblyName = xmlAttr.Value.Trim();
                                                                        break;
                                                                }
                                                            }
                                                            // Resumes are added in the order met in the report,
                                                            // grouped ones and standalone ones mixed together in
                                                            // one list.
                                                            objServerDataDTO.DataMoverResumes.Add(objResume);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        #endregion

                                        #region Server Exports

                                        serverNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ExportData/def:serverExport", manager);
                                        foreach (XmlNode hostNode in serverNodeList)
                                        {
                                            // An export block is matched by its first child
                                            // element, which is taken as the server name.
                                            if (objServerDataDTO.ServerName.ToUpper().Contains("FAULTED." + hostNode.FirstChild.InnerText.ToUpper()) ||
                                                objServerDataDTO.ServerName.ToUpper().Equals(hostNode.FirstChild.InnerText.ToUpper()))
                                            {
                                                // Enumerating hostNode walks the same child nodes as
                                                // ChildNodes would. Only children named EXPORT
                                                // become records, so the first, name-bearing child
                                                // is never turned into one.
                                                foreach (XmlNode childNode in hostNode)
                                                {
                                                    if (childNode.Name.ToUpper() == "EXPORT")
                                                    {
                                                        ServerExportsDTO objExport = new ServerExportsDTO();
                                                        foreach (XmlNode finalChildNode in childNode.ChildNodes)
                                                        {

                                                            switch (finalChildNode.Name.ToUpper())
                                                            {
                                                                case "NAME":
                                                                    // Name, Path and ShareName are stored untrimmed,
                                                                    // unlike most fields in the SERVERS section.
                                                                    objExport.Name = finalChildNode.InnerText;
                                                                    break;
                                                                case "PATH":
                                                                    objExport.Path = finalChildNode.InnerText;
                                                                    break;
                                                                case "SHARENAME":
                                                                    objExport.ShareName = finalChildNode.InnerText;
                                                                    break;
                                                                case "ISSHARE":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objExport.IsShare = true;
                                                                    }
                                                                    break;
                                                                case "OPTIONS":
                                                                    // Each options child is one option string, and each
                                                                    // one becomes its own OptionsDTO.
                                                                    foreach (XmlNode optionsChildNode in finalChildNode.ChildNodes)
                                                                    {
                                                                        OptionsDTO objOptions = new OptionsDTO();
                                                                        // Each option is split at the first '='. An option
                                                                        // without '=' is stored whole with an empty value.
                                                                        int substringIndex = optionsChildNode.InnerText.IndexOf('=');
                                                                        objOptions.Option = substringIndex < 0 ? optionsChildNode.InnerText : optionsChildNode.InnerText.Substring(0, substringIndex);
                                                                        // Example: "root=host1" gives Option "root" and
                                                                        // value "host1", "rw" gives Option "rw" and an empty
                                                                        // value, and "a=b=c" splits at the first '=' into
                                                                        // "a" and "b=c".
                                                                        objOptions.value = substringIndex < 0 ? string.Empty : optionsChildNode.InnerText.Substring(substringIndex + 1);
                                                                        objExport.Options.Add(objOptions);
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                        // The export is added after all of its fields and
                                                        // options are read. An export with no known children
                                                        // is still added, empty.
                                                        objServerDataDTO.Exports.Add(objExport);
                                                    }
                                                }
                                            }
                                        }

                                        #endregion

                                        #region Server Mounts

                                        serverNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:MountData/def:serverMount", manager);
                                        foreach (XmlNode hostNode in serverNodeList)
                                        {
                                            // Mount blocks use the same first-child name test as
                                            // exports, including the FAULTED. prefix rule.
                                            if (objServerDataDTO.ServerName.ToUpper().Contains("FAULTED." + hostNode.FirstChild.InnerText.ToUpper()) ||
                                                objServerDataDTO.ServerName.ToUpper().Equals(hostNode.FirstChild.InnerText.ToUpper()))
                                            {
                                                foreach (XmlNode childNode in hostNode.ChildNodes)
                                                {
                                                    // Every child except the serverName element is one
                                                    // mount entry.
                                                    if (childNode.Name.ToUpper() != "SERVERNAME")
                                                    {
                                                        MountDataDTO objMountData = new MountDataDTO();
                                                        foreach (XmlNode finalChildNode in childNode.ChildNodes)
                                                        {
                                                            switch (finalChildNode.Name.ToUpper())
                                                            {
                                                                case "FSID":
                                                                    objMountData.FSID = finalChildNode.InnerText.Trim();
                                                                    break;
                                                                case "PATH":
                                                                    objMountData.Path = finalChildNode.InnerText.Trim();
                                                                    break;
                                                                case "ISLOCAL":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objMountData.IsLocal = true;
                                                                    }
                                                                    break;
                                                                case "ISPERM":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objMountData.IsPerm = true;
                                                                    }
                                                                    break;
                                                                case "ISRW":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objMountData.IsRW = true;
                                                                    }
                                                                    break;
                                                                case "OPTIONS":
                                                                    // Mount options are stored as one string here, while
                                                                    // export options above are split into name and value
                                                                    // pairs.
                                                                    objMountData.Options = finalChildNode.InnerText.Trim();
                                                                    break;
                                                            }
                                                        }
                                                        objServerDataDTO.ServerMounts.Add(objMountData);
                                                    }
                                                }
                                            }
                                        }

                                        #endregion

                                        #region Server iSCSI

                                        serverNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:iSCSITargetData/def:iSCSITargetServer", manager);
                                        foreach (XmlNode hostNode in serverNodeList)
                                        {
                                            // iSCSI targets and LUNs are matched by slot, not
                                            // name. Convert.ToInt32 throws on non-numeric text. A
                                            // server whose slot never parsed has Slot 0.
                                            if (objServerDataDTO.Slot == Convert.ToInt32(hostNode.FirstChild.InnerText))
                                            {
                                                foreach (XmlNode childNode in hostNode.ChildNodes)
                                                {
                                                    // The SERVERSLOT test skips only the key element, so
                                                    // every other child becomes a target record.
                                                    if (childNode.Name.ToUpper() != "SERVERSLOT")
                                                    {
                                                        iSCSITargetDataDTO objiSCSITargetData = new iSCSITargetDataDTO();
                                                        foreach (XmlNode finalChildNode in childNode.ChildNodes)
                                                        {
                                                            int temp = 0;
                                                            bool parseInt = false;
                                                            switch (finalChildNode.Name.ToUpper())
                                                            {
                                                                case "TARGETALIAS":
                                                                    objiSCSITargetData.TargetAlias = finalChildNode.InnerText.Trim();
                                                                    break;
                                                                case "NUMINITIATORS":
                                                                    parseInt = Int32.TryParse(finalChildNode.InnerText.Trim(), out temp);
                                                                    if (parseInt)
                                                                    {
                                                                        objiSCSITargetData.NumInitiators = temp;
                                                                    }
                                                                    break;
                                                                case "QUALIFIEDNAME":
                                                                    objiSCSITargetData.QualifiedName = finalChildNode.InnerText.Trim();
                                                                    break;
                                                            }
                                                        }
                                                        // Targets are added in document order, and a target
                                                        // with no known children is still added with default
                                                        // fields.
                                                        objServerDataDTO.iSCSITarget.Add(objiSCSITargetData);
                                                    }
                                                }
                                            }
                                        }

                                        #endregion

                                        #region Server iSCSI LUN

                                        serverNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:iSCSILunData/def:iSCSILunServer", manager);
                                        foreach (XmlNode hostNode in serverNodeList)
                                        {
                                            // Example: a server with Slot 2 picks up an
                                            // iSCSILunServer block whose first child text is "2".
                                            // Text such as " 2 " also matches, because
                                            // Convert.ToInt32 accepts surrounding whitespace.
                                            if (objServerDataDTO.Slot == Convert.ToInt32(hostNode.FirstChild.InnerText))
                                            {
                                                foreach (XmlNode childNode in hostNode.ChildNodes)
                                                {
                                                    if (childNode.Name.ToUpper() != "SERVERSLOT")
                                                    {
                                                        iSCSILunDTO objiSCSILun = new iSCSILunDTO();
                                                        foreach (XmlNode finalChildNode in childNode.ChildNodes)
                                                        {
                                                            int temp = 0;
                                                            bool parseInt = false;
                                                            switch (finalChildNode.Name.ToUpper())
                                                            {
                                                                case "NUMBER":
                                                                    parseInt = Int32.TryParse(finalChildNode.InnerText.Trim(), out temp);
                                                                    if (parseInt)
                                                                    {
                                                                        objiSCSILun.Number = temp;
                                                                    }
                                                                    break;
                                                                case "FILESYSTEMID":
                                                                    parseInt = Int32.TryParse(finalChildNode.InnerText.Trim(), out temp);
                                                                    if (parseInt)
                                                                    {
                                                                        objiSCSILun.FileSystemID = temp;
                                                                    }
                                                                    break;
                                                                case "HASSNAPS":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objiSCSILun.HasSnaps = true;
                                                                    }
                                                                    break;
                                                                case "ISPROMOTEDSNAP":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objiSCSILun.IsPromotedSnap = true;
                                                                    }
                                                                    break;
                                                                case "SIZE":
                                                                    // Size, MaxExtensionMB and UsedCapacity are stored
                                                                    // as parsed integers with no unit conversion, and
                                                                    // keep their defaults on text that is not a whole
                                                                    // number.
                                                                    parseInt = Int32.TryParse(finalChildNode.InnerText.Trim(), out temp);
                                                                    if (parseInt)
                                                                    {
                                                                        objiSCSILun.Size = temp;
                                                                    }
                                                                    break;
                                                                case "MAXEXTENSIONMB":
                                                                    parseInt = Int32.TryParse(finalChildNode.InnerText.Trim(), out temp);
                                                                    if (parseInt)
                                                                    {
                                                                        objiSCSILun.MaxExtensionMB = temp;
                                                                    }
                                                                    break;
                                                                case "USEDCAPACITY":
                                                                    parseInt = Int32.TryParse(finalChildNode.InnerText.Trim(), out temp);
                                                                    if (parseInt)
                                                                    {
                                                                        objiSCSILun.UsedCapacity = temp;
                                                                    }
                                                                    break;
                                                                case "VIRTUALLYPROVISIONED":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objiSCSILun.VirtuallyProvisioned = true;
                                                                    }
                                                                    break;
                                                                case "ISREADONLY":
                                                                    if (finalChildNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                    {
                                                                        objiSCSILun.IsReadOnly = true;
                                                                    }
                                                                    break;
                                                                case "TARGETALIAS":
                                                                    objiSCSILun.TargetAlias = finalChildNode.InnerText.Trim();
                                                                    break;
                                                            }
                                                        }
                                                        // Each LUN is added after all of its children are
                                                        // read, so a LUN with no known children is still
                                                        // listed.
                                                        objServerDataDTO.iSCSILun.Add(objiSCSILun);
                                                    }
                                                }
                                            }
                                        }

                                        #endregion

                                        #region Server iSCSI LUN Snap Owners

                                        serverNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:iSCSILunSnapOwners/def:iSCSILunOwnerServer", manager);
                                        foreach (XmlNode hostNode in serverNodeList)
                                        {
                                            if (objServerDataDTO.ServerName.ToUpper().Contains("FAULTED." + hostNode.FirstChild.InnerText.ToUpper()) ||
                                                objServerDataDTO.ServerName.ToUpper().Equals(hostNode.FirstChild.InnerText.ToUpper()))
                                            {
                                                // One owner record is added per matching host block,
                                                // holding the two snapshot counts.
                                                iSCSILunOwnerServerDTO objiSCSILunOwnerServerDTO = new iSCSILunOwnerServerDTO();
                                                foreach (XmlNode childNode in hostNode.ChildNodes)
                                                {
                                                    if (childNode.Name.ToUpper() != "SERVERNAME")
                                                    {
                                                        int temp = 0;
                                                        bool parseInt = false;
                                                        switch (childNode.Name.ToUpper())
                                                        {
                                                            case "REPV2SNAPS":
                                                                parseInt = Int32.TryParse(childNode.InnerText.Trim(), out temp);
                                                                if (parseInt)
                                                                {
                                                                    objiSCSILunOwnerServerDTO.RepV2Snaps = temp;
                                                                }
                                                                break;
                                                            case "RMSNAPS":
                                                                parseInt = Int32.TryParse(childNode.InnerText.Trim(), out temp);
                                                                if (parseInt)
                                                                {
                                                                    objiSCSILunOwnerServerDTO.RMSnaps = temp;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                                // A matching block adds a record even when neither
                                                // count is present, leaving both counts at their
                                                // defaults.
                                                objServerDataDTO.iSCSILunOwnerServer.Add(objiSCSILunOwnerServerDTO);
                                            }
                                        }

                                        #endregion

                                        // The server is added only after all of its sub-blocks are
                                        // done. The section catch sits outside the server loop, so
                                        // an exception in any sub-block drops this server and
                                        // every server after it.
                                        objNX4.Servers.Add(objServerDataDTO);
                                    }
                                    WriteToStatusBar("Completed parsing SERVERS section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing SERVERS section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array SERVERS section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Storage Pools'

                            case "STORAGEPOOLS":
                                WriteToStatusBar("Parsing STORAGEPOOLS section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing STORAGEPOOLS section...", COLLECTIONPATH);

                                try
                                {
                                    // Each StoragePool element becomes one StoragePoolDTO.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:StoragePools/def:StoragePool", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        StoragePoolDTO objSPDTO = new StoragePoolDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            int intTemp = 0;
                                            bool parseInt = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ACL":
                                                    objSPDTO.ACL = childNode.InnerText.Trim();
                                                    break;
                                                case "DEFAULTSLICEVALUE":
                                                    // DefaultSlicevalue is the only field in this case
                                                    // kept untrimmed; every other text field here is
                                                    // trimmed.
                                                    objSPDTO.DefaultSlicevalue = childNode.InnerText;
                                                    break;
                                                case "ISGREEDY":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objSPDTO.IsGreedy = true;
                                                    }
                                                    break;
                                                case "ISDYNAMIC":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objSPDTO.IsDynamic = true;
                                                    }
                                                    break;
                                                case "ISINUSE":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objSPDTO.IsInUse = true;
                                                    }
                                                    break;
                                                case "ISUSERDEFINED":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objSPDTO.IsUserDefined = true;
                                                    }
                                                    break;
                                                case "POOLID":
                                                    objSPDTO.PoolID = childNode.InnerText.Trim();
                                                    break;
                                                case "POOLNAME":
                                                    objSPDTO.PoolName = childNode.InnerText.Trim();
                                                    break;
                                                case "VPPOOLNAME":
                                                    objSPDTO.VPPoolName = childNode.InnerText.Trim();
                                                    break;
                                                case "CAPACITYMB":
                                                    // Example: "51200" stores 51200, while "51200.5"
                                                    // fails integer-style parsing and leaves the
                                                    // default.
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objSPDTO.CapacityMB = intTemp;
                                                    }
                                                    break;
                                                case "USEDMB":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objSPDTO.UsedMB = intTemp;
                                                    }
                                                    break;
                                                case "POTENTIALMB":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objSPDTO.PotentialMB = intTemp;
                                                    }
                                                    break;
                                                case "MEMBERVOLIDS_CSV":
                                                    // The member volume IDs stay one comma-separated
                                                    // string. Nothing here splits them or checks them
                                                    // against the Volumes list.
                                                    objSPDTO.MemberVolIDsCSV = childNode.InnerText.Trim();
                                                    break;
                                            }
                                        }
                                        objNX4.StoragePools.Add(objSPDTO);
                                    }
                                    WriteToStatusBar("Completed parsing STORAGEPOOLS section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing STORAGEPOOLS section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array STORAGEPOOLS section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Storage'

                            

                            case "STORAGE":
                                WriteToStatusBar("Parsing STORAGE section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing STORAGE section...", COLLECTIONPATH);

                                try
                                {
                                    // Each storage_clariion element becomes one
                                    // StorageClariionDTO, which holds its own SPs list.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:ClariionStorageData/def:storage_clariion", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        StorageClariionDTO objStorageClariionDTO = new StorageClariionDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            int intTemp = 0;
                                            bool parseInt = false;

                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "TYPE":
                                                    objStorageClariionDTO.Type = childNode.InnerText.Trim();
                                                    break;
                                                case "SERIAL":
                                                    objStorageClariionDTO.SerialNumber = childNode.InnerText.Trim();
                                                    break;
                                                case "ISCAPTIVE":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objStorageClariionDTO.IsCaptive = true;
                                                    }
                                                    break;
                                                case "APIVER":
                                                    objStorageClariionDTO.APIVersion = childNode.InnerText.Trim();
                                                    break;
                                                case "NUMDISKS":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objStorageClariionDTO.NumberOfDisks = intTemp;
                                                    }
                                                    break;
                                                case "NUMDEVS":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objStorageClariionDTO.NumberOfDevices = intTemp;
                                                    }
                                                    break;
                                                case "MODELNUM":
                                                    objStorageClariionDTO.ModelNumber = childNode.InnerText.Trim();
                                                    break;
                                                case "MODELTYPE":
                                                    objStorageClariionDTO.ModelType = childNode.InnerText.Trim();
                                                    break;
                                                case "AUTHORIZED":
                                                    objStorageClariionDTO.Authorized = childNode.InnerText.Trim();
                                                    break;
                                                case "USER":
                                                    objStorageClariionDTO.User = childNode.InnerText.Trim();
                                                    break;
                                                case "ISLOCAL":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objStorageClariionDTO.IsLocal = true;
                                                    }
                                                    break;
                                                case "SP":
                                                    // Each SP child adds one ClariionSPDTO to SPs, so a
                                                    // storage entry holds as many of these as it has SP
                                                    // elements.
                                                    ClariionSPDTO objClariionSPDTO = new ClariionSPDTO();
                                                    foreach (XmlNode spNode in childNode.ChildNodes)
                                                    {
                                                        int tmp = 0;
                                                        bool parseIt = false;
                                                        switch (spNode.Name.ToUpper())
                                                        {
                                                            case "SERIAL":
                                                                objClariionSPDTO.SerialNumber = spNode.InnerText.Trim();
                                                                break;
                                                            case "NAME":
                                                                objClariionSPDTO.Name = spNode.InnerText.Trim();
                                                                break;
                                                            case "NAVIVERSION":
                                                                objClariionSPDTO.NaviVersion = spNode.InnerText.Trim();
                                                                break;
                                                            case "PROMVERSION":
                                                                objClariionSPDTO.PromVersion = spNode.InnerText.Trim();
                                                                break;
                                                            case "RCACHESZ":
                                                                // Cache sizes and states are kept as text, not
                                                                // numbers, so no unit or range is checked.
                                                                objClariionSPDTO.ReadCacheSize = spNode.InnerText.Trim();
                                                                break;
                                                            case "RCACHESTATE":
                                                                objClariionSPDTO.ReadCacheState = spNode.InnerText.Trim();
                                                                break;
                                                            case "WCACHESZ":
                                                                objClariionSPDTO.WriteCacheSize = spNode.InnerText.Trim();
                                                                break;
                                                            case "WCACHESTATE":
                                                                objClariionSPDTO.WriteCacheState = spNode.InnerText.Trim();
                                                                break;
                                                            case "NUMDISKS":
                                                                parseIt = Int32.TryParse(spNode.InnerText.Trim(), out tmp);
                                                                if (parseIt)
                                                                {
                                                                    objClariionSPDTO.NumberOfDisks = tmp;
                                                                }
                                                                break;
                                                            case "ISFO":
                                                                if (spNode.InnerText.Trim().ToUpper() == "TRUE")
                                                                {
                                                                    objClariionSPDTO.IsFO = true;
                                                                }
                                                                break;
                                                            case "STATUS":
                                                                objClariionSPDTO.Status = spNode.InnerText.Trim();
                                                                break;
                                                            case "VERSION":
                                                                objClariionSPDTO.Version = spNode.InnerText.Trim();
                                                                break;
                                                        }
                                                    }
                                                    objStorageClariionDTO.SPs.Add(objClariionSPDTO);
                                                    break;
                                            }
                                        }
                                        // The storage entry is added after all of its SP children
                                        // have been read.
                                        objNX4.Storage.Add(objStorageClariionDTO);
                                    }
                                    WriteToStatusBar("Completed parsing STORAGE section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing STORAGE section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array STORAGE section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                            #endregion

                            #region 'Volumes'
                            

                            case "VOLUMES":
                                WriteToStatusBar("Parsing VOLUMES section...");
                                WriteToListView(ParserEventArgs.MessageTypes.Information, "Parsing VOLUMES section...", COLLECTIONPATH);

                                try
                                {
                                    // Each Volume element becomes one VolumeDTO, with SizeMb and
                                    // UsedMb parsed to integers and the list-like fields kept as
                                    // strings.
                                    xmlNodeList = objXmlDocNX4.SelectNodes("/def:CelerraSYR_XMLData/def:Volumes/def:Volume", manager);
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        VolumeDTO objVolumeDTO = new VolumeDTO();
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            int intTemp = 0;
                                            bool parseInt = false;
                                            switch (childNode.Name.ToUpper())
                                            {
                                                case "ACL":
                                                    objVolumeDTO.ACL = childNode.InnerText.Trim();
                                                    break;
                                                case "VOLUMEID":
                                                    objVolumeDTO.VolumeID = childNode.InnerText.Trim();
                                                    break;
                                                case "VOLUMEINUSE":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objVolumeDTO.VolumeInUse = true;
                                                    }
                                                    break;
                                                case "VOLUMENAME":
                                                    objVolumeDTO.VolumeName = childNode.InnerText.Trim();
                                                    break;
                                                case "STORAGEPOOLID":
                                                    objVolumeDTO.StoragePoolID = childNode.InnerText.Trim();
                                                    break;
                                                case "SIZEMB":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objVolumeDTO.SizeMb = intTemp;
                                                    }
                                                    break;
                                                case "VOLUMETYPE":
                                                    objVolumeDTO.VolumeType = childNode.InnerText.Trim();
                                                    break;
                                                case "USEDMB":
                                                    parseInt = Int32.TryParse(childNode.InnerText.Trim(), out intTemp);
                                                    if (parseInt)
                                                    {
                                                        objVolumeDTO.UsedMb = intTemp;
                                                    }
                                                    break;
                                                case "CLIENTTYPELIST":
                                                    objVolumeDTO.ClientTypeList = childNode.InnerText.Trim();
                                                    break;
                                                case "ISLOCAL":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objVolumeDTO.IsLocal = true;
                                                    }
                                                    break;
                                                case "ISROOT":
                                                    if (childNode.InnerText.Trim().ToUpper() == "TRUE")
                                                    {
                                                        objVolumeDTO.IsRoot = true;
                                                    }
                                                    break;
                                                case "VOLUMES_SSV":
                                                    // The VOLUMES_SSV and SERVERS values are stored as
                                                    // single strings without splitting.
                                                    objVolumeDTO.VolumesSSV = childNode.InnerText.Trim();
                                                    break;
                                                case "SERVERS":
                                                    objVolumeDTO.Servers = childNode.InnerText.Trim();
                                                    break;
                                                case "CHILDSLICES":
                                                    // Each CHILDSLICES element adds one ChildSliceDTO
                                                    // holding one name and one offset. If one element
                                                    // held several name and offset pairs, only the last
                                                    // of each would be kept.
                                                    ChildSliceDTO objChildSliceDTO = new ChildSliceDTO();
                                                    foreach (XmlNode childSliceNode in childNode.ChildNodes)
                                                    {
                                                        int temp = 0;
                                                        bool parseTemp = false;
                                                        switch (childSliceNode.Name.ToUpper())
                                                        {
                                                            case "SLICENAME":
                                                                objChildSliceDTO.SliceName = childSliceNode.InnerText.Trim();
                                                                break;
                                                            case "SLICEOFFSETMB":
                                                                // TryParse overwrites this -1 with 0 on failure, and
                                                                // the result is only stored on success, so the value
                                                                // has no effect.
                                                                temp = -1;
                                                                parseTemp = Int32.TryParse(childSliceNode.InnerText.Trim(), out temp);
                                                                if (parseTemp)
                                                                {
                                                                    objChildSliceDTO.SliceOffsetMb = temp;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    objVolumeDTO.ChildSlices.Add(objChildSliceDTO);
                                                    break;
                                            }
                                        }
                                        // Volumes are added in document order, after their child
                                        // slices.
                                        objNX4.Volumes.Add(objVolumeDTO);
                                    }
                                    WriteToStatusBar("Completed parsing VOLUMES section...");
                                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Completed parsing VOLUMES section...", COLLECTIONPATH);
                                }
                                catch (System.Exception ex)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array VOLUMES section.  " + ex.Message, COLLECTIONPATH);
                                }
                                break;

                                #endregion
                        }
                    }
                }

                // The management IP is read from the command-line section, up to the end of the
                // line.
                objNX4.ControlStation.ManagementIP = ExtractValue(ref bldrParsedCLISection, @"(?:cs_external_ip=)(.*)(?:\n)");

                #region 'Server NICs'
                // Splitting on "command:" removes the marker itself. Each piece starts with the
                // rest of its command line, for example " server_ifconfig server_2 -all", followed
                // by that command's output.
                Regex rgxCommand = new Regex("command:");
                // The command-line section is split into one piece per "command:". The first two
                // server_ifconfig outputs are kept, in order. For CIFS and iSCSI, only the last
                // matching output is kept.
                string[] arrCommands = rgxCommand.Split(bldrParsedCLISection.ToString());
                // There are only two slots, because the NIC code below writes to Servers[0] and
                // Servers[1] by position.
                string[] arrServerNICStrings = new string[2];
                // Empty strings rather than null let the CIFS and iSCSI code run Contains and
                // regex calls without null checks when no such command was collected.
                string serverCIFSString = "";
                string serveriSCSIString = "";
                // counter only tells the first ifconfig output from later ones, and it is raised
                // just once. Every later match lands in slot 1, so with three outputs slot 0 holds
                // the first and slot 1 the third.
                int counter = 0;
                foreach (string str in arrCommands)
                {
                    // The three tests are separate ifs, so a piece whose text mentions more than
                    // one command name is stored in each matching place.
                    if (str.Contains("server_ifconfig"))
                    {
                        if (counter == 0)
                        {
                            arrServerNICStrings[0] = str;
                            counter++;
                        }
                        else
                        {
                            arrServerNICStrings[1] = str;
                        }
                    }
                    if (str.Contains("server_cifs"))
                    {
                        serverCIFSString = str;
                    }
                    if (str.Contains("server_iscsi"))
                    {
                        serveriSCSIString = str;
                    }
                }
                // Inside an ifconfig output, each interface starts with "protocol=IP".
                rgxCommand = new Regex(@"protocol=IP");
                string[] arrServerNICs;
                // Slot 1 is filled only after slot 0, so when slot 0 is null the second NIC loop
                // below is skipped as well.
                if (arrServerNICStrings[0] != null)
                {
                    arrServerNICs = rgxCommand.Split(arrServerNICStrings[0]);
                }
                else
                {
                    arrServerNICs = null;
                }

                // The dots in these patterns are not escaped, so they match any character. A field
                // that is missing gives an empty string, because a failed match has empty groups.
                Regex rgxServerIP = new Regex(@"((?:inet=)(\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}))", RegexOptions.IgnoreCase);
                Regex rgxServerBroadcast = new Regex(@"((?:broadcast=)(\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}))", RegexOptions.IgnoreCase);
                // The leading space in " device=" and in " macaddr=" requires whitespace before
                // the key, so a key joined to the text in front of it is not matched.
                Regex rgxServerName = new Regex(@"((?: device=)(\w*))", RegexOptions.IgnoreCase);
                Regex rgxServerSubnet = new Regex(@"((?:netmask=)(\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}))", RegexOptions.IgnoreCase);
                // The MAC pattern takes only hex digits and colons, so a MAC written with '-'
                // separators stops at the first '-'.
                Regex rgxServerMAC = new Regex(@"((?: macaddr=)([0-9a-fA-F:]*))", RegexOptions.IgnoreCase);
                if (arrServerNICs != null)
                {
                    foreach (string str in arrServerNICs)
                    {
                        // Pieces of 100 characters or fewer are taken to be headers or fragments,
                        // not interfaces.
                        if (str.Length > 100)
                        {
                            NX4NICDTO objData = new NX4NICDTO();
                            objData.IPAddress = rgxServerIP.Match(str).Groups[2].Value;
                            objData.Broadcast = rgxServerBroadcast.Match(str).Groups[2].Value;
                            // Name is the run of word characters after " device=", so a name
                            // containing '-' or '.' is cut at that character.
                            objData.Name = rgxServerName.Match(str).Groups[2].Value;
                            objData.Subnet = rgxServerSubnet.Match(str).Groups[2].Value;
                            objData.MAC = rgxServerMAC.Match(str).Groups[2].Value;
                            // The first ifconfig output goes to Servers[0] and the second to
                            // Servers[1], by position, not by name. If Servers is empty, this
                            // throws into the outer catch and the DTO is not added.
                            objNX4.Servers[0].NX4NICS.Add(objData);
                        }
                    }
                }
                if (arrServerNICStrings[1] != null)
                {
                    // The second output uses the same five patterns. Its entries go to Servers[1],
                    // which throws into the outer catch if fewer than two servers were parsed.
                    arrServerNICs = rgxCommand.Split(arrServerNICStrings[1]);
                    foreach (string str in arrServerNICs)
                    {
                        if (str.Length > 100)
                        {
                            NX4NICDTO objData = new NX4NICDTO();
                            objData.IPAddress = rgxServerIP.Match(str).Groups[2].Value;
                            objData.Broadcast = rgxServerBroadcast.Match(str).Groups[2].Value;
                            objData.Name = rgxServerName.Match(str).Groups[2].Value;
                            objData.Subnet = rgxServerSubnet.Match(str).Groups[2].Value;
                            objData.MAC = rgxServerMAC.Match(str).Groups[2].Value;
                            objNX4.Servers[1].NX4NICS.Add(objData);
                        }
                    }
                }

                #endregion



                #region 'CIFS Server'

                // In server_cifs output each server block starts with "CIFS Server " followed by
                // its name. Splitting here leaves that name at the start of each piece.
                rgxCommand = new Regex(@"CIFS\sServer\s");
                string[] arrServerNames;

                Regex rgxCifsServerHeader = new Regex(@"(?:server_cifs\s)(\S*)");
                // \S* matches at position 0 even when the piece starts with whitespace, so such a
                // piece gets an empty Name.
                Regex rgxCifsServerName = new Regex(@"\S*");
                Regex rgxCifsComputerName = new Regex(@"(?:Full\scomputer\sname=)(\S*)");
                Regex rgxCifsComment = new Regex(@"(?:Comment=)(\S*)");
                Regex rgxCifsInterface = new Regex(@"(?:if=)(\S*)");
                Regex rgxCifsIP1 = new Regex(@"(?:\sl=)(\S*)");
                Regex rgxCifsIP2 = new Regex(@"(?:\sb=)(\S*)");
                Regex rgxCifsMAC = new Regex(@"(?:\smac=)(\S*)");
                Regex rgxCifsFQDN = new Regex(@"(?:FQDN=)(\S*)");
                // The three password patterns capture everything after the label up to the
                // newline, including a leading space and, on CRLF text, a trailing '\r'. These
                // values are stored without trimming.
                Regex rgxCifsPassInterval = new Regex(@"(?:Password\schange\sinterval:)(.*)(?:\n)");
                Regex rgxCifsLastPassChange = new Regex(@"(?:Last\spassword\schange:)(.*)(?:\n)");
                Regex rgxCifsPassVer = new Regex(@"(?:Password\sversions:)(.*)(?:\n)");
                String cifsServerStr;
                // All CIFS servers are assigned to the single data mover named on the server_cifs
                // header line.
                cifsServerStr = rgxCifsServerHeader.Match(serverCIFSString).Groups[1].Value;
                // If serverCIFSString is empty, Split returns one empty piece. That piece passes
                // the filter below and builds a blank entry, which is attached only to a server
                // whose name equals the empty header value.
                arrServerNames = rgxCommand.Split(serverCIFSString);
                foreach (string str in arrServerNames)
                {
                    // The piece before the first "CIFS Server" still holds the command header, so
                    // it is skipped.
                    if (!str.Contains("server_cifs"))
                    {
                        CIFSServerDTO objData = new CIFSServerDTO();
                        // The name is the run of non-space text at the start of each "CIFS Server
                        // " piece.
                        objData.Name = rgxCifsServerName.Match(str).Groups[0].Value;
                        objData.ComputerName = rgxCifsComputerName.Match(str).Groups[1].Value;
                        objData.Comment = rgxCifsComment.Match(str).Groups[1].Value;
                        objData.Interface = rgxCifsInterface.Match(str).Groups[1].Value;
                        objData.IP1 = rgxCifsIP1.Match(str).Groups[1].Value;
                        objData.IP2 = rgxCifsIP2.Match(str).Groups[1].Value;
                        objData.MAC = rgxCifsMAC.Match(str).Groups[1].Value;
                        objData.FQDN = rgxCifsFQDN.Match(str).Groups[1].Value;
                        objData.PasswordChangeInterval = rgxCifsPassInterval.Match(str).Groups[1].Value;
                        objData.LastPasswordChange = rgxCifsLastPassChange.Match(str).Groups[1].Value;
                        objData.PasswordVersions = rgxCifsPassVer.Match(str).Groups[1].Value;
                        // A CIFS entry is attached only to the first two servers, and only when
                        // the name matches exactly, case included. Otherwise it is dropped.
                        if (objNX4.Servers.Count > 0 && objNX4.Servers[0].ServerName == cifsServerStr)
                        {
                            objNX4.Servers[0].CIFSServers.Add(objData);
                        }
                        if (objNX4.Servers.Count > 1 && objNX4.Servers[1].ServerName == cifsServerStr)
                        {
                            // When both servers carry the header name, the same CIFSServerDTO
                            // instance is added to both lists, so a change to one shows in the
                            // other.
                            objNX4.Servers[1].CIFSServers.Add(objData);
                        }
                    }
                }

                #endregion



                #region 'iSCSI Server'

                // An empty iSCSI string (no server_iscsi command) also passes this check. The
                // split then gives one empty piece, which adds a blank target record only if a
                // server's name equals the empty header match.
                if (!serveriSCSIString.Contains("no iscsi target entry"))
                {
                    Regex rgxiSCSIServerHeader = new Regex(@"(?:server_iscsi\s)(\S*)");
                    // The target owner is taken from the server_iscsi header line, as with CIFS,
                    // and every target in this output is checked against that one name.
                    string ServerName = rgxiSCSIServerHeader.Match(serveriSCSIString).Groups[1].Value;
                    // Splitting at each "Target Alias Name:" label and the whitespace after it
                    // leaves the alias at the start of each piece.
                    rgxCommand = new Regex(@"Target\sAlias\sName:\s*");
                    Regex rgxTargetAlias = new Regex(@"\S*");
                    // TargetName and the initiator captures below both stop at '\n'. On CRLF text
                    // both keep a trailing '\r', so they still compare equal in the initiator
                    // check.
                    Regex rgxTargetName = new Regex(@"(?:Target\siSCSI\sName:\s*)(.*)(?:\n)");
                    Regex rgxTargetSerial = new Regex(@"(?:Serial\sNumber:\s*)(.*)(?:\n)");
                    Regex rgxTargetPortal = new Regex(@"(?:Portal:\s*)(.*)(?:\n)");
                    // A LUN line is whitespace, a number, whitespace and ':'. Its fields are read
                    // by position after splitting on runs of whitespace.
                    Regex rgxTargetLUN = new Regex(@"(\s+\d+\s+:.*)(?:\s)");
                    Regex rgxTargetLUNFields = new Regex(@"(\s+\S*)");
                    // Any text starting with "iqn" is captured up to the newline, including the
                    // target's own name line. The check below removes that one entry.
                    Regex rgxTargetInitiator = new Regex(@"(iqn.*)(?:\n)");
                    arrServerNames = rgxCommand.Split(serveriSCSIString);
                    foreach (string str in arrServerNames)
                    {
                        if (!str.Contains("server_iscsi"))
                        {
                            NX4iSCSITargets objData = new NX4iSCSITargets();
                            // The alias is the first non-space run at the start of the piece,
                            // because the split has already consumed the label and the spaces
                            // after it.
                            objData.TargetAlias = rgxTargetAlias.Match(str).Groups[0].Value;
                            objData.TargetName = rgxTargetName.Match(str).Groups[1].Value;
                            objData.SerialNumber = rgxTargetSerial.Match(str).Groups[1].Value;

                            MatchCollection mcPortals = rgxTargetPortal.Matches(str);
                            foreach (Match m in mcPortals)
                            {
                                PortalDTO portal = new PortalDTO();
                                // The IP lies between the first and last ':' of the match, and the
                                // port follows the last ':'. The match also includes the "Portal:"
                                // label and the line break, so the port keeps a trailing newline.
                                portal.IP = m.Value.Substring(m.Value.IndexOf(":") + 1, m.Value.LastIndexOf(":") - (m.Value.IndexOf(":") + 1));
                                portal.Port = m.Value.Substring(m.Value.LastIndexOf(":") + 1);
                                objData.Portals.Add(portal);
                            }

                            // Each LUN line becomes one NX4iSCSILUNDTO. The fixed Substring
                            // offsets count the leading whitespace too, so a field preceded by two
                            // spaces instead of one is cut one character later.
                            MatchCollection mcLUNS = rgxTargetLUN.Matches(str);
                            foreach (Match m in mcLUNS)
                            {
                                // Each field match is a run of whitespace followed by the
                                // non-space text after it, so every field value starts with at
                                // least one whitespace character.
                                MatchCollection arrFields = rgxTargetLUNFields.Matches(m.Value);
                                NX4iSCSILUNDTO lun = new NX4iSCSILUNDTO();
                                // Field 0 is the number with its leading whitespace, which
                                // int.Parse accepts. Field 1 is the ':' and is skipped. The
                                // Substring offsets drop leading whitespace plus a label on each
                                // field. A line with fewer than eight fields throws into the outer
                                // catch.
                                lun.LunNumber = int.Parse(arrFields[0].Value);
                                lun.System = arrFields[2].Groups[1].Value.Substring(2, arrFields[2].Groups[1].Value.Length - 2);
                                lun.FSID = arrFields[3].Groups[1].Value.Substring(6);
                                lun.Size = arrFields[4].Groups[1].Value.Substring(6);
                                lun.Alloc = arrFields[5].Groups[1].Value.Substring(7);
                                // Pack is taken from Value with no Substring, so it keeps its
                                // leading whitespace.
                                lun.Pack = arrFields[6].Value;
                                lun.Path = arrFields[7].Groups[1].Value.Substring(7);
                                objData.Luns.Add(lun);
                            }

                            MatchCollection mcInit = rgxTargetInitiator.Matches(str);
                            foreach (Match m in mcInit)
                            {
                                // Example: with TargetName "iqn.x", an initiator line "iqn.y" is
                                // added and the name line's "iqn.x" capture is skipped. The stored
                                // text is m.Value, which still ends with the newline, while the
                                // comparison uses Groups[1] without it.
                                if (m.Groups[1].Value != objData.TargetName)
                                {
                                    objData.Initiators.Add(m.Value);
                                }
                            }
                            if (objNX4.Servers.Count > 0 && objNX4.Servers[0].ServerName == ServerName)
                            {
                                objNX4.Servers[0].iSCSITargets.Add(objData);
                            }
                            if (objNX4.Servers.Count > 1 && objNX4.Servers[1].ServerName == ServerName)
                            {
                                // As with CIFS, the same target instance is added to both servers
                                // when both carry the header name.
                                objNX4.Servers[1].iSCSITargets.Add(objData);
                            }
                        }
                    }
                }


                #endregion
                // The DTO is added only when everything above succeeded or was handled inside its
                // own section.
                m_objSAN.NX4Collection.Add(objNX4);
            }
            catch (System.Exception ex)
            {
                // An outer failure logs one error, and the partly filled objNX4 is dropped.
                // Entries already written to the list view by earlier sections stay there.
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the NX4 array.  " + ex.Message, COLLECTIONPATH);
            }

            #endregion
        }
    }
}
