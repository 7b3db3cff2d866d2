using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Net;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;
using System.Collections;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using Torritix.Magellan.Parser.Host;

namespace Torritix.Magellan.Parser
{
    public class LinuxHost
    {
        /// <summary>
        /// Created in the constructor. Nothing in this class reads it.
        /// </summary>
        private XmlDocument m_xmlEQLDefs;

        /// <summary>
        /// Target portal addresses gathered from iSCSITargetIPLoop nodes. filteriSCINic falls back
        /// on them when iscsiadm shows no interface address. They are only assigned in
        /// parseiSCSIInitiatorInfo, so the initiator section has to be parsed before the NIC
        /// section.
        /// </summary>
        ArrayList targetIpAddressesList;
        /// <summary>
        /// Interface names that carry iSCSI traffic. They are rebuilt by filteriSCINic and then
        /// read by the slot count and by the driver split in parseNetworkInfo.
        /// </summary>
        ArrayList iSCSIIFaceNameList;
        /// <summary>
        /// Interface names that do not carry iSCSI traffic. They are rebuilt together with
        /// iSCSIIFaceNameList.
        /// </summary>
        ArrayList noniSCSIIFaceNameList;

        // regular expression to check whether you are reading the server_info.txt file
        Regex m_regServer = new Regex("server_info.txt", RegexOptions.IgnoreCase);

        // regular expression to check whether you are reading the network_info.txt file
        Regex m_regNetwork = new Regex("network_info.txt", RegexOptions.IgnoreCase);

        // regular expression to check whether you are reading the iscsiinitiator_info.txt file
        Regex m_regiSCSIINI = new Regex("iscsiinitiator_info.txt", RegexOptions.IgnoreCase);

        // regular expression to check whether you are reading the iscsihba_info.txt file
        Regex m_regiSCSIHBA = new Regex("iscsihba_info.txt", RegexOptions.IgnoreCase);

        // regular expression to check whether you are reading the Eql.conf file
        Regex m_regEqlConf = new Regex("Eql.conf", RegexOptions.IgnoreCase);

        // regular expression to check whether you are reading the qlogic_fchba_info.txt file
        Regex m_regfcHBA = new Regex("qlogic_fchba_info.txt", RegexOptions.IgnoreCase);

        // regular expression to check whether you are reading the SASHBA_info.txt file
        Regex m_regLinuxSASHBA = new Regex("SASHBA_info.txt", RegexOptions.IgnoreCase);

        /// <summary>
        /// Constructor
        /// </summary>
        public LinuxHost()
        {
            // initialize the object and xmldocument
            m_xmlEQLDefs = new XmlDocument();
        }

