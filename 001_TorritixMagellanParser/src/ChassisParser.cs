/*
 * Parses a device text dump into a chassis data object, driven by an XML definitions document
 * whose nodes hold the regular expressions, split patterns and table layouts used to read each
 * part of the text. A derived class stores the text and the definitions in the protected fields,
 * then calls ParseChassis, which runs each section parser in a fixed order against the shared
 * chassisDataObject. ParseSlots creates the switch and chassis slot lists that the later slot
 * parsers walk, and FillServiceTags builds the tag dictionary those parsers look up for each slot.
 * Most section parsers log and return false on empty content or an exception, so one bad section
 * does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using System.Xml.XPath;


/// <summary>
/// This class parses the string content and fills the ChassisBaseDTO and its corresponding manager objects.
/// </summary>
namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Abstract base holding the shared parse state; a derived parser must set xmlDefs and
    /// fileContent before calling ParseChassis, because every section parser reads both.
    /// </summary>
    public abstract class ChassisParser
    {
        /// <summary>
        /// Target of every section parser; only ParseChassis assigns it, so the private parsers can
        /// run only after ParseChassis has set it.
        /// </summary>
        private ChassisBaseDTO chassisDataObject = null;
        protected XmlDocument xmlDefs;
        protected string fileContent;
        /// <summary>
        /// Service tags keyed by upper-cased name, built by FillServiceTags and read through
        /// GetServiceTag; stays null until that section parses, and keeps whatever entries were
        /// added before an exception.
        /// </summary>
        private Dictionary<string, string> serviceTags = null;


        /// <summary>
        /// This method is a common one in parsing Chassis Overview section
        /// </summary>
        /// <param name="baseDTO">Chassis data object to be filled</param>
        /// <returns> True or False</returns>
        protected bool ParseChassis(ChassisBaseDTO baseDTO)
        {
            bool bRet = true;
            chassisDataObject = baseDTO;

            // Order matters: ParseSlots must run before FillSwitchSlot, ParseHostName,
            // FillChassisSlotInfo and FillMezanineModelNameInChassisSlot, because those only walk
            // slots it has added, and FillServiceTags must run before the two that look up service
            // tags. The non-short-circuit &= runs every step even after a false, so the result is
            // true only when all twelve return true; exceptions raised outside a step's own catch
            // block, as in ParseHostName, still leave this method.
            bRet = ParseChassisInfo("section1");
            bRet &= FillServiceTags("section2");
            bRet &= ParseSlots("section3");
            bRet &= FillSwitchSlot("section4");
            bRet &= ParseHostName("section5");
            bRet &= FillChassisSlotInfo("section6");
            bRet &= FillMezanineModelNameInChassisSlot("section7");
            bRet &= ParseMACAddresses("section8");
            bRet &= ParseModuleStateInfo("ModStatus");
            bRet &= ParseSensorInfo("SensorSection");
            bRet &= ParseActiveErrorInfo("ActiveError");
            bRet &= ParseEPPInfo("ExtendedPowerPerformance");
            return bRet;
        }

        /// <summary>
        /// This method splits the content into Various small chunks and parses each chunk and fills the collection of objects
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        protected List<T> SplitContentAndFillDTOs<T>(string sectionName) where T : IDTOObject
        {
            // Builds one T per chunk of the section text; empty section content yields an empty
            // list rather than null.
            List<T> list = new List<T>();
            try
            {
                // GetSectionNode finds the named section in the definitions and GetContent applies
                // that node to the file text; each section parser opens with this same two-step
                // lookup.
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, section);
                if (string.IsNullOrEmpty(content))
                    return list;

                // The split node carries both the pattern that cuts the content into chunks and
                // the value children that read each chunk.
                XmlNode parentNode = section.SelectSingleNode("split");
                string splitPattern = Utils.GetAttributeValue(parentNode, "pattern");
                List<string> listObjects = Utils.Split(content, splitPattern);
                T t;
                XmlNodeList valueNodes;
                string val;
                foreach (string s in listObjects)
                {
                    // Activator.CreateInstance<T> needs a public parameterless constructor on T;
                    // without one it throws, and the exception reaches the caller.
                    t = Activator.CreateInstance<T>();
                    valueNodes = parentNode.SelectNodes("value");
                    foreach (XmlNode node in valueNodes)
                    {
                        // Each value node's text is a regular expression run against this chunk
                        // alone, case-insensitive and multiline, and its result goes to the
                        // property named by the node's property attribute; a value node without
                        // that attribute throws.
                        val = Utils.ExtractValue<string>(s, node.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        Utils.SetDTOValue(node.Attributes["property"].InnerText, val, t);
                    }
                    list.Add(t);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Exceptions go to the caller instead of being logged, unlike the section parsers
                // below, which log and return false.
                throw ex;
            }
        }

        /// <summary>
        /// This method is a common one in parsing Chassis Overview section
        /// </summary>
        /// <param name="sectionName">Section Name in XML Defs file. In this case, SW0 Overview Section</param>
        /// <returns> True or False</returns>
        private bool ParseChassisInfo(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Chassis info section started...");

            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, section);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                // Each nested section node reads its own piece out of the overview content already
                // obtained, so its patterns apply only to that piece, and it fills
                // chassisDataObject from that piece.
                XmlNodeList nodes = section.SelectNodes("section");

                foreach (XmlNode node in nodes)
                {
                    string localcontent = Utils.GetContent(content, node);
                    Utils.SetDTOValues(node, localcontent, chassisDataObject);
                }

                // RegisterCMCDNS arrives as 1 or 0 and is rewritten to True or False; any other
                // text is left as read, and a null value throws and is reported by the catch below
                // as a failed section.
                if (chassisDataObject.RegisterCMCDNS.Equals("1"))
                {
                    chassisDataObject.RegisterCMCDNS = "True";
                }
                else if (chassisDataObject.RegisterCMCDNS.Equals("0"))
                {
                    chassisDataObject.RegisterCMCDNS = "False";
                }

                DebugLogger.WriteToLog("Chassis info section parsed successfully.");

                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Chassis info section. " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This method fills all the service tags from the Serial Number Tag
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private bool FillServiceTags(string sectionName)
        {
            // Declared outside both try blocks so the finally can dispose it on every exit,
            // including the early returns inside the try.
            DataTable table = null;
            try
            {
                try
                {
                    XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                    string content = Utils.GetContent(fileContent, section);

                    if (string.IsNullOrEmpty(content))
                    {
                        return false;
                    }

                    // Two layouts are handled: a table node whose key and value columns are named
                    // by column children, or, when there is no table node, a single AllProperties
                    // regex whose first group is the key and second group the value.
                    XmlNode tableNode = section.SelectSingleNode("table");

                    if (tableNode != null)
                    {
                        string pattern = Utils.GetAttributeValue(tableNode, "pattern");
                        string data = Utils.ExtractValue<string>(content, pattern);
                        table = Utils.ExtractTableData(data, string.Empty);
                        // An empty or missing table counts as failure, and serviceTags stays null.
                        if (table == null || table.Rows.Count <= 0)
                        {
                            return false;
                        }

                        // The XPath picks column nodes by their property attribute; their inner
                        // text is the header name used to index each row.
                        XmlNode keyColumnNode = tableNode.SelectSingleNode("column[@property='key']");
                        XmlNode valueColumnNode = tableNode.SelectSingleNode("column[@property='value']");

                        serviceTags = new Dictionary<string, string>();
                        foreach (DataRow row in table.Rows)
                        {
                            string strKey = Convert.ToString(row[keyColumnNode.InnerText]);
                            // Keys are stored upper-cased, so lookups through GetServiceTag ignore
                            // case; a row is added only if its key, as read, is not already a key.
                            if (!serviceTags.ContainsKey(strKey))
                            {
                                serviceTags.Add(strKey.ToUpper(), Convert.ToString(row[valueColumnNode.InnerText]));
                            }
                        }
                    }
                    else
                    {
                        XmlNode sectionNode = Utils.GetSectionNode(xmlDefs, sectionName);
                        string sectionContent = Utils.GetContent(fileContent, sectionNode);

                        if (string.IsNullOrEmpty(sectionContent))
                        {
                            return false;
                        }

                        XmlNode allPropertiesNode = section.SelectSingleNode("value[@property='AllProperties']");
                        if (allPropertiesNode == null)
                        {
                            return false;
                        }

                        // Only the Multiline option is passed here, so the pattern is
                        // case-sensitive; every match adds one tag.
                        MatchCollection mCollection = Regex.Matches(sectionContent, allPropertiesNode.InnerText, RegexOptions.Multiline);

                        serviceTags = new Dictionary<string, string>();
                        for (int iCnt = 0; iCnt < mCollection.Count; iCnt++)
                        {
                            Match match = mCollection[iCnt];
                            // Dictionary.Add throws on a repeated upper-cased key; the catch below
                            // then logs and returns false, and the entries added so far remain.
                            serviceTags.Add(match.Groups[1].Value.ToUpper(), match.Groups[2].Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the Service Tags. " + ex.Message);
                    return false;
                }
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Upper-cases the key to match how FillServiceTags stores keys. With no dictionary or an
        /// empty one it returns an empty string, but for an absent key TryGetValue sets retVal to
        /// null, so callers can receive null. A null key throws at ToUpper unless the dictionary is
        /// missing or empty.
        /// </summary>
        private string GetServiceTag(string key)
        {
            if (null == serviceTags || serviceTags.Count <= 0)
            {
                return string.Empty;
            }
            string retVal = string.Empty; ;
            serviceTags.TryGetValue(key.ToUpper(), out retVal);
            return retVal;
        }

        /// <summary>
        /// This method parses Switch Slot, Chassis Slots commented with following section name along with HostNames as next field in the section.
        /// 
        /// Switch 1            HostName-ON CHASSIS
        /// Server 9            NOT INSTALLED
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private bool ParseSlots(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Switch and Chassis Slots info section started...");

            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, section);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                // The section holds two loop nodes, one for each slot kind; every match of a
                // loop's pattern is one slot row.
                XmlNode loopNode = section.SelectSingleNode("loop[@name='switchSlotLoop']");


                MatchCollection matchCollection = Utils.ExtractMatches(content, Utils.GetAttributeValue(loopNode, "pattern"));
                // 65 is the character code of A; it supplies the letter of the display name and
                // advances after every second switch slot.
                int numberLabel = 65;
                foreach (Match match in matchCollection)
                {
                    SwitchSlotDTO switchSlot = new SwitchSlotDTO();
                    // The loop node's value patterns read each match's text into the new DTO.
                    Utils.SetDTOValues(loopNode, match.Value, switchSlot);
                    // The digit alternates 1 and 2 by the parity of the slots already in the list.
                    // Starting from an empty list, the first slot has count 0, so (0+1)%2=1 gives
                    // I/O Module A1; the second has count 1, so 2%2=0 gives A2 and the letter
                    // moves to B; the third becomes B1 and the fourth B2. If SwitchSlots already
                    // held entries, the digit continues from that parity while the letter still
                    // starts at A.
                    int numberLabel1 = (chassisDataObject.SwitchSlots.Count + 1) % 2 == 0 ? 2 : 1;
                    switchSlot.DisplayName = "I/O Module " + Convert.ToChar(numberLabel) + numberLabel1.ToString();
                    if (numberLabel1 == 2) { numberLabel++; }

                    chassisDataObject.SwitchSlots.Add(switchSlot);
                }

                loopNode = section.SelectSingleNode("loop[@name='chassisSlotLoop']");
                matchCollection = Utils.ExtractMatches(content, Utils.GetAttributeValue(loopNode, "pattern"));

                foreach (Match match in matchCollection)
                {
                    ChassisSlotDTO chassisSlot = new ChassisSlotDTO();
                    Utils.SetDTOValues(loopNode, match.Value, chassisSlot);
                    // Chassis slots are added in match order; the later parsers fill them in
                    // place, keyed by slot name or number.
                    chassisDataObject.ChassisSlots.Add(chassisSlot);
                }

                DebugLogger.WriteToLog("Switch and Chassis Slots section parsed successfully.");

                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Switch and Chassis Slots section. " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// TO fill Switch Slot
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private bool FillSwitchSlot(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing Switch Slot section started...");

            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, section);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                // Each value node's text is a format string whose placeholder receives the slot
                // name, so one pattern set serves every switch slot.
                XmlNodeList valueNodes = section.SelectNodes("value");

                foreach (SwitchSlotDTO slot in chassisDataObject.SwitchSlots)
                {
                    foreach (XmlNode node in valueNodes)
                    {
                        string pattern = string.Format(node.InnerText, slot.SlotName);
                        string value = Utils.ExtractValue<string>(content, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                        // Check for the attributes
                        if (Utils.GetAttributeValue(node, "property").Equals("SwitchName"))
                        {
                            // For SwitchName, the length of the first match of maxlengthpattern in
                            // the section caps the name: with a 12-character match, a 16-character
                            // value is cut to its first 12 characters and trimmed, and a
                            // zero-length match leaves the value whole.
                            string maxlengthpattern = Utils.GetAttributeValue(node, "maxlengthpattern");
                            Match matchname = Utils.ExtractMatch(content, maxlengthpattern);
                            if (matchname.Length > 0 && value.Length > matchname.Length)
                            {
                                value = value.Substring(0, matchname.Length).Trim();
                            }
                        }

                        //Set the DTO Value for property
                        Utils.SetDTOValue(Utils.GetAttributeValue(node, "property"), value, slot);
                    }

                    // Tag lookup uses the slot name after the properties are set; if
                    // FillServiceTags produced no tags this yields an empty string.
                    slot.ServiceTag = GetServiceTag(slot.SlotName);
                }

                DebugLogger.WriteToLog("Switch Slot section parsed successfully.");

                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Switch Slot section. " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// To Parse Chassis Slot Host Name Alone.
        /// 
        /// This is extracted from the Chassis Slot section. For fetching this info from device we don't have a command so we read the chassis slot commands options and separated with ||||| .
        /// i.e for Chassis Slot section we are capturing these details for each of the server
        /// HostName, SetupBIOS,OSVersion,HypervisorVersion, maskName1(first part of Operating System which is less than 20 characters), maskName2(rest part of OperatingSystem) and also the LifeCycle Controller version.
        /// So to extract HostName(may be possibly the first port-C), we are Reading the first match of host name using regular expression for each server separated with ||||| and then parsing each server for its hostname.
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private bool ParseHostName(string sectionName)
        {
            // There is no try block in this method, so any exception from the lookups or regexes
            // leaves ParseChassis and ParseDevice instead of producing false.
            XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
            string content = Utils.GetContent(fileContent, section);

            if (string.IsNullOrEmpty(content))
            {
                return false;
            }

            XmlNode loopNode = section.SelectSingleNode("loop");
            XmlNodeList valueNodes = loopNode.SelectNodes("value");

            string pattern;
            string innerContent;
            string value;

            foreach (ChassisSlotDTO slot in chassisDataObject.ChassisSlots)
            {
                // The loop pattern, formatted with the slot number, selects that slot's block from
                // the section; each value pattern, also formatted with the slot number, is then
                // run only inside that block.
                pattern = string.Format(Utils.GetAttributeValue(loopNode, "pattern"), slot.SlotNo);
                foreach (XmlNode node in valueNodes)
                {


                    string patternName = string.Format(node.InnerText, slot.SlotNo);
                    // When the block is absent, Regex.Match returns an unsuccessful match whose
                    // Value is empty, so the value patterns then run against an empty string.
                    innerContent = Regex.Match(content, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline).Value;

                    value = Utils.ExtractValue<string>(innerContent, patternName, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    //Set the DTO Value for property
                    Utils.SetDTOValue(Utils.GetAttributeValue(node, "property"), value, slot);

                }
                // The tag is keyed by SlotName even though the block was found by SlotNo.
                slot.ServiceTag = GetServiceTag(slot.SlotName);

            }
            DebugLogger.WriteToLog("Chassis Slots info section parsed successfully.");

            return true;
        }



        /// <summary>
        /// To Parse Chassis Slot.
        /// 
        /// This is extracted from the Chassis Slot section. For fetching this info from device we don't have a command so we read the chassis slot commands options and separated with ||||| .
        /// i.e for Chassis Slot section we are capturing these details for each of the server
        /// HostName, SetupBIOS,OSVersion,HypervisorVersion, maskName1(first part of Operating System which is less than 20 characters), maskName2(rest part of OperatingSystem) and also the LifeCycle Controller version.
        /// So to extract it, we are Reading the string and separating with "||||||". And the read each chunk of the string parse bu regular expression to extract the details.
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private bool FillChassisSlotInfo(string sectionName)
        {
            // No try block here either: exceptions from this method propagate out of ParseChassis.
            XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
            string content = Utils.GetContent(fileContent, section);

            if (string.IsNullOrEmpty(content))
            {
                return false;
            }

            // Value patterns here are formatted with SlotName and each is searched across the
            // whole section content rather than a per-slot block, so the pattern itself has to
            // single out the slot.
            XmlNodeList valueNodes = section.SelectNodes("value");

            foreach (ChassisSlotDTO slot in chassisDataObject.ChassisSlots)
            {
                foreach (XmlNode node in valueNodes)
                {
                    string pattern = string.Format(node.InnerText, slot.SlotName);
                    string value = Utils.ExtractValue<string>(content, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    //Set the DTO Value for property
                    Utils.SetDTOValue(Utils.GetAttributeValue(node, "property"), value, slot);
                }
            }

            DebugLogger.WriteToLog("Chassis slots info section parsed successfully.");

            return true;
        }

        private bool FillMezanineModelNameInChassisSlot(string sectionName)
        {
            // Section lookup and content read sit outside the try, so failures there propagate
            // instead of returning false.
            XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
            string content = Utils.GetContent(fileContent, section);

            if (string.IsNullOrEmpty(content))
            {
                return false;
            }

            XmlNode tableNode = null;
            XmlNodeList columnNodes = null;


            try
            {
                tableNode = section.SelectSingleNode("table");
                // Narrows the content to the table text first, so the header regex below sees only
                // this table.
                content = Utils.ExtractValue<string>(content, Utils.GetAttributeValue(tableNode, "pattern"));
                columnNodes = tableNode.SelectNodes("column");
                List<string> ColumnHeaders = new List<string>();

                // regex for header patted <HEADER> <HEADER HEADER> <HEADER-1> mapping to -- "(\<?[\S+\s+\-+\d+?]+?\>?)\s+"
                Regex columnHeaderMatcher = new Regex("(\\<(?:\\S+(?:\\s\\S+)*)\\>)\\s+", RegexOptions.IgnoreCase);
                // Headers are angle-bracketed names followed by whitespace, with single inner
                // spaces allowed, such as <Server#> or <Model Name>; each match, trimmed of
                // whitespace but with its brackets, is passed in order as the header list.
                MatchCollection matchesCol = columnHeaderMatcher.Matches(content);
                foreach (Match colFound in matchesCol)
                {
                    ColumnHeaders.Add(colFound.Value.ToString().Trim());
                }

                DataTable table = Utils.ExtractTableData(content, string.Empty, string.Empty, ColumnHeaders.ToArray());


                foreach (ChassisSlotDTO slot in chassisDataObject.ChassisSlots)
                {
                    // Rows are matched to slots on the Server# column; a single quote in SlotName
                    // is doubled to escape it in the DataTable filter expression, and a null
                    // SlotName matches an empty cell. Only the first matching row is read.
                    DataRow[] returnTable = table.Select("[Server#] = '" + (slot.SlotName ?? string.Empty).Replace("'", "''") + "'");

                    if (returnTable.Length > 0)
                    {
                        foreach (XmlNode node in columnNodes) // the column names from xml are here
                        {
                            // Column nodes that name a header absent from this table are skipped,
                            // leaving that property unchanged.
                            if (table.Columns.Contains(node.InnerText))
                            {
                                string value = Convert.ToString(returnTable[0][node.InnerText]);
                                Utils.SetDTOValue(Utils.GetAttributeValue(node, "property"), value, slot);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Mezanine Model Name. " + ex.Message);
                return false;
            }

            DebugLogger.WriteToLog("Mezanine Model Names parsed successfully.");
            return true;
        }

        /// <summary>
        /// Parses MAC Addresses
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private bool ParseMACAddresses(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing MAC Address section started...");

            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, section);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                // One regex supplies all six fields of each entry through groups 1 to 6, in the
                // order name, type, presence, BMC, NIC1 and NIC2 addresses; without that node the
                // section fails.
                XmlNode allPropertiesNode = section.SelectSingleNode("value[@property='AllProperties']");
                if (allPropertiesNode == null)
                {
                    return false;
                }

                // RightToLeft makes the collection hold matches from the end of the text
                // backwards, so the loop walks it from the last index to restore top-to-bottom
                // order; for three rows, indexes 2, 1 and 0 add the first, second and third rows
                // in turn.
                MatchCollection mCollection =
                    Regex.Matches(content, allPropertiesNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.RightToLeft);

                for (int iCnt = mCollection.Count - 1; iCnt >= 0; iCnt--)
                {
                    Match match = mCollection[iCnt];
                    ChassisMacAddress macAddr = new ChassisMacAddress();
                    macAddr.Name = Convert.ToString(match.Groups[1].Value);
                    macAddr.Type = Convert.ToString(match.Groups[2].Value);
                    macAddr.Presence = Convert.ToString(match.Groups[3].Value);
                    macAddr.BMCMacAddress = Convert.ToString(match.Groups[4].Value);
                    macAddr.NIC1MacAddress = Convert.ToString(match.Groups[5].Value);
                    macAddr.NIC2MacAddress = Convert.ToString(match.Groups[6].Value);
                    chassisDataObject.MacAddresses.Add(macAddr);
                }

                DebugLogger.WriteToLog("MAC Address section parsed successfully.");

                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing the MAC Address section. " + ex.Message);
                return false;
            }
        }

        private bool ParseModuleStateInfo(string sectionName)
        {
            DebugLogger.WriteToLog("Started Parsing Module State Info");
            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);

                string content = Utils.GetContent(fileContent, section);
                // The table is found by name and its pattern narrows the content, so the empty
                // check below tests the table text left after this narrowing, not the whole
                // section.
                XmlNode tableNode = section.SelectSingleNode("table[@name='ModTable']");

                content = Utils.ExtractValue<string>(content, Utils.GetAttributeValue(tableNode, "pattern"));
                List<ChassisModuleStateDTO> lstModuleState = new List<ChassisModuleStateDTO>();

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                // Same header pattern as the mezzanine table: bracketed names followed by
                // whitespace become the column list.
                Regex columnHeaderMatcher = new Regex("(\\<(?:\\S+(?:\\s\\S+)*)\\>)\\s+", RegexOptions.IgnoreCase);
                MatchCollection matchesCol = columnHeaderMatcher.Matches(content);
                List<string> ColumnHeaders = new List<string>();
                foreach (Match colFound in matchesCol)
                {
                    ColumnHeaders.Add(colFound.Value.ToString().Trim());
                }
                DataTable table = Utils.ExtractTableData(content, string.Empty, string.Empty, ColumnHeaders.ToArray());
                // Only the health column gets a map, listing its four allowed labels;
                // Utils.FormatTableData receives it with the table and its return value is not
                // used, so any effect lands on the table rows read below.
                var enforcedMaps = new Dictionary<string, string[]>
                {
                  { "health", new[] {"Not OK","OK","N/A","Warning"} }
                };
                Utils.FormatTableData(table, enforcedMaps);
                foreach (DataRow row in table.Rows)
                {
                    ChassisModuleStateDTO moduleStateDTO = new ChassisModuleStateDTO();
                    // Enumerating tableNode walks all of its child nodes, not just column
                    // elements; any child whose text is not a column header is skipped by the
                    // Contains test.
                    foreach (XmlNode node in tableNode)
                    {
                        if (table.Columns.Contains(node.InnerText))
                        {
                            string value = Convert.ToString(row[node.InnerText]);
                            //Set the DTO Value for property
                            Utils.SetDTOValue(Utils.GetAttributeValue(node, "property"), value, moduleStateDTO);
                        }
                    }
                    // Rows that leave ModuleName empty are not kept.
                    if (!string.IsNullOrEmpty(moduleStateDTO.ModuleName))
                        lstModuleState.Add(moduleStateDTO);
                }

                // Replaces any earlier list rather than appending, and only after every row was
                // read; an exception leaves the previous value in place.
                chassisDataObject.ModuleState = lstModuleState;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Module Info - " + ex.Message);
                return false;
            }
            return true;
        }

        private bool ParseActiveErrorInfo(string sectionName)
        {
            DebugLogger.WriteToLog("Started Parsing Active Error Info");

            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                string content = Utils.GetContent(fileContent, section);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                //Parse logs of first chunk pattern matching
                XmlNode subSection1 = section.SelectSingleNode("subsection[@name='subsection1']");
                // The subsection1 pattern serves both as the test for the first log layout and as
                // the delimiter that cuts the log into entries; when it matches, each piece
                // becomes one error record and the second layout is never tried.
                bool isMatch = Utils.IsMatch(content, subSection1.Attributes["pattern"].Value);
                if (isMatch)
                {
                    List<string> listSubSection = Utils.Split(content, subSection1.Attributes["pattern"].Value);
                    foreach (string s in listSubSection)
                    {
                        ChassisErrorInfoDTO dtoErrInfo = new ChassisErrorInfoDTO();
                        Utils.SetDTOValues(subSection1, s, dtoErrInfo);
                        chassisDataObject.ErrorMessages.Add(dtoErrInfo);
                    }
                    return true;
                }

                // Otherwise the overload below reads the second layout, grouped under severity
                // headings; its exceptions are caught here as well.
                return ParseActiveErrorInfo(section, content);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Active Error Info - " + ex.Message);
                return false;
            }
        }

        private bool ParseActiveErrorInfo(XmlNode sectionNode, string content)
        {
            // Without a subsection2 node the section fails and nothing is added.
            XmlNode subSection2 = sectionNode.SelectSingleNode("subsection[@name='subsection2']");
            if (subSection2 == null) { return false; }
            //Parse logs of second chunk pattern matching

            string criticalContent = Utils.ExtractValue<string>(content, @"(?<![-\w])Critical\s+Alerts([^}]*?\n)(?:Non-Critical|Informational)");
            if (!string.IsNullOrEmpty(criticalContent))
            {
                MatchCollection matchesCritical = Utils.ExtractMatches(criticalContent, Utils.GetAttributeValue(subSection2, "pattern"));
                foreach (Match match in matchesCritical)
                {
                    ChassisErrorInfoDTO critDTO = new ChassisErrorInfoDTO();
                    Utils.SetDTOValues(subSection2, match.Value, critDTO);
                    // Severity is set after SetDTOValues, so it overrides anything the value
                    // patterns wrote to that property.
                    critDTO.Severity = "Critical";
                    chassisDataObject.ErrorMessages.Add(critDTO);
                }
            }

            // The non-critical block runs to the Informational heading or to the end of the text.
            string nonCriticalContent = Utils.ExtractValue<string>(content, @"Non-Critical\s+Alerts([^}]*?\n)(?:Informational|$)");
            if (!string.IsNullOrEmpty(nonCriticalContent))
            {
                MatchCollection matchesNonCritical = Utils.ExtractMatches(nonCriticalContent, Utils.GetAttributeValue(subSection2, "pattern"));
                foreach (Match match in matchesNonCritical)
                {
                    ChassisErrorInfoDTO nonCritDTO = new ChassisErrorInfoDTO();
                    Utils.SetDTOValues(subSection2, match.Value, nonCritDTO);
                    nonCritDTO.Severity = "NonCritical";
                    chassisDataObject.ErrorMessages.Add(nonCritDTO);
                }
            }

            // The informational block ends at the end of the text or where Command follows.
            string infoContent = Utils.ExtractValue<string>(content, @"Informational\sMessages([^}]*?\n)($|Command)");
            if (!string.IsNullOrEmpty(infoContent))
            {
                MatchCollection matchesInfo = Utils.ExtractMatches(infoContent, Utils.GetAttributeValue(subSection2, "pattern"));
                foreach (Match match in matchesInfo)
                {
                    ChassisErrorInfoDTO infoDTO = new ChassisErrorInfoDTO();
                    Utils.SetDTOValues(subSection2, match.Value, infoDTO);
                    infoDTO.Severity = "Informational";
                    chassisDataObject.ErrorMessages.Add(infoDTO);
                }
            }
            // Returns true even when none of the three blocks is found.
            return true;
        }


        private bool ParseSensorInfo(string sectionName)
        {
            DebugLogger.WriteToLog("Started Parsing Sensor Info");

            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);

                string content = Utils.GetContent(fileContent, section);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }

                string tempContent = null;

                List<ChassisTemperatureSensorDTO> lstTempSensors = null;
                // There are two temperature layouts: Temperature1 is read by the generic content
                // lookup and then narrowed by its table pattern; failing that, the Temperature2
                // pattern is matched against the whole section and the full match serves as the
                // table text.
                XmlNode subSection1 = section.SelectSingleNode("subsection[@name='Temperature1']");
                XmlNode tableNode = subSection1.SelectSingleNode("table");
                string unit = string.Empty;

                string tempContent1 = Utils.GetContent(content, subSection1);
                if (!string.IsNullOrEmpty(tempContent1))
                {
                    tempContent = Utils.ExtractValue<string>(tempContent1, Utils.GetAttributeValue(tableNode, "pattern"));
                    XmlNode unitNode = section.SelectSingleNode("value[@property='TemperatureSensorUnit']");
                    // The unit is read once from the Temperature1 text and later applied to rows
                    // with a blank Units value; the Temperature2 path leaves it empty.
                    unit = Utils.ExtractValue<string>(tempContent1, unitNode.InnerText);
                }
                else
                {
                    subSection1 = section.SelectSingleNode("subsection[@name='Temperature2']");
                    tableNode = subSection1.SelectSingleNode("table");
                    Match tempMatch = Utils.ExtractMatch(content, subSection1.Attributes["pattern"].Value);
                    if (tempMatch.Success)
                    {
                        tempContent1 = tempMatch.Value;
                    }
                    // If Temperature2 does not match either, tempContent keeps the empty value,
                    // the table step is skipped, and the method still returns true with
                    // TemperatureSensors unchanged.
                    tempContent = tempContent1;
                }
                if (!string.IsNullOrEmpty(tempContent))
                {
                    // regex for header patted <HEADER> <HEADER HEADER> <HEADER-1> mapping to -- "(\<?[\S+\s+\-+\d+?]+?\>?)\s+"
                    List<string> ColumnHeaders = new List<string>();
                    // This header pattern differs from the others: a lazy run of non-space, plus
                    // and whitespace characters after the opening bracket, ending at the first
                    // closing bracket that is followed by whitespace.
                    Regex columnHeaderMatcher = new Regex(@"(\<[\S+\s]+?\>)\s+", RegexOptions.IgnoreCase);
                    MatchCollection matchesCol = columnHeaderMatcher.Matches(tempContent);
                    foreach (Match colFound in matchesCol)
                    {
                        ColumnHeaders.Add(colFound.Value.ToString().Trim());
                    }

                    lstTempSensors = new List<ChassisTemperatureSensorDTO>();
                    XmlNodeList columnNodes = tableNode.SelectNodes("column");
                    DataTable table = Utils.ExtractTableData(tempContent, string.Empty, string.Empty, ColumnHeaders.ToArray());
                    foreach (DataRow row in table.Rows)
                    {
                        ChassisTemperatureSensorDTO sensorDto = new ChassisTemperatureSensorDTO();
                        foreach (XmlNode node in columnNodes)
                        {
                            if (table.Columns.Contains(node.InnerText.ToLower()))
                            {
                                String value = Convert.ToString(row[node.InnerText]);
                                //Set the DTO Value for property
                                Utils.SetDTOValue(Utils.GetAttributeValue(node, "property"), value, sensorDto);
                            }
                        }
                        // The section-level unit is used only when the row gave an empty Units
                        // value.
                        if (sensorDto.Units.Equals("") && !string.IsNullOrEmpty(unit))
                        {
                            sensorDto.Units = unit;
                        }
                        // Rows without a sensor name are not kept.
                        if (!string.IsNullOrEmpty(sensorDto.SensorName))
                            lstTempSensors.Add(sensorDto);
                    }
                    chassisDataObject.TemperatureSensors = lstTempSensors;

                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error while parsing Temperature Sensor Info - " + ex.Message);
                return false;
            }
            return true;
        }

        private bool ParseEPPInfo(string sectionName)
        {
            DebugLogger.WriteToLog("Started parsing EPP info ");
            try
            {
                XmlNode section = Utils.GetSectionNode(xmlDefs, sectionName);
                // Unlike the other parsers, this one checks for a missing section node explicitly
                // and fails the step.
                if (section == null)
                {
                    return false;
                }
                string content = Utils.GetContent(fileContent, section);
                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }
                // The section node itself holds the value patterns, so EPP fields are written
                // directly onto chassisDataObject.
                Utils.SetDTOValues(section, content, chassisDataObject);
                DebugLogger.WriteToLog("Finished successfully parsing EPP info");
            }
            catch (Exception ex)
            {
                // Logs the error with the enclosure's IpAddress; the method still returns true
                // afterwards, so an EPP exception does not make ParseChassis fail.
                DebugLogger.WriteToLog("Error while parsing EPP info for enclosure - " + chassisDataObject.IpAddress + " " + ex.Message);
            }
            return true;
        }

    }
}
