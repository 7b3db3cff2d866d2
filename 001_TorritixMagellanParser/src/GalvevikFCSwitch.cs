using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Parses one switch diagnostic dump into a SwitchDTO. Each section is located by its command
    /// pattern, cut out by offset and handed to a parser that reads its patterns from a fixed child
    /// of the XML definitions root.
    /// </summary>
    public class GalvevikFCSwitch
    {
        // To initialize sections ranking
        int[] sectionOrder = new int[] { 0, 1, 2, 4, 6, 7, 8, 11, 13 };
        // Variable to indicate whether a section is found or not in the supportSave
        bool isFound = false;
        // Indices to retrieve the required section part from the supportSave
        int index1 = -1;
        int index2 = -1;
        // Case value on the basis of which the switch case will be decided
        int caseIndex = -1;

        private XmlDocument m_xmlGalvevikDefs;
        /// <summary>
        /// Maps a port index string to the port WWN string. switchshow and port info write it;
        /// NSShow and defined zones read it.
        /// </summary>
        private Hashtable m_objHashSwitchGalvevikPorts;
        /// <summary>
        /// Maps the first capture of the SwitchAlias pattern to the list of members gathered for
        /// it. The effective-zone lookup and the defined zones read it.
        /// </summary>
        private Hashtable m_objGalvevikAliasHash;
        /// <summary>
        /// Holds int start offset to rank at first. RankGalvevikSections then rewrites it to
        /// "start:end" string keys with the same ranks.
        /// </summary>
        private Hashtable m_objGalvevikSectionRank;
        private ArrayList m_alSwitchSections;
        private StringBuilder m_bldrEntireFile;
        private SwitchDTO m_ObjSwitch;
        private SwitchCfgDTO m_objSwitchCfg;
        /// <summary>
        /// Ports taken from the nsshow section before the ranked loop runs. Zone members are
        /// resolved against it.
        /// </summary>
        private List<SwitchAliasPortDTO> portList;

        /// <summary>
        /// Constructor for the Galvevik FC Switch class
        /// </summary>
        public GalvevikFCSwitch()
        {
            m_objSwitchCfg = new SwitchCfgDTO();
            m_xmlGalvevikDefs = new XmlDocument();
            m_objHashSwitchGalvevikPorts = new Hashtable();
            m_objGalvevikAliasHash = new Hashtable();
            m_objGalvevikSectionRank = new Hashtable();
            m_alSwitchSections = new ArrayList();
            m_bldrEntireFile = new StringBuilder();
            m_ObjSwitch = new SwitchDTO();
            portList = new List<SwitchAliasPortDTO>();
        }

        /// <summary>
        /// Method that calls all the required methods to parse a Galvevik switch
        /// </summary>
        /// <param name="fileContent">support save in string form</param>
        /// <param name="xmlDefs">xml object that contains the xpaths of the various sections</param>
        /// <param name="ObjSwitch">SwitchDTO object that stores the switch related data</param>
        /// <param name="alSwitchSections">List of all the sections read from the configuraton xml</param>
        /// <returns>true if parsed successfully</returns>
        public bool ParseDevice(StringBuilder fileContent, XmlDocument xmlDefs, out SwitchDTO ObjSwitch, ArrayList alSwitchSections)
        {
            // A fresh SwitchDTO is made on every call. Fields left from an earlier call are
            // replaced here, except the two hashes and portList, which keep growing across calls
            // on one instance.
            ObjSwitch = new SwitchDTO();
            m_ObjSwitch = ObjSwitch;
            m_alSwitchSections = alSwitchSections;
            m_bldrEntireFile = fileContent;
            m_xmlGalvevikDefs = xmlDefs;
            m_objSwitchCfg = new SwitchCfgDTO();

            // To call the method that parses Galvevik switch
            ParseGalvevikFCDevice();
            // Always true. Failures inside the section parsers are only logged, so a missing or
            // broken section gives a partly filled SwitchDTO.
            return true;
        }

        /// <summary>
        /// Method that calls individual methods based on the ranking of the sections found in the support save
        /// </summary>
        private void ParseGalvevikFCDevice()
        {
            // To store the start and end index of the section extracted from the support save
            String[] indexSplit = null;

            // Must run first. The loop below can only find sections whose keys this step has
            // turned into "start:end" form.
            RankGalvevikSections();
            // Reads the whole file rather than a ranked section, so it works even when no section
            // command matches.
            ParseSerialNumberForGalvevik();
            // Runs before the ranked loop because ParseGalvevikDefinedCfg (rank 7) looks up zone
            // member ports in portList.
            ParsePortInfoForZoneSection("nsshowSection");

            //Loop to iterate over the ranks obtained in the Hashtable
            for (int i = 0; i < sectionOrder.Length; i++)
            {
                // Re-initialize isFound, index1, index2, caseIndex for every iteration to ensure normal execution
                isFound = false;
                // Loop to read the key:value pairs i.e. sectin index:section rank
                foreach (string key in m_objGalvevikSectionRank.Keys)
                {
                    // Linear scan of the rank table for each wanted rank. At most one key can
                    // carry a given rank, since each command index is added once.
                    caseIndex = sectionOrder[i];
                    if ((int)m_objGalvevikSectionRank[key] == caseIndex)
                    {
                        // To split the string key based on ':' delimiter as indices are stored in the form of index1:index2 as a key
                        indexSplit = key.Split(':');
                        // To convert the index to int32 for subsequent execution of section
                        index1 = Convert.ToInt32(indexSplit[0].ToString().Trim());
                        // To convert the index to int32 for subsequent execution of section
                        index2 = Convert.ToInt32(indexSplit[1].ToString().Trim());
                        // Section is found so this is set to true
                        isFound = true;
                        break;
                    }
                }
                // Without this reset, caseIndex would keep the last rank compared in the scan. A
                // section that is not in the dump could then be dispatched with stale offsets.
                if (!isFound)
                {
                    // Switch case isn't executed if the section isn't found
                    caseIndex = -1;
                }
                // A switch case to decide the section being parsed
                switch (caseIndex)
                {
                    // Calls the method to parse GalvevikVersionInfoSection
                    case 0:
                        ParseGalvevikVersionInfo(index1, index2);
                        break;
                    // Calls the method to parse GalvevikHealthReport
                    case 1:
                        ParseGalvevikHealthReport(index1, index2);
                        break;
                    // Calls the method to parse GalvevikSwitchInfo
                    case 2:
                        ParseGalvevikSwitchInfo(index1, index2);
                        break;
                    // Calls the method to parse GalvevikPortInfo
                    case 4:
                        ParseGalvevikPortInfo(index1, index2);
                        break;
                    // Calls the method to parse GalvevikFabricShow
                    case 6:
                        ParseGalvevikFabricShow(index1, index2);
                        break;
                    // Calls the method to parse GalvevikDefinedCfg
                    case 7:
                        ParseGalvevikDefinedCfg(index1, index2);
                        m_ObjSwitch.Cfgs.Add(m_objSwitchCfg);
                        break;
                    // Calls the method to parse GalvevikEffectiveCfg
                    case 8:
                        // m_objSwitchCfg is added to Cfgs once, by case 7 or else here, so a dump
                        // with only one of the two sections keeps its zones.
                        ParseGalvevikEffectiveCfg(index1, index2);
                        if (!m_ObjSwitch.Cfgs.Contains(m_objSwitchCfg))
                            m_ObjSwitch.Cfgs.Add(m_objSwitchCfg);
                        break;
                    // Calls the method to parse GalvevikNSShow
                    case 11:
                        ParseGalvevikNSShow(index1, index2);
                        break;
                    // Calls the method to parse GalvevikIpAddrshow
                    case 13:
                        ParseGalvevikIpAddrShow(index1, index2);
                        break;
                }
            }
        }

        /// <summary>
        /// Parses port wwn information from nsshow (specific to Galvevik) and zone section(common for ICS)
        /// </summary>
        /// <param name="sectionName">zonesection</param>
        private void ParsePortInfoForZoneSection(string sectionName)
        {
            // This section is found by the XML definitions, not by the rank table. It is read from
            // the whole file.
            XmlNode node = Utils.GetSectionNode(m_xmlGalvevikDefs, sectionName);
            string sectionContent = Utils.GetContent(m_bldrEntireFile.ToString(), node);

            if (string.IsNullOrEmpty(sectionContent))
            {
                return;
            }

            if (portList == null)
            {
                portList = new List<SwitchAliasPortDTO>();
            }

            // Each piece of the section split by the loop pattern becomes one port. Pieces that
            // yield neither an index nor a WWN are dropped.
            XmlNode loopNode = node.SelectSingleNode("loop");
            string pattern = loopNode.Attributes["pattern"].InnerText;
            List<string> loopMatches = Utils.Split(sectionContent, pattern);
            foreach (string loopMatch in loopMatches)
            {
                SwitchAliasPortDTO port = new SwitchAliasPortDTO();
                Utils.SetDTOValues(loopNode, loopMatch, port);

                if (!string.IsNullOrEmpty(port.PortIndex) || !string.IsNullOrEmpty(port.wwn))
                {
                    portList.Add(port);
                }
            }
        }

        /// <summary>
        /// Method to rank the sections in the Supportsave
        /// </summary>
        private void RankGalvevikSections()
        {
            // Enumerator to traverse the section rank hash table
            IDictionaryEnumerator ienumSwitchSection;
            // To store the keys in the hash table so that they can be sorted
            ArrayList alIndicesOfSwitchSection = new ArrayList();
            // To store the start and end index of the extracted section from the supportsave for Galvevik switch
            String index = null;

            // Loop to rank sections in the support save file based on their start and end index
            for (int i = 0; i < m_alSwitchSections.Count; i++)
            {
                // Each entry is used as a regex pattern, not as a literal string.
                string sectionCommands = (string)m_alSwitchSections[i];

                // First tries to find the command at a line start, allowing leading spaces. This
                // avoids matching the same text quoted in the middle of another section's output.
                Regex regex = new Regex("^[ ]*" + sectionCommands, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                Match matches = regex.Match(m_bldrEntireFile.ToString());

                // Start and end index for the section
                if (!matches.Success)
                {
                    // Falls back to a match anywhere in the file.
                    regex = new Regex(sectionCommands, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    matches = regex.Match(m_bldrEntireFile.ToString());
                }

                // Hashtable.Add throws when two commands first match at the same offset. The catch
                // drops the later one, so only the lower command index keeps that start.
                try
                {
                    if (matches.Success)
                    {
                        m_objGalvevikSectionRank.Add(matches.Index, i);
                    }
                }
                catch
                {
                }
            }

            // Getting the enumerator to traverse the hash table
            ienumSwitchSection = m_objGalvevikSectionRank.GetEnumerator();

            // Loop to read the key:value pairs i.e. section start index:section command index present in the configuration xml
            while (ienumSwitchSection.MoveNext())
            {
                // The keys are copied out before the table is rewritten below, because a Hashtable
                // cannot be changed while it is being enumerated.
                alIndicesOfSwitchSection.Add(ienumSwitchSection.Key);
            }
            // To sort the Start Indices found of each section
            alIndicesOfSwitchSection.Sort();

            // Sorting of indices happens to determine the section end index and the obtained values are to added to a string variable index
            for (int i = 0; i < alIndicesOfSwitchSection.Count; i++)
            {
                // If this is not the last section, then the start index of the next section is taken as the end index of the current section
                if (i != alIndicesOfSwitchSection.Count - 1)
                {
                    // To form the index1:index2 structure so that it can be used as the key to the hash table
                    index = alIndicesOfSwitchSection[i] + ":" + alIndicesOfSwitchSection[i + 1];
                }
                else
                {
                    // If this is the last section, then the section ends at the end of the file
                    index = alIndicesOfSwitchSection[i] + ":" + alIndicesOfSwitchSection[i];
                }
                // To add the required index structure along with the section rank to the hash table
                m_objGalvevikSectionRank[index] = m_objGalvevikSectionRank[alIndicesOfSwitchSection[i]];
                // Removes the key value pair where the key is the section start index; this is done to enable the rank update with proper start and end indices
                m_objGalvevikSectionRank.Remove(alIndicesOfSwitchSection[i]);
            }
        }

        /// <summary>
        /// To parse the serial number of Galvevik Switch
        /// </summary>
        private void ParseSerialNumberForGalvevik()
        {
            // Regex to search for the serial number in the supportsave
            Regex rExpSerial = new Regex(@"Part\sNum:\s+[0-9a-zA-Z]+\s*Serial\sNum:\s+([0-9a-zA-Z]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match mt;

            mt = rExpSerial.Match(m_bldrEntireFile.ToString());
            if (mt.Success)
            {
                m_ObjSwitch.SerialNumber = mt.Groups[1].Value.Trim();
            }
        }

        /// <summary>
        /// Method that parses the Galvevik Version Info Section
        /// </summary>
        /// <param name="currentIndex">Start index of Galvevik version info section in support save</param>
        /// <param name="endIndex">End index of Galvevik version info section in support save</param>
        private void ParseGalvevikVersionInfo(int currentIndex, int endIndex)
        {
            string nodeName;
            string nodeValue;
            StringBuilder sbSection;
            XmlNodeList nodes;
            PropertyInfo property = null;
            int intIndex1;
            int intIndex2;

            DebugLogger.WriteToLog("Parsing Galvevik version Info section started...");

            try
            {
                intIndex1 = currentIndex;
                intIndex2 = endIndex;
                sbSection = GetGalvevikSection(intIndex1, intIndex2);
                // Child 0 of the definitions root must be the version section, to match case 0.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[0].ChildNodes;
                nodeValue = "Unknown";

                //Storing the Galvevik switch type 
                property = m_ObjSwitch.GetType().GetProperty("SwitchType");
                // SwitchType is set here and again in the health report, so it is filled whichever
                // of the two sections is present.
                property.SetValue(m_ObjSwitch, "GALVEVIK", null);

                try
                {
                    // Each "Galvevik" node carries a pattern and the name of the SwitchDTO property
                    // it fills. An empty extraction leaves the property untouched.
                    foreach (XmlNode node1 in nodes)
                    {
                        nodeName = node1.Name;
                        if (nodeName == "Galvevik")
                        {
                            nodeValue = Utils.ExtractValue(ref sbSection, node1.InnerText);
                            if (nodeValue != "")
                            {
                                // GetProperty returns null for a name the DTO lacks. The
                                // NullReferenceException that follows is caught by the outer
                                // handler and ends the loop.
                                property = m_ObjSwitch.GetType().GetProperty(node1.Attributes["property"].Value);
                                try
                                {
                                    // String properties take the text as is. For others, SetValue
                                    // throws and the value is retried as an int. Non-numeric text
                                    // then throws out to the logging catch, and no later nodes are
                                    // processed.
                                    property.SetValue(m_ObjSwitch, nodeValue, null);
                                }
                                catch
                                {
                                    property.SetValue(m_ObjSwitch, Convert.ToInt32(nodeValue), null);
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the Galvevik version info. section. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik version info. section. " + excp.Message);
            }
        }

        /// <summary>
        /// Gets the Galvevik section from the support save by extracting it with the help of start and end indices
        /// </summary>
        /// <param name="intIndex1">Start index of the Galvevik section</param>
        /// <param name="intIndex2">End index of the Galvevik section</param>
        /// <returns>StringBuilder object containing the required section</returns>
        private StringBuilder GetGalvevikSection(int intIndex1, int intIndex2)
        {
            StringBuilder sbSection = new StringBuilder();

            // Equal offsets mean "to end of file". Example: start 100, end 250 gives 150
            // characters. Start 4000 with equal end in a 5000-character file gives 1000.
            if (intIndex1 == intIndex2)
            {
                sbSection.Append(m_bldrEntireFile.ToString().Substring(intIndex1, (m_bldrEntireFile.Length) - intIndex1));
            }
            else
            {
                sbSection.Append(m_bldrEntireFile.ToString().Substring(intIndex1, (intIndex2) - intIndex1));
            }
            return sbSection;
        }

        /// <summary>
        /// Method that parses the Galvevik NSS section
        /// </summary>
        /// <param name="currentIndex">Start index of Galvevik NSS section in support save</param>
        /// <param name="endIndex">End index of Galvevik NSS section in support save</param>
        private void ParseGalvevikNSShow(int currentIndex, int endIndex)
        {
            DebugLogger.WriteToLog("Galvevik NSShow section started...");
            try
            {
                StringBuilder sbSection;
                XmlNodeList nodes;
                XmlNode node;
                XmlNodeList nodeForValuesAfterLoop;
                int intIndex1;
                sbSection = GetGalvevikSection(currentIndex, endIndex);
                // Child 11 of the definitions root must be the name-server section, to match case
                // 11.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[11].ChildNodes;
                string nodeValue = "Unknown";
                try
                {
                    MatchCollection matches;
                    ArrayList matchingList;
                    StringBuilder sbMatch;
                    SwitchLoginServerDTO objSwitchLoginServer;
                    foreach (XmlNode node1 in nodes)
                    {
                        node = node1;
                        if (node.Name == "loop")
                        {
                            ///to get internal node values
                            nodeForValuesAfterLoop = node.ChildNodes;

                            //Get the matches in the section
                            matchingList = Utils.GetMatchingList(ref sbSection, node.Attributes["title"].Value);
                            sbMatch = null;
                            for (intIndex1 = 0; intIndex1 < matchingList.Count; intIndex1++)
                            {
                                sbMatch = (StringBuilder)matchingList[intIndex1];
                                objSwitchLoginServer = new SwitchLoginServerDTO();
                                foreach (XmlNode node2 in nodeForValuesAfterLoop)
                                {
                                    if (node2.Name == "NameServer")
                                    {
                                        matches = Utils.ExtractMatches(ref sbMatch, node2.InnerText);
                                        // If a block has several NameServer matches, the last one
                                        // wins for COS, PortName and NodeName.
                                        foreach (Match match in matches)
                                        {
                                            foreach (string key in m_objHashSwitchGalvevikPorts.Keys)
                                            {
                                                // Finds the port whose WWN from switchshow or port
                                                // info equals this device's port name. The empty key
                                                // is skipped because Convert.ToInt32 would reject
                                                // it. If several ports match, the last one
                                                // enumerated sets PortID. If none match, PortID
                                                // keeps its default.
                                                if ((match.Groups[2].Value.Trim() == m_objHashSwitchGalvevikPorts[key].ToString().Trim()) && !key.Equals(""))
                                                {
                                                    objSwitchLoginServer.PortID = Convert.ToInt32(key);
                                                }
                                            }

                                            objSwitchLoginServer.COS = match.Groups[1].Value;
                                            objSwitchLoginServer.PortName = match.Groups[2].Value;
                                            objSwitchLoginServer.NodeName = match.Groups[3].Value;
                                        }
                                    }
                                    else if (node2.Name == "NodeSymb")
                                    {
                                        nodeValue = Utils.ExtractValue(ref sbMatch, node2.InnerText);
                                        objSwitchLoginServer.NodeSymb = nodeValue;
                                    }
                                    else if (node2.Name == "FabricPortName")
                                    {
                                        nodeValue = Utils.ExtractValue(ref sbMatch, node2.InnerText);
                                        objSwitchLoginServer.FabricPortName = nodeValue;
                                    }
                                }
                                m_ObjSwitch.SwitchLoginServers.Add(objSwitchLoginServer);
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("Error while parsing Galvevik NSS Commands." + excp.Message);
                }

            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik NSShow section. " + excp.Message);
            }
            DebugLogger.WriteToLog("Galvevik NSShow section parsed successfully.");
        }

        /// <summary>
        /// Method that parses the Galvevik Health Report section
        /// </summary>
        /// <param name="currentIndex">Start index of Galvevik Health Report section in support save</param>
        /// <param name="endIndex">End index of Galvevik Health Report section in support save</param>
        private void ParseGalvevikHealthReport(int currentIndex, int endIndex)
        {
            string nodeName;
            string nodeValue;
            StringBuilder sbSection;
            XmlNodeList nodes;
            PropertyInfo property = null;
            int intIndex1;
            int intIndex2;

            DebugLogger.WriteToLog("Parsing Galvevik health report section started...");
            try
            {
                intIndex1 = currentIndex;
                intIndex2 = endIndex;
                sbSection = GetGalvevikSection(intIndex1, intIndex2);
                // Child 1 of the definitions root must be the health report section, to match case
                // 1.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[1].ChildNodes;
                nodeValue = "Unknown";

                //Storing the Galvevik switch type 
                property = m_ObjSwitch.GetType().GetProperty("SwitchType");
                property.SetValue(m_ObjSwitch, "GALVEVIK", null);

                try
                {
                    foreach (XmlNode node1 in nodes)
                    {
                        nodeName = node1.Name;
                        if (nodeName == "Galvevik")
                        {
                            nodeValue = Utils.ExtractValue(ref sbSection, node1.InnerText);
                            if (nodeValue != "")
                            {
                                property = m_ObjSwitch.GetType().GetProperty(node1.Attributes["property"].Value);
                                try
                                {
                                    property.SetValue(m_ObjSwitch, nodeValue, null);
                                }
                                catch
                                {
                                    property.SetValue(m_ObjSwitch, Convert.ToInt32(nodeValue), null);
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the Galvevik health report section. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik health report section. " + excp.Message);
            }
        }

        /// <summary>
        /// Method that parses the Galvevik Switch Info section
        /// </summary>
        /// <param name="currentIndex">Start index of Galvevik Switch Info section in support save</param>
        /// <param name="endIndex">End index of Galvevik Switch Info section in support save</param>
        private void ParseGalvevikSwitchInfo(int currentIndex, int endIndex)
        {
            string nodeName;
            string nodeValue;
            StringBuilder sbSection;
            XmlNodeList nodes;
            XmlNode node;
            XmlNode nodeForGalvevikType;
            PropertyInfo property = null;

            DebugLogger.WriteToLog("Parsing Galvevik switchshow section started...");
            try
            {
                sbSection = GetGalvevikSection(currentIndex, endIndex);
                // Child 2 of the definitions root must be the switchshow section, to match case 2.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[2].ChildNodes;
                // This maps numeric switch type ids to readable names. The XML must contain
                // /root/section[@name='GalvevikType'].
                nodeForGalvevikType = m_xmlGalvevikDefs.SelectSingleNode("/root/section[@name='GalvevikType']");
                nodeValue = "Unknown";

                try
                {
                    MatchCollection matches;
                    foreach (XmlNode node1 in nodes)
                    {
                        node = node1;
                        nodeName = node.Name;
                        if (nodeName == "Galvevik")
                        {
                            nodeValue = Utils.ExtractValue(ref sbSection, node.InnerText);
                            if (nodeValue != "")
                            {
                                // Trim returns a new string and the result is not kept, so
                                // nodeValue is unchanged here.
                                nodeValue.Trim();
                                //Case to store Galvevik Switch Type as a readable string
                                if (node.InnerText.Trim().ToLower() == "switchtype:")
                                {
                                    //case with 2.2 and above where the type is 64 or 96 (each of these types have 2 sub-types), these values have to be split to detect the correct type
                                    if (nodeValue.IndexOf(".") != -1)
                                    {
                                        foreach (XmlNode innerNode in nodeForGalvevikType.ChildNodes)
                                        {
                                            if (innerNode.Attributes["id"].Value.Trim() == nodeValue.Split('.')[0])
                                            {
                                                nodeValue = innerNode.InnerText.Trim();
                                                break;
                                            }
                                        }
                                    }
                                    //Case with versions <2.2 and versions>2.2 (where type is <64 or >96)
                                    else
                                    {
                                        foreach (XmlNode innerNode in nodeForGalvevikType.ChildNodes)
                                        {
                                            if (innerNode.Attributes["id"].Value.Trim() == nodeValue.Trim())
                                            {
                                                nodeValue = innerNode.InnerText.Trim();
                                                break;
                                            }
                                        }
                                    }
                                }
                                property = m_ObjSwitch.GetType().GetProperty(node.Attributes["property"].Value);
                                try
                                {
                                    property.SetValue(m_ObjSwitch, nodeValue, null);
                                }
                                catch
                                {
                                    // An empty value is never converted. For non-string properties
                                    // it leaves the default in place.
                                    if (!(nodeValue.Equals("")))
                                        property.SetValue(m_ObjSwitch, Convert.ToInt32(nodeValue), null);
                                }
                            }
                        }
                        else
                        {
                            if (node.Name == "GalvevikPorts")
                            {
                                // Group layout of the ports pattern: 1 port index, 2 to 5 port
                                // attributes passed into SwitchPortDTO, 6 WWN. The hash gets an
                                // entry even when group 1 is empty, under the "" key.
                                Regex regExp = new Regex(node.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                matches = regExp.Matches(sbSection.ToString());
                                foreach (Match match in matches)
                                {
                                    m_objHashSwitchGalvevikPorts[match.Groups[1].Value.Trim()] = match.Groups[6].Value.Trim();
                                    // This is to avoid phantom port at first index because of regular expression parsing
                                    if (!(match.Groups[1].Value.Trim()).Equals(""))
                                    {
                                        // After the Galvevik ports from switchshow command is parsed, it is stored in the SwitchPortDTO  
                                        SwitchPortDTO objSwitchPort = new SwitchPortDTO(Convert.ToInt32(match.Groups[1].Value.Trim()), "", "", "", "", "", match.Groups[4].Value.Trim(), match.Groups[5].Value.Trim(), "", "", "", match.Groups[6].Value.Trim(), match.Groups[3].Value.Trim(), "", "", "", "", match.Groups[2].Value.Trim());
                                        m_ObjSwitch.SwitchPorts.Add(objSwitchPort);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the Galvevik switchshow section. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik switchshow section. " + excp.Message);
            }
            DebugLogger.WriteToLog("Galvevik switchshow section parsed successfully.");
        }

        /// <summary>
        /// Method that stores the switchport Galvevik related information obtained from execution of ipAddrShow command
        /// </summary>
        /// <param name="currentIndex">Start index of ipAddrShow section in support save</param>
        /// <param name="endIndex">End index of ipAddrShow section in support save</param>
        private void ParseGalvevikIpAddrShow(int currentIndex, int endIndex)
        {
            string NodeName;
            string NodeValue;
            StringBuilder sbSection;
            XmlNodeList nodes;
            PropertyInfo property = null;
            int intIndex1;
            int intIndex2;

            DebugLogger.WriteToLog("Parsing Galvevik IpAddr show section started...");

            try
            {
                intIndex1 = currentIndex;
                intIndex2 = endIndex;
                sbSection = GetGalvevikSection(intIndex1, intIndex2);
                // Child 13 of the definitions root must be the ipAddrShow section, to match case
                // 13.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[13].ChildNodes;
                NodeValue = "Unknown";

                try
                {
                    foreach (XmlNode node1 in nodes)
                    {
                        NodeName = node1.Name;
                        if (NodeName == "Galvevik")
                        {
                            NodeValue = Utils.ExtractValue(ref sbSection, node1.InnerText);
                            if (NodeValue != "")
                            {
                                property = m_ObjSwitch.GetType().GetProperty(node1.Attributes["property"].Value);
                                try
                                {
                                    property.SetValue(m_ObjSwitch, NodeValue, null);
                                }
                                catch
                                {
                                    property.SetValue(m_ObjSwitch, Convert.ToInt32(NodeValue), null);
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the Galvevik IpAddr. Info. section. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik IpAddr. Info. section. " + excp.Message);
            }
            DebugLogger.WriteToLog("Galvevik IpAddr. Info. section parsed successfully.");
        }

        /// <summary>  
        /// Parses the port info section for Galvevik  
        /// </summary>  
        /// <param name="currentIndex">Indicates start of the command starting with the keyword defined in commands.xml </param>  
        /// <param name="endIndex">Indicates end of the command</param>  
        private void ParseGalvevikPortInfo(int currentIndex, int endIndex)
        {
            StringBuilder portInfo;
            XmlNode portInfoNode;
            XmlNode subSectionNode = null;
            XmlNodeList loopMatchNodes = null;
            string currentPort;
            string[] currentPortTokens;
            string wwn;
            string additionalInfo;            

            DebugLogger.WriteToLog("Parsing Galvevik Port Info section");
            try
            {
                portInfo = GetGalvevikSection(currentIndex, endIndex);
                // Reached by XPath rather than by child index. If the node is absent, no ports are
                // added and the port-add pass below is skipped as well.
                portInfoNode = m_xmlGalvevikDefs.DocumentElement.SelectSingleNode("section[@id ='portSection']/Galvevik[@property='PortInfo']");
                try
                {
                    if (portInfoNode == null)
                    {
                        return;
                    }

                    // Splitting on both CR and LF with empty entries removed handles both
                    // line-ending styles.
                    string[] lines = portInfo.ToString().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string line in lines)
                    {
                        Match portInfoMatch = Utils.ExtractMatch(line, portInfoNode.InnerText);
                        // Lines whose port index group is blank are skipped. This keeps
                        // Convert.ToInt32 below from failing on headers.
                        if (portInfoMatch.Success && !string.IsNullOrEmpty(portInfoMatch.Groups[1].Value.Trim()))
                        {
                            currentPort = portInfoMatch.Groups[6].Value.Trim();
                            currentPortTokens = currentPort.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            wwn = string.Empty;
                            additionalInfo = currentPort;
                            // A last token with at least five colons is taken as the WWN, for
                            // example "20:00:00:05:1e:aa:bb:cc". The rest of the text becomes the
                            // additional info.
                            if (currentPortTokens.Length > 0 && Utils.IsMatch(currentPortTokens[currentPortTokens.Length - 1], @"(?:\S+:){5}\S+"))
                            {
                                wwn = currentPortTokens[currentPortTokens.Length - 1];
                                additionalInfo = string.Join(" ", currentPortTokens, 0, currentPortTokens.Length - 1);
                            }
                            // NPIV device wwn address is stored in the separate line in the support save.
                            else if (currentPort.Contains("NPIV"))
                            {
                                // For NPIV ports, the matched text of the NPIV count phrase is
                                // stored in place of a WWN, and the additional info keeps the full
                                // text.
                                Match wwnMatch = Utils.ExtractMatch(currentPort, @"(\d+\s+\S\s+Port\s+\+\s+\d+\s+NPIV\s+\S+)");
                                wwn = wwnMatch.Value;
                            }
                            // This overwrites any entry switchshow left for the same port index.
                            // Because rank 4 runs after rank 2, port info values win.
                            m_objHashSwitchGalvevikPorts[portInfoMatch.Groups[1].Value.Trim()] = wwn;
                            SwitchPortDTO objSwitchPort = new SwitchPortDTO(Convert.ToInt32(portInfoMatch.Groups[1].Value.Trim()), "", "", "", "", "", portInfoMatch.Groups[5].Value.Trim(), additionalInfo, "", "", "", wwn, portInfoMatch.Groups[4].Value.Trim(), "", "", "", "", portInfoMatch.Groups[3].Value.Trim());
                            m_ObjSwitch.SwitchPorts.Add(objSwitchPort);
                        }
                    }

                    // The portAdd subsection is read from the whole file, not from this section's
                    // offsets. It adds details to ports already in SwitchPorts.
                    subSectionNode = m_xmlGalvevikDefs.DocumentElement.SelectSingleNode("section[@id ='portSection']/subsection[@name='portAdd']");
                    
                    // When port index has missed in a pattern.
                    string portAddition = Utils.GetContent(m_bldrEntireFile.ToString(), subSectionNode);
                    XmlNode loopNode = subSectionNode.SelectSingleNode("loop[@property = 'PortInfo']");
                    List<string> loopMatches = Utils.Split(portAddition, loopNode.Attributes["pattern"].Value);

                    foreach (string loopMatch in loopMatches)
                    {
                        // This placeholder is replaced once the ID node runs. The XML must list
                        // the ID node before the other properties, so that they land on the port
                        // found by ID.
                        SwitchPortDTO objSwitchPort = new SwitchPortDTO();
                        // Alternate Pattern Match
                        loopMatchNodes = loopNode.SelectNodes("Galvevik");
                        foreach (XmlNode node in loopMatchNodes)
                        {
                            switch (node.Attributes["property"].Value)
                            {
                                case "ID":
                                    int portID = Convert.ToInt32(Regex.Match(loopMatch, node.InnerText).Groups[1].ToString());
                                    // Find returns null when no port has this ID, for example when
                                    // the port info pass skipped the line.
                                    objSwitchPort = m_ObjSwitch.SwitchPorts.Find(x => x.ID == portID);
                                    break;
                                case "Device":
                                    string protocol = Regex.Match(loopMatch, node.InnerText).Groups[1].ToString();
                                    if (string.IsNullOrEmpty(protocol))
                                    {
                                        // If the main Device pattern captures nothing, the
                                        // subsection's "alternate" pattern is tried on the same
                                        // text.
                                        protocol = Regex.Match(loopMatch, loopNode.SelectSingleNode("alternate").InnerText).Groups[1].ToString();
                                    }
                                    Utils.SetDTOValue(node.Attributes["property"].Value, protocol, objSwitchPort);
                                    break;
                                default:
                                    string temp = Regex.Match(loopMatch, node.InnerText).Groups[1].ToString();
                                    Utils.SetDTOValue(node.Attributes["property"].Value, temp, objSwitchPort);
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error while parsing Galvevik Port section" + ex.Message);
                };
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik Port Info section. " + excp.Message);
            }
            DebugLogger.WriteToLog("Galvevik Port Info section parsed successfully.");
        }

        /// <summary>
        /// Method that parses the Galvevik Fabric Show section
        /// </summary>
        /// <param name="currentIndex">Start index of Galvevik Fabric Show section in support save</param>
        /// <param name="endIndex">End index of Galvevik Fabric Show section in support save</param>
        private void ParseGalvevikFabricShow(int currentIndex, int endIndex)
        {
            StringBuilder sbSection;
            XmlNodeList nodes;
            XmlNode node;

            DebugLogger.WriteToLog("Parsing Galvevik Fabric Info section");
            try
            {
                sbSection = GetGalvevikSection(currentIndex, endIndex);
                // Child 6 of the definitions root must be the fabric show section, to match case
                // 6.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[6].ChildNodes;

                try
                {
                    MatchCollection matches;
                    foreach (XmlNode node1 in nodes)
                    {
                        node = node1;
                        if (node.Name == "loop")
                        {
                            matches = Utils.ExtractMatches(ref sbSection, node.InnerText);
                            foreach (Match match in matches)
                            {
                                // Group 2 of each match is taken as a neighbour switch WWN.
                                // Duplicates are kept.
                                m_ObjSwitch.RemoteWWNs.Add(match.Groups[2].Value);
                            }
                        }
                    }
                    DebugLogger.WriteToLog("Galvevik Port Fabric show section parsed successfully.");
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the Galvevik Fabric show section. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik Fabric show section. " + excp.Message);
            }
        }

        /// <summary>
        /// Parses the defined zone configurations section for Galvevik
        /// </summary>
        /// <param name="currentIndex">Indicates start of the command starting with the keyword defined in commands.xml </param>
        /// <param name="endIndex">Indicates end of the command</param>
        private void ParseGalvevikDefinedCfg(int currentIndex, int endIndex)
        {
            StringBuilder sbSection;
            XmlNodeList nodes;
            XmlNode node;
            PropertyInfo property = null;
            SwitchDefinedZoneDTO objSwitchDefinedZone;
            string nodeValue;
            MatchCollection matches;
            StringBuilder sbMatch;
            XmlNodeList nodesForValuesAfterLoop;

            DebugLogger.WriteToLog("Parsing Galvevik Defined config. section started..");
            try
            {
                sbSection = GetGalvevikSection(currentIndex, endIndex);
                // Child 7 of the definitions root must be the defined configuration section, to
                // match case 7.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[7].ChildNodes;
                nodeValue = "UnKnown";

                try
                {
                    foreach (XmlNode node1 in nodes)
                    {
                        node = node1;
                        if (node.Name == "SwitchCfg")
                        {
                            nodeValue = Utils.ExtractValue(ref sbSection, node.InnerText);
                            property = m_objSwitchCfg.GetType().GetProperty(node.Attributes["property"].Value);
                            property.SetValue(m_objSwitchCfg, nodeValue, null);
                        }
                        // loop1 fills the alias table that loop2 resolves against. The XML must
                        // list loop1 before loop2.
                        if (node.Name == "loop1")
                        {
                            //to get internal node values
                            nodesForValuesAfterLoop = node.ChildNodes;
                            nodeValue = "UnKnown";

                            //Get the matches in the section
                            ArrayList matchingList = Utils.GetMatchingList(ref sbSection, node.Attributes["title"].Value);
                            sbMatch = null;
                            for (int i = 0; i < matchingList.Count; i++)
                            {
                                sbMatch = (StringBuilder)matchingList[i];
                                foreach (XmlNode node2 in nodesForValuesAfterLoop)
                                {
                                    if (node2.Name == "SwitchAlias")
                                    {
                                        matches = Utils.ExtractMatches(ref sbMatch, node2.InnerText);
                                        foreach (Match match in matches)
                                        {
                                            string Name;
                                            string wwns;
                                            //To store the alias name for Galvevik Switch
                                            Name = match.Groups[2].Value.Trim();
                                            // Trim results are discarded, but both values were
                                            // already trimmed on the line above.
                                            Name.Trim();
                                            //To store the port wwns for a given Galvevik alias which is stored in a Hashtable; key:alias name ; value:port wwn
                                            wwns = match.Groups[1].Value.Trim();
                                            wwns.Trim();
                                            List<string> plist = new List<string>();
                                            try
                                            {
                                                string hashValue = sbMatch.ToString();
                                                string[] sarrWWN;
                                                //Checking if the line has more than one wwn for an alias
                                                if (hashValue.Contains(";"))
                                                {
                                                    sarrWWN = hashValue.Split(';');
                                                    for (int j = 0; j < sarrWWN.Length; j++)
                                                    {
                                                        if (sarrWWN[j].Contains("alias"))
                                                        {
                                                            int LastIndexT = sarrWWN[j].Split('\t').Length;
                                                            if (LastIndexT > 2)
                                                                plist.Add(sarrWWN[j].Split('\t')[LastIndexT - 1]);
                                                        }
                                                        else
                                                        {
                                                            plist.Add(sarrWWN[j].Trim());
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A block without ";" records the second capture as
                                                    // the single member.
                                                    plist.Add(Name.Trim());
                                                }
                                                // Duplicate keys overwrite, so the last block for a
                                                // key wins.
                                                m_objGalvevikAliasHash[wwns.Trim()] = plist;
                                            }
                                            catch (Exception excp)
                                            {
                                                DebugLogger.WriteToLog("An error occured in zone alias hash. " + excp.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (node.Name == "loop2")
                        {
                            //to get internal node values
                            nodesForValuesAfterLoop = node.ChildNodes;
                            nodeValue = "UnKnown";
                            string portVal = "";
                            string pid = "";
                            SwitchAliasDTO objSwitchAlias = null;
                            SwitchAliasDTO objNotAvailableAlias = null;
                            string[] sarrPort = null;

                            //Get the matches in the section
                            ArrayList matchingList = Utils.GetMatchingList(ref sbSection, node.Attributes["title"].Value);
                            sbMatch = null;

                            for (int i = 0; i < matchingList.Count; i++)
                            {
                                sbMatch = (StringBuilder)matchingList[i];
                                foreach (XmlNode node2 in nodesForValuesAfterLoop)
                                {
                                    if (node2.Name == "SwitchDefinedZone")
                                    {
                                        matches = Utils.ExtractMatches(ref sbMatch, node2.InnerText);
                                        foreach (Match match in matches)
                                        {
                                            objSwitchDefinedZone = new SwitchDefinedZoneDTO();
                                            // One "Not Available" alias per zone collects members given
                                            // as raw WWNs rather than as aliases or ports.
                                            objNotAvailableAlias = new SwitchAliasDTO();
                                            CaptureCollection captures = match.Groups[1].Captures;
                                            // Capture 0 is the zone name. The rest are members,
                                            // each of one of three kinds: "domain,port", a raw
                                            // WWN, or an alias name.
                                            objSwitchDefinedZone.Name = captures[0].Value.Trim();
                                            for (int j = 1; j < captures.Count; j++)
                                            {
                                                if (captures[j].Value.IndexOf(",") != -1)
                                                {
                                                    objSwitchAlias = new SwitchAliasDTO();

                                                    // For "domain,port", for example "1,5", the port
                                                    // index "5" is used. The domain part is not used.
                                                    sarrPort = captures[j].Value.Trim().Split(',');
                                                    portVal = sarrPort[1];

                                                    // If nsshow listed nothing for this index, a bare
                                                    // port carrying only the index is added, so the
                                                    // member still appears.
                                                    List<SwitchAliasPortDTO> ports = portList.FindAll(x => x.PortIndex == portVal);
                                                    if (ports.Count <= 0)
                                                    {
                                                        SwitchAliasPortDTO port = new SwitchAliasPortDTO();
                                                        port.PortIndex = portVal;
                                                        ports.Add(port);
                                                    }
                                                    objSwitchAlias.Ports.AddRange(ports);

                                                    // The port's WWN is looked up from switchshow or
                                                    // port info, then matched against the alias member
                                                    // lists. When no alias holds it, Name stays null.
                                                    pid = (string)m_objHashSwitchGalvevikPorts[portVal];
                                                    foreach (string key in m_objGalvevikAliasHash.Keys)
                                                    {
                                                        List<string> value = (List<string>)m_objGalvevikAliasHash[key];
                                                        if (value.Contains(pid)) // to store the alias name for the wwn contained in the pid list
                                                        {
                                                            objSwitchAlias.Name = key;
                                                            break;
                                                        }
                                                    }

                                                    // Members resolving to the same alias name, null
                                                    // included, are merged into one alias entry for the
                                                    // zone.
                                                    SwitchAliasDTO alias = objSwitchDefinedZone.Aliases.Find(x => x.Name == objSwitchAlias.Name);
                                                    if (alias == null)
                                                    {
                                                        objSwitchAlias.Wwns.Add(pid);
                                                        objSwitchDefinedZone.Aliases.Add(objSwitchAlias);
                                                    }
                                                    else
                                                    {
                                                        alias.Wwns.Add(pid);
                                                        alias.Ports.AddRange(ports);
                                                    }
                                                }
                                                else
                                                {
                                                    //this regex is to identify the captures of wwn type
                                                    Match m = Regex.Match(captures[j].Value.Trim(), @"\S{2}:\S{2}:\S{2}:\S{2}:\S{2}:\S{2}:\S{2}:\S{2}", RegexOptions.IgnoreCase);
                                                    if (m.Success)
                                                    {
                                                        objNotAvailableAlias.Wwns.Add(captures[j].Value.Trim());
                                                        List<SwitchAliasPortDTO> ports = portList.FindAll(x => x.wwn == captures[j].Value.Trim());
                                                        if (ports != null)
                                                        {
                                                            objNotAvailableAlias.Ports.AddRange(ports);
                                                        }

                                                    }
                                                    else
                                                    {
                                                        objSwitchAlias = new SwitchAliasDTO();

                                                        objSwitchAlias.Name = captures[j].Value.Trim();
                                                        // An alias name missing from the table gives an empty
                                                        // Wwns.
                                                        objSwitchAlias.Wwns = (List<string>)m_objGalvevikAliasHash[captures[j].Value.Trim()] ?? new List<string>();

                                                        foreach (string wwn in objSwitchAlias.Wwns)
                                                        {
                                                            List<SwitchAliasPortDTO> ports = portList.FindAll(x => x.wwn == wwn);
                                                            if (ports != null)
                                                            {
                                                                objSwitchAlias.Ports.AddRange(ports);
                                                            }
                                                        }

                                                        objSwitchDefinedZone.Aliases.Add(objSwitchAlias);
                                                    }
                                                }
                                            }
                                            if (objNotAvailableAlias.Wwns.Count > 0)
                                            {
                                                objNotAvailableAlias.Name = "Not Available";
                                                objSwitchDefinedZone.Aliases.Add(objNotAvailableAlias);
                                            }

                                            m_objSwitchCfg.DefinedZones.Add(objSwitchDefinedZone);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("An error occured in zone alias hash. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik Defined Configuration section. " + excp.Message);
            }
            DebugLogger.WriteToLog("Galvevik Defined Config. section parsed successfully.");
        }

        /// <summary>
        /// Parses the effective zone configurations section for Galvevik
        /// </summary>
        /// <param name="currentIndex">Indicates start of the command starting with the keyword defined in commands.xml </param>
        /// <param name="endIndex">Indicates end of the command</param>
        private void ParseGalvevikEffectiveCfg(int currentIndex, int endIndex)
        {
            XmlNodeList nodes;
            XmlNode node;
            MatchCollection matches;
            StringBuilder sbMatch;
            XmlNodeList nodesForValuesAfterLoop;
            StringBuilder sbZonesInDefinedCfg;
            XmlNode nodeForZone;
            string strZoneContent;
            Regex regEx;
            int count;

            DebugLogger.WriteToLog("Parsing Galvevik Effective config. section started..");
            try
            {
                sbZonesInDefinedCfg = new StringBuilder();
                // Zones are read from the defined-zone section of the whole file rather than from
                // the offsets passed in. Those offsets are not used here.
                nodeForZone = Utils.GetSectionNode(m_xmlGalvevikDefs, "definedzonesection");
                strZoneContent = Utils.GetContent(m_bldrEntireFile.ToString(), nodeForZone);
                sbZonesInDefinedCfg.Append(strZoneContent);

                // Child 8 of the definitions root must be the effective configuration section, to
                // match case 8.
                nodes = m_xmlGalvevikDefs.DocumentElement.ChildNodes[8].ChildNodes;

                try
                {
                    foreach (XmlNode node1 in nodes)
                    {
                        node = node1;
                        if (node.Name == "loop")
                        {
                            nodesForValuesAfterLoop = node.ChildNodes;
                            ArrayList matchingList = Utils.GetMatchingList(ref sbZonesInDefinedCfg, node.Attributes["title"].Value);
                            sbMatch = null;
                            for (count = 0; count < matchingList.Count; count++)
                            {
                                sbMatch = (StringBuilder)matchingList[count];
                                foreach (XmlNode node2 in nodesForValuesAfterLoop)
                                {
                                    if (node2.Name == "SwitchEffectiveZone")
                                    {
                                        regEx = new Regex(node2.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                                        matches = regEx.Matches(sbMatch.ToString());
                                        foreach (Match match in matches)
                                        {
                                            SwitchEffectiveZoneDTO objSwitchEffectiveZone = new SwitchEffectiveZoneDTO();
                                            // A match without a capture group still adds a zone,
                                            // but with no name.
                                            if (match.Groups.Count > 1)
                                            {
                                                objSwitchEffectiveZone.Name = match.Groups[1].Value.Trim();
                                                // This relies on ParseGalvevikDefinedCfg (rank 7)
                                                // having run first. An effective zone with no
                                                // defined zone of the same name gets no aliases.
                                                var definedZone = m_objSwitchCfg.DefinedZones.Find(x => x.Name == objSwitchEffectiveZone.Name);
                                                if (definedZone != null)
                                                {
                                                    // The defined zone's alias list object is assigned
                                                    // directly, so both zones refer to the same list.
                                                    objSwitchEffectiveZone.EffectiveZoneAliases = definedZone.Aliases;
                                                }
                                            }
                                            m_objSwitchCfg.EffectiveZones.Add(objSwitchEffectiveZone);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    DebugLogger.WriteToLog("Error while parsing Galvevik Effective zones. " + excp.Message);
                }
            }
            catch (Exception excp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the Galvevik Effective Configuration section. " + excp.Message);
            }
            DebugLogger.WriteToLog("Galvevik Effective config. section parsed successfully.");
        }
    }
}