        // function to extract the value of the node corresponding to the search text from the entire data
        private string ExtractValue(ref string bldrSearch, string strName)
        {
            // regular expression instance
            Regex regEx;
            // to store the pattern
            string strPattern;
            // to check whether the reg ex has match the pattern or not
            Match objMatch;

            // pattern to search for the value the node corresponds 
            strPattern = "^[ ]*" + strName + "[ ]*(.*)$";

            // initialize the reg ex pattern
            regEx = new Regex(strPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            // match
            objMatch = regEx.Match(bldrSearch);

            // check if match is success
            //Regex is start of line..so in mpio.conf if text is "            useHardwareSignatures    off" then match will not work 
            // thuis giving next try of kind the match may has been failed if there is tab/space gap..so trying to match in the sentence
            if (objMatch.Success == false)
            {


                // The first pattern is anchored to the start of a line, so it misses a key that
                // follows other text on that line. This second try drops the anchor and matches
                // the key anywhere. strName is placed in the pattern as raw regex, so rule text
                // may hold regex syntax, and any literal metacharacters in it must be escaped in
                // the XML.
                strPattern = strName + "[ ]*(.*)";
                regEx = new Regex(strPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                objMatch = regEx.Match(bldrSearch);
                if (objMatch.Success == true)
                {
                    // return the matched value
                    return objMatch.Groups[1].Value.Trim();

                }
                else
                {
                    // "Unknown" is the not-found marker. Callers compare against this exact string
                    // (HitKit detection, InetAddress, MACAddress), so changing it changes how
                    // those callers behave.
                    return "Unknown";
                }

            }




            // return the matched value
            return objMatch.Groups[1].Value.Trim();
        }
        // function to set the value for the property in the dto object
        private void setDataValue(string strData, object dataObj, PropertyInfo pInfo)
        {
            // check if value is integer
            if (pInfo.PropertyType.ToString() == "System.Int32")
            {
                // value is integer
                try
                {
                    // check if string date is not empty as empty string conversion will cause failure
                    if (!strData.Equals(""))
                    {
                        // set the property value
                        pInfo.SetValue(dataObj, Convert.ToInt32(strData), null);
                    }

                }
                catch
                {
                    // set to 0
                    pInfo.SetValue(dataObj, 0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.Int64")
            {
                // value is integer
                try
                {
                    // check if string date is not empty as empty string conversion will cause failure
                    if (!strData.Equals(""))
                    {
                        // set the property value
                        pInfo.SetValue(dataObj, Convert.ToInt64(strData), null);
                    }

                }
                catch
                {
                    // set to 0
                    pInfo.SetValue(dataObj, 0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.UInt64")
            {
                // value is integer
                try
                {
                    // check if string date is not empty as empty string conversion will cause failure
                    if (!strData.Equals(""))
                    {
                        // set the property value
                        pInfo.SetValue(dataObj, Convert.ToUInt64(strData), null);
                    }

                }
                catch
                {
                    // set to 0
                    pInfo.SetValue(dataObj, (ulong)0, null);
                }
            }
            else if (pInfo.PropertyType.ToString() == "System.Boolean")
            {
                try
                {
                    // set the property value
                    pInfo.SetValue(dataObj, Convert.ToBoolean(strData), null);
                }
                catch
                {
                    // set to false, as for the "Unknown" of a missing key
                    pInfo.SetValue(dataObj, false, null);
                }
            }
            else
            {
                // set the property value
                pInfo.SetValue(dataObj, strData, null);
            }
        }

        /// <summary>
        /// Applies one rule node to the server_info text. It is called once per child node, and the
        /// same SeverDTO is threaded through every call.
        /// </summary>
        public SeverDTO parseServerInfo(XmlNode hostchild, NonRenrilioZipHost m_zipHost, SeverDTO serverInfod)
        {
            DebugLogger.WriteToLog("Parsing Linux host server information...");
            // string builder to store the content of the zip entry and launch the search
            string strbldr = m_zipHost.ServerInfo;
            // create the property info instance
            PropertyInfo propertyInfo = null;
            try
            {
               // A "value" node holds the key pattern in its text and the name of the target
               // property in its "property" attribute.
               if (hostchild.Name == "value")
                {
                    string strInfo = ExtractValue(ref strbldr, hostchild.InnerText);
                    // get the info corresponding to the property
                    propertyInfo = serverInfod.GetType().GetProperty(hostchild.Attributes["property"].Value);

                    // check if property info is 
                    if (propertyInfo != null)
                    {
                     // A value made only of dashes is a table rule line, not data. For example,
                     // "-----" becomes empty once the dashes are removed, so it is skipped and the
                     // property keeps its earlier value.
                     if (!(string.IsNullOrEmpty(strInfo.Replace("-", ""))))//to avoid dummy values..like ----- line in sering
                        
                        {
                            // An empty string leaves numeric properties unchanged. A failed
                            // numeric conversion stores 0 instead.
                            setDataValue(strInfo, serverInfod, propertyInfo);
                        }
                    }


                }

                // The HitKit version node is also checked by property name whatever its node type,
                // so a "value" node with this property is extracted twice. The second result
                // overwrites the first without the dash filter.
                if (hostchild.Attributes["property"].Value == "TorritixHitKitVersion")
                {
                    string strInfo = ExtractValue(ref strbldr, hostchild.InnerText);
                    // get the info corresponding to the property
                    propertyInfo = serverInfod.GetType().GetProperty(hostchild.Attributes["property"].Value);
                    if (propertyInfo != null)
                    {
                        setDataValue(strInfo, serverInfod, propertyInfo);
                    }
                    // if the torritix hitkit is installed then mark it as installed
                    if (strInfo != null && !strInfo.Trim().Equals("Unknown"))
                    {
                            // Marks the kit as installed only when the version was found. MPIO
                            // parsing in parseNonRENRILIOHostCommonSections runs only when this is
                            // "Yes".
                            serverInfod.TorritixHitKitInstalled = "Yes";
                    }
                }

                
            }
            catch (Exception ex)
            {
                // some thing wrong log it
                DebugLogger.WriteToLog("Exception occurred while parsing server parameters for the linux host." + ex.Message);
            }

            DebugLogger.WriteToLog("Host Name : " + serverInfod.HostName + "\nService Tag : " + serverInfod.ServiceTag);
            // return the serverinfo
            return serverInfod;
        }

        /// <summary>
        /// instance is the index of the first of the two port sections that belong to this adapter.
        /// The caller passes adapter index × 2, so adapter 1 reads port sections 2 and 3.
        /// </summary>
        public LinuxiSCSIHBADTO parseiSCSIHBAInfo(XmlNode hostchild, NonRenrilioZipHost m_zipHost, LinuxiSCSIHBADTO iSCSIDTO, int instance)
        {
            // store the data
            string strbldr = m_zipHost.ISCSIHBAInfo;
            // create the property info instance
            PropertyInfo propertyInfo = null;
            // Holds one text section per port, in the order they appear in the file.
            ArrayList iSCSIPortList = new ArrayList();
            DebugLogger.WriteToLog("Parsing iSCSI HBA information...");
            try
            {
                // for linux you can create the iscsi hba information from here, so update the iscshhbadto
                if (hostchild.Name == "value")
                {
                    // extract the value
                    string strInfo = ExtractValue(ref strbldr, hostchild.InnerText);
                    // get the info corresponding to the property
                    propertyInfo = iSCSIDTO.GetType().GetProperty(hostchild.Attributes["property"].Value);

                    // check if property info is 
                    if (propertyInfo != null)
                    {
                        setDataValue(strInfo, iSCSIDTO, propertyInfo);
                    }
                }
                if (hostchild.Name == "iSCSIPortLoop")
                {

                    Regex regx2 = new Regex(hostchild.Attributes["pattern"].Value, RegexOptions.Multiline);
                    // Port sections run from one "Displaying Port inst" marker to the next. For
                    // example, markers at 100 and 900 give a first section of length 800, taken
                    // from index 100.
                    int startIndex1 = m_zipHost.ISCSIHBAInfo.ToString().IndexOf("Displaying Port inst");
                    int startIndex2 = m_zipHost.ISCSIHBAInfo.ToString().IndexOf("Displaying Port inst", startIndex1 + 1);
                    int endIndex1 = 0;
                    if (startIndex2 >= 0)
                    {
                        // When there is only one marker the length stays 0, and the multi-match
                        // loop below adds nothing.
                        endIndex1 = startIndex2 - startIndex1;
                    }
                    int j=0;
                    int matchCount = regx2.Matches(strbldr).Count;
                    if (matchCount == 1)
                    {
                        // With a single pattern match, the whole HBA text counts as one port
                        // section.
                        iSCSIPortList.Add(m_zipHost.ISCSIHBAInfo.ToString());
                    }
                    else if (matchCount > 1)
                    {
                        for (; j < matchCount; j++)
                        {
                            if (endIndex1 > 0)
                            {

                                // Each section runs from the current marker up to the next one; the
                                // section after the last marker runs to the end of the text.
                                iSCSIPortList.Add(m_zipHost.ISCSIHBAInfo.Substring(startIndex1, endIndex1));
                                startIndex1 = startIndex2;
                                if (j < matchCount - 1)
                                {
                                    // The next marker is not searched after the final match; past
                                    // the last marker the search gives -1.
                                    startIndex2 = m_zipHost.ISCSIHBAInfo.IndexOf("Displaying Port inst", startIndex2 + 1);
                                }
                                endIndex1 = (startIndex2 > startIndex1 ? startIndex2 : m_zipHost.ISCSIHBAInfo.Length) - startIndex1;
                            }
                        }
                    }
                    // Reads exactly two port sections per adapter. If the list has fewer than
                    // instance + 2 entries, indexing throws; the catch below logs it, and any
                    // ports already added are kept.
                    for (int i = instance; i <= instance + 1; i++)
                    {
                        iSCSIPortDTO iSCSIPortDTO = new iSCSIPortDTO();
                        // Each port gets its own copy of the text, because ExtractValue takes the
                        // string by ref.
                        string strinfo = iSCSIPortList[i].ToString();
                        foreach (XmlNode node in hostchild.ChildNodes)
                        {
                            if (node.Name=="value")
                            { 
                                string strInfo1 = ExtractValue(ref strinfo, node.InnerText);
                                propertyInfo = iSCSIPortDTO.GetType().GetProperty(node.Attributes["property"].Value);
                                if (propertyInfo != null)
                                {
                                    setDataValue(strInfo1, iSCSIPortDTO, propertyInfo);

                                }
                            }
                        }

                            // Ports are appended, so calling this again with the same DTO adds
                            // more ports.
                            iSCSIDTO.iSCSIPort.Add(iSCSIPortDTO);
                    }
                     


                }

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing iSCSI HBA parameters for the Linux host." + ex.Message);
            }

            DebugLogger.WriteToLog("HBA Model : " + iSCSIDTO.Model + "\nManufacturer : " + iSCSIDTO.Manufacturer);
            // return the 
            return iSCSIDTO;
        }
        /*
         * Added for rmp items
         */
        public void AddListItems(XmlNode hostchild, string strbldriSCSIIntiator, IscsiInitiatorDTO iSCSIInitiator,List <string> rmpDTO)
        {
            // The rule text is the regex. Every capture of group 1 in every match is added, so a
            // repeated group yields one entry per repetition.
            Regex regx = new Regex(hostchild.InnerText, RegexOptions.IgnoreCase);
            MatchCollection matches = regx.Matches(strbldriSCSIIntiator);
            foreach (Match match in matches)
            {
                CaptureCollection captures = match.Groups[1].Captures;
                foreach (Capture capture in captures)
                {

                    // The entries are appended to the list passed in, in match order, and
                    // duplicates are kept.
                    rmpDTO.Add(capture.Value);
                }
            }
       }


        /// <summary>
        /// Applies one rule node to the iscsiinitiator_info text. Each node kind is handled in its
        /// own try block, so a failure in one kind does not stop the others for the same node.
        /// </summary>
        public IscsiInitiatorDTO parseiSCSIInitiatorInfo(XmlNode hostchild, NonRenrilioZipHost m_zipHost, IscsiInitiatorDTO iSCSIInitiator)
        {
            DebugLogger.WriteToLog("Parsing iSCSI Initiator information...");
            // store the data
            string strbldriSCSIIntiator = m_zipHost.iSCSIINIInfo;
            // create the property info instance
            PropertyInfo propertyInfo = null;
            try
            {
                DebugLogger.WriteToLog("Parsing the RPM information for Linux Host...");
                if (hostchild.Name == "value")
                {
                    string strInfo = ExtractValue(ref strbldriSCSIIntiator, hostchild.InnerText);
                    // get the info corresponding to the property
                    propertyInfo = iSCSIInitiator.GetType().GetProperty(hostchild.Attributes["property"].Value);
                    // check if property info is 
                    if (propertyInfo != null)
                    {
                        setDataValue(strInfo, iSCSIInitiator, propertyInfo);
                    }
                }
                // "Rpm" nodes pick their target list from the "property" attribute. An Rpm node
                // with any other property value is ignored.
                if ((hostchild.Name=="Rpm") && (hostchild.Attributes["property"].Value == "RpmList"))
                {
                   

                    AddListItems(hostchild, strbldriSCSIIntiator, iSCSIInitiator, iSCSIInitiator.IscsiIntiatorUtils);
                   
                }
                else if ((hostchild.Name == "Rpm") && (hostchild.Attributes["property"].Value == "OpenSSLRpm"))
                {
                    
                    AddListItems(hostchild, strbldriSCSIIntiator, iSCSIInitiator, iSCSIInitiator.OpenSSLRpm);
                   
                }
                else if ((hostchild.Name == "Rpm") && (hostchild.Attributes["property"].Value == "LibPCapRpm"))
                {
                    
                    AddListItems(hostchild, strbldriSCSIIntiator, iSCSIInitiator, iSCSIInitiator.LibPCapRpm);
                   
                }
                else if ((hostchild.Name == "Rpm") && (hostchild.Attributes["property"].Value == "DeviceMappermultipath"))
                {
                    
                    AddListItems(hostchild, strbldriSCSIIntiator, iSCSIInitiator, iSCSIInitiator.DeviceMappermultipath);
                    
                }
                else if ((hostchild.Name == "Rpm") && (hostchild.Attributes["property"].Value == "PythonRpm"))
                {
                   
                    AddListItems(hostchild, strbldriSCSIIntiator, iSCSIInitiator, iSCSIInitiator.PythonRpm);
                   
                }
                else if ((hostchild.Name == "Rpm") && (hostchild.Attributes["property"].Value == "DkmsRpm"))
                {
                   
                    AddListItems(hostchild, strbldriSCSIIntiator, iSCSIInitiator, iSCSIInitiator.DkmsRpm);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing the RPM information for Linux Host." + ex.Message);
            }
           // check for the ehcmd command and get its parameter values
            try
            {
                
                DebugLogger.WriteToLog("Parsing the ehcmd command information for Linux Host...");
                    // The rule regex returns each matching process line as a capture of group 1.
                    // Each capture becomes one EhcmProcessDTO.
                    if (hostchild.Name == "process" && hostchild.Attributes["property"].Value == "Ehcmdcommand")
                    {
                        // you must get possible 2 patches for tab and space, lets loop and find match per patch style

                        Regex regex = new Regex(hostchild.InnerText, RegexOptions.Multiline);
                        MatchCollection patches = regex.Matches(strbldriSCSIIntiator);
                        foreach (Match patch in patches)
                        {
                            
                            CaptureCollection captures = patch.Groups[1].Captures;
                            foreach (Capture capture in captures)
                            {
                                
                                EhcmProcessDTO ehcmProcessDTO = new EhcmProcessDTO();
                                // Expects a line shaped as a word, an integer, two decimals, two
                                // integers and then the rest. Group 1 is the process id, group 2
                                // the CPU percentage and group 3 the memory percentage. When a
                                // line does not fit, all three come out as empty strings.
                                Regex regex1 = new Regex(@"\w+\s+(\d+)\s+(\d+.\d+)\s+(\d+.\d+)\s+\d+\s+\d+.+", RegexOptions.Multiline);
                                Match match = regex1.Match(capture.Value);

                                ehcmProcessDTO.ProcessID = match.Groups[1].Value.Trim();
                                ehcmProcessDTO.CPUPercentage = match.Groups[2].Value.Trim();
                                ehcmProcessDTO.MemPercentage = match.Groups[3].Value.Trim();
                                iSCSIInitiator.EhcmProcess.Add(ehcmProcessDTO);
                            }
                        }
                    }
                
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing the Ehcmd Command information for Linux Host" + ex.Message);
            }


            try
            {
                DebugLogger.WriteToLog("Parsing the iSCSI Interfaces information for Linux Host...");

                // check for iscsiinterface loop
                if (hostchild.Name == "iSCSIAdmLoop")
                {

                    //	command : iscsiadm -m session -P3
                    Regex regx1 = new Regex(hostchild.Attributes["pattern"].Value, RegexOptions.Multiline);
                    // replace the single table with data of command : iscsiadm -m session -P3 in iscsiinitiator info

                    Match temp1 = regx1.Match(m_zipHost.iSCSIINIInfo.ToString());
                    // container to store beginning index of port sections
                    ArrayList iSCSIAdmSectionList = new ArrayList();
                    // regular expression object to search for beginning index of port section
                    Regex regx2 = new Regex(hostchild.ChildNodes[0].FirstChild.Value);
                    // The first child of the first child node is the regex that counts target
                    // sections. The count is taken inside the text the "pattern" attribute
                    // matched, and that count sets how many sections are cut below.
                    MatchCollection matches = regx2.Matches(temp1.ToString());




                    if (matches.Count > 0)
                    {

                        // search for the 
                        int startIndex1 = m_zipHost.iSCSIINIInfo.ToString().IndexOf("Target:");
                        // Target sections start at each "Target:". When there is only one, it ends
                        // at the next "command : " header instead.
                        int startIndex2 = m_zipHost.iSCSIINIInfo.ToString().IndexOf("Target:", startIndex1 + 1);
                        if (startIndex2 == -1)
                        {
                            startIndex2 = m_zipHost.iSCSIINIInfo.ToString().IndexOf("command : ", startIndex1 + 1);
                        }

                        // If the first "Target:" is missing, startIndex1 is -1, the length is
                        // positive from index -1, and Substring throws. The catch below logs this
                        // and adds no sessions.
                        int endIndex1 = startIndex2 - startIndex1;
                        // loop for all matches
                        for (int i = 0, n = matches.Count; i < n; i++)
                        {
                            // now copy one section to an individual container
                            if (endIndex1 > 0)
                            {
                                iSCSIAdmSectionList.Add(m_zipHost.iSCSIINIInfo.ToString().Substring(startIndex1, endIndex1));
                                // update the start index
                                startIndex1 = startIndex2;
                                // search for next end point
                                // for i < n - 1 have added as the last match start index will be invalid as no more further sections will be there, so we could have an exception
                                if (i < n - 1)
                                {
                                    // The search is skipped on the last pass, because the loop
                                    // ends before another section is needed.
                                    startIndex2 = m_zipHost.iSCSIINIInfo.ToString().IndexOf("Target:", startIndex2 + 1);
                                }
                                if (startIndex2 == -1)
                                {
                                    // After the last "Target:", the section ends at the rpm query
                                    // command that follows the iscsiadm output. The search starts
                                    // from startIndex2 + 1, which is 0 when startIndex2 is -1, so
                                    // it scans the whole text.
                                    startIndex2 = m_zipHost.iSCSIINIInfo.ToString().IndexOf("command : rpm -qa | grep iscsi", startIndex2 + 1);
                                }
                                // calculate the endindex
                                // get the distance between the index hence we will be able to get the sub string of the log section
                                endIndex1 = startIndex2 - startIndex1;

                            }



                        }

                        // start search for each entry
                        // now process individual entries
                        foreach (string sectionStr in iSCSIAdmSectionList)
                        {

                            iSCSIAdmDTO iSCSIAdmDTO = new iSCSIAdmDTO();
                            // string builder to store individual entry
                            string strbldr = sectionStr.ToString();
                            // now get the properties to populate for the objects
                            foreach (XmlNode node in hostchild.ChildNodes)
                            {
                                if (node.Name == "value")
                                {
                                    string strInfo = ExtractValue(ref strbldr, node.InnerText);
                                    // get the info corresponding to the property
                                    propertyInfo = iSCSIAdmDTO.GetType().GetProperty(node.Attributes["property"].Value);
                                    // check if property info is 
                                    if (propertyInfo != null)
                                    {
                                        setDataValue(strInfo, iSCSIAdmDTO, propertyInfo);
                                    }
                                }
                                // add all interface sections
                                if (node.Name == "InterfaceLoop")
                                {
                                    // Inside one target section, each interface block starts at
                                    // "Current". The last block ends at "Attached SCSI devices:".
                                    Regex regxInterface = new Regex(node.Attributes["pattern"].Value, RegexOptions.Multiline);
                                    MatchCollection interfaceMatches = regxInterface.Matches(sectionStr.ToString());
                                    if (interfaceMatches.Count > 0)
                                    {
                                        ArrayList iSCSIAdmInterfaceList = new ArrayList();
                                        int interfaceStart = sectionStr.ToString().IndexOf("Current");
                                        int interfaceNext = sectionStr.ToString().IndexOf("Current", interfaceStart + 1);
                                        if (interfaceNext == -1)
                                        {
                                            interfaceNext = sectionStr.ToString().IndexOf("Attached SCSI devices:");
                                        }
                                        int interfaceLength = interfaceNext - interfaceStart;
                                        for (int k = 0, m = interfaceMatches.Count; k < m; k++)
                                        {
                                            if (interfaceLength > 0)
                                            {
                                                iSCSIAdmInterfaceList.Add(sectionStr.ToString().Substring(interfaceStart, interfaceLength));
                                                interfaceStart = interfaceNext;
                                                // interfaceStart is checked for -1 so that no search
                                                // is made past the last block.
                                                if (k < m - 1 && interfaceStart != -1)
                                                {
                                                    interfaceNext = sectionStr.ToString().IndexOf("Current", interfaceNext + 1);
                                                }
                                                if (interfaceNext == -1)
                                                {
                                                    interfaceNext = sectionStr.ToString().IndexOf("Attached SCSI devices:", interfaceStart);
                                                }
                                                // A zero or negative length stops further blocks
                                                // from being cut for this section.
                                                interfaceLength = interfaceNext - interfaceStart;
                                            }
                                        }

                                        foreach (string interfaceStr in iSCSIAdmInterfaceList)
                                        {
                                            InterfaceAdmDTO interfaceAdmDTO = new InterfaceAdmDTO();
                                            string interfaceAdmStr = interfaceStr;
                                            foreach (XmlNode interfaceNode in node.ChildNodes)
                                            {
                                                if (interfaceNode.Name == "value")
                                                {
                                                    string interfaceValue = ExtractValue(ref interfaceAdmStr, interfaceNode.InnerText);
                                                    // get the info corresponding to the property
                                                    propertyInfo = interfaceAdmDTO.GetType().GetProperty(interfaceNode.Attributes["property"].Value);

                                                    // check if property info is 
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(interfaceValue, interfaceAdmDTO, propertyInfo);
                                                    }
                                                }
                                            }
                                            iSCSIAdmDTO.interfaceADMDTO.Add(interfaceAdmDTO);
                                        }
                                        // The list is local to this pass and is cleared only after
                                        // its blocks have been turned into DTOs.
                                        iSCSIAdmInterfaceList.Clear();
                                    }
                                }
                            }
                            // One iSCSIAdmDTO is added per target section, even when no value rule
                            // matched.
                            iSCSIInitiator.iSCSIAdmDTO.Add(iSCSIAdmDTO);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing the iSCSI interfaces for Linux Host." + ex.Message);
            }

            // check for the linux multipath -ll command  and save the  value
            if (hostchild.Name == "iSCSIMultipathLoop")
            {
                DebugLogger.WriteToLog("Parsing the Multipath information for Linux Host...");
                try
                {
                    // The multipath block starts at the first "command : multipath -ll" header
                    // that is followed by a token shaped like word-word.
                    Regex regexMPath = new Regex(@"(\scommand\s:\smultipath\s-ll\s+\W+(\w+-\w+))", RegexOptions.Multiline);
                    // take the index for the multipath command
                    MatchCollection multipathMatches = regexMPath.Matches(m_zipHost.iSCSIINIInfo.ToString());
                    if (multipathMatches.Count > 0)
                    {

                        // first match is the start index of the multipath section block
                        int mPathstartIndex = multipathMatches[0].Index;
                        // now find the end index for the multipath section log
                        Regex regEx1 = new Regex(@"(-*\s+command\s:\siscsiadm\s-m\ssession\s+)", RegexOptions.Multiline);
                        MatchCollection matches1 = regEx1.Matches(m_zipHost.iSCSIINIInfo.ToString());
                        // The block ends at the first "command : iscsiadm -m session" header. If
                        // that header is missing, indexing matches1[0] throws and the whole
                        // multipath node is skipped with a log entry. The same happens when that
                        // header comes before the multipath one and the length turns negative.
                        int EndIndex = matches1[0].Index;
                        // store the section to search for the attribute
                        string strSecConfigInfo = m_zipHost.iSCSIINIInfo.ToString().Substring(mPathstartIndex, EndIndex - mPathstartIndex);

                        // search for multipath value info
                        Regex eqlVolumenfoRegEx = new Regex(hostchild.Attributes["pattern"].Value, RegexOptions.Multiline);
                        // Each match of the rule's "pattern" attribute is one volume entry. The
                        // value rules run only on the text of that match.
                        MatchCollection volumeMatches = eqlVolumenfoRegEx.Matches(strSecConfigInfo);
                        foreach (Match volume in volumeMatches)
                        {
                            MultipathInfoDTO iSCSIMultipathDTO = new MultipathInfoDTO();
                            string strVolume = volume.ToString();

                            // get the corresponding info from the volume section
                            foreach (XmlNode node in hostchild.ChildNodes)
                            {
                                // check if it is a value node
                                if (node.Name == "value")
                                {
                                    string strMultipath = ExtractValue(ref strVolume, node.InnerText);
                                    // get the info corresponding to the property
                                    propertyInfo = iSCSIMultipathDTO.GetType().GetProperty(node.Attributes["property"].Value);

                                    // check if property info is 
                                    if (propertyInfo != null)
                                    {
                                        setDataValue(strMultipath, iSCSIMultipathDTO, propertyInfo);
                                    }
                                }
                            }
                            // add the volume info
                            iSCSIInitiator.iSCSIMultipath.Add(iSCSIMultipathDTO);
                        }

                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error occurred while parsing the Multipath information for Linux Host." + ex.Message);
                }
            }

            // check for iscsi node loop
            if (hostchild.Name == "iSCSINodeLoop")
            {
                DebugLogger.WriteToLog("Parsing the iSCSI Node information for Linux Host...");
                try
                {
                   
                    Regex regx1 = new Regex(hostchild.Attributes["pattern"].Value, RegexOptions.Multiline);             
                    ArrayList iSCSINodeList = new ArrayList();
                    // take the string content configured by section content pattern tag
                    string strContent = Utils.ExtractValue<string>(m_zipHost.iSCSIINIInfo.ToString(), Utils.GetAttributeValue(hostchild, "contentpattern"));
                     MatchCollection matches = regx1.Matches(strContent);

                   


                    if (matches.Count > 0)
                    {
                        // for this to work..iscsiinitatior info must contain the command cat /etc/iscsi/nodes/*/*/default
                        // search for the 
                        int startIndex1 = strContent.IndexOf("node.name = ");
                        int startIndex2 = strContent.IndexOf("node.name = ", startIndex1 + 1);

                        // With a single node record, startIndex2 is -1 and the length is negative,
                        // so no record is cut.
                        int endIndex1 = startIndex2 - startIndex1;
                        // loop for all matches
                        for (int i = 0, n = matches.Count; i < n; i++)
                        {
                            // now copy one section to an individual container
                            if (endIndex1 > 0)
                            {
                                iSCSINodeList.Add(strContent.Substring(startIndex1, endIndex1));
                                // update the start index
                                startIndex1 = startIndex2;
                                // search for next end point
                                // for i < n - 1 have added as the last match start index will be invalid as no more further sections will be there, so we could have an exception
                                if (i < n - 1 && startIndex1 != -1)
                                {
                                    startIndex2 = strContent.IndexOf("node.name = ", startIndex2 + 1);

                                }
                                if (startIndex2 == -1)
                                {
                                    // The last node record runs to the end of the chosen content,
                                    // not to a command header.
                                    startIndex2 = strContent.Length;
                                }
                                // calculate the endindex
                                // get the distance between the index hence we will be able to get the sub string of the log section
                                endIndex1 = startIndex2 - startIndex1;

                            }



                        }

                        // start search for each entry
                        // now process individual entries
                        foreach (string sectionStr in iSCSINodeList)
                        {

                            iSCSINodeDTO iSCSINodeDTO = new iSCSINodeDTO();
                            // string builder to store individual entry
                            string strbldr = sectionStr.ToString();
                            // now get the properties to populate for the objects
                            foreach (XmlNode node in hostchild.ChildNodes)
                            {
                                if (node.Name == "value")
                                {
                                    string strInfo = ExtractValue(ref strbldr, node.InnerText);
                                    // get the info corresponding to the property
                                    propertyInfo = iSCSINodeDTO.GetType().GetProperty(node.Attributes["property"].Value);

                                    // check if property info is 
                                    if (propertyInfo != null)
                                    {
                                        setDataValue(strInfo, iSCSINodeDTO, propertyInfo);
                                    }
                                }
                            }

                            iSCSIInitiator.iSCSINode.Add(iSCSINodeDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error occurred while parsing the iSCSI Node information for Linux Host" + ex.Message);
                }
            }

            if (hostchild.Name == "iSCSITargetIPLoop")
            {
                DebugLogger.WriteToLog("Parsing the iSCSI Target IP information for Linux Host...");
                //code to find target ip addresses
                targetIpAddressesList = new ArrayList();
                try
                {
                    foreach (XmlNode portal in hostchild.ChildNodes)
                    {
                        // Each child's first text node is a regex, and group 1 is the portal
                        // address. Addresses from all children are collected, and duplicates are
                        // kept.
                        Regex regx2 = new Regex(portal.FirstChild.Value, RegexOptions.Multiline);
                        MatchCollection matches2 = regx2.Matches(m_zipHost.iSCSIINIInfo.ToString());
                        foreach (Match match in matches2)
                        {
                            targetIpAddressesList.Add(match.Groups[1].Value.ToString());

                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error occurred while parsing the iSCSI Target IP information for Linux Host" + ex.Message);
                }
            }

            // return the ehcm dto
            return iSCSIInitiator;
        }

       
        //own function to remove duplicates
        static List<InetDTO> removeDuplicates(List<InetDTO> inputList)
        {
            // The dictionary is used as a seen-set, and finalList keeps the first-seen order. Two
            // entries count as duplicates according to InetDTO's own Equals and GetHashCode.
            Dictionary<InetDTO, int> uniqueStore = new Dictionary<InetDTO, int>();
            List<InetDTO> finalList = new List<InetDTO>();

            foreach (InetDTO currValue in inputList)
            {
                if (!uniqueStore.ContainsKey(currValue))
                {
                    uniqueStore.Add(currValue, 0);
                    finalList.Add(currValue);
                }
            }
            return finalList;
        }

        /// <summary>
        /// Splits nicFilterDTO.InetDTO into iSCSI and non-iSCSI addresses and rebuilds both
        /// interface name lists. On an exception the lists may be partly filled, and nicFilterDTO
        /// keeps its earlier contents.
        /// </summary>
        public void filteriSCINic(NonRenrilioZipHost m_zipHost, NICDTO nicFilterDTO)
        {
            try
            {
                NICDTO tmpNicDTO = new NICDTO();
                iSCSIIFaceNameList = new ArrayList();
                noniSCSIIFaceNameList = new ArrayList();
                // First choice: the iface addresses that iscsiadm reports for live sessions. When
                // there are none, fall back to comparing subnets with the target portals, and when
                // there are no portals either, nothing is treated as iSCSI.
                List<string> ipAddressesList = getIPAddressesFromiSCSIAdmCommand(m_zipHost);
                // check if any ipaddress is there in command: iscsiadm -m session -P3
                if (ipAddressesList.Count > 0)
                {
                    foreach (string ipAddress in ipAddressesList)
                    {
                        IPAddress inputIP = IPAddress.None;
                        bool isValidInputIP = IPAddress.TryParse(ipAddress, out inputIP);
                        foreach (InetDTO inetDTO in nicFilterDTO.InetDTO)
                        {
                            IPAddress currentIP = IPAddress.None;
                            isValidInputIP &= IPAddress.TryParse(inetDTO.InetAddress, out currentIP);
                            // When either parse fails the address stays IPAddress.None. Two
                            // unparsable strings therefore compare equal here.
                            if (object.Equals(inputIP, currentIP))
                            {
                                tmpNicDTO.InetDTO.Add(inetDTO);
                                if (!iSCSIIFaceNameList.Contains(inetDTO.InterfaceName))
                                {
                                    iSCSIIFaceNameList.Add(inetDTO.InterfaceName);
                                }

                            }
                            else if (!inetDTO.InetAddress.Equals("127.0.0.1") && !ipAddressesList.Contains(inetDTO.InetAddress))
                            {
                                // Only an address that matches none of the iscsiadm addresses is
                                // non-iSCSI. The inner loop runs once for every iscsiadm address,
                                // so it is added several times; removeDuplicates collapses them.
                                tmpNicDTO.NonIscsiInetDTO.Add(inetDTO);
                                if (!noniSCSIIFaceNameList.Contains(inetDTO.InterfaceName))
                                {
                                    noniSCSIIFaceNameList.Add(inetDTO.InterfaceName);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // check if any target ip address is there in the iSCSI initiator information
                    if (targetIpAddressesList.Count > 0)
                    {

                        for (int index = 0; index < nicFilterDTO.InetDTO.Count; index++)
                        {
                            // isInSameSubnetOfTargetIp uses IPAddress.Parse, which throws on text
                            // such as "Unknown". The outer catch then ends the filtering.
                            if (isInSameSubnetOfTargetIp(nicFilterDTO.InetDTO[index]))
                            {
                                tmpNicDTO.InetDTO.Add(nicFilterDTO.InetDTO[index]);
                                if (!iSCSIIFaceNameList.Contains(nicFilterDTO.InetDTO[index].InterfaceName)) { iSCSIIFaceNameList.Add(nicFilterDTO.InetDTO[index].InterfaceName); }
                            }
                            else if (!(nicFilterDTO.InetDTO[index].InetAddress.Equals("127.0.0.1") && nicFilterDTO.InetDTO[index].SubnetIP.Equals("255.0.0.0")))
                            {
                                tmpNicDTO.NonIscsiInetDTO.Add(nicFilterDTO.InetDTO[index]);
                                if (!noniSCSIIFaceNameList.Contains(nicFilterDTO.InetDTO[index].InterfaceName)) { noniSCSIIFaceNameList.Add(nicFilterDTO.InetDTO[index].InterfaceName); }
                            }
                        }

                    }
                    else
                    {
                        for (int j = 0; j < nicFilterDTO.InetDTO.Count; j++)
                        {
                            if (!(nicFilterDTO.InetDTO[j].InetAddress.Equals("127.0.0.1") && nicFilterDTO.InetDTO[j].SubnetIP.Equals("255.0.0.0")))
                            {
                                tmpNicDTO.NonIscsiInetDTO.Add(nicFilterDTO.InetDTO[j]);
                                if (!noniSCSIIFaceNameList.Contains(nicFilterDTO.InetDTO[j].InterfaceName)) { noniSCSIIFaceNameList.Add(nicFilterDTO.InetDTO[j].InterfaceName); }
                            }
                        }
                    }
                }
                // Both lists are replaced as a whole, so entries that were in neither branch, such
                // as loopback, are dropped from the NIC.
                nicFilterDTO.InetDTO.Clear();
                nicFilterDTO.InetDTO = removeDuplicates(tmpNicDTO.InetDTO);
                nicFilterDTO.NonIscsiInetDTO = removeDuplicates(tmpNicDTO.NonIscsiInetDTO);
            }
            catch (Exception ex)
            {

                DebugLogger.WriteToLog("Error occured while parsing iSCSI NIC information for Linux Host - FilteriSCSINic" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the distinct iface addresses in the order they first appear. They are read from
        /// the iscsiadm -m session -P3 output, which ends at the rpm query command.
        /// </summary>
        private static List<string> getIPAddressesFromiSCSIAdmCommand(NonRenrilioZipHost m_zipHost)
        {
            List<string> ipAddressesList = new List<string>();
            SectionRange section = new SectionRange();
            // Get iSCSI IP addressed from iscsiadm command
            string strBeginning = @"\s+command\s:\siscsiadm\s-m\ssession\s-P3\s+\S+\s+\S+";
            string strEnd = @"\s+command\s:\srpm\s-qa\s\|\sgrep\siscsi";
            
            string strLogContent = m_zipHost.iSCSIINIInfo;
            section = Utils.GetRange(strLogContent, strBeginning, strEnd);
            // The section comes from Utils.GetRange. The result depends on what that method
            // returns when a boundary is not found.
            string command = strLogContent.Substring(section.Beginning, (section.End - section.Beginning));
            
            string ipSearch = @"\s+Iface\sIPaddress:\s((?:\d{1,3}\.){3}\d{1,3})";
            MatchCollection mColl = Regex.Matches(command, ipSearch);
            foreach (Match mcCurr in mColl)
            {
                if (ipAddressesList.Exists(x => x == mcCurr.Groups[1].Value.Trim()) == false)
                {
                    ipAddressesList.Add((mcCurr.Groups[1].Value).Trim());
                }
            }
            return ipAddressesList;
        }

        /// <summary>
        /// Returns true on the first target portal that shares the interface's subnet under its own
        /// mask. It returns false when the portal list is empty.
        /// </summary>
        private bool isInSameSubnetOfTargetIp(InetDTO inetDTO)
        {
            foreach (object targetIp in targetIpAddressesList)
            {
                if (Torritix.Magellan.Parser.Host.IPAddressValidator.IsInSameSubnet(IPAddress.Parse(targetIp.ToString()), IPAddress.Parse(inetDTO.InetAddress), IPAddress.Parse(inetDTO.SubnetIP)))
                {

                    return true;
                }
            }
            return false;
        }

       
        // function to parse MPIO information
        public MpioDTO parseMPIO(XmlNode hostChild, string content, MpioDTO mpioDTO)
        {
            DebugLogger.WriteToLog("Parsing MPIO information...");
            try
            {
                // do section wise parsing
                if (hostChild.Name == "MPIOLoop")
                {
                    Utils.SetDTOValues(hostChild, content, mpioDTO); 
                }
                else if (hostChild.Name == "MPIOGroupLoop")
                {
                    string strMPath = Utils.GetContent(content, hostChild);

                    // get matches for multiple mpath groups
                    MatchCollection mpathGroupMatches = Utils.ExtractMatches(strMPath, @"Group\s+Name:\s+\S+\s+Group\s+IP\s+Address:\s+\S+");
                    // loop for each mpathgroup, you have got
                    foreach (Match mPath in mpathGroupMatches)
                        // create dto
                    {
                        MPIOGroups mPIOGroups = new MPIOGroups();
                        Utils.SetDTOValues(hostChild, mPath.Value.ToString(), mPIOGroups);
                        mpioDTO.MPIOGroups.Add(mPIOGroups);
                    }
                }
                else if (hostChild.Name == "SubnetInclude")
                {
                    string strSubNetIncl = Utils.GetContent(content, hostChild);
                    // pattern for detecting multiple include range in the certain- distro 
                    Match matchRange = Utils.ExtractMatch(strSubNetIncl, @"(?:\s*Included:\s+)((?:.*\n)+)(?:\s*Excluded:)");
                    // if this is successful...100 %+ success match //
                    if(matchRange.Groups[1].Success)
                    {
                        // pattern to split the value by each new line
                        string strPatternSplitByEntry = @"\d+\.\d+\.\d+\.+\d+\s*-.*|\S+\s?\S+";
                        MatchCollection matchCollectionIncludeEntry = new Regex(strPatternSplitByEntry, RegexOptions.Multiline).Matches(matchRange.Groups[1].Value.ToString());
                        if (matchCollectionIncludeEntry.Count > 0)
                        {
                            foreach (Match match in matchCollectionIncludeEntry)
                            {
                                SubnetDTO subnetDTO = new SubnetDTO();
                                if (match.Value.ToString().Contains("-"))
                                {
                                    subnetDTO.SubnetIP = match.Value.ToString().Substring(0, match.Value.ToString().IndexOf("-")).Trim();
                                }
                                else
                                {
                                    // Entries without a dash are stored untrimmed, just as they
                                    // matched.
                                    subnetDTO.SubnetIP = match.Value;
                                }
                                // Not Required to include other field currently
                                mpioDTO.SubnetInclude.Add(subnetDTO);
                            }
                        }
                    }
                    // in unknown distro you could expect , lastly there is some entry belongs to SubnetInclude 
                    else
                    {

                        // use this as , this is discovered as optional value for include
                        // check pattern like <name>: <ip address> (Included)
                        MatchCollection entryIncludeList = Utils.ExtractMatches(strSubNetIncl, @"\S+:\s+\d+.\d+.\d+.\d+\s+\(Included\)");
                        if (entryIncludeList.Count > 0)
                        {
                            // extract individual ip part
                            foreach (Match match in entryIncludeList)
                            {
                                Match matchEntry =Utils.ExtractMatch(match.Value.ToString(), @"\S+:\s+\d+.\d+.\d+.\d+");
                                // if success
                                if (matchEntry.Groups[0].Success)
                                {
                                    SubnetDTO subnetDTOSubEntry = new SubnetDTO();
                                    subnetDTOSubEntry.SubnetIP = matchEntry.Value.ToString().Trim();
                                    mpioDTO.SubnetInclude.Add(subnetDTOSubEntry);
                                }
                            }
                        }
                    }

                }
                else if(hostChild.Name=="SubnetExclude")
                {

                    // string builder to store the content of the SubnetExclusion Section
                    string strSubNetExcl = Utils.GetContent(content, hostChild);
                    // pattern for detecting multiple exclusion ip range in the certain- distro 
                    Match matchRange = Utils.ExtractMatch(strSubNetExcl, @"(?:\s*Excluded:\s+)((?:.*\n)+)(?:\s*Default\s+Rules)");
                    // if this is successful...100 %+ success match //
                    if (matchRange.Groups[1].Success)
                    {
                        // pattern to split the value by each new line
                        string strPatternSplitByEntry = @"\d+\.\d+\.\d+\.+\d+\s*-.*|\S+\s?\S+";
                        MatchCollection matchCollectionExcludeEntry = new Regex(strPatternSplitByEntry, RegexOptions.Multiline).Matches(matchRange.Groups[1].Value.ToString());
                        // end for ip range capture

                            foreach (Match match in matchCollectionExcludeEntry)
                            {
                                SubnetDTO subnetDTO = new SubnetDTO();
                                if (match.Value.ToString().Contains("-"))
                                {
                                    subnetDTO.SubnetIP = match.Value.ToString().Substring(0, match.Value.ToString().IndexOf("-")).Trim();
                                }
                                else
                                {
                                    subnetDTO.SubnetIP = match.Value;
                                }
                                mpioDTO.SubnetExclude.Add(subnetDTO);
                            }
                        
                    }
                    // in unknown distro you could expect , lastly there is some entry belongs to SubnetExcluded
                    else
                    {
                        // use this as , this is discovered as optional value for exclude
                        // check pattern like <name>: <ip address> (Excluded)
                        MatchCollection entryExcludeList = Utils.ExtractMatches(strSubNetExcl, @"\S+:\s+\d+.\d+.\d+.\d+\s+\(Excluded\)");
                        if (entryExcludeList.Count > 0)
                        {
                            // extract individual ip part
                            foreach (Match match in entryExcludeList)
                            {
                                // get the capture..we expect digit part only
                                Match matchEntry =Utils.ExtractMatch(match.Value.ToString(), @"\S+:\s+\d+.\d+.\d+.\d+");
                                // if success
                                if(matchEntry.Groups[0].Success)
                                {
                                    SubnetDTO subnetDTOSubEntry = new SubnetDTO();
                                    subnetDTOSubEntry.SubnetIP = matchEntry.Value.ToString().Trim();
                                    mpioDTO.SubnetExclude.Add(subnetDTOSubEntry);
                                    
                                }

                            }
                        }
                    }

                }
                else if(hostChild.Name=="autologin")
                {
                    Regex regexAutologin = new Regex(hostChild.InnerText, RegexOptions.Multiline);
                    // atleast check if there is match
                    MatchCollection AutologinMatches = regexAutologin.Matches(content);
                    
                    foreach (Match AutoLogin in AutologinMatches)
                    {
                        // Group 2 carries the values, and each capture becomes its own autologin
                        // entry.
                        CaptureCollection captures = AutoLogin.Groups[2].Captures;
                        foreach (Capture capture in captures)
                        {
                            MPIOAutoLoginDTO mpioAutoLoginDTO = new MPIOAutoLoginDTO();
                            Utils.SetDTOValue(hostChild.Attributes["property"].Value, capture.Value, mpioAutoLoginDTO);
                            mpioDTO.AutoLogin.Add(mpioAutoLoginDTO);
                        }
                    }
                }


            }
            catch (Exception exMpio )
            {
                DebugLogger.WriteToLog(exMpio.Source + System.Environment.NewLine + exMpio.Message +
                   System.Environment.NewLine + exMpio.StackTrace + System.Environment.NewLine);

            }
            // return the object
            return mpioDTO;
        }

        /// <summary>
        /// Parses network_info for one NIC rule node. It also reclassifies the NIC's addresses
        /// through filteriSCINic, so it has to run after the initiator section has set the target
        /// portal list.
        /// </summary>
        public NICDTO parseNetworkInfo(XmlNode hostchild, NonRenrilioZipHost m_zipHost, NICDTO nicDTO)
        {
            DebugLogger.WriteToLog("Parsing NIC information...");

            List<InetDTO> inetList = new List<InetDTO>();
            // string builder to store the content of the ethernet controller section
            string strContent = m_zipHost.NetworkInfo;
            PropertyInfo propertyInfo = null;
            string strsubContent = Utils.GetContent(strContent, hostchild);
            // Dashed rule lines are turned into blank lines, so the split below treats both as
            // block separators.
            strsubContent = strsubContent.Replace("----------------------------------------------------", "\n\n");
            List<string> nicInfo = new List<string>();
            nicInfo = Utils.Split(strsubContent, "\n\n" );
            try
            {
                foreach (string nic in nicInfo)
                {
                    InetDTO inetDTO = new InetDTO();
                    // loop through the InetLoop
                    foreach (XmlNode node in hostchild.ChildNodes)
                    {
                        // check if it is a value node
                        if (node.Name == "value")
                        {
                            string str = nic.ToString();
                            string strInfo = ExtractValue(ref str, node.InnerText);
                            // get the info corresponding to the property
                            propertyInfo = inetDTO.GetType().GetProperty(node.Attributes["property"].Value);

                            // check if property info is 
                            if (propertyInfo != null)
                            {
                                setDataValue(strInfo, inetDTO, propertyInfo);
                            }
                        }

                    }
                    // Blocks without an address are kept aside only to supply interface names
                    // through their MAC addresses below.
                    if (inetDTO.InetAddress != "Unknown")
                    {
                        nicDTO.InetDTO.Add(inetDTO);
                    }
                    else
                    {
                        inetList.Add(inetDTO);
                    }
                }
                foreach (InetDTO inetDTO in nicDTO.InetDTO)
                {
                    if (inetDTO.MACAddress != "Unknown")
                    {
                        // An addressed entry takes the interface name of the first address-less
                        // block with the same MAC address.
                        InetDTO Test = inetList.Find(x => x.MACAddress == inetDTO.MACAddress);
                        if (Test != null)
                        {
                            inetDTO.InterfaceName = Test.InterfaceName;
                        }
                    }
                }
                // This runs for every NIC rule node, and it rebuilds the iSCSI and non-iSCSI name
                // lists that the slot counts and the driver split below depend on.
                filteriSCINic(m_zipHost, nicDTO);
                foreach (XmlNode node in hostchild.ChildNodes)
                {
                    string str = m_zipHost.NetworkInfo;

                    NICSlotDTO nicSlotDTO = new NICSlotDTO();
                    // check if it is slot loop
                    if (node.Name == "SlotLoop")
                    {
                        // Command : dmidecode command section
                        int startindex = str.IndexOf(" command : dmidecode -q                          ");
                        // The dmidecode slot block lies between these two exact headers, including
                        // their padding spaces. Both indexes must be above 0. If either header is
                        // missing, the slot values stay unset, but NICSlot is still replaced.
                        int endIndex = str.IndexOf(" command : dmidecode -t baseboard    ");
                        if (startindex > 0 && endIndex > 0)
                        {

                            string strsubContent1 = str.Substring(startindex, endIndex - startindex);
                            Regex regx2 = new Regex(@"\s+Type:\s+Ethernet" , RegexOptions.Multiline);
                            MatchCollection matches2 = regx2.Matches(strsubContent1);
                            int count = matches2.Count;
                            string strNoniSCSINicCount = count.ToString();
                            foreach (XmlNode node2 in node)
                            {
                                if (node2.Name == "value")
                                    {
                                            
                                        string data = strsubContent1;
                                        string str2 = ExtractValue(ref data, node2.InnerText);
                                        propertyInfo = nicSlotDTO.GetType().GetProperty(node2.Attributes["property"].Value);
                                        if (propertyInfo != null)
                                        {
                                            setDataValue(str2, nicSlotDTO, propertyInfo);
                                        }
                                    }
                                else if (node2.Name == "physical")
                                {
                                    propertyInfo = nicSlotDTO.GetType().GetProperty(node2.Attributes["property"].Value);
                                    if (propertyInfo != null)
                                    {
                                        // The "physical" count is the number of distinct iSCSI
                                        // interface names, not the dmidecode Ethernet count
                                        // computed above.
                                        count =  iSCSIIFaceNameList.Count;
                                        setDataValue(count.ToString(), nicSlotDTO, propertyInfo);
                                    }
                                }
                                else if (node2.Name == "noniSCSIphysical")
                                {
                                    propertyInfo = nicSlotDTO.GetType().GetProperty(node2.Attributes["property"].Value);
                                    if (propertyInfo != null)
                                    {
                                        count = noniSCSIIFaceNameList.Count;
                                        setDataValue(count.ToString(), nicSlotDTO, propertyInfo);
                                    }
                                }
                            }
                        }
                        nicDTO.NICSlot = nicSlotDTO;
                    }
                }

                // The ethtool output is searched only between the uptime and lspci headers. If
                // either header is missing, Substring throws, and driver parsing for this node is
                // skipped.
                string strEthtool = strContent.Substring(strContent.IndexOf(" command : uptime"), strContent.IndexOf(" command : lspci") - strContent.IndexOf(" command : uptime"));
                Regex regx = new Regex(@"\n-*\n\scommand\s:\sethtool\s\-i\s\w+\s+\-*", RegexOptions.Multiline);
                ArrayList driverlist = new ArrayList();
                MatchCollection matches = regx.Matches(strEthtool);
                int n = matches.Count;
                if (matches.Count > 0)
                {
                    int startIndex1 = strEthtool.IndexOf("command : ethtool -i");
                    // Driver sections are split at each "command : ethtool -i". The last one ends
                    // at the "cat /var/lib/iscsi/ifaces" command that follows them.
                    int startIndex2 = strEthtool.IndexOf("command : ethtool -i", startIndex1 + 1); if (startIndex2 == -1)
                    {
                        startIndex2 = strEthtool.IndexOf(" command : cat /var/lib/iscsi/ifaces/");
                    }
                    for (int i = 0; i < n; i++)
                    {
                        int endIndex1 = startIndex2 - startIndex1;
                        if (endIndex1 > 0)
                        {
                            driverlist.Add(strEthtool.Substring(startIndex1, endIndex1));
                            startIndex1 = startIndex2;
                            if (i < n - 1)
                            {
                                startIndex2 = strEthtool.IndexOf("command : ethtool -i", startIndex2 + 1);
                            }
                            if (startIndex2 == -1)
                            {
                                startIndex2 = strEthtool.IndexOf("command : cat /var/lib/iscsi/ifaces", startIndex1);
                            }
                        }
                    }

                    foreach (string NicSubstring in driverlist)
                    {
                        NicDriverDTO nicDriverDTO = new NicDriverDTO();
                        NICBrandDTO nicBrandDTO = new NICBrandDTO();
                        NICFlowControlDTO nicFlowControlDTO = new NICFlowControlDTO();
                        NICOffloadDTO nicOffloadDTO = new NICOffloadDTO();
                        NICRXDTO nicRXDTO = new NICRXDTO();
                        NICTXDTO nicTXDTO = new NICTXDTO();
                        string str2 = NicSubstring.ToString();
                        foreach (XmlNode NicsectionNode in hostchild.ChildNodes)
                        {
                            if (NicsectionNode.Name == "DriverLoop")
                            {
                                foreach (XmlNode NicValueNode in NicsectionNode)
                                {
                                    if (NicValueNode.Name == "value")
                                    {
                                        string NicValue = ExtractValue(ref str2, NicValueNode.InnerText);
                                        propertyInfo = nicDriverDTO.GetType().GetProperty(NicValueNode.Attributes["property"].Value);
                                        if (propertyInfo != null)
                                        {
                                            setDataValue(NicValue, nicDriverDTO, propertyInfo);
                                        }
                                    }
                                    else
                                    {
                                        if (NicValueNode.Name == "subsection")
                                        {
                                            // The bus-info value after the PCI domain is used to
                                            // find this NIC's matching entry in the subsection
                                            // text.
                                            string NicStr = ExtractValue(ref str2, "bus-info:\\s+\\d+\\:(.*)");
                                            string NicStr3 = Regex.Match(strContent, NicValueNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Groups[1].ToString();
                                            MatchCollection busMatches = Regex.Matches(NicStr3, NicValueNode.SelectSingleNode("NIC").InnerText, RegexOptions.IgnoreCase);
                                            foreach (Match busMatch in busMatches)
                                            {
                                                if (busMatch.Groups[1].Value.Equals(NicStr))
                                                {
                                                    Utils.SetDTOValues(NicValueNode, busMatch.ToString(), nicDriverDTO);
                                                }
                                            }

                                        }
                                        else if (NicValueNode.Name == "BrandLoop")
                                        {
                                            string Str = ExtractValue(ref str2, NicValueNode.Attributes["property"].Value);   //Extract Data
                                            // The extracted value is used as a regex prefix in
                                            // front of the lspci "Ethernet controller:" line, and
                                            // manufacturer and model are read from that line.
                                            Regex regx3 = new Regex(Str + @"\s+Ethernet\scontroller:.*", RegexOptions.Multiline);
                                            Match match2 = regx3.Match(strContent);
                                            string Str2 = match2.Value.ToString();
                                            foreach (XmlNode NicBrandNode in NicValueNode)
                                            {
                                                if (NicBrandNode.Name == "value")
                                                {
                                                    string NicValue = ExtractValue(ref str2, NicBrandNode.InnerText);
                                                    propertyInfo = nicBrandDTO.GetType().GetProperty(NicBrandNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicValue, nicBrandDTO, propertyInfo);
                                                    }
                                                }
                                                else if (NicBrandNode.Name == "Manufacturer")
                                                {
                                                    string NicManufacturer = ExtractValue(ref Str2, NicBrandNode.InnerText);
                                                    propertyInfo = nicBrandDTO.GetType().GetProperty(NicBrandNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicManufacturer, nicBrandDTO, propertyInfo);
                                                    }
                                                }
                                                else if (NicBrandNode.Name == "Model")
                                                {
                                                    string NicModel = ExtractValue(ref Str2, NicBrandNode.InnerText);
                                                    propertyInfo = nicBrandDTO.GetType().GetProperty(NicBrandNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicModel, nicBrandDTO, propertyInfo);
                                                    }
                                                }
                                            }
                                            nicDriverDTO.NICBrand = nicBrandDTO;

                                        }
                                        else if (NicValueNode.Name == "FlowControlLoop")
                                        {
                                            int FlowControlStartIndex = str2.ToString().IndexOf(" command : ethtool -a");
                                            int FlowControlendIndex = str2.ToString().IndexOf(" command : ethtool -g");
                                            // Flow control settings lie between the ethtool -a and
                                            // ethtool -g headers of this driver section. If either
                                            // header is missing, Substring throws and the
                                            // remaining drivers are skipped.
                                            string FlowNicSubstring = str2.Substring(FlowControlStartIndex, FlowControlendIndex - FlowControlStartIndex);
                                            foreach (XmlNode NicFlowControlNode in NicValueNode)
                                            {
                                                if (NicFlowControlNode.Name == "value")
                                                {
                                                    string NicValue = ExtractValue(ref FlowNicSubstring, NicFlowControlNode.InnerText);
                                                    propertyInfo = nicFlowControlDTO.GetType().GetProperty(NicFlowControlNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicValue, nicFlowControlDTO, propertyInfo);
                                                    }
                                                }
                                            }
                                            nicDriverDTO.FlowControl = nicFlowControlDTO;

                                        }
                                        else if (NicValueNode.Name == "OffloadLoop")
                                        {

                                            foreach (XmlNode NicOffloadNode in NicValueNode)
                                            {
                                                if (NicOffloadNode.Name == "value")
                                                {
                                                    string NicValue = ExtractValue(ref str2, NicOffloadNode.InnerText);
                                                    propertyInfo = nicOffloadDTO.GetType().GetProperty(NicOffloadNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicValue, nicOffloadDTO, propertyInfo);
                                                    }
                                                }
                                            }
                                            nicDriverDTO.Offload = nicOffloadDTO;

                                        }
                                        else if (NicValueNode.Name == "RXParametersLoop")
                                        {

                                            foreach (XmlNode NicRXNode in NicValueNode)
                                            {
                                                if (NicRXNode.Name == "value")
                                                {
                                                    string NicValue = ExtractValue(ref str2, NicRXNode.InnerText);
                                                    propertyInfo = nicRXDTO.GetType().GetProperty(NicRXNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicValue, nicRXDTO, propertyInfo);
                                                    }
                                                }
                                            }
                                            nicDriverDTO.nicRX = nicRXDTO;

                                        }
                                        else if (NicValueNode.Name == "TXParametersLoop")
                                        {

                                            foreach (XmlNode NicTXNode in NicValueNode)
                                            {
                                                if (NicTXNode.Name == "value")
                                                {
                                                    string NicValue = ExtractValue(ref str2, NicTXNode.InnerText);
                                                    propertyInfo = nicTXDTO.GetType().GetProperty(NicTXNode.Attributes["property"].Value);
                                                    if (propertyInfo != null)
                                                    {
                                                        setDataValue(NicValue, nicTXDTO, propertyInfo);
                                                    }
                                                }
                                            }
                                            nicDriverDTO.nicTX = nicTXDTO;

                                        }
                                    }
                                }
                                // A driver is an iSCSI driver when its interface name is in the
                                // list that filteriSCINic built. Otherwise it goes to the
                                // non-iSCSI list.
                                if(iSCSIIFaceNameList.Contains(nicDriverDTO.IfaceName))
                                {
                                    nicDTO.NICDriver.Add(nicDriverDTO);
                                }
                                else
                                {
                                    nicDTO.NonIscsiNICDriver.Add(nicDriverDTO);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog("Error occured in function parseNetworkInfo() while parsing NIC information. " + e.Message);
            }
            // return the object
            return nicDTO;
        }

        // parsing function specific to eql unix host
        public void parseEQlHostInfo(ref SANDTO oEQLHost, XmlDocument m_xmlNonRenrilioHostDefs, NonRenrilioZipHost m_nonRenrilioZipHost, bool m_isLinux = true)
        {
            // create the linux host object
            LinuxHostDTO linuxHostDTO = new LinuxHostDTO();

            // process the server , nic , iscsihba , iscsiintiator information
            // the zip file might have incomplete information for iscsiinitiator info etc as the tar.gz file is not completed
            // so new take raw input from the tar file
            ProcessLinuxHostTarFile(ref m_nonRenrilioZipHost);

            // process the content to get each section information and set the node 
            parseNonRENRILIOHostCommonSections(m_xmlNonRenrilioHostDefs, m_nonRenrilioZipHost, linuxHostDTO);
            
            // Locks on an interned string literal, which acts as a process-wide lock shared with
            // any other code that locks the same literal. The host collections may be filled from
            // several threads.
            lock ("String")
            {
                // set the linux host type
                if (m_isLinux == true)
                {
                    // add the linux host  to the collection
                    oEQLHost.EqlHosts.LinuxHosts.Add(linuxHostDTO);
                }
                else
                {
                    // add the linux oracle vm server host to the collection
                    oEQLHost.EqlHosts.LinuxOracleVMServerHosts.Add(linuxHostDTO);
                }
            }

            // clear the variables
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            // The raw texts are cleared once parsing is done, so a reused NonRenrilioZipHost does not
            // carry this host's data into the next one.
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
        }

        // parsing function specific to mdseries unix host
        public void parseMDSeriesHostInfo(ref SANDTO oMDHost, XmlDocument m_xmlNonRenrilioHostDefs, NonRenrilioZipHost m_nonRenrilioZipHost, bool m_isLinux = true)
        {
            // create the linux host object
            LinuxHostDTO linuxHostDTO = new LinuxHostDTO();

            // process the server , nic , iscsihba , iscsiintiator information
            // the zip file might have incomplete information for iscsiinitiator info etc as the tar.gz file is not completed
            // so new take raw input from the tar file
            ProcessLinuxHostTarFile(ref m_nonRenrilioZipHost);

            // process the content to get each section information and set the node 
            parseNonRENRILIOHostCommonSections(m_xmlNonRenrilioHostDefs, m_nonRenrilioZipHost, linuxHostDTO);

            // Parse the SAS HBA info for MDSeries Linux hosts
            try
            {
                HostSASDTO sashbaDTO = new HostSASDTO();
                string sashbaInfo = m_nonRenrilioZipHost.SASHBAInfo.ToString();

                // SAS parsing runs only when the bundle held a SAS HBA file. Otherwise the host
                // gets an empty HostSASDTO.
                if (sashbaInfo.Length > 0)
                {
                    ParseSASHBAInfo(ref sashbaDTO, sashbaInfo, m_xmlNonRenrilioHostDefs.DocumentElement.SelectSingleNode("section[@name='SASHBA']"));
                }

                linuxHostDTO.SASHBA = sashbaDTO;
            }
            catch (Exception ex)
            {

                DebugLogger.WriteToLog("Error occurred while parsing NIC section for Linux Host." + ex.Message);
            }

            lock ("string")
            {
                // set the linux host type
                if (m_isLinux == true)
                {
                    // add the linux host  to the collection
                    oMDHost.MDSeriesHosts.LinuxHosts.Add(linuxHostDTO);
                }
                else
                {
                    // add the linux oracle vm server host to the collection
                    oMDHost.MDSeriesHosts.LinuxOracleVMServerHosts.Add(linuxHostDTO);
                }
            }

            // clear the variables
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            m_nonRenrilioZipHost.SASHBAInfo = string.Empty;
        }

        // parsing function specific to galnoren unix host
        public void parseGalnorenHostInfo(ref SANDTO oGalnorenHost, XmlDocument m_xmlNonRenrilioHostDefs, NonRenrilioZipHost m_nonRenrilioZipHost, bool m_isLinux = true)
        {
            // create the linux host object
            LinuxHostDTO linuxHostDTO = new LinuxHostDTO();

            // process the server , nic , iscsihba , iscsiintiator information
            // the zip file might have incomplete information for iscsiinitiator info etc as the tar.gz file is not completed
            // so new take raw input from the tar file
            ProcessLinuxHostTarFile(ref m_nonRenrilioZipHost);

            // process the content to get each section information and set the node 
            parseNonRENRILIOHostCommonSections(m_xmlNonRenrilioHostDefs, m_nonRenrilioZipHost, linuxHostDTO);
            
            // Parse the SAS HBA info for Galnoren Linux hosts
            try
            {
                HostSASDTO sashbaDTO = new HostSASDTO();
                string sashbaInfo = m_nonRenrilioZipHost.SASHBAInfo.ToString();
                if (sashbaInfo.Length > 0)
                {
                     ParseSASHBAInfo(ref sashbaDTO, sashbaInfo, m_xmlNonRenrilioHostDefs.DocumentElement.SelectSingleNode("section[@name='SASHBA']"));
                }
                linuxHostDTO.SASHBA = sashbaDTO;
            }
            catch (Exception ex)
            {

                DebugLogger.WriteToLog("Error occurred while parsing NIC section for Linux Host." + ex.Message);
            }

            // Parse the FcHBA info for Galnoren Linux hosts
            try
            {
                LinuxHostFcHBADTO fchbaDTO = new LinuxHostFcHBADTO();

                // FC parsing runs only when the bundle held the QLogic FC file. Manufacturer
                // details are then read from dmesg text in network_info.
                if (m_nonRenrilioZipHost.FcHBAInfo.Length > 0)
                {
                    FibreChannelHBAParser fcpParser = new FibreChannelHBAParser();
                    fcpParser.ParseFcHBAInformation(m_nonRenrilioZipHost.FcHBAInfo, ref fchbaDTO);
                    // dmesg log fetch
                    ParseDeviceManufacturerInfo(m_xmlNonRenrilioHostDefs.DocumentElement.SelectSingleNode("section[@name = 'FCHBA']"), m_nonRenrilioZipHost.NetworkInfo, ref fchbaDTO);
                }
                linuxHostDTO.FcHBA = fchbaDTO;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error Occurred while parsing FC HBA section for Linux Host" + ex.Message);
            }

            lock ("String")
            {
                // set the linux host type
                if (m_isLinux == true)
                {
                    // add the linux host  to the collection
                    oGalnorenHost.GalnorenHosts.LinuxHosts.Add(linuxHostDTO);
                }
                else
                {
                    // add the linux oracle vm server host to the collection
                    oGalnorenHost.GalnorenHosts.LinuxOracleVMServerHosts.Add(linuxHostDTO);
                }
            }

            // clear the variables
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            m_nonRenrilioZipHost.SASHBAInfo = string.Empty;
        }

        // parsing function for all channels- unix host
        public void parseAllHostInfo(ref SANDTO sanDTO, XmlDocument m_xmlNonRenrilioHostDefs, NonRenrilioZipHost m_nonRenrilioZipHost, bool m_isLinux = true)
        {
            // create the linux host object
            LinuxHostDTO linuxHostDTO = new LinuxHostDTO();

            // process the server , nic , iscsihba , iscsiintiator information
            // the zip file might have incomplete information for iscsiinitiator info etc as the tar.gz file is not completed
            // so new take raw input from the tar file
            ProcessLinuxHostTarFile(ref m_nonRenrilioZipHost);

            // process the content to get each section information and set the node 
            parseNonRENRILIOHostCommonSections(m_xmlNonRenrilioHostDefs, m_nonRenrilioZipHost, linuxHostDTO);

            // Parse the SAS HBA info for Linux hosts
            try
            {
                HostSASDTO sashbaDTO = new HostSASDTO();
                string sashbaInfo = m_nonRenrilioZipHost.SASHBAInfo.ToString();
                if (sashbaInfo.Length > 0)
                {
                    ParseSASHBAInfo(ref sashbaDTO, sashbaInfo, m_xmlNonRenrilioHostDefs.DocumentElement.SelectSingleNode("section[@name='SASHBA']"));
                }
                linuxHostDTO.SASHBA = sashbaDTO;
            }
            catch (Exception ex)
            {

                DebugLogger.WriteToLog("Error occurred while parsing NIC section for Linux Host." + ex.Message);
            }

            // parse the FC HBA per adapter
            try
            {
                LinuxHostFcHBADTO fchbaDTO = new LinuxHostFcHBADTO();

                if (m_nonRenrilioZipHost.FcHBAInfo.Length > 0)
                {
                    FibreChannelHBAParser fcpParser = new FibreChannelHBAParser();
                    fcpParser.ParseFcHBAInformation(m_nonRenrilioZipHost.FcHBAInfo, ref fchbaDTO);
                    // dmesg log fetch
                    ParseDeviceManufacturerInfo(m_xmlNonRenrilioHostDefs.DocumentElement.SelectSingleNode("section[@name = 'FCHBA']"), m_nonRenrilioZipHost.NetworkInfo, ref fchbaDTO);    
                }
                linuxHostDTO.FcHBA = fchbaDTO;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error Occurred while parsing FC HBA section for Linux Host" + ex.Message);
            }

            lock ("String")
            {
                // set the linux host type
                if (m_isLinux == true)
                {
                    // add the linux host  to the collection
                    sanDTO.HostCollection.LinuxHosts.Add(linuxHostDTO);
                }
                else
                {
                    // add the linux oracle vm server host to the collection
                    sanDTO.HostCollection.LinuxOracleVMServerHosts.Add(linuxHostDTO);
                }
            }

            // clear the variables
            m_nonRenrilioZipHost.ServerInfo = string.Empty;
            m_nonRenrilioZipHost.NetworkInfo = string.Empty;
            m_nonRenrilioZipHost.ISCSIHBAInfo = string.Empty;
            m_nonRenrilioZipHost.iSCSIINIInfo = string.Empty;
            m_nonRenrilioZipHost.FcHBAInfo = string.Empty;
            m_nonRenrilioZipHost.SASHBAInfo = string.Empty;
        }

        /// <summary>
        /// Splits the SAS text into per-device sections, sorts them into HBA cards and ports, and
        /// then attaches each port to the card on the same PCI bus.
        /// </summary>
        private void ParseSASHBAInfo(ref HostSASDTO sashbaDTO, string sashbaInfo, XmlNode node)
        {
            try
            {
                Regex patternBus = new Regex(@"PCI\sBus\s*(\d+)", RegexOptions.Multiline);
                Regex patternPort = new Regex(@"SAS\sPort", RegexOptions.Multiline);
                Regex patternHBACard = new Regex(@"((?:SAS|PERC)\s\d+/E)|(?:H800|H8010)", RegexOptions.Multiline);
                List<string> sahbaSections = Utils.Split(sashbaInfo, "Device Name");
                string deviceName = string.Empty;
                List<HostSASHBAPortDTO> allPorts = new List<HostSASHBAPortDTO>();

                foreach (string section in sahbaSections)
                {
                    // Card detection is checked first, so a section that matches both a card and a
                    // port is treated as a card only.
                    if (patternHBACard.Match(section).Success == true)
                    {
                        HostSASHBADTO hbaDTO = new HostSASHBADTO();

                        foreach (XmlNode sectionNode in node.ChildNodes)
                        {
                            if (sectionNode.Name == "HBACard")
                            {
                                Utils.SetDTOValues(sectionNode, section, hbaDTO);
                            }
                        }
                        sashbaDTO.HBACards.Add(hbaDTO);
                    }
                    else if (patternPort.Match(section).Success == true)
                    {
                        // create the sashba port dto
                        HostSASHBAPortDTO portDTO = new HostSASHBAPortDTO();

                        foreach (XmlNode sectionNode in node.ChildNodes)
                        {
                            if (sectionNode.Name == "Port")
                            {
                                Utils.SetDTOValues(sectionNode, section, portDTO);
                            }
                        }
                        allPorts.Add(portDTO);
                    }
                }

                string pciBus;
                foreach (HostSASHBADTO hbaDTO in sashbaDTO.HBACards)
                {
                    foreach (HostSASHBAPortDTO portDTO in allPorts)
                    {
                        pciBus = string.Empty;
                        // Takes the bus number from the card's location, for example "PCI Bus 3"
                        // gives "3". Without a number, pciBus stays empty, and every port whose
                        // parent location contains "PCI Bus " is attached.
                        if (patternBus.Match(hbaDTO.Location).Success == true)
                        {
                            pciBus = patternBus.Match(hbaDTO.Location).Groups[1].ToString();
                        }
                        // A port is attached when its parent location contains "PCI Bus " followed
                        // by the bus number.
                        if (portDTO.ParentLocation.Contains("PCI Bus " + pciBus))
                        {
                            hbaDTO.SASHBAPort.Add(portDTO);
                        }
                    }
                }


            }
            catch (Exception ex)
            {

                DebugLogger.WriteToLog("Error occurred while parsing SAS HBA section for Linux Host." + ex.Message);
            }
        }

        // function to parse the common sections amongst linux hosts
        private void parseNonRENRILIOHostCommonSections(XmlDocument m_xmlNonRenrilioHostDefs, NonRenrilioZipHost m_nonRenrilioZipHost, LinuxHostDTO linuxHostDTO)
        {
            // iterate for each section of the xml
            // only sections of interest is the server , iscsihba, iscsiintitator and network
            foreach (XmlNode sectionNode in m_xmlNonRenrilioHostDefs.DocumentElement.ChildNodes)
            {
                // check if it is the server section
                if (sectionNode.Attributes["name"].Value == "Server")
                {
                    // parse for the server information node as there is nomore node after this
                    try
                    {
                        SeverDTO serverInfoDTO = new SeverDTO();
                        // Only the first child of the section holds the rule nodes.
                        foreach (XmlNode hostchild in sectionNode.ChildNodes[0].ChildNodes)
                        {
                            serverInfoDTO = parseServerInfo(hostchild, m_nonRenrilioZipHost, serverInfoDTO);
                            // Virtual machines have no service tag, so it is overwritten after
                            // every rule node.
                            if (serverInfoDTO.Model == "VMware Virtual Platform" || serverInfoDTO.Model == "Virtual Machine")
                            {
                                serverInfoDTO.ServiceTag = "Not Applicable";
                            }
                        }
                        // set the server object in the linux host object
                        linuxHostDTO.Server = serverInfoDTO;
                    }
                    catch (Exception ex)
                    {

                        DebugLogger.WriteToLog("Error occurred while parsing server section for Linux Host" + ex.Message);
                    }
                }
                else if (sectionNode.Attributes["name"].Value == "iSCSIHBA")
                {
                    // parse for the iSCSIHBA information node
                    try
                    {
                        // Each adapter's listing starts with "Port: 0 ", so the number of matches
                        // is the number of adapters.
                        Regex regx1 = new Regex("Port: 0 ", RegexOptions.Multiline);
                        MatchCollection matches1 = regx1.Matches(m_nonRenrilioZipHost.ISCSIHBAInfo.ToString());

                        for (int instance = 0; instance < matches1.Count; instance++)
                        {
                            LinuxiSCSIHBADTO iSCSIDTO = new LinuxiSCSIHBADTO();
                            foreach (XmlNode hostchild in sectionNode.ChildNodes[0].ChildNodes)
                            {
                                // parse for each iSCSI HBA node, each adapter has two ports
                                iSCSIDTO = parseiSCSIHBAInfo(hostchild, m_nonRenrilioZipHost, iSCSIDTO, (instance * 2));
                            }

                            // set the iSCSIHBA object in the linux host object
                            linuxHostDTO.LinuxiSCSIHBA.Add(iSCSIDTO);
                        }
                        

                    }
                    catch (Exception ex)
                    {

                        DebugLogger.WriteToLog("Error occurred while parsing iSCSI HBA for Linux Host." + ex.Message);
                    }
                }
                else if (sectionNode.Attributes["name"].Value == "iSCSIIntiator")
                {
                    // parse for the iSCSIIntitator information node
                    try
                    {
                        IscsiInitiatorDTO iSCSIIntiatorDTO = new IscsiInitiatorDTO();
                        foreach (XmlNode hostchild in sectionNode.ChildNodes[0].ChildNodes)
                        {
                            // parse for iSCSIIntiator node
                            iSCSIIntiatorDTO = parseiSCSIInitiatorInfo(hostchild, m_nonRenrilioZipHost, iSCSIIntiatorDTO);
                        }

                        // set the iSCSIIntiator object in the linux host object
                        linuxHostDTO.iSCSI = iSCSIIntiatorDTO;
                    }
                    catch (Exception ex)
                    {
                        DebugLogger.WriteToLog("Error occurred while parsing iSCSI Initiator section for Linux Host" + ex.Message);
                    }
                }
                else if (sectionNode.Attributes["name"].Value == "MPIO")
                {
                    // parse for the MPIO information node
                    string data = string.Empty;
                    try
                    {

                        MpioDTO mpioDTO = new MpioDTO();
                        // This depends on the Server section appearing earlier in the XML.
                        // Otherwise Server is unset here, and the exception skips MPIO.
                        if (linuxHostDTO.Server.TorritixHitKitInstalled.ToUpper() == "YES" )
                        {
                            foreach (XmlNode hostchild in sectionNode)
                            {
                                // These nodes read eql.conf content. All other MPIO nodes read the
                                // iSCSI initiator output.
                                if (hostchild.Name == "MPIOLoop" || hostchild.Name == "AutoLoginPorts")
                                {
                                    data = m_nonRenrilioZipHost.EqlConf;
                                }
                                else
                                {
                                    data = m_nonRenrilioZipHost.iSCSIINIInfo;
                                }
                                mpioDTO = parseMPIO(hostchild, data, mpioDTO);
                            }
                        }
                        // in case of linux....also added mpio section information node for case where  device info file is not present in any sub folder
                        // due to multipath imstalaltion issue
                        linuxHostDTO.Mpio = mpioDTO;

                    }
                    catch (Exception ex)
                    {

                        DebugLogger.WriteToLog("Error occurred while parsing MPIO section of Linux Host."+ex.Message);
                    }
                }
                else if (sectionNode.Attributes["name"].Value == "NIC")
                {
                    // parse for NIC
                    try
                    {
                        NICDTO nicDTO = new NICDTO();
                        // get all information from each looping columns
                        foreach (XmlNode hostchild in sectionNode.ChildNodes)
                        {
                            nicDTO = parseNetworkInfo(hostchild, m_nonRenrilioZipHost, nicDTO);
                        }
                        // add the Nic information
                        linuxHostDTO.NIC = nicDTO;

                    }
                    catch (Exception ex)
                    {

                        DebugLogger.WriteToLog("Error Occurred while parsing NIC section for Linux Host" + ex.Message);
                    }
                }
            }
        }

        private void ParseDeviceManufacturerInfo(XmlNode node, string content, ref LinuxHostFcHBADTO dto)
        {
            // With Singleline, the "pattern" attribute can capture a multi-line dmesg block in
            // group 1.
            Group firstGroup = Regex.Match(content, node.SelectSingleNode("dmesg").Attributes["pattern"].Value, RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1];
            MatchCollection dmesgMatches = Regex.Matches(firstGroup.Value, node.SelectSingleNode("dmesg").InnerText, RegexOptions.IgnoreCase);
            string hbaInfo = Regex.Match(content, node.SelectSingleNode("HBA").Attributes["pattern"].Value, RegexOptions.IgnoreCase).Groups[1].Value;
            foreach (Match dmesgMatch in dmesgMatches)
            {
                foreach (FcHBAPortsDTO adapter in dto.QLogicAdapters.Ports)
                {
                    // In each dmesg match, group 2 is a model fragment that has to appear in the
                    // adapter model, and group 1 is the PCI port used to find the HBA entry.
                    if (adapter.GeneralInformation.Model.Contains(dmesgMatch.Groups[2].Value))
                    {
                        string pciPort = dmesgMatch.Groups[1].Value;
                        MatchCollection hbaInfoMatches = Regex.Matches(hbaInfo, node.SelectSingleNode("HBA").InnerText, RegexOptions.IgnoreCase);
                        foreach (Match hbaInfoMatch in hbaInfoMatches)
                        {
                            if (hbaInfoMatch.Groups[1].Value.Equals(pciPort))
                            {
                                Utils.SetDTOValues(node, hbaInfoMatch.Value, adapter.GeneralInformation);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Process files from the host tar.gz file and set the contents of the file
        /// </summary>
        private void ProcessLinuxHostTarFile(ref NonRenrilioZipHost vmwareHost)
        {
            // load the tarinput streaam
            GZipInputStream inputStream = null;
            TarInputStream oTar = null;
            try
            {
                // take the file entry
                if (File.Exists(vmwareHost.CollectionFileNameWithFilePath) == true)
                {
                    FileStream objOpenFileStream = File.OpenRead(vmwareHost.CollectionFileNameWithFilePath);
                    inputStream = new GZipInputStream(objOpenFileStream);
                    // extract the tar file .tar.gz and then .tar
                    ExtractTarToDisk(ref inputStream, vmwareHost.CollectionFileNameWithFilePath);
                    // close the gzip file
                    objOpenFileStream.Close();
                    objOpenFileStream.Dispose();
                }

                // store the gz file as tar file, rename th existing file to .tar  and ignore .gz
                string strFolderName = vmwareHost.CollectionFileNameWithFilePath.Replace(".tar.gz", "").Trim();
                // get the tar file name
                if (File.Exists(strFolderName + ".tar") == true)
                {
                    // read the input stream
                    FileStream objOpenFileStream = File.OpenRead(strFolderName + ".tar");
                    
                    oTar = new TarInputStream(objOpenFileStream);

                        TarEntry oEntry = null;

                        // Loop to go through the list of entries in the TAR file

                        while ((oEntry = oTar.GetNextEntry()) != null)
                        {
                            // The entry name selects which field receives the text of the current
                            // entry.
                            setEqlUnixHostValues(ref vmwareHost, ref oTar, oEntry.Name);
                        }

                        // close the taz file
                        objOpenFileStream.Close();
                        objOpenFileStream.Dispose();
                    
                }

                
            }
            catch (Exception ex)
            {

                DebugLogger.WriteToLog("Error occurred while reading the raw data for Linux Host."+ex.Message);
            }
            finally
            {
                if (inputStream != null)
                {
                    inputStream.Close();
                    inputStream.Dispose();
                }
                if (oTar != null)
                {
                    oTar.Close();
                    oTar.Dispose();
                }
            }
        }
        // sets the EQL Linux Host entries 
        private void setEqlUnixHostValues(ref NonRenrilioZipHost oNonRENRILIOHost, ref TarInputStream oTar, string strEntryName)
        {
            // check the TAR entries for EQL
            try
            {

                // issue the search for tar server info entry
                if (m_regServer.Match(strEntryName).Success == true)
                {

                    // update the log type
                    oNonRENRILIOHost.ServerInfo = Utils.ReadAvailableText(oTar);

                }

                // issue the search for tar network info entry
                else if (m_regNetwork.Match(strEntryName).Success == true)
                {
                    // update the log type
                    oNonRENRILIOHost.NetworkInfo = Utils.ReadAvailableText(oTar);
                }
                // issue the search for iscsijiator info entry
                else if (m_regiSCSIINI.Match(strEntryName).Success == true)
                {
                    // update the log type
                    oNonRENRILIOHost.iSCSIINIInfo = Utils.ReadAvailableText(oTar);
                }
                // issue the search for iscsi hba info entry
                else if (m_regiSCSIHBA.Match(strEntryName).Success == true)
                {
                    // update the log type
                    oNonRENRILIOHost.ISCSIHBAInfo = Utils.ReadAvailableText(oTar);
                }
                // issue the search for eql.conf info entry
                else if (m_regEqlConf.Match(strEntryName).Success == true)
                {
                    // update the log type
                    oNonRENRILIOHost.EqlConf = Utils.ReadAvailableText(oTar);
                }
                // issue the search for fc HBA information
                else if (m_regfcHBA.Match(strEntryName).Success == true)
                {
                    // update the log type
                    oNonRENRILIOHost.FcHBAInfo = Utils.ReadAvailableText(oTar);
                }
                // issue the search for SAS HBA information
                else if (m_regLinuxSASHBA.Match(strEntryName).Success == true)
                {
                    // update the log type
                    oNonRENRILIOHost.SASHBAInfo = Utils.ReadAvailableText(oTar);
                }

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while get the raw data files for Linux Host."+ex.Message);
            }


        }

        /// <summary>
        /// To extract the tar file from a targz file
        /// </summary>
        /// <param name="oGZipInputStream"></param>
        /// <param name="strFileName"></param>
        private void ExtractTarToDisk(ref GZipInputStream oGZipInputStream, string strFileName)
        {
            
            int size = 2048;
            int count = size;
            FileStream fileStrm = null;
            try
            {
                string strFolderName = strFileName.Replace(".tar.gz", "").Trim();

                // store it as .tar...w/o extension
                string strTarFile = strFolderName + ".tar";

                if (File.Exists(strTarFile) == true)
                {
                    // An existing .tar is deleted first, so each run works from freshly extracted
                    // data.
                    File.Delete(strTarFile);
                }

                fileStrm = File.Create(strTarFile);

                byte[] filedata = new byte[size];
                while (true)
                {
                    // move the data to the tar files
                    count = oGZipInputStream.Read(filedata, 0, filedata.Length);
                    if (count > 0)
                    {
                        fileStrm.Write(filedata, 0, count);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {


                DebugLogger.WriteToLog("Error occurred while extracting Tar.gz file for Linux Host."+ex.Message);
            }
            finally
            {
                // close the inner destination file stream
                if (fileStrm != null)
                {
                    fileStrm.Close();

                }

            }
        }


    }

}
