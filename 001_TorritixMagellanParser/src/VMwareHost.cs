/*
 * Turns one host's diagnostic archive into a VMwareHostDTO. ProcessVMWareHostFile unpacks a .zip
 * or a .tar.gz into text slots of the NonRenrilioZipHost.
 * parseNonRENRILIOVsphereHostsCommonSections then walks the section nodes of an XML definition
 * document, whose regex patterns pick values out of those texts. For most fields, a value node's
 * pattern goes through ExtractValue, and setDataValue writes the result into the property the
 * node's attribute names. The Server section must precede the others, because it sets the version
 * and the 3.x flag that later sections read. Each public entry point adds the host to a shared SAN
 * list under a lock, then empties the text slots.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
#region SharpZipLib.dll APIs
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
#endregion
#region SANParserInterface.dll APIs
using Torritix.Magellan.SANParserInterface;
#endregion

namespace Torritix.Magellan.Parser
{
    public class VMwareHost
    {

        #region "Class Level Members Decleration"
        /// <summary>
        /// setEqlUnixHostValues tests tar entry names against these patterns. They are unanchored
        /// and IgnoreCase, and the unescaped dot matches any character. So an entry name that
        /// contains the text anywhere, including under a folder path, counts as a match.
        /// </summary>
        readonly Regex m_regServer = new Regex("server_info.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regServerStorage = new Regex("server_info_storage.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regNetwork = new Regex("network_info.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regServerNetwork = new Regex("server_info_network.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regiSCSIINI = new Regex("iscsiinitiator_info.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regiSCSIHBA = new Regex("iscsihba_info.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regMemVaai = new Regex("MEM-VAAI_info.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regHitkit = new Regex("Hitkitdata.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regVersionStudio = new Regex("Version-studio", RegexOptions.IgnoreCase);
        readonly Regex m_regVersionAppliance = new Regex("Version-appliance", RegexOptions.IgnoreCase);
        readonly Regex m_regfcHBA = new Regex("qlogic_fchba_info.txt", RegexOptions.IgnoreCase);
        readonly Regex m_regStorageHBA = new Regex("FC_HBA_info.txt", RegexOptions.IgnoreCase);
        #endregion

        private XmlDocument m_xmlEQLDefs;
        /// <summary>
        /// Set from the Server section's OS version on each parse. ParseVmkInitiatorBinding and
        /// ParseDelayedAck read it afterwards. If the Server branch throws before the assignment,
        /// the value left by an earlier host parsed on this instance remains.
        /// </summary>
        private eVmwareVersion version;
        /// <summary>
        /// parseVMNICDTO appends to these lists, and ParseNICInfo hands them by reference to
        /// VMWareNICDTO.VmNics and noniSCSIVmNics. Nothing in this class empties them, so they hold
        /// the NICs from every call made on this instance.
        /// </summary>
        private List<VMWareVMNICDTO> iSCSIvmNicDTOs = new List<VMWareVMNICDTO>();
        private List<VMWareVMNICDTO> noniSCSIvmNicDTOs = new List<VMWareVMNICDTO>();

        public VMwareHost()
        {
            m_xmlEQLDefs = new XmlDocument();
        }
        #region "Private Functions"

       
        /// <summary>
        /// strName is a regex fragment, not literal text. The first pass anchors it at a line
        /// start, after optional spaces, and captures the rest of that line. Only if no line starts
        /// with it does the second pass accept it anywhere. The result is group 1 trimmed, or the
        /// literal "Unknown" when neither pass matches. If strName carries its own capture group,
        /// that group is numbered 1 and is what comes back; the group appended here becomes 2.
        /// </summary>
        private string ExtractValue(ref string bldrSearch, string strName)
        {
            //first find the full line then get value
            string strPattern = "^[ ]*" + strName + "[ ]*(.*)$";

            //This Regex now matches the name and value exactly by names
            Regex reg = new Regex(strPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // With Multiline, ^ and $ work per line and (.*) cannot cross a newline, so a value
            // never runs onto the next line. A trailing carriage return is dropped by Trim.
            Match regMatch = reg.Match(bldrSearch);

            //if the reg ex DIDN't find an exact match we do a second search
            if (regMatch.Success == false)
            {
                //This Regex matches the name and value however the start of the value can start anywhere
                //on the line ie it doesn't have to be adjacent to the end of the longest name found
                strPattern = strName + "[ ]*(.*)";
                // The unanchored form lets the label follow other text on the same line. The first
                // occurrence in the whole text wins.
                reg = new Regex(strPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                regMatch = reg.Match(bldrSearch);

                if (regMatch.Success == true)
                {
                    return regMatch.Groups[1].Value.Trim();
                }
                else
                {
                    //this checks if the attribute is found in the file or not
                    return "Unknown";
                }
            }
            else
            {
                return regMatch.Groups[1].Value.Trim();
            }
        }
        
        /// <summary>
        /// Uses no regex options, so matching is case-sensitive and ^ and $ refer to the whole
        /// text, not to each line.
        /// </summary>
        private T ExtractValue<T>(string content, string pattern)
        {
            return ExtractValue<T>(content, pattern, RegexOptions.None);
        }

        /// <summary>
        /// Returns group 1 of the first match, trimmed. With no match the text stays empty. For
        /// string that gives "", for Int32 the failed TryParse gives 0, and any other T gets
        /// default(T) because no branch assigns it. Unlike the ref overload, this one never returns
        /// "Unknown".
        /// </summary>
        private T ExtractValue<T>(string content, string pattern, RegexOptions options)
        {
            Match match = Regex.Match(content, pattern, options);
            string strValue = string.Empty;
        
            if (match.Success)
            {
                if (match.Groups.Count > 0)
                {
                    strValue = match.Groups[1].Value.Trim();
                }
                else
                {
                    strValue = match.Value;
                }
            }
            
            T returnValue = default(T);
            
            if (typeof(T) == typeof(string))
            {
                returnValue = (T)Convert.ChangeType(strValue, typeof(string));
            }
            else if (typeof(T) == typeof(Int32))
            {
                Int32 intValue = 0;
                // TryParse sets intValue to 0 on failure, so text such as "12a" yields 0 instead
                // of throwing.
                Int32.TryParse(strValue, out intValue);
                returnValue = (T)Convert.ChangeType(intValue, typeof(Int32));
            }

           return returnValue;
        }

        /// <summary>
        /// This writes strData into the property, converting it to the property's type. For the
        /// integer types, an empty string leaves the existing value unchanged, and text that cannot
        /// be parsed stores 0; "Unknown" from ExtractValue becomes 0. For Boolean, only "True" or
        /// "False" (any letter case) convert, and any other text stores false.
        /// </summary>
        private void setDataValue(string strData, object dataObj, System.Reflection.PropertyInfo pInfo)
        {
            // The type is compared by its full name. Nullable or enum properties therefore do not
            // match any numeric branch and fall through to the last one.
            if (pInfo.PropertyType.ToString() == "System.Int32")
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        pInfo.SetValue(dataObj, Convert.ToInt32(strData), null);
                    }
                }
                catch
                {
                    // A null strData also lands here, because strData.Equals throws on null.
                    // Values outside Int32, such as 3000000000, throw OverflowException and store
                    // 0 too.
                    pInfo.SetValue(dataObj, 0, null);
                }
            }

            else if (pInfo.PropertyType.ToString() == "System.Int64")
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        pInfo.SetValue(dataObj, Convert.ToInt64(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, (Int64)0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.UInt64")
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        // Negative text such as "-1" throws OverflowException in Convert.ToUInt64,
                        // so it stores 0.
                        pInfo.SetValue(dataObj, Convert.ToUInt64(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, (UInt64)0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.Boolean")
            {
                try
                {
                    pInfo.SetValue(dataObj, Convert.ToBoolean(strData), null);
                }
                catch
                {
                    pInfo.SetValue(dataObj, false, null);
                }
            }
            else
            {
                // Any other property type receives the string itself. SetValue throws if the
                // property cannot hold a string, and nothing here catches that.
                pInfo.SetValue(dataObj, strData, null);
            }
        }

       
        /// <summary>
        /// Cuts out the text between the header pattern at intIndex and a later header pattern from
        /// the list. The end pattern is normally the next entry, but index 0 pairs with entry 3.
        /// When the chosen entry lies past the end of the list, the same pattern is used twice and
        /// the section runs to the end of the text. With six patterns: 0 pairs with 3, 1 with 2, 2
        /// with 3, 4 with 5, and 5 runs to the end.
        /// </summary>
        private string GetVmwareHostSection(string m_bldrEntireFile, ArrayList m_listNonRENRILIOVsphereHostsSections, int intIndex)
        {
            int intStartCount = intIndex + 1;
            if (intIndex == 0)
            { intStartCount = intIndex + 3; }
            StringBuilder m_bldrHostSectionDetails = new StringBuilder();
            //We modify the endcounter
            if (intStartCount >= m_listNonRENRILIOVsphereHostsSections.Count)
            {
                intStartCount = intIndex;
            }
            //Now we get the range by providing the search interval
            SectionRange srSection = GetRange((string)m_listNonRENRILIOVsphereHostsSections[intIndex], (string)m_listNonRENRILIOVsphereHostsSections[intStartCount], m_bldrEntireFile);
            //Now we will get the hostInfo according to the range we get

            if (intStartCount == intIndex)
            {
                // Both patterns are the same here, so GetRange starts at that header and the
                // section takes everything from there to the end of the text.
                m_bldrHostSectionDetails.Append(m_bldrEntireFile.ToString().Substring(srSection.Beginning, m_bldrEntireFile.Length - srSection.Beginning));

            }
            else
            {
                // The length is End minus Beginning, and End is one before the second header, so
                // the character just before that header is left out. For headers at 100 and 250,
                // End is 249 and the substring holds 149 characters, positions 100 to 248.
                m_bldrHostSectionDetails.Append(m_bldrEntireFile.ToString().Substring(srSection.Beginning, srSection.End - srSection.Beginning));
            }

            return m_bldrHostSectionDetails.ToString();
        }


        /// <summary>
        /// Finds the first match of each pattern (IgnoreCase, Multiline) and returns the span from
        /// the earlier match to one before the later one, so argument order does not matter. When
        /// either pattern is missing, the result comes from SectionRange's parameterless
        /// constructor. When both patterns are the same, End is Beginning minus one.
        /// </summary>
        private SectionRange GetRange(string strSection1, string strSection2, string m_bldrEntireFile)
        {
            string strSearch1 = strSection1;
            string strSearch2 = strSection2;
            Regex reg1 = new Regex(strSearch1, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Regex reg2 = new Regex(strSearch2, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match regMatch1 = reg1.Match(m_bldrEntireFile);
            Match regMatch2 = reg2.Match(m_bldrEntireFile);

            if (regMatch2.Success == false || regMatch1.Success == false)
            {
                return new SectionRange();
            }
            else
            {
                SectionRange srSection;
                if (regMatch1.Index > regMatch2.Index)
                {
                    srSection = new SectionRange(regMatch2.Index, regMatch1.Index - 1);
                }
                else
                {
                    srSection = new SectionRange(regMatch1.Index, regMatch2.Index - 1);
                }
                return srSection;
            }
        }

        /// <summary>
        /// Only value children are applied. The node text is the label pattern searched in the
        /// section, and the property attribute names the VmServerDTO property to set. Unknown
        /// property names are ignored. The same DTO is returned, so the caller can fold it over
        /// every child node.
        /// </summary>
        private VmServerDTO parseServerInfo(XmlNode hostchild, string vmServerInfoBldr, ArrayList m_listNonRENRILIOVsphereHostsSections, VmServerDTO serverInfod)
        {
            System.Reflection.PropertyInfo pInfo = null;
            if (hostchild.Name.Equals("value"))
            {
                string strData = ExtractValue(ref vmServerInfoBldr, hostchild.InnerText);
                pInfo = serverInfod.GetType().GetProperty(hostchild.Attributes["property"].Value);
                if (pInfo != null)
                {
                    setDataValue(strData, serverInfod, pInfo);
                }

            }


            return serverInfod;
        }

        #region NIC Parser Implementation
        /// <summary>
        /// Dispatches each child of the Network node by its name attribute. The order of the
        /// children matters. ParseVMNics reads KernalNics, VSwitches and DVSwitches from
        /// networkInfo, so the vSwitch, DVSwitch and KernalNic nodes must come before VMNic for the
        /// iSCSI classification to see them. A child without a name attribute throws, and the
        /// caller's catch ends the network parse.
        /// </summary>
        private VMWareNICDTO ParseNICInfo(XmlNode rootNode, string content)
        {
            VMWareNICDTO networkInfo = new VMWareNICDTO();
            foreach (XmlNode vswitchNode in rootNode.ChildNodes)
            {
                if (vswitchNode.Attributes["name"].Value == "vSwitch")
                {
                    networkInfo.VSwitches = ParseVSwitches(vswitchNode, content);
                }
                if (vswitchNode.Attributes["name"].Value == "DVSwitch")
                {
                    networkInfo.DVSwitches = ParseDVSwitches(vswitchNode, content);
                }
                if (vswitchNode.Attributes["name"].Value == "KernalNic")
                {
                    networkInfo.KernalNics = ParseKernalNics(vswitchNode, content);
                }
                if (vswitchNode.Attributes["name"].Value == "VMNic")
                {
                    ParseVMNics(vswitchNode, content, networkInfo);
                    // The DTO receives the instance lists themselves, so anything added to those
                    // fields later also shows up here.
                    networkInfo.VmNics = iSCSIvmNicDTOs;
                    networkInfo.noniSCSIVmNics = noniSCSIvmNicDTOs;
                }
            }
            return networkInfo;
        }

        /// <summary>
        /// The node's pattern captures the switch listing as group 1, which is split at each
        /// vSwitch table header so that every piece starts with switch rows. Each piece is cut at
        /// the first DVS header, so distributed-switch rows in the same block are not read as
        /// standard switches. The first matching row feeds the switch fields through parseDTO, and
        /// the vSwitchPortGroup child turns the lines after its pattern into port groups. The list
        /// is created only when a row is found, so the method returns null when there are no
        /// switches.
        /// </summary>
        private List<VSwitchDTO> ParseVSwitches(XmlNode node, string content)
        {
            List<VSwitchDTO> vswitches = null;
            List<VSwitchPortGroupDTO> portgroups = null;
            VSwitchDTO vswitch = null;
            VSwitchPortGroupDTO portgroupinfo = null;
            Match match = null;

            DebugLogger.WriteToLog("Parsing VSwitches...");

            try
            {
                if (content.Length > 0)
                {
                    // On no match, group 1 is empty, the split yields one empty piece, the row
                    // test below rejects it, and the result stays null.
                    match = Regex.Match(content.ToString(), node.Attributes["pattern"].Value);
                    if (match != null && match.Groups.Count > 0)
                    {
                        portgroupinfo = new VSwitchPortGroupDTO();

                        string[] vswArray = Regex.Split(match.Groups[1].Value, @"Switch\sName\s+Num\sPorts\s+Used\sPorts\s+Configured\sPorts\s+MTU\s+Uplinks\s+\n");
                        foreach (string vsw in vswArray)
                        {
                            string[] portGroupInfoArr = null;

                            string vswData = string.Empty;
                            string[] vswArr = null;

                            string portGroupInfo = string.Empty;

                            // backup for hv dvswitch and hv vswitch collisions

                            portGroupInfo = Regex.Split(vsw, @"DVS\sName\s+Num\sPorts\s+Used\sPorts\s+Configured\sPorts\s+MTU\s+Uplinks\s+\n")[0];


                            // A switch row is a name, then four numbers under the Num Ports, Used
                            // Ports, Configured Ports and MTU columns, then the uplinks. \s also
                            // matches newlines, so the match can span lines, and only its first
                            // line is passed to parseDTO.
                            if (Regex.IsMatch(portGroupInfo, @"\w+\s+\d+\s+\d+\s+\d+\s+\d+\s+(?:\S?)+"))
                            {
                                vswData = Regex.Match(portGroupInfo, @"\w+\s+\d+\s+\d+\s+\d+\s+\d+\s+(?:\S?)+").Value;
                                if (!string.IsNullOrEmpty(vswData))
                                {
                                    vswArr = vswData.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                    if (vswArr.Length > 0)
                                    {
                                        if (vswitches == null)
                                        {
                                            vswitches = new List<VSwitchDTO>();
                                        }
                                        vswitch = new VSwitchDTO();

                                        foreach (XmlNode vswNode in node.ChildNodes)
                                        {
                                            // parseDTO ignores children that are not value nodes,
                                            // so every child, including the port group node, can
                                            // be offered to it safely in the same loop.
                                            parseDTO(vswNode, vswArr[0], vswitch);

                                            if (vswNode.Attributes["name"] != null && vswNode.Attributes["name"].Value == "vSwitchPortGroup")
                                            {
                                                portgroupinfo = new VSwitchPortGroupDTO();
                                                string strPatternPortInfo = vswNode.Attributes["pattern"].Value;
                                                if (Regex.IsMatch(portGroupInfo, strPatternPortInfo))
                                                {

                                                    // The IsMatch test above means the split has more
                                                    // than one part, so index 1 exists. Each non-empty
                                                    // line of that part becomes one port group.
                                                    portGroupInfoArr = Regex.Split(portGroupInfo, strPatternPortInfo);

                                                    if (portGroupInfoArr != null && portGroupInfoArr.Length > 0)
                                                    {
                                                        portGroupInfoArr = portGroupInfoArr[1].Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                                        portgroups = new List<VSwitchPortGroupDTO>();
                                                        foreach (string pGrpData in portGroupInfoArr)
                                                        {
                                                            portgroupinfo = new VSwitchPortGroupDTO();
                                                            foreach (XmlNode portNode in vswNode.ChildNodes)
                                                            {
                                                                if (portNode.Name == "value")
                                                                {
                                                                    // RightToLeft searches from the end of the line, so
                                                                    // where a value pattern could match at several
                                                                    // places, the rightmost one is taken.
                                                                    string portValue = ExtractValue<string>(pGrpData, portNode.InnerText, RegexOptions.RightToLeft);
                                                                    SetPropertyValue(portgroupinfo, portNode.Attributes["property"].Value, portValue);
                                                                }
                                                            }
                                                            portgroups.Add(portgroupinfo);
                                                        }

                                                        vswitch.PortGroups = portgroups;
                                                    }
                                                }
                                            }
                                        }

                                        vswitches.Add(vswitch);
                                        DebugLogger.WriteToLog("vSwitch Name : " + vswitch.Name + "\nNumber of Ports : " + vswitch.NumPorts.ToString());
                                    }
                                }
                            }

                        }
                    }


                }

            }
            catch (Exception exp)
            {
                // An exception ends the parse of the whole listing, but switches added before it
                // are still returned.
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }

            return vswitches;
        }

        /// <summary>
        /// Same scheme as ParseVSwitches for distributed switches. The listing is split at DVS
        /// headers, each piece is cut at the first standard vSwitch header, the first row is read,
        /// and port rows are attached from the DVSwitchPortID child. The list starts empty, so
        /// callers get an empty list, not null, when nothing is found, and also after an exception.
        /// </summary>
        private List<DVSwitchDTO> ParseDVSwitches(XmlNode node, string content)
        {

            List<DVSwitchDTO> dvSwitches = new List<DVSwitchDTO>();
            List<DVSwitchPortDTO> dvsPorts = null;
            DVSwitchDTO dvSwitch = null;
            DVSwitchPortDTO dvsPort = null;
            Match match = null;

            DebugLogger.WriteToLog("Parsing DVSwitches...");

            try
            {
                if (content.Length > 0)
                {
                    match = Regex.Match(content.ToString(), node.Attributes["pattern"].Value);
                    if (match != null && match.Groups.Count > 0)
                    {
                        dvsPort = new DVSwitchPortDTO();

                        string[] dvsArray = Regex.Split(match.Groups[1].Value, @"DVS\sName\s+Num\sPorts\s+Used\sPorts\s+Configured\sPorts\s+MTU\s+Uplinks\s+\n");
                        foreach (string dvswitch in dvsArray)
                        {

                            string[] portGroupInfoArr = null;

                            string dvswData = string.Empty;
                            string[] dvswArr = null;
                            // Backup for hv dvswitch and hv vswitch collisions

                            string portGroupInfo = string.Empty;

                            // Part 0 is the text before any vSwitch header, so a standard switch
                            // listing that follows a DVS block is not read as ports of that DVS.
                            portGroupInfo = Regex.Split(dvswitch, @"Switch\sName\s+Num\sPorts\s+Used\sPorts\s+Configured\sPorts\s+MTU\s+Uplinks\s+\n")[0];

                            if (Regex.IsMatch(portGroupInfo, @"\S+\s+\d+\s+\d+\s+\d+\s+\d+\s+(?:\S?)+"))
                            {
                                // The detection test above allows only a one-token name, but this
                                // extraction lets several space-separated words precede the four
                                // numbers; for example, a three-word name such as "dv switch 1" is
                                // kept whole. Only the first line of the match reaches parseDTO.
                                dvswData = Regex.Match(portGroupInfo, @"((?:\S+\s)+)\s*\d+\s+\d+\s+\d+\s+\d+\s+(?:\S?)+").Value;
                                if (!string.IsNullOrEmpty(dvswData))
                                {
                                    dvswArr = dvswData.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                    if (dvswArr.Length > 0)
                                    {
                                        if (dvSwitches == null)
                                        {
                                            dvSwitches = new List<DVSwitchDTO>();
                                        }

                                        dvSwitch = new DVSwitchDTO();
                                        foreach (XmlNode dvsNode in node.ChildNodes)
                                        {
                                            parseDTO(dvsNode, dvswArr[0], dvSwitch);
                                            if (dvsNode.Attributes["name"] != null && dvsNode.Attributes["name"].Value == "DVSwitchPortID")
                                            {
                                                dvsPort = new DVSwitchPortDTO();
                                                string strPatternPortInfo = dvsNode.Attributes["pattern"].Value;

                                                if (Regex.IsMatch(portGroupInfo, strPatternPortInfo))
                                                {
                                                    portGroupInfoArr = Regex.Split(portGroupInfo, strPatternPortInfo);

                                                    if (portGroupInfoArr != null && portGroupInfoArr.Length > 0)
                                                    {

                                                        portGroupInfoArr = portGroupInfoArr[1].Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                                        dvsPorts = new List<DVSwitchPortDTO>();
                                                        foreach (string pGrpData in portGroupInfoArr)
                                                        {
                                                            dvsPort = new DVSwitchPortDTO();
                                                            foreach (XmlNode portNode in dvsNode.ChildNodes)
                                                            {
                                                                if (portNode.Name == "value")
                                                                {
                                                                    string portValue = ExtractValue<string>(pGrpData, portNode.InnerText, RegexOptions.RightToLeft);
                                                                    SetPropertyValue(dvsPort, portNode.Attributes["property"].Value, portValue);
                                                                }
                                                            }

                                                            dvsPorts.Add(dvsPort);
                                                        }

                                                        dvSwitch.DVSPorts = dvsPorts;

                                                    }
                                                }
                                            }
                                        }

                                        dvSwitches.Add(dvSwitch);
                                        DebugLogger.WriteToLog("dvSwitch Name : " + dvSwitch.Name + "\nNumber of Ports : " + dvSwitch.NumPorts.ToString());
                                    }
                                }
                            }

                        }
                    }
                }

            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }
            return dvSwitches;

        }

        /// <summary>
        /// Takes group 1 of the node's pattern as the interface listing and splits it into lines.
        /// Only lines shaped like an address row are parsed: a first token, one or more word
        /// tokens, an optional IPv&lt;n&gt; column, then a dotted IPv4 or colon-separated IPv6
        /// address. Header and other rows are dropped. The list is created lazily, so the result is
        /// null when no row qualifies.
        /// </summary>
        protected List<VMWareKNICDTO> ParseKernalNics(XmlNode node, string content)
        {

            List<VMWareKNICDTO> kernelNICs = null;
            VMWareKNICDTO kernelInfo = null;
            Match match = null;
            string[] knicData;

            DebugLogger.WriteToLog("Parsing Kernel NIC information");

            try
            {

                if (content != null && content.Length > 0)
                {
                    match = Regex.Match(content, node.Attributes["pattern"].Value);
                    if (match != null && match.Groups.Count > 0)
                    {
                        knicData = match.Groups[1].Value.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string knic in knicData)
                        {
                            // Condition to fetch only Kernel Nic IP rows (pattern has to be modified if any different rows are to be fetched)
                            string strKnicIP = @"^(\S+)\s+(?:[a-zA-Z0-9-_]+\s?)+\s*(?:IPv\d|\s)\s*(?:(?:(?:\d{1,3}\.)+\d{1,3})|(?:(?:\w{0,4}\:)+\w{0,4})).*$";
                            // Each line was already split out, so Singleline only changes how the
                            // dot treats newlines, and the pattern effectively runs on one row.
                            if (Regex.IsMatch(knic, strKnicIP, RegexOptions.Singleline))
                            {
                                kernelInfo = new VMWareKNICDTO();
                                foreach (XmlNode knicNode in node.ChildNodes)
                                {
                                    if (knicNode.Name == "value")
                                    {
                                        string strValue = string.Empty;
                                        RegexOptions option = RegexOptions.IgnoreCase;
                                        string strOption = Utils.GetAttributeValue(knicNode, "option");
                                        if (!string.IsNullOrEmpty(strOption))
                                        {
                                            // A parsed option attribute replaces the default
                                            // IgnoreCase; it is not added to it.
                                            option = Utils.ParseRegexOptions(strOption);
                                        }

                                        strValue = Utils.ExtractValue<string>(knic, knicNode.InnerText, option);
                                        SetPropertyValue(kernelInfo, knicNode.Attributes["property"].Value, strValue);
                                    }
                                }
                                // IPv6 Netmask and Broadcast "Not Applicable"
                                if (kernelInfo.IPFamily == "IPv6")
                                {
                                    // This runs after every value node, so it overrides whatever
                                    // the Broadcast and Netmask patterns returned for the row.
                                    kernelInfo.Broadcast = "Not Applicable";
                                    kernelInfo.Netmask = "Not Applicable";
                                }

                                if (kernelNICs == null)
                                {
                                    kernelNICs = new List<VMWareKNICDTO>();
                                }
                                kernelNICs.Add(kernelInfo);
                                DebugLogger.WriteToLog("Kernel NIC IP Address : " + kernelInfo.IPAddress + "\nInterface Name : " + kernelInfo.InterfaceName + "\nMAC Address : " + kernelInfo.MACAddress);
                            }

                        }
                    }


                }
            }

            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }

            return kernelNICs;

        }

        /// <summary>
        /// Decides which physical NICs carry iSCSI traffic, then parses all VM NIC rows. It first
        /// collects the LocalAddress values of the session connection listing. If that listing is
        /// absent, it falls back to another command section and collects the dotted addresses that
        /// come before a :port suffix. Kernel NICs are chosen by exact address equality in the
        /// first case, and by Host.IPAddressValidator.IsInSameSubnet with the kernel NIC's netmask
        /// in the second. Every switch whose port group holds a chosen kernel NIC is marked
        /// IsISCSI, and its uplinks form the list passed to parseVMNICDTO.
        /// </summary>
        private void ParseVMNics(XmlNode node, string content, VMWareNICDTO networkInfo)
        {
            List<VMWareVMNICDTO> vmNicDTOs = new List<VMWareVMNICDTO>();
            Match match = null;
            MatchCollection netmatches = null;
            // Equallogic - Pattern to get iSCSI entriies
            string strEQIscsi = @"\s+command\s+:\sesxcli\siscsi\ssession\sconnection\slist.*\n-.*([^}]*)";
            string strEQIP = @"LocalAddress:\s((?:\d{1,3}\.){3}\d{1,3})";

            List<string> listTargetIPs = null;
            List<string> networkUplinks = new List<string>();
            List<VMWareKNICDTO> kernelNics = null;

            
            DebugLogger.WriteToLog("Parsing VM NIC information");
            
                try
                {
                    if (listTargetIPs == null)
                    {
                        listTargetIPs = new List<string>();
                    }

                    if (kernelNics == null)
                    {
                        kernelNics = new List<VMWareKNICDTO>();
                    }

                    //first go for EqualLogic pattern,if not found use Powervault pattern
                    match = Regex.Match(content, strEQIscsi);
                    // Success decides which of the two sources is used. The session pattern
                    // captures everything after the dashed line up to the first closing brace or
                    // the end of the text.
                    if ((match != null) && match.Success)
                    {
                        // Addresses are trimmed and stored once, so several sessions on the same
                        // local address count as one.
                        netmatches = Regex.Matches(match.Groups[1].Value, strEQIP);
                        foreach (Match matchItem in netmatches)
                        {
                            if (!listTargetIPs.Exists(x => x == matchItem.Groups[1].Value.Trim()))
                                listTargetIPs.Add(matchItem.Groups[1].Value.Trim());
                        }
                        if (listTargetIPs.Count > 0)
                        {
                            foreach (string strParsedIP in listTargetIPs)
                            {
                                IPAddress parsedIPAddress = IPAddress.None;
                                bool blIsParsed = IPAddress.TryParse(strParsedIP, out parsedIPAddress);
                                foreach (VMWareKNICDTO kernelIP in networkInfo.KernalNics)
                                {
                                    IPAddress kernelIPAddress = IPAddress.None;
                                    blIsParsed &= IPAddress.TryParse(kernelIP.IPAddress, out kernelIPAddress);
                                    // The two addresses are compared as parsed IPAddress values.
                                    // Each kernel NIC equal to one of the collected addresses is
                                    // added, at most once per address.
                                    if (blIsParsed && parsedIPAddress.Equals(kernelIPAddress))
                                    {
                                        kernelNics.Add(kernelIP);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //Powervault

                        //ESX4.0
                        string strPVLoginPatternSection = @"\s+command\s+:\s+vmkiscsi-tool\s-T\s-l\s+.*\n-{52}\n([^}]*)";
                        string strPVIp = @"\S+\s+\d+?\s+:\s+((?:\d{1,3}\.){3}\d{1,3})\:\d{1,4}";
                        match = Regex.Match(content.ToString(), strPVLoginPatternSection);
                        if (match != null && match.Groups.Count > 0)
                        {
                            netmatches = Regex.Matches(match.Groups[1].Value, strPVIp);
                            foreach (Match matchItem in netmatches)
                            {
                                if (!listTargetIPs.Exists(x => x == matchItem.Groups[1].Value.Trim()))
                                    listTargetIPs.Add(matchItem.Groups[1].Value.Trim());
                            }
                            if (listTargetIPs.Count > 0)
                            {
                                foreach (string strParsedIP in listTargetIPs)
                                {
                                    foreach (VMWareKNICDTO kernelIP in networkInfo.KernalNics)
                                    {
                                        IPAddress parsedIPAddress = IPAddress.None;
                                        IPAddress netmask = IPAddress.None;
                                        IPAddress kernelIPAddress = IPAddress.None;

                                        bool blIsParsed = IPAddress.TryParse(strParsedIP, out parsedIPAddress);

                                        blIsParsed &= IPAddress.TryParse(kernelIP.IPAddress, out kernelIPAddress);
                                        // All three parses must succeed. An IPv6 kernel NIC, whose
                                        // Netmask ParseKernalNics set to "Not Applicable", fails
                                        // here and is never chosen on this path.
                                        blIsParsed &= IPAddress.TryParse(kernelIP.Netmask, out netmask);

                                        // A kernel NIC that passes the test for several collected
                                        // addresses is added once per address. Its uplinks may
                                        // then be listed more than once, which the later Contains
                                        // lookup tolerates.
                                        if (blIsParsed && Host.IPAddressValidator.IsInSameSubnet(parsedIPAddress, kernelIPAddress, netmask))
                                        {
                                            kernelNics.Add(kernelIP);
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // Matching is by name: the kernel NIC's PortGroup is compared with a vSwitch
                    // port group Name, or with a DVSwitch port's DVPortID.
                    if (kernelNics.Count > 0)
                    {
                        foreach (VMWareKNICDTO kNicDTO in kernelNics)
                        {
                            if (networkInfo.VSwitches != null)
                            {
                                foreach (VSwitchDTO vSwitch in networkInfo.VSwitches)
                                {
                                    List<VSwitchPortGroupDTO> portGroups = vSwitch.PortGroups;
                                    if (portGroups.Exists(x => x.Name == kNicDTO.PortGroup))
                                    {
                                        vSwitch.IsISCSI = "True";
                                        // Uplinks is the comma-separated field of the switch row.
                                        // Its parts are later compared with each VM NIC name using
                                        // List.Contains, which is exact and case-sensitive.
                                        networkUplinks.AddRange(vSwitch.Uplinks.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                                    }
                                }
                            }
                            if (networkInfo.DVSwitches != null)
                            {
                                foreach (DVSwitchDTO dvSwitch in networkInfo.DVSwitches)
                                {
                                    List<DVSwitchPortDTO> portGroups = dvSwitch.DVSPorts;
                                    if (portGroups.Exists(x => x.DVPortID == kNicDTO.PortGroup))
                                    {
                                        dvSwitch.IsISCSI = "True";
                                        networkUplinks.AddRange(dvSwitch.Uplinks.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                                    }
                                }
                            }
                        }
                    }

                    // Runs whatever the detection found, as long as nothing above threw. With no
                    // chosen kernel NIC the uplink list is empty, so every VM NIC is filed as
                    // non-iSCSI.
                    parseVMNICDTO(ref node, content, networkUplinks, ref vmNicDTOs);

                    
                }


                catch (Exception exp)
                {
                    DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
                }



        }

        /// <summary>
        /// Splits the server network text with the vmnicLoop pattern. It reads each chunk's NIC
        /// name from the text after "physical nic" and a "name" label, then fills that VM NIC with
        /// the vmnicLoop values. The iSCSI list is searched first, then the non-iSCSI one. Chunks
        /// naming no known NIC are skipped.
        /// </summary>
        private void ParseDeviceManufacturerInfo(XmlNode node, string content, VMWareNICDTO nicDTO)
        {
            List<string> iscsiTargets = new List<string>();

            iscsiTargets = Utils.Split(content, node.SelectSingleNode("vmnicLoop").Attributes["pattern"].Value);

            foreach (string iscsiTarget in iscsiTargets)
            {
                // [^}]*? is lazy, so the first "name" after "physical nic" is used, and \.* skips
                // a run of dots between the label and the value. Case is ignored.
                Regex str_reg_devName = new Regex(@"physical\snic[^}]*?name\.*(\S+)", RegexOptions.IgnoreCase);
                string str_vmnic = str_reg_devName.Match(iscsiTarget).Groups[1].ToString();

                VMWareVMNICDTO vmNicDTO = nicDTO.VmNics.Find(new Predicate<VMWareVMNICDTO>(x => x.Name.Equals(str_vmnic)));
                if (vmNicDTO == null)
                {
                    vmNicDTO = nicDTO.noniSCSIVmNics.Find(new Predicate<VMWareVMNICDTO>(x => x.Name.Equals(str_vmnic)));
                }
                if (vmNicDTO != null)
                {
                    Utils.SetDTOValues(node.SelectSingleNode("vmnicLoop"), iscsiTarget, vmNicDTO);
                }
            }
        }
        #endregion

        #region "iSCSI Software Initiator Parsing Implementation"
        /// <summary>
        /// Same scheme for software iSCSI adapters. vmhbaLoop chunks from the storage text are
        /// matched to SoftwareiSCSI entries by the AdapterName read after a "+scsi interface" line.
        /// ParseiSCSIInitiator must have filled SoftwareiSCSI beforehand, which depends on the
        /// child order in the definition.
        /// </summary>
        private void ParseDeviceManufacturerInfo(XmlNode node, string content, VMiSCSISoftwareDTO iSCSIdto)
        {
            List<string> iscsiTargets = new List<string>();

            iscsiTargets = Utils.Split(content, node.SelectSingleNode("vmhbaLoop").Attributes["pattern"].Value);

            foreach (string iscsiTarget in iscsiTargets)
            {
                Regex str_reg_devName = new Regex(@"\+scsi\sinterface[^}]*?name\.*(\S+)", RegexOptions.IgnoreCase);
                string str_vmhba = str_reg_devName.Match(iscsiTarget).Groups[1].ToString();

                SoftwareiSCSIDTO swiSCSI = iSCSIdto.SoftwareiSCSI.Find(new Predicate<SoftwareiSCSIDTO>(x => x.AdapterName.Equals(str_vmhba)));
                if (swiSCSI != null)
                {
                    Utils.SetDTOValues(node.SelectSingleNode("vmhbaLoop"), iscsiTarget, swiSCSI);
                }
            }
        }
        #endregion

        #region "Qlogic FC HBA Parsing Implementation"
        /// <summary>
        /// Splits the storage text into fchbaLoop chunks and reads each chunk's port and node WWN
        /// with the PortName and NodeName patterns. A port already parsed from the FC HBA text is
        /// updated when both chunk WWNs contain its names with hyphens removed and lower-cased; for
        /// example, AB-CD-01 is compared as abcd01. One chunk can update several ports.
        /// </summary>
        private void ParseDeviceManufacturerInfo(XmlNode node, string content, VMWareHostFcHBADTO dto)
        {
            List<string> fcTargets = new List<string>();
            XmlNode rootNode = node.SelectSingleNode("fchbaLoop");
            fcTargets = Utils.Split(content, rootNode.Attributes["pattern"].Value);

            foreach (string fcTarget in fcTargets)
            {
                string adapterPortWWN = Regex.Match(fcTarget, rootNode.SelectSingleNode("PortName").InnerText, RegexOptions.IgnoreCase).Groups[1].Value;
                string adapterNodeWWN = Regex.Match(fcTarget, rootNode.SelectSingleNode("NodeName").InnerText, RegexOptions.IgnoreCase).Groups[1].Value;

                foreach (FcHBAPortsDTO fcPort in dto.QLogicAdapters.Ports)
                {
                    if (adapterPortWWN.Contains(fcPort.GeneralInformation.PortName.Replace("-", "").ToLower()) &&
                        adapterNodeWWN.Contains(fcPort.GeneralInformation.NodeName.Replace("-", "").ToLower()))
                    {
                        Utils.SetDTOValues(rootNode, fcTarget, fcPort.GeneralInformation);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads every VM NIC row from group 1 of the node's pattern. A row is a name, five more
        /// tokens, an optional field, a number, then the rest of the line. For each row, the NIC
        /// name locates that NIC's own three command output blocks, which the VMNICETHA, VMNICETHK
        /// and VMNICETHI children parse. Rows whose name is in iSCSIuplinks go to iSCSIvmNicDTOs,
        /// and all other rows go to noniSCSIvmNicDTOs.
        /// </summary>
        private void parseVMNICDTO(ref XmlNode node, string content, List<string> iSCSIuplinks, ref List<VMWareVMNICDTO> vmNicDTOs)
        {
            Match match = null;
            MatchCollection vmNICmatches = null;
            VMWareVMNICDTO vmnicinfo = null;

            match = Regex.Match(content.ToString(), node.Attributes["pattern"].Value);
            if (match != null && match.Groups.Count > 0)
            {
                vmNICmatches = Regex.Matches(match.Groups[1].Value, @"^(?:\S+)\s+\S+\s+\S+\s+\S+\s+\S+\s+\S+\s+(?:\S?)+\s+\d+\s+.*", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Read once from the whole content, so every NIC gets the same LRO string.
                string tcplro = ParseTcpLro(node.OwnerDocument, content);

                foreach (Match vmNICmatch in vmNICmatches)
                {
                    if (vmNICmatch != null && vmNICmatch.Groups.Count > 0)
                    {
                        vmnicinfo = new VMWareVMNICDTO();
                        // Group 1 is the first token of the row, such as vmnic0. It is used both
                        // in the block patterns below and in the uplink lookup.
                        string vmNIC = ExtractValue<string>(vmNICmatch.Groups[0].Value, @"(\S+)\s+\S+\s+\S+\s+\S+\s+\S+\s+\S+\s+(?:\S?)+\s+\d+\s+.*");
                        foreach (XmlNode vmNicNode in node.ChildNodes)
                        {
                            if (vmNicNode.Name == "value")
                            {
                                parseDTO(vmNicNode, vmNICmatch.Groups[0].Value, vmnicinfo);
                            }
                            else if (vmNicNode.Name == "VMNICETHA")
                            {
                                // The lazy [^}]*? stops at the next 52-dash rule that precedes
                                // another command header, so the block holds one NIC's output. The
                                // value patterns search Group 0, the whole block including its
                                // header. With no block they search an empty string, and
                                // ExtractValue yields "Unknown".
                                Match ethaMatch = Regex.Match(content, @"\s+command\s+:\s+ethtool\s+-a\s+" + vmNIC + @"\s+\n-{52}\n([^}]*?)-{52}\s+command\s+:");
                                foreach (XmlNode valueNode in vmNicNode.ChildNodes)
                                {
                                    parseDTO(valueNode, ethaMatch.Groups[0].Value, vmnicinfo);
                                }
                            }
                            else if (vmNicNode.Name == "VMNICETHK")
                            {
                                Match ethkMatch = Regex.Match(content, @"\s+command\s+:\s+ethtool\s+-k\s+" + vmNIC + @"\s+\n-{52}\n([^}]*?)-{52}\s+command\s+:");
                                foreach (XmlNode valueNode in vmNicNode.ChildNodes)
                                {
                                    parseDTO(valueNode, ethkMatch.Groups[0].Value, vmnicinfo);
                                }
                            }
                            else if (vmNicNode.Name == "VMNICETHI")
                            {
                                Match ethiMatch = Regex.Match(content, @"\s+command\s+:\s+ethtool\s+-i\s+" + vmNIC + @"\s+\n-{52}\n([^}]*?)-{52}\s+command\s+:");
                                foreach (XmlNode valueNode in vmNicNode.ChildNodes)
                                {
                                    parseDTO(valueNode, ethiMatch.Groups[0].Value, vmnicinfo);
                                }
                            }

                        }
                        vmnicinfo.TCPIPLargeReceiveOffload = tcplro;
                        if (iSCSIuplinks.Contains(vmNIC))
                        {
                            iSCSIvmNicDTOs.Add(vmnicinfo);
                        }
                        else
                        {
                            noniSCSIvmNicDTOs.Add(vmnicinfo);
                        }

                        DebugLogger.WriteToLog("Model : " + vmnicinfo.Model + "\nMAC Address : " + vmnicinfo.MACAddress + "\nSpeed : " + vmnicinfo.Speed);
                    }

                }
            }

        }
        #endregion

        #region "iSCSI HBA Parsing Implementation"
        #region "iSCSI HBA"
        /// <summary>
        /// Handles one child of the adapter definition. A value child sets an adapter-level
        /// property from the whole HBA text. An iSCSIPortLoop child cuts the text into port blocks
        /// at each "Displaying Port inst" marker, then parses ports instance and instance + 1 into
        /// two new iSCSIPortDTOs.
        /// </summary>
        private VMWareiSCSIHBADTO parseiSCSIHBAInfo(XmlNode hostchild, string strbldrHBA, VMWareiSCSIHBADTO iSCSIDTO, int instance)
        {
            System.Reflection.PropertyInfo pInfo = null;
            ArrayList PortInfo = new ArrayList();
            if (hostchild.Name.Equals("value"))
            {
                string strData = ExtractValue(ref strbldrHBA, hostchild.InnerText);
                pInfo = iSCSIDTO.GetType().GetProperty(hostchild.Attributes["property"].Value);
                if (hostchild.Attributes["property"].Value == "Driverversion")
                {
                    // Keeps only the text after the last newline. An empty value gives an empty
                    // array, so the property is set from an empty string instead.
                    string[] drVnArray = strData.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    if (drVnArray != null && drVnArray.Length > 0)
                    {
                        setDataValue(drVnArray[drVnArray.Length - 1], iSCSIDTO, pInfo);
                    }
                    else
                    {
                        setDataValue(string.Empty, iSCSIDTO, pInfo);
                    }

                }
                else
                {
                    if (pInfo != null)
                    {
                        setDataValue(strData, iSCSIDTO, pInfo);
                    }
                }
            }
            else
            {
                if (hostchild.Name == "iSCSIPortLoop")
                {
                    Regex portMatch = new Regex(hostchild.Attributes["pattern"].Value, RegexOptions.Multiline);
                    // pos1 is the first marker, and pos2 is the next marker searched from one past
                    // pos1.
                    int pos1 = strbldrHBA.IndexOf("Displaying Port inst");
                    int pos2 = strbldrHBA.IndexOf("Displaying Port inst", pos1 + 1);
                    int len = pos2 - pos1;
                    // The block count comes from the loop pattern's matches, not from the markers.
                    // Example: markers at 100, 600 and 1100 in a 1500-character text with three
                    // matches give blocks 100–599, 600–1099 and 1100–1499. On the second pass no
                    // further marker is found, pos2 becomes -1, and len falls back to the text
                    // length minus 1100.
                    for (int j = 0, portMatchCount = portMatch.Matches(strbldrHBA.ToString()).Count; j < portMatchCount; j++)
                    {
                        if (len > 0)
                        {
                            PortInfo.Add(strbldrHBA.Substring(pos1, len));
                            pos1 = pos2;

                            // Each block runs to the next marker; the last one runs to the end
                            // of the text.
                            if (j < (portMatchCount - 1))
                            {
                                pos2 = strbldrHBA.IndexOf("Displaying Port inst", pos2 + 1);

                            }
                            len = (pos2 > pos1 ? pos2 : strbldrHBA.Length) - pos1;
                        }
                    }
                    // PortInfo must hold at least instance + 2 blocks. Otherwise the ArrayList
                    // index throws, and the caller's catch ends the whole iSCSIHBA section.
                    for (int i = instance; i <= (instance + 1); i++)
                    {
                        iSCSIPortDTO portdto = new iSCSIPortDTO();
                        string strbldrPORT = PortInfo[i].ToString();
                        foreach (XmlNode childnode in hostchild.ChildNodes)
                        {
                            if (childnode.Name.Equals("value"))
                            {
                                string strData = ExtractValue(ref strbldrPORT, childnode.InnerText);
                                pInfo = portdto.GetType().GetProperty(childnode.Attributes["property"].Value);
                                if (pInfo != null)
                                {
                                    setDataValue(strData, portdto, pInfo);
                                }
                            }
                        }
                        iSCSIDTO.iSCSIPort.Add(portdto);
                    }

                }
            }
            return iSCSIDTO;
        }

        /// <summary>
        /// Sets one property of the index-th 5x adapter from its adapter-get block, using the
        /// node's property attribute. index follows the caller's matchCollection order, while
        /// iSCSIHBAAdapterDescription built the list, so both must list adapters in the same order.
        /// </summary>
        private void parseiSCSIHBAInfo(XmlNode hostchild1, string strbldrHBA, ref List<VMWareiSCSIHBA5xDTO> iSCSIDTO5xlist, int index)
        {
            string hbaData = ExtractValue(ref strbldrHBA, hostchild1.InnerText);
            Utils.SetDTOValue(Utils.GetAttributeValue(hostchild1, "property"), hbaData, iSCSIDTO5xlist[index]);
        }
        #endregion
        #endregion

        /// <summary>
        /// Reads the multipath listing to learn which adapters serve iSCSI targets and which
        /// targets match targetMatchString; an empty targetMatchString keeps all. It then builds
        /// SoftwareiSCSIDTOs from the login section. On 3.x the listing has one line per path, and
        /// the adapter name before :n:n goes into both lists, so the returned list holds adapter
        /// names. Later versions use blank-line separated blocks, and their Device values are
        /// returned. ParseiScsiVMFS compares these entries with the first field of each VMFS row.
        /// </summary>
        private List<string> ParseiSCSIInitiator(XmlNode hostchild, NonRenrilioZipHost m_zipHost, VMiSCSISoftwareDTO vmiSCSISoftware, bool isESX3x, string targetMatchString)
        {
            System.Reflection.PropertyInfo pInfo = null;
            string strLoginSection = string.Empty;
            string strsitm = string.Empty;
            List<string> targetIPs = new List<string>();
            try
            {
                // The listing is the text between the multipath command's dashed rule and the next
                // "command" word. If it is missing, Captures[0] throws, the catch logs it, and the
                // method goes on with empty adapter and target lists.
                Match sitmMatch = Regex.Match(m_zipHost.iSCSIINIInfo, @"command\s:\sesxcfg-mpath\s-l\s+\n\-{52}([^}]*?)command");
                string parseContent = sitmMatch.Groups[1].Captures[0].Value;
                List<string> vmhbas = new List<string>();
                if (isESX3x)
                {
                    MatchCollection targetMatches = Regex.Matches(parseContent, @"\siscsi\s.*", RegexOptions.IgnoreCase);
                    foreach (Match targetMatch in targetMatches)
                    {
                        // targetMatchString is used as a case-sensitive regex here.
                        if (targetMatchString.Equals(string.Empty) || Regex.IsMatch(targetMatch.Value, targetMatchString))
                        {
                            Match partMatchCh = Regex.Match(targetMatch.Value, @"(\S+):\d+:\d+");
                            if (partMatchCh != null && partMatchCh.Success)
                            {
                                string strhba = partMatchCh.Groups[1].Captures[0].Value;

                                if (!vmhbas.Contains(strhba))
                                    vmhbas.Add(strhba);

                                if (!targetIPs.Contains(strhba))
                                    targetIPs.Add(strhba);
                            }
                        }
                    }
                }
                else
                {
                    // Blocks are separated by an empty or whitespace-only line. A block counts
                    // only if it has "transport: iscsi" in any case.
                    string[] targetMatches = Regex.Split(parseContent, @"\n\s*\n");
                    foreach (string targetMatch in targetMatches)
                    {
                        if (Regex.IsMatch(targetMatch, @"transport:\siscsi", RegexOptions.IgnoreCase))
                        {
                            Match adapterMatch = Regex.Match(targetMatch, @"adapter:\s(\S+)", RegexOptions.IgnoreCase);
                            //added for mulitple iSCSI initiators, moved the IP parsing here
                            if (targetMatchString.Equals(string.Empty) || Regex.IsMatch(targetMatch, @"Target\s+Identifier:\s\S+" + targetMatchString + @"\S+"))
                            {
                                string ipAddress = Regex.Match(targetMatch, @"Device:\s(\S+)").Groups[1].Value;
                                if (adapterMatch != null && adapterMatch.Success && ipAddress != string.Empty)
                                {
                                    if (!vmhbas.Contains(adapterMatch.Groups[1].Captures[0].Value))
                                        vmhbas.Add(adapterMatch.Groups[1].Captures[0].Value);

                                    if (!targetIPs.Contains(ipAddress))
                                        targetIPs.Add(ipAddress);
                                }
                            }
                        }
                    }
                }
                // Joined with |, the adapter names form a regex alternation such as
                // vmhba32|vmhba33. It is used below to keep only login entries that mention one of
                // them.
                strsitm = string.Join("|", vmhbas.ToArray());
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }

            List<SoftwareiSCSIDTO> swiSCSIs;
            // The node's pattern narrows the file to the login section. The first child's pattern
            // then marks each adapter entry within it, with IgnoreCase and Multiline.
            strLoginSection = Utils.ExtractValue<string>(m_zipHost.iSCSIINIInfo, hostchild.Attributes["pattern"].Value.ToString());
            MatchCollection matches = Regex.Matches(strLoginSection.ToString(), hostchild.FirstChild.Attributes["pattern"].Value, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            swiSCSIs = new List<SoftwareiSCSIDTO>();
            SoftwareiSCSIDTO swiSCSI = null;
            string strLoginPatternSection = null;
            foreach (Match match in matches)
            {
                // && binds tighter than ||. Non-3.x hosts keep every entry. 3.x hosts keep only
                // entries matching one of the adapters found above, and none when no adapter was
                // found.
                if (!isESX3x || !string.IsNullOrEmpty(strsitm) && Regex.IsMatch(match.Value, strsitm))
                {
                    swiSCSI = new SoftwareiSCSIDTO();
                    strLoginPatternSection = match.Value;
                    foreach (XmlNode childnode in hostchild.ChildNodes[0].ChildNodes)
                    {
                        string strData = string.Empty;
                        if (!string.IsNullOrEmpty(childnode.InnerText))
                        {
                            // A child with empty text leaves strData empty. setDataValue then
                            // leaves numeric properties unchanged and sets string ones to "".
                            strData = ExtractValue(ref strLoginPatternSection, childnode.InnerText);
                        }
                        pInfo = swiSCSI.GetType().GetProperty(childnode.Attributes["property"].Value);
                        // For AdapterUniqueIdentifier, a trailing text equal to any TextPattern
                        // member name is cut off. The enum is walked in declaration order, so each
                        // matching suffix is removed in turn.
                        foreach (TextPattern t in Enum.GetValues(typeof(TextPattern)))
                        {
                            string s = t.ToString();
                            if (pInfo.Name.Equals("AdapterUniqueIdentifier") && strData.EndsWith(s))
                            {
                                strData = strData.Substring(0, strData.Length - s.Length);
                            }
                        }
                        if (pInfo != null)
                        {
                            setDataValue(strData, swiSCSI, pInfo);
                        }
                    }

                    // Entries are deduplicated by AdapterName, and the first one seen is kept.
                    if (swiSCSIs.Find(x => x.AdapterName == swiSCSI.AdapterName) == null)
                    {
                        swiSCSIs.Add(swiSCSI);
                    }
                }
            }
            vmiSCSISoftware.SoftwareiSCSI = swiSCSIs;
            return targetIPs;
        }

        #region iSCSI software VMFS targets
        /// <summary>
        /// Lists VMFS rows from the initiator text and keeps those whose first field is among
        /// iscsiTargets. The section list holds this node's pattern and the next sibling's. With
        /// two entries and index 0, GetVmwareHostSection moves the end to entry 3, finds it past
        /// the list, and reuses the start pattern. The section therefore runs from this node's
        /// pattern to the end of the text.
        /// </summary>
        private void ParseiScsiVMFS(XmlNode hostchild, NonRenrilioZipHost m_zipHost, VMiSCSISoftwareDTO vmiSCSISoftware, List<string> iscsiTargets, bool isESX35)
        {
            System.Reflection.PropertyInfo pInfo = null;
            ArrayList ConRangeSection = new ArrayList();
            ConRangeSection.Add(hostchild.Attributes["pattern"].Value.ToString());
            ConRangeSection.Add(hostchild.NextSibling.Attributes["pattern"].Value.ToString());
            string strLoginSection = GetVmwareHostSection(m_zipHost.iSCSIINIInfo, ConRangeSection, 0);
            // A row is a line with whitespace, text and a / path. ExtractMatches returns whichever
            // of its anchored or bare forms yields more matches.
            MatchCollection matches = ExtractMatches(ref strLoginSection, new Regex(@"\s.*\s+\/.*", RegexOptions.Multiline).ToString());
            foreach (Match match in matches)
            {
                VMFSiSCSIDTO vmfsiSCSI = new VMFSiSCSIDTO();
                strLoginSection = match.ToString();
                string iqn = string.Empty;
                // The 3.x form expects four colon-separated parts in the first field, and later
                // versions expect two. In both, group 1 is the leading part that iscsiTargets is
                // checked against.
                if (isESX35)
                {
                    iqn = Utils.ExtractValue<string>(strLoginSection, @"(\S+):\S+:\S+:\S+[ ]*(\S+)[ ]*(\S+)[ ]*(\S+)[ ]*(\S+)[ ]*");
                }
                else
                {
                    iqn = Utils.ExtractValue<string>(strLoginSection, @"(\S+):\S+[ ]*(\S+)[ ]*(\S+)[ ]*(\S+)[ ]*(\S+)[ ]*");
                }
                if (iscsiTargets.Contains(iqn))
                {
                    for (int i = 0; i < hostchild.ChildNodes.Count; i++)
                    {
                        if (hostchild.ChildNodes[i].FirstChild != null)
                        {
                            // Child i reads capture group i + 1 of its own pattern, so the
                            // definition must number groups by position; the third child (i = 2)
                            // takes group 3. FirstChild.Value is the child's text node.
                            string strListSessionData = Regex.Match(strLoginSection, hostchild.ChildNodes[i].FirstChild.Value, RegexOptions.IgnoreCase).Groups[i + 1].Value;
                            pInfo = vmfsiSCSI.GetType().GetProperty(hostchild.ChildNodes[i].Attributes["property"].Value);
                            if (pInfo != null)
                            {
                                setDataValue(strListSessionData, vmfsiSCSI, pInfo);
                            }
                        }
                    }
                    vmiSCSISoftware.vmfsiSCSI.Add(vmfsiSCSI);
                }
            }
        }
        #endregion

        #region "MEM Kit Parsing Implementation"
        /// <summary>
        /// Finds the block matching the node's pattern, case-sensitive and with no options, and
        /// runs each child through parseDTO against that block. A null node or no match leaves the
        /// DTO unchanged.
        /// </summary>
        private void ParseMEMKitInfo(XmlNode memKitNode, string content, IDTOObject memkitDTO)
        {
            string memKitPattern = string.Empty;
            Match memKitMatch = null;
            string memKitContents = string.Empty;

            if (memKitNode != null)
            {
                memKitPattern = memKitNode.Attributes["pattern"].Value;
                memKitMatch = Regex.Match(content, memKitPattern);
                if (memKitMatch != null && (!string.IsNullOrEmpty(memKitMatch.Value)))
                {
                    memKitContents = memKitMatch.Value;
                    foreach (XmlNode item in memKitNode.ChildNodes)
                    {
                        parseDTO(item, memKitContents, memkitDTO);
                    }
                }
            }
        }
        #endregion

        #region "[EQL]"
        /// <summary>
        /// Parses one host, adds it to oEQLHost.EqlHosts.VMwareHosts, and empties the zip host's
        /// text slots. The storage-type pattern is passed down only to ParseiSCSIInitiator, where
        /// it limits which iSCSI targets and adapters count. No FC HBA step runs on this path.
        /// </summary>
        public void parseEQlHostInfo(ref SANDTO oEQLHost, XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            VMwareHostDTO eVMHost = new VMwareHostDTO();
            string storageTypePattern = "equallogic";//sample: EQLOGIC 100E-00
            ProcessVMWareHostFile(ref m_nonRenrilioZipHost);
            parseNonRENRILIOVsphereHostsCommonSections(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, eVMHost, storageTypePattern);
            // The lock object is the interned literal "string". This add therefore excludes any
            // other code in the process that locks on the same literal, including the other entry
            // points. The parse itself runs outside the lock.
            lock ("string")
            {
                oEQLHost.EqlHosts.VMwareHosts.Add(eVMHost);
            }
            // The slots are emptied only when the common parse returns. An exception from it
            // propagates to the caller and leaves them filled.
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ServerNetworkInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.MemVaai = string.Empty;
            //QLogic FC HBA
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            //end of QLogic FC HBA
            //Storage HBA
            m_nonRenrilioZipHost.StorageHBAInfo = string.Empty;
        }
        #endregion

        #region LIC Parser Implementation
        /// <summary>
        /// Uses section 5 of the Server patterns, which runs to the end of the text when the list
        /// has exactly six patterns. The License pattern is applied with IgnoreCase and Multiline.
        /// Returns an empty string when the definition has no such node.
        /// </summary>
        private string parseLicenseInfo(NonRenrilioZipHost m_nonRenrilioZipHost, XmlNode node, ArrayList m_listNonRENRILIOVsphereHostsSections, VmServerDTO serverInfo)
        {
            string strTargetServerInfo = GetVmwareHostSection(m_nonRenrilioZipHost.ServerInfo, m_listNonRENRILIOVsphereHostsSections, 5);
            XmlNode LicenseNode = node.SelectSingleNode("license/value[@property='License']");
            if (LicenseNode != null)
            {
                return Utils.ExtractValue<string>(strTargetServerInfo, LicenseNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            }

            return string.Empty;
        }
        #endregion

        #region "[MD Series]"
        /// <summary>
        /// Same sequence as parseEQlHostInfo, with its own storage-type pattern and target list,
        /// and likewise no FC HBA step.
        /// </summary>
        public void parseMDSeriesHostInfo(ref SANDTO oMDHost, XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            VMwareHostDTO eVMHost = new VMwareHostDTO();
            string storageTypePattern = "powervault";
            ProcessVMWareHostFile(ref m_nonRenrilioZipHost);
            parseNonRENRILIOVsphereHostsCommonSections(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, eVMHost, storageTypePattern);
            lock ("string")
            {
                oMDHost.MDSeriesHosts.VMwareHosts.Add(eVMHost);
            }
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ServerNetworkInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.MemVaai = string.Empty;
            //QLogic FC HBA
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            //end of QLogic FC HBA
            //Storage HBA
            m_nonRenrilioZipHost.StorageHBAInfo = string.Empty;
        }
        #endregion

        #region "[Galnoren]"
        /// <summary>
        /// Adds an FC HBA step after the common parse. When the FC HBA text is not empty,
        /// Host.FibreChannelHBAParser fills the DTO, and ParseDeviceManufacturerInfo then adds
        /// values from the storage text. Without FC text, an empty FcHBA DTO is still attached.
        /// </summary>
        public void parseGalnorenHostInfo(ref SANDTO oGalnorenHost, XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            VMwareHostDTO eVMHost = new VMwareHostDTO();
            string storageTypePattern = "galnoren";
            ProcessVMWareHostFile(ref m_nonRenrilioZipHost);
            parseNonRENRILIOVsphereHostsCommonSections(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, eVMHost, storageTypePattern);
            #region QLogic FC HBA
            try
            {
                VMWareHostFcHBADTO vmwareHostFcHBADTO = new VMWareHostFcHBADTO();
                if (m_nonRenrilioZipHost.FcHBAInfo.Length > 0)
                {
                    Host.FibreChannelHBAParser oFCHBAParser = new Host.FibreChannelHBAParser();
                    oFCHBAParser.ParseFcHBAInformation(m_nonRenrilioZipHost.FcHBAInfo, ref vmwareHostFcHBADTO);
                    // The text matched here is ServerStorageInfo, not FcHBAInfo. The definition
                    // node is found by its name attribute, FCHBA.
                    ParseDeviceManufacturerInfo(m_xmlNonRenrilioVsphereHostsDefs.DocumentElement.SelectSingleNode("section[@name = 'FCHBA']"), m_nonRenrilioZipHost.ServerStorageInfo, vmwareHostFcHBADTO);
                }
                eVMHost.FcHBA = vmwareHostFcHBADTO;
            }
            catch (Exception exFcHBA)
            {
                // A failure here leaves eVMHost.FcHBA unset, but the host is still added below.
                DebugLogger.WriteToLog("Error Occurred while parsing FC HBA section for VMWare Host" + exFcHBA.Message);
            }
            #endregion

            lock ("string")
            {
                oGalnorenHost.GalnorenHosts.VMwareHosts.Add(eVMHost);
            }
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ServerNetworkInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.MemVaai = string.Empty;
            //QLogic FC HBA
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            //end of QLogic FC HBA
            //Storage HBA
            m_nonRenrilioZipHost.StorageHBAInfo = string.Empty;
        }
        #endregion

        #region "[All]"
        /// <summary>
        /// Same as parseGalnorenHostInfo, but with an empty storage-type pattern, so
        /// ParseiSCSIInitiator keeps every iSCSI target, and the host goes into
        /// sanDTO.HostCollection.
        /// </summary>
        public void parseAllHostInfo(ref SANDTO sanDTO, XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            VMwareHostDTO eVMHost = new VMwareHostDTO();
            string storageTypePattern = string.Empty;
            ProcessVMWareHostFile(ref m_nonRenrilioZipHost);
            parseNonRENRILIOVsphereHostsCommonSections(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, eVMHost, storageTypePattern);
            #region QLogic FC HBA
            try
            {
                VMWareHostFcHBADTO vmwareHostFcHBADTO = new VMWareHostFcHBADTO();
                if (m_nonRenrilioZipHost.FcHBAInfo.Length > 0)
                {
                    Host.FibreChannelHBAParser oFCHBAParser = new Host.FibreChannelHBAParser();
                    oFCHBAParser.ParseFcHBAInformation(m_nonRenrilioZipHost.FcHBAInfo, ref vmwareHostFcHBADTO);
                    ParseDeviceManufacturerInfo(m_xmlNonRenrilioVsphereHostsDefs.DocumentElement.SelectSingleNode("section[@name = 'FCHBA']"), m_nonRenrilioZipHost.ServerStorageInfo, vmwareHostFcHBADTO);
                }
                eVMHost.FcHBA = vmwareHostFcHBADTO;
            }
            catch (Exception exFcHBA)
            {
                DebugLogger.WriteToLog("Error Occurred while parsing FC HBA section for VMWare Host" + exFcHBA.Message);
            }
            #endregion

            lock ("string")
            {
                sanDTO.HostCollection.VMwareHosts.Add(eVMHost);
            }
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ServerNetworkInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.MemVaai = string.Empty;
            //QLogic FC HBA
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            //end of QLogic FC HBA
            //Storage HBA
            m_nonRenrilioZipHost.StorageHBAInfo = string.Empty;
        }
        #endregion

        #region "Common Parser Implementation"
        /// <summary>
        /// Walks the definition's top-level section nodes in document order and dispatches each one
        /// by its name attribute. Each branch has its own try/catch, so a failing section is logged
        /// and the rest still run. isESX3x starts false and is set only in the Server branch; the
        /// VAAI, iSCSIHBA, iSCSIHBA5X and MEMKit branches use eVMHost.Server. After the loop, the
        /// binding and delayed-ack calls and the OS version test have no try/catch of their own.
        /// </summary>
        private void parseNonRENRILIOVsphereHostsCommonSections(XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost, VMwareHostDTO eVMHost, string storageTypePattern)
        {
            DebugLogger.WriteToLog("Parsing VMWare host information...");
            bool isESX3x = false;

            foreach (XmlNode node in m_xmlNonRenrilioVsphereHostsDefs.DocumentElement.ChildNodes)
            {
                #region "[1] - Server INFO parser implementation"
                if (node.Attributes["name"].Value == "Server")
                {
                    try
                    {
                        ArrayList listNonRENRILIOVsphereHostsSections = new ArrayList();
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            // The Server node's children contribute their patterns in document
                            // order. These are the indexes used below: 0 or 1 for the main
                            // section, 2 or 3 for updates, and 5 for the license.
                            listNonRENRILIOVsphereHostsSections.Add(item.Attributes["pattern"].Value);
                        }
                        
                        int index = 0;
                        // Section 0 runs from pattern 0 to pattern 3. When it is empty, section 1
                        // (pattern 1 to 2) is tried, and index then also selects which child's
                        // value nodes are applied.
                        string serverInfo = GetVmwareHostSection(m_nonRenrilioZipHost.ServerInfo, listNonRENRILIOVsphereHostsSections, 0);
                        if (serverInfo == null || serverInfo == "")
                        {
                            serverInfo = GetVmwareHostSection(m_nonRenrilioZipHost.ServerInfo, listNonRENRILIOVsphereHostsSections, 1);
                            index = 1;
                        }

                        VmServerDTO serverInfod = new VmServerDTO();
                        foreach (XmlNode serverInfoNode in node.ChildNodes[index].ChildNodes)
                        {
                            serverInfod = parseServerInfo(serverInfoNode, serverInfo, listNonRENRILIOVsphereHostsSections, serverInfod);
                        }

                        string updateInfo = GetVmwareHostSection(m_nonRenrilioZipHost.ServerInfo, listNonRENRILIOVsphereHostsSections, 2);
                        int updateVersion = 0;
                        // A result of 0 means no pattern produced a number, so section 3 is tried
                        // next.
                        updateVersion = GetUpdatedVersion(updateInfo, node);
                        if (updateVersion <= 0)
                        {
                            updateInfo = GetVmwareHostSection(m_nonRenrilioZipHost.ServerInfo, listNonRENRILIOVsphereHostsSections, 3);
                            updateVersion = GetUpdatedVersion(updateInfo, node);
                        }

                        serverInfod.UpdateVersion = updateVersion <= 0 ? "No Updates Installed" : updateVersion.ToString();
                        // OSVersion comes from the value nodes above. The version decides the 3.x
                        // branches in this loop and the binding and delayed-ack steps after it.
                        version = GetVMWareVersion(serverInfod.OSVersion);
                        isESX3x = version == eVmwareVersion.Esx3x;
                        serverInfod.License = parseLicenseInfo(m_nonRenrilioZipHost, node, listNonRENRILIOVsphereHostsSections, serverInfod);
                        eVMHost.Server = serverInfod;
                        DebugLogger.WriteToLog("Host Name : " + serverInfod.HostName + "\nService Tag : " + serverInfod.ServiceTag + "\nModel : " + serverInfod.Model);
                    }
                    catch (Exception exServer)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing server attributes for VMWare Host." + exServer.Message);
                    }
                }
                #endregion
                #region "[2]  - iSCSI Disk Parser implementation Only for ESX 3.5"
                else if (node.Attributes["name"].Value == "iSCSIDisksESX35")
                {
                    if (isESX3x)
                    {
                        try
                        {
                            eVMHost.ISCSIDiskTarget = parseTargetPathInfoESX3x(m_nonRenrilioZipHost.ServerStorageInfo, node);
                        }
                        catch (Exception exiSCSI)
                        {
                            DebugLogger.WriteToLog("Error occurred while parsing iSCSI Disk attributes for VMWare Host [ESX3x]." + exiSCSI.Message);
                        }
                    }
                }
                else if (node.Attributes["name"].Value == "iSCSIDisksESX40" && isESX3x == false)
                {
                    try
                    {
                        // Every non-3.x version, including an unrecognised one, uses the
                        // path-based parser.
                        eVMHost.ISCSIDiskTarget = parseTargetPathInfoESX4x(m_nonRenrilioZipHost.ServerStorageInfo, node);
                    }
                    catch (Exception exiSCSI)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing iSCSI Disk attributes for VMWare Host [ESX4x]." + exiSCSI.Message);
                    }
                }
                #endregion
                #region "[3]  - Network Info Parser implementation"
                else if (node.Attributes["name"].Value == "Network")
                {
                    try
                    {
                        DebugLogger.WriteToLog("Parsing VMWare host network information...");
                        // NetworkInfo feeds the switch and NIC tables. ServerNetworkInfo supplies
                        // the per-NIC manufacturer details, which are added afterwards to the same
                        // NIC DTO.
                        eVMHost.NIC = ParseNICInfo(node, m_nonRenrilioZipHost.NetworkInfo);
                        ParseDeviceManufacturerInfo(node.SelectSingleNode("subsection[@name ='Manufacturer Info']"), m_nonRenrilioZipHost.ServerNetworkInfo, eVMHost.NIC);
                    }
                    catch (Exception exNetwork)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing NIC attributes for VMWare Host." + exNetwork.Message);
                    }
                }
                #endregion
                #region "[4]  - VAAI Info Parser implementation"
                else if (node.Attributes["name"].Value == "VAAI")
                {
                    DebugLogger.WriteToLog("Parsing MEM VAAI information...");
                    try
                    {
                        VmVAAIDTO vmVAAIInfo = new VmVAAIDTO();
                        // Only the first child of the VAAI node holds value nodes, and they are
                        // all matched against the whole MemVaai text.
                        foreach (XmlNode vaaiNode in node.ChildNodes[0].ChildNodes)
                        {
                            parseDTO(vaaiNode, m_nonRenrilioZipHost.MemVaai, vmVAAIInfo);
                        }

                        eVMHost.Server.VAAI = vmVAAIInfo;
                        DebugLogger.WriteToLog("HardwareAcceleratedInit : " + vmVAAIInfo.HardwareAcceleratedInit.ToString() + "\nHardwareAcceleratedLocking : " + vmVAAIInfo.HardwareAcceleratedLocking.ToString() + "\nHardwareAcceleratedMove : " + vmVAAIInfo.HardwareAcceleratedMove.ToString());
                    }
                    catch (Exception exVAAI)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing VAAI attributes for VMWare Host." + exVAAI.Message);
                    }
                }
                #endregion
                #region "[5.a] - iSCSI HBA Parser implementation"
                else if (node.Attributes["name"].Value == "iSCSIHBA")
                {
                    try
                    {
                        DebugLogger.WriteToLog("Parsing iSCSI HBA information...");
                        string hbaBuilder = m_nonRenrilioZipHost.ISCSIHBAInfo;
                        // The CLI banner text selects the multi-port format. Without it, only 5.0
                        // hosts are handled in this branch.
                        if (hbaBuilder.Contains("SANsurfer iSCSI HBA CLI"))
                        {
                            // Each "Port: 0 " line counts as one adapter. Every adapter is parsed
                            // from the same whole text and differs only in the port pair it takes.
                            Regex iscsiPortMatch = new Regex("Port: 0 ", RegexOptions.Multiline);
                            MatchCollection Portdto = iscsiPortMatch.Matches(m_nonRenrilioZipHost.ISCSIHBAInfo.ToString());
                            for (int index = 0; index < Portdto.Count; index++)
                            {
                                VMWareiSCSIHBADTO iSCSIDTO = new VMWareiSCSIHBADTO();
                                foreach (XmlNode hostChild in node.ChildNodes[0].ChildNodes)
                                {
                                    // Adapter n takes ports 2n and 2n+1.
                                    iSCSIDTO = parseiSCSIHBAInfo(hostChild, hbaBuilder, iSCSIDTO, index * 2);
                                }

                                eVMHost.iSCSIHBA.Add(iSCSIDTO);
                            }
                        }
                        else
                        {
                            // Only 5.0 uses this path; 5.1 and later are handled by the iSCSIHBA5X
                            // section.
                            if (Regex.IsMatch(eVMHost.Server.OSVersion, @"VMware\sESXi\s5\.0"))
                            {
                                string hbaBuilder50 = m_nonRenrilioZipHost.ISCSIHBAInfo.ToString();
                                string strLoginpattern = @"command\s:\sesxcli\siscsi\sadapter\sget\s-A\svmhba\d+\s+\n";
                                Regex regLoginData = new Regex(strLoginpattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                Match matchLogin = regLoginData.Match(hbaBuilder50);
                                if (matchLogin != null && matchLogin.Success)
                                {
                                    // Remove keeps the text before the first adapter-get header,
                                    // which is where the adapter names are listed.
                                    string strOutputData = hbaBuilder50.Remove(matchLogin.Index);
                                    string hbaString = @"(vmhba\d+)\s+\w.*";
                                    Regex regex = new Regex(hbaString, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                    MatchCollection matchCollection = regex.Matches(strOutputData);
                                    if (matchCollection.Count > 0)
                                    {
                                        List<string> hbaitem = new List<string>();
                                        for (int index = 0; index < matchCollection.Count; index++)
                                        {
                                            // Each adapter name becomes a header pattern for its
                                            // own adapter-get block. Blocks are cut between
                                            // consecutive headers, and the last block runs to the
                                            // end of the text.
                                            hbaitem.Add(@"\scommand\s:\sesxcli\siscsi\sadapter\sget\s-A\s" + matchCollection[index].Groups[1].Captures[0].Value.ToString() + @"\s+\n");
                                        }
                                        bool bflag = false;
                                        for (int index = 0; index < hbaitem.Count; index++)
                                        {
                                            bflag = true;
                                            VMWareiSCSIHBADTO hbaiSCSIDTO = new VMWareiSCSIHBADTO();
                                            if (hbaitem.Count - 1 == index)
                                            {
                                                Regex regexNew = new Regex(hbaitem[index], RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                                Match SearchMatch = regexNew.Match(hbaBuilder50);
                                                string strOutput = hbaBuilder50.Substring(SearchMatch.Index);
                                                parseiSCSIHBAInfo5_0(strOutput, ref hbaiSCSIDTO, ref bflag);
                                            }
                                            else
                                            {
                                                SectionRange srSection = GetRange(hbaitem[index], hbaitem[index + 1], hbaBuilder50);
                                                string strData;
                                                // Remove(End) followed by Substring(Beginning) keeps
                                                // positions Beginning to End - 1. For headers at 200
                                                // and 900, End is 899 and the block is 200–898.
                                                strOutputData = hbaBuilder50.Remove(srSection.End);
                                                strData = strOutputData.Substring(srSection.Beginning);
                                                parseiSCSIHBAInfo5_0(strData, ref hbaiSCSIDTO, ref bflag);
                                            }
                                            if (bflag)
                                            {
                                                // The first adapter parsed is added whole. After
                                                // that, its port is appended to each listed adapter
                                                // whose first port has the same serial number, so
                                                // ports sharing a serial number collect under one
                                                // adapter.
                                                if (eVMHost.iSCSIHBA.Count > 0)
                                                {
                                                    for (int i = 0; i < eVMHost.iSCSIHBA.Count; i++)
                                                    {
                                                        if (eVMHost.iSCSIHBA[i].iSCSIPort[0].SerialNumber == hbaiSCSIDTO.iSCSIPort[0].SerialNumber)
                                                        {
                                                            eVMHost.iSCSIHBA[i].iSCSIPort.Add(hbaiSCSIDTO.iSCSIPort[0]);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    eVMHost.iSCSIHBA.Add(hbaiSCSIDTO);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exHBA)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing iSCSI HBA attributes for VMWare Host." + exHBA.Message);
                    }
                }
                #endregion
                #region "[5.b] - iSCSI HBA 5x Parser implementation"
                else if (node.Attributes["name"].Value == "iSCSIHBA5X")
                {
                    try
                    {
                        // Matches versions 5.1 through 5.9 only.
                        if (Regex.IsMatch(eVMHost.Server.OSVersion, @"VMware\sESXi\s5\.[1-9]"))
                        {
                            string hbaBuilderESXi51 = m_nonRenrilioZipHost.ISCSIHBAInfo.ToString();
                            if (hbaBuilderESXi51 != null && hbaBuilderESXi51.Contains("esxcli iscsi adapter list"))
                            {
                                List<VMWareiSCSIHBA5xDTO> iSCSIDTO5xlist = new List<VMWareiSCSIHBA5xDTO>();
                                VMWareiSCSIHBA5xCommonSectionDTO vmwareiSCSIHBA5xCommonSectionDTO = new VMWareiSCSIHBA5xCommonSectionDTO();
                                string strLoginpattern = @"command\s:\sesxcli\siscsi\sadapter\sget\s-A\svmhba\d+\s+\n";
                                Regex regLoginData = new Regex(strLoginpattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                Match matchLogin = regLoginData.Match(hbaBuilderESXi51);
                                if (matchLogin != null && matchLogin.Success)
                                {
                                    string strOutputData = hbaBuilderESXi51.Remove(matchLogin.Index);
                                    string strAdapterDataPattern = @" command\s:\sesxcli\siscsi\sadapter\slist\s+\n-{52}([^}]*?)\n-{52}\s*\n\s+command\s:\sesxcli\siscsi\sadapter\sget";

                                    Regex regStrAdapterData = new Regex(strAdapterDataPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                    Match matchStrAdapterData = regStrAdapterData.Match(hbaBuilderESXi51);
                                    // The adapter list block runs from the list command's dashed
                                    // rule to the rule before the first adapter-get command.
                                    // iSCSIHBAAdapterDescription turns each of its lines that
                                    // names an adapter into one list entry.
                                    String hbaAdapterContent = matchStrAdapterData.Groups[1].Value.Trim();

                                    //To get Adapter Description for iSCSI 5x HBA 
                                    if (hbaAdapterContent != null)
                                        iSCSIHBAAdapterDescription(hbaAdapterContent, ref iSCSIDTO5xlist);
                                    //End 

                                    string hbaString = @"(vmhba\d+).*";
                                    Regex regex = new Regex(hbaString, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                    // Adapter names come from the text before the first
                                    // adapter-get header, one match per line, in text order. This
                                    // order indexes iSCSIDTO5xlist below.
                                    MatchCollection matchCollection = regex.Matches(strOutputData);
                                    if (matchCollection.Count > 0)
                                    {
                                        List<string> hbaitem = new List<string>();
                                        List<string> nicItem = new List<string>();
                                        for (int index = 0; index < matchCollection.Count; index++)
                                        {
                                            hbaitem.Add(@"\scommand\s:\sesxcli\siscsi\sadapter\sget\s-A\s" + matchCollection[index].Groups[1].Captures[0].Value.ToString() + @"\s+\n");
                                            nicItem.Add(@"\scommand\s:\sesxcli\sstorage\ssan\siscsi\sstats\sget\s-A\s" + matchCollection[index].Groups[1].Captures[0].Value.ToString() + @"\s+\n");
                                        }

                                        for (int index = 0; index < hbaitem.Count; index++)
                                        {
                                            //To get Adapter Parameter for iSCSI 5x HBA 
                                            iSCSIHBAAdapterParameter(hbaBuilderESXi51, ref iSCSIDTO5xlist, matchCollection, index);
                                            //End
                                            //To get SAN iSCSI stats for iSCSI 5x HBA 
                                            iSCSIHBASaniSCSIStats(m_xmlNonRenrilioVsphereHostsDefs, hbaBuilderESXi51, ref iSCSIDTO5xlist, matchCollection, index);
                                            //End 

                                            //To get Adapter information for iSCSI 5x HBA 
                                            string strPatternXml = @"command\s:\sesxcli\siscsi\sadapter\sget\s-A\s" + matchCollection[index].Groups[1].Captures[0].Value.ToString() + @"\s+\n-{52}([^}]*?)\n-{52}\s*\n\s+command\s:\sesxcli\sstorage\ssan\siscsi\sstats\sget\s-A\s" + matchCollection[index].Groups[1].Captures[0].Value.ToString();
                                            // The adapter-get block runs up to the stats-get
                                            // header of the same adapter, and every child node is
                                            // applied to list entry index. That entry must exist,
                                            // so the adapter list needs at least as many adapter
                                            // lines as matchCollection has matches.
                                            Regex regexAdapterXmlData = new Regex(strPatternXml, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                            Match matchAdapterXmlData = regexAdapterXmlData.Match(hbaBuilderESXi51);
                                            string strAdapterXmlData = matchAdapterXmlData.Groups[1].Value.Trim();
                                            foreach (XmlNode hostChild in node.ChildNodes)
                                            {
                                                parseiSCSIHBAInfo(hostChild, strAdapterXmlData, ref iSCSIDTO5xlist, index);
                                            }
                                            //End
                                            eVMHost.iSCSIHBA5x.Add(iSCSIDTO5xlist[index]);

                                        }

                                        //To get NIC port data for iSCSI HBA (Common NW Portal Section)
                                        iSCSIHBANWportal(m_xmlNonRenrilioVsphereHostsDefs, hbaBuilderESXi51, ref vmwareiSCSIHBA5xCommonSectionDTO);
                                        //End

                                        //To get SAN iSCSI for iSCSI HBA (Common SAN iSCSI Section)
                                        iSCSIHBASanIscsi(m_xmlNonRenrilioVsphereHostsDefs, hbaBuilderESXi51, ref vmwareiSCSIHBA5xCommonSectionDTO);
                                        //End

                                        //To get Physical NIC port data for iSCSI HBA (Common Physical NIC port Section)
                                        iSCSIHBAPhysicalNWPortal(hbaBuilderESXi51, ref vmwareiSCSIHBA5xCommonSectionDTO);
                                        //End

                                        //To get logical NIC port limit data for iSCSI HBA (Common logical NIC port Section)
                                        iSCSIHBALogicalNWPortal(hbaBuilderESXi51, ref vmwareiSCSIHBA5xCommonSectionDTO);
                                        //End

                                        //To get VAAI stats for iSCSI HBA (Common VAAI stats Section)
                                        iSCSIHBAVaaiStats(m_xmlNonRenrilioVsphereHostsDefs, hbaBuilderESXi51, ref vmwareiSCSIHBA5xCommonSectionDTO);
                                        //End
                                        eVMHost.CommonSections = vmwareiSCSIHBA5xCommonSectionDTO;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exHBA)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing iSCSI HBA 5x attributes for VMWare Host." + exHBA.Message);
                    }
                }
                #endregion
                #region "[7] - MEMKit Parser implementation"
                else if (node.Attributes["name"].Value == "MEMKit")
                {
                    DebugLogger.WriteToLog("Parsing MEMKit information...");
                    try
                    {
                        VmMemKitDTO memkitDTO = new VmMemKitDTO();
                        foreach (XmlNode memKitNode in node.ChildNodes)
                        {
                            if (memKitNode.Name == "MEMKitVersion")
                            {
                                string memversionPattern = memKitNode.Attributes["pattern"].Value;
                                // The MEMKit version is read from ServerInfo, while the other
                                // MEMKit children read MemVaai.
                                Match memVersionMatch = Regex.Match(m_nonRenrilioZipHost.ServerInfo.ToString(), memversionPattern);
                                string memVersionContent = string.Empty;
                                if (memVersionMatch != null && (!string.IsNullOrEmpty(memVersionMatch.Value)))
                                {
                                    memVersionContent = memVersionMatch.Value;
                                    XmlNode versionNode = memKitNode.SelectSingleNode("value[@property='MemKitVersion']");
                                    MatchCollection versionMatches = Regex.Matches(memVersionContent, versionNode.InnerText, RegexOptions.IgnoreCase);
                                    if (versionMatches != null && (versionMatches.Count > 0))
                                    {
                                        // With several matches the last one wins; for example,
                                        // versions listed as 1.0 and then 1.1 give 1.1.
                                        memkitDTO.MemKitVersion = versionMatches[versionMatches.Count - 1].Groups[1].Captures[0].Value.ToString();
                                    }
                                }
                            }
                            else
                            {
                                ParseMEMKitInfo(memKitNode, m_nonRenrilioZipHost.MemVaai.ToString(), memkitDTO);
                            }
                        }
                        eVMHost.Server.MemKit = memkitDTO;
                    }
                    catch (Exception exMEMKit)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing MEMKit attributes for VMWare Host." + exMEMKit.Message);
                    }

                }
                #endregion
                #region "[8.a] - iSCSI Software Initiator Parser implementation for ESX 4.x"
                else if ((node.Attributes["name"].Value == "iSCSISoftwareESX4x" && !isESX3x) || (node.Attributes["name"].Value == "iSCSISoftwareESX3x" && isESX3x != false))
                {
                    try
                    {
                        // The 4.x definition serves every non-3.x host, and the 3.x one is used
                        // only when the flag is set. Both share the child names handled below.
                        VMiSCSISoftwareDTO vmiSCSISoftware = new VMiSCSISoftwareDTO();
                        List<string> iscsiTargets = new List<string>();
                        foreach (XmlNode iSCSINode in node.ChildNodes)
                        {
                            if (iSCSINode.Name.Equals("iSCSIDevLoop"))
                            {
                                // iSCSIDevLoop must come before iSCSIDevLoopm, whose VMFS filter
                                // uses the targets returned here. It must also come before
                                // ManufacturerInfo, which updates the adapters created here.
                                iscsiTargets = ParseiSCSIInitiator(iSCSINode, m_nonRenrilioZipHost, vmiSCSISoftware, isESX3x, storageTypePattern);
                            }
                            if (iSCSINode.Name.Equals("iSCSIDevLoopm"))
                            {
                                ParseiScsiVMFS(iSCSINode, m_nonRenrilioZipHost, vmiSCSISoftware, iscsiTargets, isESX3x);
                            }
                            if (iSCSINode.Name.Equals("ManufacturerInfo"))
                            {
                                ParseDeviceManufacturerInfo(iSCSINode, m_nonRenrilioZipHost.ServerStorageInfo, vmiSCSISoftware);
                            }
                        }
                        eVMHost.SoftwareiSCSI = vmiSCSISoftware;
                    }
                    catch (Exception exSWiSCSI)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing iSCSI Initiator attributes for VMWare Host." + exSWiSCSI.Message);
                    }
                }
                #endregion
            } // end of foreach loop

            #region "[8.b] - iSCSI Software Initiator Add Vmknic, TSO & TOE operation"

            // version selects the 5.x binding definition, or the 4.x one for any other value.
            List<VmkInitiatorBindingDTO> vmkInitiatorBindings = ParseVmkInitiatorBinding(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost.iSCSIINIInfo);
            // Reads eVMHost.NIC.KernalNics and eVMHost.SoftwareiSCSI.SoftwareiSCSI as the loop
            // left them, and links the two through the bindings.
            MapKNicAndInitiators(vmkInitiatorBindings, eVMHost.NIC.KernalNics, eVMHost.SoftwareiSCSI.SoftwareiSCSI);

            //To set "Delayed Ack" for ESX4x
            ParseDelayedAck(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost.iSCSIINIInfo, eVMHost.SoftwareiSCSI.SoftwareiSCSI);
            #endregion

            #region "[9]  - Storage HBA Parser implementation"
            // The storage HBA steps run for 5.1 through 5.9 only. parseStorageAdapterInformation
            // must run before parseStorageFCAdapterInformation, which copies frame counters into
            // the adapters built here.
            if (Regex.IsMatch(eVMHost.Server.OSVersion, @"VMware\sESXi\s5\.[1-9]"))
            {
                VmStorageAdapterDTO storageAdapterDTO = new VmStorageAdapterDTO();

                parseStorageAdapterInformation(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, ref storageAdapterDTO);

                parseStorageFCAdapterInformation(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, ref storageAdapterDTO);

                parseStorageCoreDevicesInformation(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, ref storageAdapterDTO);

                parseStorageFileSystemInformation(m_xmlNonRenrilioVsphereHostsDefs, m_nonRenrilioZipHost, ref storageAdapterDTO);

                eVMHost.StorageAdapters = storageAdapterDTO;
            }
            #endregion
        }
        #endregion

        #region "Utility Functions"
        /// <summary>
        /// Cuts the text at each match of strSplitter, as ExtractMatches finds them, into
        /// StringBuilder pieces that each run from one match to the next. Because the length is End
        /// minus Beginning, each piece drops its last character. In a 120-character text with
        /// matches at 0 and 50, the pieces are 0–48 and 50–118. No match gives an empty list.
        /// </summary>
        private ArrayList Split(ref string bldrToSplit, string strSplitter)
        {
            MatchCollection oMatches = ExtractMatches(ref bldrToSplit, strSplitter);
            if ((oMatches != null) && (oMatches.Count > 0))
            {
                ArrayList oList = new ArrayList();

                for (int index = 0; index < oMatches.Count; index++)
                {
                    SectionRange range;
                    if (index == (oMatches.Count - 1))
                        range = new SectionRange(oMatches[index].Index, (bldrToSplit.Length - 1));
                    else
                        range = new SectionRange(oMatches[index].Index, (oMatches[index + 1].Index - 1));
                    StringBuilder bldrItem = new StringBuilder(bldrToSplit.Substring(range.Beginning, range.End - range.Beginning));
                    oList.Add(bldrItem);
                }

                return oList;
            }
            else
                return new ArrayList();
        }

        /// <summary>
        /// Runs the name both as a full-line pattern (line start, optional spaces, name, rest of
        /// line) and bare, and returns whichever finds more matches. A tie returns the full-line
        /// matches, whose last group holds the rest of the line.
        /// </summary>
        private MatchCollection ExtractMatches(ref string bldrSearch, string strName)
        {
            //first find the full line then get value
            string strPattern = "^[ ]*" + strName + "[ ]*(.*)$";

            //This Regex now matches the name and value exactly by names
            Regex reg = new Regex(strPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection matchCollection = reg.Matches(bldrSearch);

            Regex reg2 = new Regex(strName, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection matches = reg2.Matches(bldrSearch);

            if (matches.Count > matchCollection.Count)
            {
                return matches;
            }
            else
            {
                return matchCollection;
            }

        }

        /// <summary>
        /// Generic form of parseServerInfo for any IDTOObject. Only value children are used, the
        /// label pattern goes through ExtractValue, the property is looked up by name, and unknown
        /// names are ignored.
        /// </summary>
        private void parseDTO(XmlNode hostChild, string rawData, IDTOObject infoDTO)
        {
            string strRawData = rawData;
            System.Reflection.PropertyInfo pInfo = null;
            if (hostChild.Name == "value")
            {
                string strData = ExtractValue(ref strRawData, hostChild.InnerText);
                pInfo = infoDTO.GetType().GetProperty(hostChild.Attributes["property"].Value);
                if (pInfo != null)
                {
                    setDataValue(strData, infoDTO, pInfo);
                }
            }
        }

        /// <summary>
        /// Sets a property by name with setDataValue's conversions. Names the object's type lacks
        /// are ignored.
        /// </summary>
        private void SetPropertyValue(object dataObject, string propertyName, string value)
        {
            System.Reflection.PropertyInfo pInfo = null;
            pInfo = dataObject.GetType().GetProperty(propertyName);
            if (pInfo != null)
            {
                setDataValue(value, dataObject, pInfo);
            }
        }

        #endregion

        #region "Zip and Tar file processing"
        /// <summary>
        /// Decompresses the .tar.gz at the collection path into a sibling .tar, then offers every
        /// tar entry to setEqlUnixHostValues. When the collection path does not exist, the gunzip
        /// step is skipped, and an existing .tar with the same base name is read directly. Errors
        /// are logged and end the read.
        /// </summary>
        private void ProcessVMWareHostTarFile(ref NonRenrilioZipHost vmwareHost)
        {
            GZipInputStream oGZipInputStream = null;
            TarInputStream oTarInputStream = null;
            try
            {
                if (File.Exists(vmwareHost.CollectionFileNameWithFilePath))
                {
                    FileStream oFileStream = File.OpenRead(vmwareHost.CollectionFileNameWithFilePath);
                    oGZipInputStream = new GZipInputStream(oFileStream);
                    ExtractTarToDisk(ref oGZipInputStream, vmwareHost.CollectionFileNameWithFilePath);
                    // This closes the compressed file stream; the GZip stream that wraps it is
                    // closed in finally.
                    oFileStream.Close();
                    oFileStream.Dispose();
                }
                // Replace removes ".tar.gz" wherever it occurs in the path; for example,
                // /data/host.tar.gz becomes /data/host, and /data/host.tar is read.
                string oUncompressedFile = vmwareHost.CollectionFileNameWithFilePath.Replace(".tar.gz", "").Trim();
                if (File.Exists(oUncompressedFile + ".tar"))
                {
                    FileStream oFileStreamUZip = File.OpenRead(oUncompressedFile + ".tar");
                    oTarInputStream = new TarInputStream(oFileStreamUZip);
                    TarEntry oTarEntry;

                    while ((oTarEntry = oTarInputStream.GetNextEntry()) != null)
                    {
                        // The tar stream is positioned at this entry when passed, so a read there
                        // returns this entry's content.
                        setEqlUnixHostValues(ref vmwareHost, ref oTarInputStream, oTarEntry.Name);
                    }
                    oFileStreamUZip.Close();
                    oFileStreamUZip.Dispose();
                }
            }
            catch (Exception exZip)
            {
                DebugLogger.WriteToLog("Error occurred while reading Tar.gz file for VMWare Host." + exZip.Message);
            }
            finally
            {
                if (oGZipInputStream != null)
                {
                    oGZipInputStream.Close();
                    oGZipInputStream.Dispose();
                }
                if (oTarInputStream != null)
                {
                    oTarInputStream.Close();
                    oTarInputStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Walks the zip entries in order and handles only those ending in .tar or .tar.gz. Each is
        /// written into a folder named after the zip path without ".zip", the collection path is
        /// pointed at it, and ProcessVMWareHostTarFile reads it. A failure in one entry is logged,
        /// and the next entry is still tried.
        /// </summary>
        private void ProcessVMWareHostZipFile(ref NonRenrilioZipHost vmwareHost)
        {
            ZipInputStream oZipInputStream = null;
            FileStream zipFileStream = null;
            // For example, C:\in\host.zip gives the extraction folder C:\in\host.
            string oUncompressedFile = vmwareHost.CollectionFileNameWithFilePath.Replace(".zip", "").Trim();

            try
            {
                if (File.Exists(vmwareHost.CollectionFileNameWithFilePath))
                {
                    oZipInputStream = new ZipInputStream(File.OpenRead(vmwareHost.CollectionFileNameWithFilePath));
                    zipFileStream = new FileStream(vmwareHost.CollectionFileNameWithFilePath, FileMode.Open, FileAccess.Read);
                    ZipFile zipFile = new ZipFile(zipFileStream);
                    ZipEntry theEntry;
                    while ((theEntry = oZipInputStream.GetNextEntry()) != null)
                    {
                        if (theEntry.Name.EndsWith(".tar") || theEntry.Name.EndsWith(".tar.gz"))
                        {
                            string bupFile = null;
                            if (!Directory.Exists(oUncompressedFile))
                            {
                                Directory.CreateDirectory(oUncompressedFile);
                            }

                            // Entry names may contain folders. Path.Combine joins them under the
                            // extraction folder, but a rooted entry name replaces the folder
                            // entirely.
                            bupFile = Path.Combine(oUncompressedFile, theEntry.Name);

                            try
                            {
                                // The resolved path must lie inside the extraction folder. Names
                                // such as ../x.tar, or rooted names, resolve outside it and are
                                // skipped.
                                if (!IsPathInsideFolder(oUncompressedFile, bupFile))
                                {
                                    DebugLogger.WriteToLog("Skipping archive entry outside the extraction folder: " + theEntry.Name);
                                    continue;
                                }
                                ExtractZipToDisk(ref oZipInputStream, bupFile);
                                if (bupFile.EndsWith(".tar"))
                                {
                                    // A .tar entry gets a .tar.gz collection name that does not
                                    // exist on disk, so ProcessVMWareHostTarFile skips gunzip and
                                    // reads this .tar directly. A .tar.gz entry is decompressed
                                    // first.
                                    vmwareHost.CollectionFileNameWithFilePath = bupFile.Replace(".tar", ".tar.gz").Trim();
                                }
                                else
                                {
                                    vmwareHost.CollectionFileNameWithFilePath = bupFile;
                                }

                                // The collection path has been rewritten to the inner archive at
                                // this point. Every tar entry therefore fills the same
                                // NonRenrilioZipHost, and a later archive overwrites any text slot an
                                // earlier one already filled.
                                ProcessVMWareHostTarFile(ref vmwareHost);
                            }
                            catch (Exception fileex)
                            {
                                DebugLogger.WriteToLog(fileex.Source + Environment.NewLine + fileex.Message + Environment.NewLine + fileex.StackTrace + Environment.NewLine);
                            }
                        }

                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (zipFileStream != null)
                {
                    zipFileStream.Close();
                }
                if (oZipInputStream != null)
                {
                    oZipInputStream.Close();
                    oZipInputStream.Dispose();
                }
            }

        }

        /// <summary>
        /// Both paths are made absolute, and the folder gets exactly one trailing separator before
        /// the prefix test. So C:\out accepts C:\out\a.tar but not C:\output\a.tar. The comparison
        /// ignores letter case.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string baseFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The .zip test is case-sensitive, so any other name, including one ending in .ZIP, is
        /// handled as a .tar.gz.
        /// </summary>
        private void ProcessVMWareHostFile(ref NonRenrilioZipHost vmwareHost)
        {
            if (vmwareHost.CollectionFileNameWithFilePath.EndsWith(".zip"))
            {
                ProcessVMWareHostZipFile(ref vmwareHost);
            }
            else
            {
                ProcessVMWareHostTarFile(ref vmwareHost);
            }
        }

        /// <summary>
        /// Only the first pattern that matches the entry name decides the slot, and names matching
        /// none are ignored. A later entry matching the same pattern replaces the earlier text.
        /// </summary>
        private void setEqlUnixHostValues(ref NonRenrilioZipHost oNonRENRILIOHost, ref TarInputStream oTar, string strEntryName)
        {
            if (m_regServer.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.ServerInfo = Utils.ReadAvailableText(oTar);
            }
            else if (m_regServerStorage.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.ServerStorageInfo = Utils.ReadAvailableText(oTar);
            }
            else if (m_regNetwork.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.NetworkInfo = Utils.ReadAvailableText(oTar);
            }
            else if (m_regServerNetwork.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.ServerNetworkInfo = Utils.ReadAvailableText(oTar);
            }
            else if (m_regiSCSIINI.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.iSCSIINIInfo = Utils.ReadAvailableText(oTar);
            }
            else if (m_regiSCSIHBA.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.ISCSIHBAInfo = Utils.ReadAvailableText(oTar);
            }
            else if (m_regMemVaai.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.MemVaai = Utils.ReadAvailableText(oTar);
            }
            //QLogic FC HBA
            else if (m_regfcHBA.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.FcHBAInfo = Utils.ReadAvailableText(oTar);
            }
            //Storage HBA
            else if (m_regStorageHBA.Match(strEntryName).Success)
            {
                oNonRENRILIOHost.StorageHBAInfo = Utils.ReadAvailableText(oTar);
            }

        }

        /// <summary>
        /// Writes the decompressed bytes to the path without .tar.gz plus ".tar", deleting any
        /// earlier file of that name first. The buffer is 2048 bytes, and size is reused as the
        /// count from each Read, which is 0 at the end of the stream. On error, the partly written
        /// file is closed in finally.
        /// </summary>
        private void ExtractTarToDisk(ref GZipInputStream oGZipInputStream, string strFileName)
        {
            int size = 2048;
            FileStream fileStream = null;

            try
            {
                string uncompressedFile = strFileName.Replace(".tar.gz", "").Trim();
                string uzipFileName = uncompressedFile + ".tar";

                if (File.Exists(uzipFileName))
                {
                    File.Delete(uzipFileName);
                }
                fileStream = File.Create(uzipFileName);
                byte[] data = new byte[size];
                while (true)
                {
                    size = oGZipInputStream.Read(data, 0, data.Length);
                    if (size > 0)
                        fileStream.Write(data, 0, size);
                    else
                        break;
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("Error ocurred while extracting tar.gz file for VMWare Host." + exp.Message);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Copies the current zip entry to strFileName, overwriting any existing file.
        /// ZipInputStream.Read returns 0 at the end of the entry rather than the archive, so the
        /// caller's loop then moves on to the next entry.
        /// </summary>
        private void ExtractZipToDisk(ref ZipInputStream oZipInputStream, string strFileName)
        {
            int size = 2048;
            FileStream fileStream = null;
            try
            {
                fileStream = File.Create(strFileName);
                byte[] data = new byte[size];
                while (true)
                {
                    size = oZipInputStream.Read(data, 0, data.Length);
                    if (size > 0)
                        fileStream.Write(data, 0, size);
                    else
                        break;
                }

                fileStream.Close();
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Source + Environment.NewLine + exp.Message + Environment.NewLine + exp.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }
        #endregion

        #region "iSCSI Disk"

        /// <summary>
        /// Narrows the storage text step by step, each time keeping the part before a header:
        /// before "Storage Info", then before "PSA Plugins", then before "All Luns". It then splits
        /// that part at each "iScsi Interface" header. Element 0 is the text before the first
        /// interface, so callers start at index 1. Text with no interface header gives one element
        /// and no interfaces.
        /// </summary>
        private string[] GetiSCSIInterfaces(string content)
        {
            try
            {
                string[] iScsiSplitter = Regex.Split(content, @"\\==\+Storage\sInfo\s:\s+\n");
                string[] csplitter = Regex.Split(iScsiSplitter[0], @"PSA\sPlugins\s:");
                string[] sSplitter = Regex.Split(csplitter[0], @"\\==\+All\sLuns\s:\s+\n");
                string[] isciSplitter = Regex.Split(sSplitter[0], @"\\==\+iScsi\sInterface\s:\s+\n");
                return isciSplitter;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the pattern text of the value child whose property attribute equals key, or an
        /// empty pattern when there is none. The key is placed into the XPath literally, so it must
        /// not contain a quote.
        /// </summary>
        private string GetExpression(XmlNode node, string key)
        {
            XmlNode expressionNode = node.SelectSingleNode("value[@property='" + key + "']");
            if (expressionNode != null)
            {
                return expressionNode.InnerText;
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds one disk target per SCSI Target block of each iSCSI interface. Each interface
        /// piece is cut at its Targets header, and target blocks run from a SCSI Target header to
        /// the next World Stats header. Inside a block, the text before Luns holds the target name
        /// and array type. The text after it is cut at Lun Paths into LUN statistics (disk, path
        /// policy) and a path list, split at each |-Lun. leader into single paths. Blocks missing a
        /// header are skipped.
        /// </summary>
        private List<VmISCSIDiskTargetDTO> parseTargetPathInfoESX3x(string vmServerInfoBldr, XmlNode node)
        {
            List<VmISCSIDiskTargetDTO> iSCSIDiskTargets = new List<VmISCSIDiskTargetDTO>();
            try
            {
                string[] strFinalSplitter = GetiSCSIInterfaces(vmServerInfoBldr);
                if ((strFinalSplitter == null) || (strFinalSplitter.Length <= 0))
                    return iSCSIDiskTargets;

                //from the first position of an iScsi interface only should come statistics
                for (int i = 1; i < strFinalSplitter.Length; i++)
                {
                    string strTempValue = strFinalSplitter[i];

                    //Now we split by targets
                    string[] parts = Regex.Split(strTempValue, @"\\==\+Targets\s:\s");

                    if (parts.Length >= 2)
                    {
                        string strSCSIInfo = parts[0];//Contains iScsi interface, ip address, accesibility, accesible and send success
                        string targetvalues = parts[1];

                        //We need to get the target names :"iqn", always a "\==+SCSI Target"precedes the target name, then line break then
                        //certain number of spaces and the iqn name, we then store in the target field the count variable
                        string[] partRange = Regex.Split(strSCSIInfo, @"\\==\+SCSI\sInterface\s:\s");
                        if (partRange.Length >= 2)
                        {
                            string InterfaceName = partRange[1];

                            //After we have the target name we should have other features under the target names and have:
                            //Lun paths and stats, the scsi interface ip address and lun paths, all have ip address, the targetpath has:
                            //Runtime.name field that contains the ip address, same for the scsi interface and the "Lun.1" tag is also in
                            //the scsi interface and in the disk entry

                            MatchCollection matches = Regex.Matches(parts[1], @"\\==\+SCSI\sTarget\s:\s+\n([^}]*?)\n\s+\\==\+World\sStats\s:\s+\n");
                            foreach (Match targetInfo in matches)
                            {
                                VmISCSIDiskTargetDTO oISCSIDisk = new VmISCSIDiskTargetDTO();

                                string[] strLunPathSplitter = Regex.Split(targetInfo.Groups[1].Captures[0].Value, @"\\==\+Luns\s:\s");
                                if (strLunPathSplitter.Length >= 2)
                                {
                                    string strTargetValues = strLunPathSplitter[0];
                                    string targetLunPathParts = strLunPathSplitter[1];

                                    //Now that we have passed these values we need to split by Lun paths, these are not contained within Lun stats
                                    string[] target = Regex.Split(targetLunPathParts, @"\\==\+Lun\sPaths\s:\s+\n");
                                    if (target.Length >= 2)
                                    {
                                        string strLunStatsValues = target[0];
                                        // Each piece between the leaders becomes one path. An
                                        // empty piece, such as the one a leading leader leaves, is
                                        // skipped below.
                                        string[] strLunPathValues = Regex.Split(target[1], @"\s+\|-+Lun\.+", RegexOptions.ExplicitCapture);

                                        XmlNode iscsiDiskNode = node.SelectSingleNode("iSCSIDisk");

                                        oISCSIDisk.Disk = ExtractValue<string>(strLunStatsValues, GetExpression(iscsiDiskNode, "Disk"));
                                        oISCSIDisk.PathSelectionPolicy = ExtractValue<string>(strLunStatsValues, GetExpression(iscsiDiskNode, "PathSelectionPolicy"));
                                        oISCSIDisk.Target = ExtractValue<string>(strTargetValues, GetExpression(iscsiDiskNode, "Target"));
                                        oISCSIDisk.StorageArrayType = ExtractValue<string>(strTargetValues, GetExpression(iscsiDiskNode, "StorageArrayType"));

                                        XmlNode targetPathNode = node.SelectSingleNode("TargetPath");
                                        foreach (string strLunpath in strLunPathValues)
                                        {
                                            if (string.IsNullOrEmpty(strLunpath))
                                            {
                                                continue;
                                            }

                                            VmTargetPathDTO oTargetPath = new VmTargetPathDTO();
                                            oTargetPath.Status = ExtractValue<string>(strLunpath, GetExpression(targetPathNode, "Status"));
                                            oTargetPath.LUN = ExtractValue<string>(strLunpath, GetExpression(targetPathNode, "LUN"));
                                            oTargetPath.RuntimeName = ExtractValue<string>(strLunpath, GetExpression(targetPathNode, "RuntimeName"));
                                            oTargetPath.Preferred = ExtractValue<string>(strLunpath, GetExpression(targetPathNode, "Preferred"));
                                            oTargetPath.Adapter = ExtractValue<string>(strLunpath, GetExpression(targetPathNode, "Adapter"));
                                            oISCSIDisk.Paths.Add(oTargetPath);
                                        }
                                        iSCSIDiskTargets.Add(oISCSIDisk);
                                    }
                                }
                            }
                        }
                    }
                }
                return iSCSIDiskTargets;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        //To support EqualLogic parsing for ESX 4.1 & Later, esxCLI
        private List<VmISCSIDiskTargetDTO> parseTargetPathInfoESX4x(string vmServerInfoBldr, XmlNode node)
        {
            // Reads paths instead of targets. Each interface piece is cut at its Paths header and
            // split into Scsi Path blocks, and each block is cut at its LUN header into path
            // fields (before) and LUN fields (after). Paths are grouped by disk name. The first
            // path of a disk creates its target, with path policy and array type taken from the
            // LUN part; later paths of that disk are only appended to its Paths.
            List<VmISCSIDiskTargetDTO> iSCSIDiskTargets = new List<VmISCSIDiskTargetDTO>();
            try
            {
                string[] strFinalSplitter = GetiSCSIInterfaces(vmServerInfoBldr);
                if ((strFinalSplitter == null) || (strFinalSplitter.Length <= 0))
                    return iSCSIDiskTargets;

                //from the first position of an iScsi interface only should come statistics
                for (int i = 1; i < strFinalSplitter.Length; i++)
                {
                    string strTempValue = strFinalSplitter[i];

                    //Now we split by targets
                    string[] parts = Regex.Split(strTempValue, @"\\==\+Paths\s:\s");

                    if (parts.Length >= 2)
                    {
                        string[] pathinfo = Regex.Split(parts[1], @"\\==\+Scsi\sPath\s:\s+\n\s+");
                        if (pathinfo.Length > 1)
                        {
                            foreach (string path in pathinfo)
                            {
                                if (!string.IsNullOrEmpty(path.Trim()))
                                {
                                    string[] strLunSplitter = Regex.Split(path, @"\\==\+LUN\s:\s+\n");
                                    if (strLunSplitter.Length >= 2)
                                    {
                                        string valuesTillLun = strLunSplitter[0];
                                        string valuesAfterLun = strLunSplitter[1];

                                        XmlNode iscsiDiskNode = node.SelectSingleNode("iSCSIDisk");

                                        string diskName = ExtractValue<string>(valuesTillLun, GetExpression(iscsiDiskNode, "Disk"));
                                        VmISCSIDiskTargetDTO oISCSIDisk = null;
                                        oISCSIDisk = iSCSIDiskTargets.Find((target) => target.Disk == diskName);
                                        if (oISCSIDisk == null)
                                        {
                                            oISCSIDisk = new VmISCSIDiskTargetDTO();
                                            oISCSIDisk.Disk = diskName;
                                            oISCSIDisk.PathSelectionPolicy = ExtractValue<string>(valuesAfterLun, GetExpression(iscsiDiskNode, "PathSelectionPolicy"));
                                            oISCSIDisk.Target = ExtractValue<string>(valuesTillLun, GetExpression(iscsiDiskNode, "Target"));
                                            oISCSIDisk.StorageArrayType = ExtractValue<string>(valuesAfterLun, GetExpression(iscsiDiskNode, "StorageArrayType"));
                                            iSCSIDiskTargets.Add(oISCSIDisk);
                                        }
                                        iscsiDiskNode = node.SelectSingleNode("TargetPath");
                                        VmTargetPathDTO oTargetPath = new VmTargetPathDTO();
                                        oTargetPath.RuntimeName = ExtractValue<string>(valuesTillLun, GetExpression(iscsiDiskNode, "RuntimeName"));
                                        oTargetPath.Status = ExtractValue<string>(valuesTillLun, GetExpression(iscsiDiskNode, "Status"));
                                        oTargetPath.LUN = ExtractValue<string>(valuesTillLun, GetExpression(iscsiDiskNode, "LUN"));
                                        // The preferred flag is read in two steps: first the rest
                                        // of the line after the |-PSP config leader, then the
                                        // Preferred pattern within that text.
                                        string pspConfig = ExtractValue<string>(valuesTillLun, @"\|-+PSP\sconfig\.+(.+)\n");
                                        oTargetPath.Preferred = ExtractValue<string>(pspConfig, GetExpression(iscsiDiskNode, "Preferred"));
                                        oTargetPath.Adapter = ExtractValue<string>(valuesTillLun, GetExpression(iscsiDiskNode, "Adapter"));
                                        oISCSIDisk.Paths.Add(oTargetPath);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return iSCSIDiskTargets;
        }
        #endregion

        /// <summary>
        /// Tries each UpdateVersionLoop pattern in order until one yields a non-zero number, and
        /// within a pattern the last match wins. For example, a pattern matching three times with
        /// captures 1, 2 and 3 returns 3. A non-numeric capture leaves 0, so the next pattern is
        /// tried.
        /// </summary>
        private int GetUpdatedVersion(string updateInfo, XmlNode node)
        {
            int updateVersion = 0;

            XmlNodeList nodes = node.SelectNodes("UpdateVersionLoop/value[@property='UpdateVersion']");
            foreach (XmlNode loopNode in nodes)
            {
                if (updateVersion == 0)
                {
                    MatchCollection matches = Regex.Matches(updateInfo, loopNode.InnerText, RegexOptions.IgnoreCase);
                    if (matches != null && matches.Count > 0)
                    {
                        Int32.TryParse(matches[matches.Count - 1].Groups[1].Captures[0].Value, out updateVersion);
                    }
                }
            }

            return updateVersion;
        }

        /// <summary>
        /// Splits the binding section at "\n\n" into one DTO per block, filled by the definition's
        /// patterns. On 4.x, a block with a Vmknic but no Adapter takes the adapter of the last
        /// kept binding; blocks (vmhba33, vmk1) then (blank, vmk2) put vmk2 on vmhba33. Blocks
        /// still without an adapter are dropped, and an empty section gives an empty list.
        /// </summary>
        private List<VmkInitiatorBindingDTO> ParseVmkInitiatorBinding(XmlDocument defsXML, String fileContent)
        {
            List<VmkInitiatorBindingDTO> vmkInitiatorBindings = new List<VmkInitiatorBindingDTO>();

            XmlNode binding = Utils.GetSectionNode(defsXML, version == eVmwareVersion.Esx5x? "vmkBinding50" : "vmkBinding40");

            String bindingContent = Utils.GetContent(fileContent,binding);
            if (string.IsNullOrEmpty(bindingContent))
            {
                return vmkInitiatorBindings;
            }
            string[] strBindings = bindingContent.Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);

            VmkInitiatorBindingDTO vmkib;
            foreach (string item in strBindings)
            {
               vmkib = new VmkInitiatorBindingDTO();
               Utils.SetDTOValues(binding, item, vmkib);

               //To handle blank adapters in 4.0, populate from predecessor
               if (version == eVmwareVersion.Esx4x && string.IsNullOrEmpty(vmkib.Adapter) && !string.IsNullOrEmpty(vmkib.Vmknic) && vmkInitiatorBindings.Count>0)
               {
                   vmkib.Adapter = vmkInitiatorBindings[vmkInitiatorBindings.Count - 1].Adapter;
               }

               if (!string.IsNullOrEmpty(vmkib.Adapter) && !string.IsNullOrEmpty(vmkib.Adapter))
                   vmkInitiatorBindings.Add(vmkib);
            }
            return vmkInitiatorBindings;
        }

        /// <summary>
        /// For each binding, copies TSO and TOE onto the kernel NIC with the same interface name.
        /// It also appends the vmknic to the software adapter with the same name, comma separated,
        /// so bindings vmk1 and vmk2 on one adapter give "vmk1, vmk2". A binding naming no known
        /// NIC or adapter changes nothing on that side.
        /// </summary>
        private void MapKNicAndInitiators(List<VmkInitiatorBindingDTO> vmkInitiatorBindings, List<VMWareKNICDTO> kernelNics, List<SoftwareiSCSIDTO> swIscsiAdapters)
        {
            //ESX 4.x Set "Vmknic","TSO", "TOE"
            foreach (VmkInitiatorBindingDTO vmkInitiatorBinding in vmkInitiatorBindings)
            {
                
                VMWareKNICDTO vmNic = kernelNics.Find((vmk)=> vmk.InterfaceName == vmkInitiatorBinding.Vmknic);
                if (vmNic != null)
                {
                    vmNic.TSO = vmkInitiatorBinding.TSO;
                    vmNic.TOE = vmkInitiatorBinding.TOE;
                }

                SoftwareiSCSIDTO swiSCSI = swIscsiAdapters.Find((sw) => sw.AdapterName == vmkInitiatorBinding.Adapter);
                if (swiSCSI != null)
                {
                    swiSCSI.VmKNic += string.IsNullOrEmpty(swiSCSI.VmKNic) ? vmkInitiatorBinding.Vmknic : ", " + vmkInitiatorBinding.Vmknic;
                }
            }
        }

        /// <summary>
        /// Tests the OS version text in the order 3, 4, 5. The 3.x pattern allows one extra word
        /// before the 3, the 4.x pattern accepts an optional i after ESX, and the 5.x pattern
        /// requires it. Anything else, including "Unknown", is None, which every branch treats as a
        /// non-3.x host. A null text makes Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        private eVmwareVersion GetVMWareVersion(string version)
        {
            if (Regex.IsMatch(version, @"VMware\sESX\s(?:(?:\S?)+\s)?3"))
            {
                return eVmwareVersion.Esx3x;
            }
            else if (Regex.IsMatch(version, @"VMware\sESX(?:i)?\s4"))
            {
                return eVmwareVersion.Esx4x;
            }
            else if(Regex.IsMatch(version, @"VMware\sESXi\s5"))
            {
                return eVmwareVersion.Esx5x;
            }
            return eVmwareVersion.None;
        }

        /// <summary>
        /// On 3.x, every software adapter gets "Not Applicable". Otherwise the delayedAck section
        /// is split at each -W command header. Each piece gives an adapter name, the delayed-ack
        /// value and the login and logout timeouts. Pieces with both a name and a delayed-ack value
        /// update the adapter of that name, with all three values lower-cased, and pieces naming no
        /// known adapter are ignored.
        /// </summary>
        private void ParseDelayedAck(XmlDocument defsXML, string fileContent, List<SoftwareiSCSIDTO> swIscsiAdapters)
        {
            if (version == eVmwareVersion.Esx3x && swIscsiAdapters != null)
            {
                swIscsiAdapters.ForEach(x=>{x.DelayedAck = "Not Applicable";});
                return;
            }

            
            XmlNode delayedAck = Utils.GetSectionNode(defsXML, "delayedAck");

            String ackContent = Utils.GetContent(fileContent, delayedAck);
            if (string.IsNullOrEmpty(ackContent))
            {
                return;
            }

            List<string> ackList = Utils.Split(ackContent, @"\s+command\s:\svmkiscsi-tool\s-W\s+" );

            XmlNode adapterNode = delayedAck.SelectSingleNode("value[@property='Adapter']");
            XmlNode ackNode = delayedAck.SelectSingleNode("value[@property='DelayedAck']");
            XmlNode loginTONode = delayedAck.SelectSingleNode("value[@property='LoginTimeout']");
            XmlNode logoutTONode = delayedAck.SelectSingleNode("value[@property='LogoutTimeout']");

            if (adapterNode == null || ackNode == null)
            {
                return;
            }

            foreach (String item in ackList)
            {
                string adapterName = string.Empty;
                string delack = string.Empty;
                string logintimeout = string.Empty;
                string logouttimeout = string.Empty;

                adapterName = Utils.ExtractValue<string>(item, adapterNode.InnerText);
                delack = Utils.ExtractValue<string>(item, ackNode.InnerText);
                logintimeout = Utils.ExtractValue<string>(item, loginTONode.InnerText);
                logouttimeout = Utils.ExtractValue<string>(item, logoutTONode.InnerText);

                if (!string.IsNullOrEmpty(adapterName) && !string.IsNullOrEmpty(delack))
                {
                    SoftwareiSCSIDTO swiSCSI = swIscsiAdapters.Find((x) => x.AdapterName == adapterName);
                    if (swiSCSI != null)
                    {
                        swiSCSI.DelayedAck = delack.ToLowerInvariant();
                        swiSCSI.LoginTimeout = logintimeout.ToLowerInvariant();
                        swiSCSI.LogoutTimeout = logouttimeout.ToLowerInvariant();
                    }
                }

            }
        }

        /// <summary>
        /// Returns "on" when the LRO pattern captures exactly "1", and "off" for any other capture,
        /// including none. An empty section or a missing LRO node returns an empty string.
        /// </summary>
        private string ParseTcpLro(XmlDocument defsXML, String fileContent)
        {
            XmlNode node = Utils.GetSectionNode(defsXML, "tcpIpLro");

            String Content = Utils.GetContent(fileContent, node);
            if (string.IsNullOrEmpty(Content))
            {
                return string.Empty;
            }

            XmlNode inode = node.SelectSingleNode("value[@property='LRO']");

            string templro = string.Empty;
            if (inode != null)
            {
                templro = Utils.ExtractValue<string>(Content, inode.InnerText) == "1" ? "on" : "off";
            }
            return templro;
        }

        #region "Storage HBA Parsing Implementation"

        /// <summary>
        /// Builds the FC adapter list from its section. It then reads the status section and copies
        /// each status row's RxFrames and TxFrames onto the entry in AdaptersDTOs with the same
        /// HbaName. If either section is empty, the method returns at that point and keeps what it
        /// has already set.
        /// </summary>
        private void parseStorageFCAdapterInformation(XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost, ref VmStorageAdapterDTO storageAdapterDTO)
        {
            DebugLogger.WriteToLog("StorageFCAdapterInformation parsing started...");
            try
            {
                XmlNode node = Utils.GetSectionNode(m_xmlNonRenrilioVsphereHostsDefs, "storageFCAdapter");
                String tempContent = Utils.GetContent(m_nonRenrilioZipHost.StorageHBAInfo, node);
                if (string.IsNullOrEmpty(tempContent))
                {
                    return;
                }

                List<VMWareFCAdaptersDTO> fcAdaptersDTOs = new List<VMWareFCAdaptersDTO>();

                XmlNode rootNode = node.SelectSingleNode("loop[@name = 'FCAdapter']");
                Utils.SetDTOListUsingLoop<VMWareFCAdaptersDTO>(rootNode, tempContent, ref fcAdaptersDTOs);
                storageAdapterDTO.FCAdaptersDTOs = fcAdaptersDTOs;

                node = null;
                tempContent = null;
                rootNode = null;

                node = Utils.GetSectionNode(m_xmlNonRenrilioVsphereHostsDefs, "storageFCAdapterStatus");
                tempContent = Utils.GetContent(m_nonRenrilioZipHost.StorageHBAInfo, node);
                if (string.IsNullOrEmpty(tempContent))
                {
                    return;
                }

                List<VMWareFCAdaptersStatusDTO> fcAdapterStatusDTOs = new List<VMWareFCAdaptersStatusDTO>();

                rootNode = node.SelectSingleNode("loop[@name = 'FCAdapterStatus']");
                Utils.SetDTOListUsingLoop<VMWareFCAdaptersStatusDTO>(rootNode, tempContent, ref fcAdapterStatusDTOs);

                #region Update the FCAdaptersDTOs with FCAdapterStatusDTOs

                VMWareAdaptersDTO vadto;
                foreach (VMWareFCAdaptersStatusDTO vdto in fcAdapterStatusDTOs)
                {
                    vadto = storageAdapterDTO.AdaptersDTOs.Find(interfaceNode => interfaceNode.HbaName == vdto.AdapterName);
                    Utils.SetDTOValue("RxFrames", vdto.RxFrames, vadto);
                    Utils.SetDTOValue("TxFrames", vdto.TxFrames, vadto);
                }

                #endregion
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("Error in parsing StorageFCAdapterInformation: " + exp.Message);
            }
        }

        /// <summary>
        /// Fills StorageDevicesDTOs with one entry per CoreDevices loop match. An empty section
        /// leaves the list unset.
        /// </summary>
        private void parseStorageCoreDevicesInformation(XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost, ref VmStorageAdapterDTO adapterDTO)
        {
            try
            {

                XmlNode node = Utils.GetSectionNode(m_xmlNonRenrilioVsphereHostsDefs, "storageDevices");
                String tempContent = Utils.GetContent(m_nonRenrilioZipHost.StorageHBAInfo, node);
                if (string.IsNullOrEmpty(tempContent))
                {
                    return;
                }

                List<VMWareStorageDevicesDTO> storageDevices = new List<VMWareStorageDevicesDTO>();
                XmlNode rootNode = node.SelectSingleNode("loop[@name = 'CoreDevices']");
                Utils.SetDTOListUsingLoop<VMWareStorageDevicesDTO>(rootNode, tempContent, ref storageDevices);
                adapterDTO.StorageDevicesDTOs = storageDevices;
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("Error in parsing Storage Core Devices Info: " + exp.Message);
            }
        }

        /// <summary>
        /// Cuts the table out with the first child's pattern (IgnoreCase, Singleline) and turns it
        /// into rows with its row pattern. Columns are taken by position: 0 mount point, 1 volume
        /// name, 3 mounted, 4 type, 5 size, 6 free; column 2 is not read. Rows are appended to
        /// FileSystemDTOs, which must already exist.
        /// </summary>
        private void parseStorageFileSystemInformation(XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost, ref VmStorageAdapterDTO adapterDTO)
        {
            try
            {
                XmlNode node = Utils.GetSectionNode(m_xmlNonRenrilioVsphereHostsDefs, "filesystem");
                String tempContent = Utils.GetContent(m_nonRenrilioZipHost.StorageHBAInfo, node);
                string rowPattern = Utils.GetAttributeValue(node.FirstChild, "rowpattern");
                string pattern = Utils.GetAttributeValue(node.FirstChild, "pattern");

                string data = Utils.ExtractValue<string>(tempContent, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                DataTable tableData = Utils.ExtractTableData(data, rowPattern, 1, "");
                if (tableData != null)
                {
                    foreach (DataRow row in tableData.Rows)
                    {
                        VMWareFileSystemDTO fileSystem = new VMWareFileSystemDTO();
                        fileSystem.MountPoint = row[0].ToString();
                        fileSystem.VolumeName = row[1].ToString();
                        fileSystem.Mounted = row[3].ToString();
                        fileSystem.Type = row[4].ToString();
                        fileSystem.Size = row[5].ToString();
                        fileSystem.Free = row[6].ToString();
                        adapterDTO.FileSystemDTOs.Add(fileSystem);
                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("An error occured while parsing the VMWare Storage File System section Info. " + exp.Message);
            }
        }

        /// <summary>
        /// Performs a nested lookup: the storageAdapter section, then its InterfaceLoop1 loop
        /// section, then each match of the Interface loop pattern, which becomes one adapter whose
        /// values are read with IgnoreCase and Multiline. An empty section returns early and leaves
        /// AdaptersDTOs unset.
        /// </summary>
        private void parseStorageAdapterInformation(XmlDocument m_xmlNonRenrilioVsphereHostsDefs, NonRenrilioZipHost m_nonRenrilioZipHost, ref VmStorageAdapterDTO storageAdapterDTO)
        {
            DebugLogger.WriteToLog("StorageAdapterInformation parsing started...");
            try
            {
                XmlNode node = Utils.GetSectionNode(m_xmlNonRenrilioVsphereHostsDefs, "storageAdapter");
                String content = Utils.GetContent(m_nonRenrilioZipHost.StorageHBAInfo, node);
                if (string.IsNullOrEmpty(content.ToString()))
                {
                    return;
                }

                XmlNode loopSectionNode = node.SelectSingleNode("loopSection[@name = 'InterfaceLoop1']");
                string sectionInfo = Utils.GetContent(content, loopSectionNode);

                XmlNode rootNode = loopSectionNode.SelectSingleNode("loop[@name = 'Interface']");

                MatchCollection loopMatches = Utils.ExtractMatches(sectionInfo, Utils.GetAttributeValue(rootNode, "pattern"));

                List<VMWareAdaptersDTO> adaptersDTOs = new List<VMWareAdaptersDTO>();
                foreach (Match loopMatch in loopMatches)
                {
                    VMWareAdaptersDTO adapterDTO = new VMWareAdaptersDTO();
                    XmlNodeList valueNodes = rootNode.SelectNodes("value");
                    foreach (XmlNode valueNode in valueNodes)
                    {
                        string nodeValue;
                        nodeValue = Utils.ExtractValue<string>(loopMatch.Value, valueNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        Utils.SetDTOValue(valueNode.Attributes["property"].InnerText, nodeValue, adapterDTO);
                    }
                    adaptersDTOs.Add(adapterDTO);
                }
                storageAdapterDTO.AdaptersDTOs = adaptersDTOs;
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("Error in parsing StorageAdapterInformation: " + exp.Message);
            }
        }
        #endregion

        #region "iSCSI Adapter Info Parsing Implementation"
        /// <summary>
        /// Adds one VMWareiSCSIHBA5xDTO for each line containing "vmhba", whether or not the
        /// five-field pattern matches. The line "vmhba33 drv online iqn.x Some text" gives name
        /// vmhba33, driver series drv, state online and description "Some text"; field 4 is not
        /// stored. The 5x loop addresses these entries by position.
        /// </summary>
        private void iSCSIHBAAdapterDescription(string hbaAdapterContent, ref List<VMWareiSCSIHBA5xDTO> iSCSIDTO5xlist)
        {
            string[] hbaAdapterItem = hbaAdapterContent.Split(new Char[] { '\n' });
            for (int IH = 0; IH < hbaAdapterItem.Length; IH++)
            {
                if (hbaAdapterItem[IH].Contains("vmhba"))
                {
                    VMWareiSCSIHBA5xDTO adaptercontent = new VMWareiSCSIHBA5xDTO();
                    string strAdaptpattern = @"(vmhba\d+)\s+(\w+)\s+(\w+)\s+(\S+\.*)\s+(.*)";
                    Regex regContent = new Regex(strAdaptpattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    Match match = regContent.Match(hbaAdapterItem[IH]);
                    adaptercontent.AdapterName = match.Groups[1].Value.Trim();
                    adaptercontent.DriverSeries = match.Groups[2].Value.Trim();
                    adaptercontent.State = match.Groups[3].Value.Trim();
                    adaptercontent.Description = match.Groups[5].Value.Trim();
                    iSCSIDTO5xlist.Add(adaptercontent);

                }
            }
        }

        /// <summary>
        /// Takes this adapter's param-get block, which must be followed by its stats-get command,
        /// and reads it as a table with seven named columns. Each row becomes one parameter entry
        /// on list entry index. A column missing from the table leaves that field unset, and an
        /// empty block adds nothing.
        /// </summary>
        private void iSCSIHBAAdapterParameter(string iscsiEntireFile, ref List<VMWareiSCSIHBA5xDTO> iSCSIDTO5xlist, MatchCollection hbaCollection, int index)
        {
            //Matching parameter tables (header and data)
            string strPatternParam = @"command\s:\sesxcli\siscsi\sadapter\sparam\sget\s-A\s" + hbaCollection[index].Groups[1].Captures[0].Value.ToString() + @"\s+\n-{52}([^}]*?)\n-{52}\s*\n\s+command\s:\sesxcli\sstorage\ssan\siscsi\sstats\sget\s-A\s" + hbaCollection[index].Groups[1].Captures[0].Value.ToString();
            Regex regStrParamData = new Regex(strPatternParam, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match matchStrParamData = regStrParamData.Match(iscsiEntireFile);
            String hbaParamContent = matchStrParamData.Groups[1].Value.Trim();
            if (hbaParamContent.Equals(""))
            { return; }
            DataTable dtPdataTable = new DataTable();
            String strPPattern = @"(Name\s*Current\s*Default\s*Min\s*Max\s*Settable\s*Inherit)";
            Regex regPHdrData = new Regex(strPPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            dtPdataTable = Utils.ExtractTableData(hbaParamContent, string.Empty, string.Empty, new string[] { "Name", "Current", "Default", "Min", "Max", "Settable", "Inherit" });

            foreach (DataRow dataRow in dtPdataTable.Rows)
            {
                VMWareiSCSIHBAAdapterParameterDTO iscsiParameter = new VMWareiSCSIHBAAdapterParameterDTO();
                if (dtPdataTable.Columns.Contains("Name"))
                    iscsiParameter.Name = dataRow["Name"].ToString();
                if (dtPdataTable.Columns.Contains("Current"))
                    iscsiParameter.Current = dataRow["Current"].ToString();
                if (dtPdataTable.Columns.Contains("Default"))
                    iscsiParameter.Default = dataRow["Default"].ToString();
                if (dtPdataTable.Columns.Contains("Min"))
                    iscsiParameter.Min = dataRow["Min"].ToString();
                if (dtPdataTable.Columns.Contains("Max"))
                    iscsiParameter.Max = dataRow["Max"].ToString();
                if (dtPdataTable.Columns.Contains("Settable"))
                    iscsiParameter.Settable = dataRow["Settable"].ToString();
                if (dtPdataTable.Columns.Contains("Inherit"))
                    iscsiParameter.Inherit = dataRow["Inherit"].ToString();
                iSCSIDTO5xlist[index].AdapterParameter.Add(iscsiParameter);
            }
        }

        /// <summary>
        /// Reads this adapter's stats-get block, which ends at the next iscsi command, and fills
        /// one stats DTO from the iSCSISANStats section's child patterns. A value absent from the
        /// block is stored as "Unknown" through ExtractValue. The definition's root element must be
        /// named root for the XPath to find the section.
        /// </summary>
        private void iSCSIHBASaniSCSIStats(XmlDocument nonRenrilioVSpheredefs, string iscsiEntireFile, ref List<VMWareiSCSIHBA5xDTO> iSCSIDTO5xlist, MatchCollection hbaCollection, int index)
        {
            string strPatternStats = @"command\s:\sesxcli\sstorage\ssan\siscsi\sstats\sget\s-A\s" + hbaCollection[index].Groups[1].Captures[0].Value.ToString() + @"\s+\n-{52}([^}]*?)\n-{52}\s*\n\s+command\s:\sesxcli\siscsi";
            Regex regStrStatsData = new Regex(strPatternStats, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match matchStrStatsData = regStrStatsData.Match(iscsiEntireFile);
            string hbaStatsContent = matchStrStatsData.Groups[1].Value.Trim();
            if (hbaStatsContent.Equals(""))
            { return; }

            VMWareiSCSIHBASANStatsDTO iscsiSANStats = new VMWareiSCSIHBASANStatsDTO();
            string section = "iSCSISANStats";
            XmlNode node = nonRenrilioVSpheredefs.SelectSingleNode("/root/section[@name='" + section + "']");
            System.Xml.XmlNodeList conNodeList = node.ChildNodes;
            string iscsiData = "";
            foreach (XmlNode conNode in conNodeList)
            {
                iscsiData = ExtractValue(ref hbaStatsContent, conNode.InnerText);
                Utils.SetDTOValue(Utils.GetAttributeValue(conNode, "property"), iscsiData, iscsiSANStats);
            }
            iSCSIDTO5xlist[index].Sanstatistic = iscsiSANStats;
        }
        #endregion

        #region "iSCSI HBA Common Section"
        /// <summary>
        /// Parses the NWPortal section once per host. Each match of the EachNWPortalLoop title
        /// pattern gives one portal, and its group 1 is the record text that the loop's child
        /// patterns read. Returns without change if the section is empty or the loop node is
        /// missing.
        /// </summary>
        private void iSCSIHBANWportal(XmlDocument nonRenrilioVSpheredefs, string iscsiEntireFile, ref VMWareiSCSIHBA5xCommonSectionDTO vmwareiSCSIHBA5xCommonSectionDTO)
        {
            XmlNode node = nonRenrilioVSpheredefs.SelectSingleNode("/root/section[@name='NWPortal']");
            string CommonNWdata = Utils.GetContent(iscsiEntireFile, node);
            if (string.IsNullOrEmpty(CommonNWdata.ToString()))
            {
                return;
            }

            XmlNode PortNode = node.SelectSingleNode("loop[@name = 'EachNWPortalLoop']");
            if (PortNode == null)
            {
                return;
            }

            string Port = Utils.GetAttributeValue(PortNode, "title");
            MatchCollection nwCollection = Utils.ExtractMatches(CommonNWdata.ToString(), Port);
            if (nwCollection.Count > 0)
            {
                for (int idx = 0; idx < nwCollection.Count; idx++)
                {
                    VMWareiSCSIHBANWPortalDTO hbaNWPortalDTO = new VMWareiSCSIHBANWPortalDTO();
                    string vmwareCon = nwCollection[idx].Groups[1].Value.Trim();
                    string vmwareData = "";
                    foreach (XmlNode conNode in PortNode.ChildNodes)
                    {
                        vmwareData = ExtractValue(ref vmwareCon, conNode.InnerText);
                        Utils.SetDTOValue(Utils.GetAttributeValue(conNode, "property"), vmwareData, hbaNWPortalDTO);
                    }
                    vmwareiSCSIHBA5xCommonSectionDTO.NwPortal.Add(hbaNWPortalDTO);
                }
            }
        }

        /// <summary>
        /// Same scheme as iSCSIHBANWportal, applied to the SanIscsi section and its
        /// EachSaniscsiLoop records.
        /// </summary>
        private void iSCSIHBASanIscsi(XmlDocument nonRenrilioVSpheredefs, string iscsiEntireFile, ref VMWareiSCSIHBA5xCommonSectionDTO vmwareiSCSIHBA5xCommonSectionDTO)
        {
            XmlNode node = nonRenrilioVSpheredefs.SelectSingleNode("/root/section[@name='SanIscsi']");
            string CommonSanIscsi = Utils.GetContent(iscsiEntireFile, node);
            if (string.IsNullOrEmpty(CommonSanIscsi.ToString()))
            {
                return;
            }

            XmlNode SaniscsiNode = node.SelectSingleNode("loop[@name = 'EachSaniscsiLoop']");
            if (SaniscsiNode == null)
            {
                return;
            }

            string Saniscsilevel = Utils.GetAttributeValue(SaniscsiNode, "title");
            MatchCollection saniscsiCollection = Utils.ExtractMatches(CommonSanIscsi.ToString(), Saniscsilevel);
            if (saniscsiCollection.Count > 0)
            {
                for (int idx = 0; idx < saniscsiCollection.Count; idx++)
                {
                    VMWareiSCSIHBASaniSCSIDTO hbaSaniscsiDTO = new VMWareiSCSIHBASaniSCSIDTO();
                    string vmwareCon = saniscsiCollection[idx].Groups[1].Value.Trim();
                    string vmwareData = "";
                    foreach (XmlNode conNode in SaniscsiNode.ChildNodes)
                    {
                        vmwareData = ExtractValue(ref vmwareCon, conNode.InnerText);
                        Utils.SetDTOValue(Utils.GetAttributeValue(conNode, "property"), vmwareData, hbaSaniscsiDTO);
                    }
                    vmwareiSCSIHBA5xCommonSectionDTO.SanIscsi.Add(hbaSaniscsiDTO);
                }
            }
        }

        /// <summary>
        /// Reads the block between the physical and logical network portal listings as a
        /// seven-column table. Every column except MAC Address Valid is copied, each only when the
        /// table has it.
        /// </summary>
        private void iSCSIHBAPhysicalNWPortal(string iscsiEntireFile, ref VMWareiSCSIHBA5xCommonSectionDTO vmwareiSCSIHBA5xCommonSectionDTO)
        {
            //Matching physical network portal section
            string strPatternPhyNW = @"command\s:\sesxcli\siscsi\sphysicalnetworkportal\slist\s+\n-{52}([^}]*?)\n-{52}\s*\n\s+command\s:\sesxcli\siscsi\slogicalnetworkportal\slist";
            Regex regStrPhyNW = new Regex(strPatternPhyNW, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match matchStrPhyNW = regStrPhyNW.Match(iscsiEntireFile);
            String physicalNWContent = matchStrPhyNW.Groups[1].Value.Trim();
            if (physicalNWContent.Equals(""))
            { return; }
            DataTable dtPhyNWdataTable = new DataTable();
            string strPhyNWpattern = @"(Adapter\s*Vmnic\s*MAC\sAddress\s*MAC\sAddress\sValid\s*Current\sSpeed\s*Max\sSpeed\s*Max\sFrame\sSize)";
            Regex regPhyNWHdrData = new Regex(strPhyNWpattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            dtPhyNWdataTable = Utils.ExtractTableData(physicalNWContent, string.Empty, string.Empty, new string[] { "Adapter", "Vmnic", "MAC Address", "MAC Address Valid", "Current Speed", "Max Speed", "Max Frame Size" });

            foreach (DataRow dataRow in dtPhyNWdataTable.Rows)
            {
                VMWareiSCSIHBAPhysicalNWPortalDTO iscsiphysicalNW = new VMWareiSCSIHBAPhysicalNWPortalDTO();
                if (dtPhyNWdataTable.Columns.Contains("Adapter"))
                    iscsiphysicalNW.Adapter = dataRow["Adapter"].ToString();
                if (dtPhyNWdataTable.Columns.Contains("Vmnic"))
                    iscsiphysicalNW.VmNIC = dataRow["Vmnic"].ToString();
                if (dtPhyNWdataTable.Columns.Contains("MAC Address"))
                    iscsiphysicalNW.MACAddress = dataRow["MAC Address"].ToString();
                if (dtPhyNWdataTable.Columns.Contains("Current Speed"))
                    iscsiphysicalNW.CurrentSpeed = dataRow["Current Speed"].ToString();
                if (dtPhyNWdataTable.Columns.Contains("Max Speed"))
                    iscsiphysicalNW.MaxSpeed = dataRow["Max Speed"].ToString();
                if (dtPhyNWdataTable.Columns.Contains("Max Frame Size"))
                    iscsiphysicalNW.MaxFrameSize = dataRow["Max Frame Size"].ToString();
                vmwareiSCSIHBA5xCommonSectionDTO.PhysicalNwPortal.Add(iscsiphysicalNW);
            }
        }

        /// <summary>
        /// Reads the block between the logical portal listing and the next storage san iscsi list
        /// command. Of its five columns, only Adapter, Vmknic and Compliant are copied.
        /// </summary>
        private void iSCSIHBALogicalNWPortal(string iscsiEntireFile, ref VMWareiSCSIHBA5xCommonSectionDTO vmwareiSCSIHBA5xCommonSectionDTO)
        {
            //Matching logical network portal section
            string strPatternLogNW = @"command\s:\sesxcli\siscsi\slogicalnetworkportal\slist\s+\n-{52}([^}]*?)\n-{52}\s*\n\s+command\s:\sesxcli\sstorage\ssan\siscsi\slist";
            Regex regStrLogNW = new Regex(strPatternLogNW, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match matchStrLogNW = regStrLogNW.Match(iscsiEntireFile);
            String logicalNWContent = matchStrLogNW.Groups[1].Value.Trim();
            if (logicalNWContent.Equals(""))
            { return; }
            DataTable dtLogNWdataTable = new DataTable();
            string strLogNWpattern = @"(Adapter\s*Vmknic\s*MAC\sAddress\s*MAC\sAddress\sValid\s*Compliant)";
            Regex regLogNWHdrData = new Regex(strLogNWpattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            dtLogNWdataTable = Utils.ExtractTableData(logicalNWContent, string.Empty, string.Empty, new string[] { "Adapter", "Vmknic", "MAC Address", "MAC Address Valid", "Compliant" });

            foreach (DataRow dataRow in dtLogNWdataTable.Rows)
            {
                VMWareiSCSIHBALogicalNWPortalDTO iscsilogicalNW = new VMWareiSCSIHBALogicalNWPortalDTO();
                if (dtLogNWdataTable.Columns.Contains("Adapter"))
                    iscsilogicalNW.Adapter = dataRow["Adapter"].ToString();
                if (dtLogNWdataTable.Columns.Contains("Vmknic"))
                    iscsilogicalNW.VmkNIC = dataRow["Vmknic"].ToString();
                if (dtLogNWdataTable.Columns.Contains("Compliant"))
                    iscsilogicalNW.Compliant = dataRow["Compliant"].ToString();
                vmwareiSCSIHBA5xCommonSectionDTO.LogicalNwPortal.Add(iscsilogicalNW);
            }
        }

        /// <summary>
        /// Same scheme as iSCSIHBANWportal for the VaaiStats section, with each EachvaaiStatsLoop
        /// record becoming one VAAI statistics entry.
        /// </summary>
        private void iSCSIHBAVaaiStats(XmlDocument nonRenrilioVSpheredefs, string iscsiEntireFile, ref VMWareiSCSIHBA5xCommonSectionDTO vmwareiSCSIHBA5xCommonSectionDTO)
        {
            XmlNode node = nonRenrilioVSpheredefs.SelectSingleNode("/root/section[@name='VaaiStats']");
            string CommonvaaiStats = Utils.GetContent(iscsiEntireFile, node);
            if (string.IsNullOrEmpty(CommonvaaiStats.ToString()))
            {
                return;
            }

            XmlNode VaaiStatsNode = node.SelectSingleNode("loop[@name = 'EachvaaiStatsLoop']");
            if (VaaiStatsNode == null)
            {
                return;
            }

            string VaaiStatlevel = Utils.GetAttributeValue(VaaiStatsNode, "title");
            MatchCollection vaaiStatsCollection = Utils.ExtractMatches(CommonvaaiStats.ToString(), VaaiStatlevel);
            if (vaaiStatsCollection.Count > 0)
            {
                for (int idx = 0; idx < vaaiStatsCollection.Count; idx++)
                {
                    VMWareiSCSIHBACoreDeviceVAAIStatsDTO vmwareVAAIStats = new VMWareiSCSIHBACoreDeviceVAAIStatsDTO();
                    string esxiVaaicon = vaaiStatsCollection[idx].Groups[1].Value.Trim();
                    string esxiVaaidata = "";
                    foreach (XmlNode conNode in VaaiStatsNode.ChildNodes)
                    {
                        esxiVaaidata = ExtractValue(ref esxiVaaicon, conNode.InnerText);
                        Utils.SetDTOValue(Utils.GetAttributeValue(conNode, "property"), esxiVaaidata, vmwareVAAIStats);
                    }
                    vmwareiSCSIHBA5xCommonSectionDTO.VaaiStatistics.Add(vmwareVAAIStats);
                }
            }
        }
        #endregion

        #region "iSCSI HBA Parser for ESXi 5.0"
        /// <summary>
        /// Fills the adapter fields and first port fields from one adapter-get block. Each pattern
        /// has its own capture group, which becomes group 1 inside ExtractValue, so the value is
        /// the rest of the labelled line. A label absent from the block gives "Unknown". Exactly
        /// one port is added, and the caller's merge by serial number reads it at iSCSIPort[0].
        /// </summary>
        private void parseiSCSIHBAInfo5_0(string strbldrHBA, ref VMWareiSCSIHBADTO iSCSIDTO, ref bool parseFlag)
        {
            string pattern = @"\sVendor:\s(.*)\n";
            string strData = ExtractValue(ref strbldrHBA, pattern);
            iSCSIDTO.Manufacturer = strData;

            pattern = @"\sFirmware\s+Version:\s(.*)\n";
            iSCSIDTO.Firmware = ExtractValue(ref strbldrHBA, pattern);

            pattern = @"\sDriver\s+Version:\s(.*)\n";
            iSCSIDTO.Driverversion = ExtractValue(ref strbldrHBA, pattern);

            pattern = @"\sModel:\s(.*)\n";
            iSCSIDTO.Model = ExtractValue(ref strbldrHBA, pattern);

            //Port Section parsing starts
            iSCSIPortDTO portdto = new iSCSIPortDTO();

            pattern = @"\sSerial\sNumber:\s(.*)\n";
            portdto.SerialNumber = ExtractValue(ref strbldrHBA, pattern);

            // The line-anchored first pass in ExtractValue prefers a line whose first label is
            // Name. Only without such a line does a label ending in " Name:" elsewhere supply the
            // value.
            pattern = @"\sName:\s(.*)\n";
            portdto.iSCSIName = ExtractValue(ref strbldrHBA, pattern);

            pattern = @"\sIPv4:\s(.*)\n";
            portdto.IPAddress = ExtractValue(ref strbldrHBA, pattern);

            pattern = @"\sIPv4SubnetMask:\s(.*)\n";
            portdto.SubnetMask = ExtractValue(ref strbldrHBA, pattern);

            iSCSIDTO.iSCSIPort.Add(portdto);
        }
        #endregion
    }
}
