/*
 * Turns the text of an SP collection dump into host, HBA, HBA port and storage-processor port
 * objects, and fills one storage processor's own properties. Each method cuts its section out of
 * m_bldrEntireFile using "start:end" offsets kept in m_htSPConfigSectionRange under a title taken
 * from a fixed index of m_alSPConfigSections. It then walks the definition nodes at the same child
 * index of m_xmlSPConfDefs, whose text holds regex patterns and whose "property" attribute names
 * the DTO property to set by reflection. The two HBA methods run the same steps, one storing into
 * m_objArray and tagging new hosts "Clariion", the other into m_objCelerra and tagging them
 * "Celerra", and both merge hosts into the shared m_objSAN.Hosts. Each method reports any
 * exception from its try block through WriteToListView instead of throwing.
 */
namespace Torritix.Magellan.Parser
{
    #region SPCollectLibraryDTO.Namespaces

    using System;
    using System.Collections;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;

    using Torritix.Magellan.SANParserInterface;

    using ICSharpCode.SharpZipLib.Tar;
    using ICSharpCode.SharpZipLib.Zip;

    #endregion

    /// <summary>
    /// This is Parser class. 
    /// </summary>
    public partial class Parser : IParser
    {
        #region Private Member Functions

        /// <summary>
        /// This function parses the SP Config HBA section
        /// </summary>
        private void ParseSPConfigHBA()
        {
            // Builds host, HBA and HBA port objects from the HBA section, then builds SP port
            // objects from the port listing and attaches each to SPA or SPB of m_objArray. Host
            // records are shared through m_objSAN.Hosts, so an HBA already attached to a matching
            // host with the same HBAUID is not added again. Any exception below ends the whole
            // method at the outer catch, and whatever was already added to the shared collections
            // stays there.
            WriteToStatusBar("Parsing HBA section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success,
                "HBA section started...", COLLECTIONPATH);
            try
            {
                // Index 6 and index 21 of m_alSPConfigSections hold section titles, and the same
                // indices are used for the m_xmlSPConfDefs child nodes below, so the title list
                // and the definition file must keep the same order.
                string strStart = Convert.ToString(m_alSPConfigSections[6]);
                string strEnd = Convert.ToString(m_alSPConfigSections[21]);
                // A Hashtable lookup returns null for a missing title, and Convert.ToString turns
                // that null into an empty string, which is what the fallback check below tests
                // for.
                string strRange = Convert.ToString(m_htSPConfigSectionRange[strStart.Trim()]);
                string strRangeEnd = Convert.ToString(m_htSPConfigSectionRange[strEnd.Trim()]);
                if (strRange == "") //Considering CLI 
                {
                    // The range is then taken from the entry stored under the CLI command pattern
                    // key instead of the section title.
                    strRange = Convert.ToString(m_htSPConfigSectionRange["Navi(?:sec)?Cli.exe[ ]+(?:-np[ ]+)?port[ ]+-messner[ ]+-list[ ]+-all"]);
                }

                // Ranges are stored as "start:end" character offsets; for example "100:250" gives
                // intStart 100 and intEnd 250, and the Substring below takes 150 characters. An
                // empty range makes Convert.ToInt32 throw a FormatException, which the outer catch
                // reports as a parse error. The second range has no fallback.
                int intStart = Convert.ToInt32(strRange.Split(new char[] { ':' })[0]);
                int intEnd = Convert.ToInt32(strRange.Split(new char[] { ':' })[1]);
                int intAllHBAStart = Convert.ToInt32(strRangeEnd.Split(new char[] { ':' })[0]);
                int intAllHBAEnd = Convert.ToInt32(strRangeEnd.Split(new char[] { ':' })[1]);

                // The HBA section text and the section at index 21 are joined into one buffer, so
                // both the HBA patterns and the port patterns below are matched against the same
                // text.
                StringBuilder sbAllHBAContent = new StringBuilder();
                sbAllHBAContent.Append((m_bldrEntireFile.ToString()).Substring(intStart, (intEnd - intStart)));
                sbAllHBAContent.Append((m_bldrEntireFile.ToString()).Substring(intAllHBAStart, (intAllHBAEnd - intAllHBAStart)));

                // As used below, definition child [0] titles the HBA-port listing, [1] describes
                // one HBA block, and the last child of [2] describes the SP port fields;
                // xnlPortNodes[0] gives the title of the blocks from the index-21 section.
                XmlNodeList xnlDataParsingNodes = m_xmlSPConfDefs.DocumentElement.ChildNodes[6].ChildNodes;
                XmlNodeList xnlPortNodes = m_xmlSPConfDefs.DocumentElement.ChildNodes[21].ChildNodes;

                PropertyInfo prop = null;
                string strValue = "Unknown";


                ArrayList alAllHBA = new ArrayList();//It gets all hba section includes all hbas in spconf

                ArrayList alSPConfHBAs = new ArrayList();//Fetched from HBA section
                ArrayList alSPConfHBAPorts = new ArrayList();//Fetched from Port section
                ArrayList arrMatches = new ArrayList();

                XmlAttributeCollection xacSection;
                XmlAttributeCollection xacSubSection;

                // The "title" attribute of a definition node is a regex that Utils.GetMatchingList
                // applies to the buffer; its result items are cast to StringBuilder below, with
                // alAllHBA holding the per-HBA blocks and alSPConfHBAPorts the port-section
                // blocks.
                xacSection = xnlDataParsingNodes[1].Attributes;
                xacSubSection = xnlPortNodes[0].Attributes;

                alAllHBA = Utils.GetMatchingList(ref sbAllHBAContent, xacSection["title"].Value);
                alSPConfHBAPorts = Utils.GetMatchingList(ref sbAllHBAContent, xacSubSection["title"].Value);

                // When no HBA block is found, all host, HBA and SP port work is skipped and the
                // method still reports success.
                if (alAllHBA.Count > 0)
                {
                    xacSection = xnlDataParsingNodes[0].Attributes;
                    alSPConfHBAs = Utils.GetMatchingList(ref sbAllHBAContent, xacSection["title"].Value);

                    // If the configured title finds nothing, a fixed pattern for the "Information
                    // about each port of this HBA:" heading is tried; if that also finds nothing,
                    // reading item [0] on the next line throws and the outer catch reports the
                    // error.
                    if (alSPConfHBAs.Count == 0)
                    {
                        alSPConfHBAs = Utils.GetMatchingList(ref sbAllHBAContent, "Information\\sabout\\seach\\sport\\sof\\sthis\\sHBA:");
                    }

                    // hbaPortContent is kept for the SP port pass after the HBA loop; hbaContent
                    // is the last HBA block, which can run on into the SPPORT listing.
                    StringBuilder hbaPortContent = (StringBuilder)alSPConfHBAs[0];
                    StringBuilder hbaContent = (StringBuilder)alAllHBA[alAllHBA.Count - 1];

                    // A last block that starts with the SPPORT heading holds no HBA and is
                    // dropped; one that only contains the heading is cut just before it, so a
                    // block of HBA fields followed by "Information about each SPPORT:" keeps only
                    // the HBA fields.
                    if (hbaContent.ToString().StartsWith("Information about each SPPORT:"))
                    {
                        alAllHBA.RemoveAt(alAllHBA.Count - 1);
                    }
                    else if (hbaContent.ToString().Contains("Information about each SPPORT:"))
                    {

                        StringBuilder sbTemp = new StringBuilder();
                        sbTemp.Append(hbaContent.ToString().Substring(0, hbaContent.ToString().IndexOf("Information about each SPPORT:")));

                        alAllHBA[alAllHBA.Count - 1] = sbTemp;

                    }
                    // The children of definition node [1] are applied in document order to every
                    // HBA block; each is expected to be a "Host", "HBA" or "innerloop" node, and
                    // any other name is passed over by the default case.
                    XmlNodeList xnlHBADataPontsList = xnlDataParsingNodes[1].ChildNodes;
                    for (int i = 0; i < alAllHBA.Count; i++)
                    {
                        StringBuilder hbaContentTemp = (StringBuilder)alAllHBA[i];
                        // A fresh HostDTO is built for every HBA block and is only kept if no
                        // equal host is already in m_objSAN.Hosts.
                        HBADTO hbaDTO = new HBADTO();
                        HostDTO hostDTO = new HostDTO();
                        hostDTO.ArrayName = m_objArray.Name;

                        foreach (XmlNode hbaXMLNode in xnlHBADataPontsList)
                        {
                            switch (hbaXMLNode.Name)
                            {
                                // Host and HBA nodes each give one value: ExtractValue applies the
                                // node's pattern to the block and the result is written as a
                                // string to the property named by the "property" attribute. A name
                                // that matches no property makes GetProperty return null, and the
                                // SetValue call then throws into the outer catch.
                                case "Host":

                                    xacSection = hbaXMLNode.Attributes;
                                    prop = hostDTO.GetType().GetProperty(xacSection["property"].Value);
                                    strValue = ExtractValue(ref hbaContentTemp, hbaXMLNode.InnerText);
                                    prop.SetValue(hostDTO, strValue, null);
                                    break;
                                case "HBA":
                                    xacSection = hbaXMLNode.Attributes;
                                    prop = hbaDTO.GetType().GetProperty(xacSection["property"].Value);
                                    strValue = ExtractValue(ref hbaContentTemp, hbaXMLNode.InnerText);
                                    prop.SetValue(hbaDTO, strValue, null);
                                    break;
                                // Each child of an innerloop node yields one MatchCollection,
                                // stored in arrMatches at the same position k as the child, so
                                // arrMatches[k] and hbaXMLNode.ChildNodes[k] describe the same
                                // port property.
                                case "innerloop":
                                    arrMatches.Clear();
                                    foreach (XmlNode innerLoopChildNode in hbaXMLNode.ChildNodes)
                                    {
                                        arrMatches.Add(Utils.ExtractMatches(ref hbaContentTemp, innerLoopChildNode.InnerText));
                                    }
                                    MatchCollection mcMatches = null;
                                    // The number of ports is the match count of the first child
                                    // pattern; with three matches there, three HBAPortDTO objects
                                    // are made, and port j takes the j-th match of every other
                                    // pattern. A pattern with fewer matches leaves that property
                                    // at its default for the later ports.
                                    for (int j = 0; j < ((MatchCollection)(arrMatches[0])).Count; j++)
                                    {
                                        HBAPortDTO hbaPortDTO = new HBAPortDTO();
                                        hbaPortDTO.ArrayName = m_objArray.Name;
                                        // The array type comes from SPA's model unless it is empty
                                        // or "Unknown", in which case SPB's model is used even if
                                        // that is also unknown.
                                        if (m_objArray.SPA.Model == "" || m_objArray.SPA.Model == "Unknown")
                                        {
                                            hbaPortDTO.ArrayType = m_objArray.SPB.Model;
                                        }
                                        else
                                        {
                                            hbaPortDTO.ArrayType = m_objArray.SPA.Model;
                                        }
                                        for (int k = 0; k < arrMatches.Count; k++)
                                        {
                                            // The try sits inside the k loop, so a failing
                                            // property is logged as a warning and the remaining
                                            // properties and ports are still filled.
                                            try
                                            {
                                                mcMatches = (MatchCollection)arrMatches[k];

                                                xacSubSection = hbaXMLNode.ChildNodes[k].Attributes;
                                                prop = hbaPortDTO.GetType().GetProperty(xacSubSection["property"].Value);

                                                if (mcMatches.Count > j)
                                                {
                                                    // Only the first capture group is used, trimmed, so
                                                    // each inner pattern must capture its value in group
                                                    // 1.
                                                    strValue = mcMatches[j].Groups[1].Value.Trim();

                                                    // Int32 properties are recognised by the type's full
                                                    // name. An empty capture leaves the property at its
                                                    // default, a value Convert.ToInt32 cannot read, such
                                                    // as "N/A", sets it to 0, and continue skips the
                                                    // string assignment below.
                                                    if (prop.PropertyType.ToString() == "System.Int32")
                                                    {
                                                        try
                                                        {
                                                            if (!strValue.Equals(""))
                                                            {
                                                                prop.SetValue(hbaPortDTO, Convert.ToInt32(strValue), null);
                                                            }
                                                            continue;
                                                        }
                                                        catch
                                                        {
                                                            prop.SetValue(hbaPortDTO, 0, null);
                                                            continue;
                                                        }

                                                    }
                                                    prop.SetValue(hbaPortDTO, strValue, null);
                                                }
                                            }
                                            catch (Exception exc)
                                            {
                                                WriteToListView(ParserEventArgs.MessageTypes.Warning,
                                                    "A looping error occured. Property Name = " + prop.Name + ",  Value = " + strValue + exc.Message, COLLECTIONPATH);
                                            }
                                        }
                                        // Each port is added even when some of its properties
                                        // failed, so an HBA gets exactly as many ports as the
                                        // first inner pattern matched.
                                        hbaDTO.Ports.Add(hbaPortDTO);
                                    }
                                    break;
                                default:
                                    continue;
                            }
                        }

                        // The first host in m_objSAN.Hosts that AreHostsEqual accepts receives the
                        // HBA, unless one of its HBAs already has the same HBAUID; the loop stops
                        // at that first equal host either way.
                        bool IsHostExists = false;
                        foreach (HostDTO hst in m_objSAN.Hosts)
                        {
                            if (AreHostsEqual(hostDTO, hst))
                            {
                                IsHostExists = true;
                                bool bIsHBAAlreadyExists = false;
                                foreach (HBADTO hb in hst.HBAs)
                                {
                                    if (hb.HBAUID == hbaDTO.HBAUID)
                                    {
                                        bIsHBAAlreadyExists = true;
                                    }
                                    if (bIsHBAAlreadyExists)
                                    {
                                        break;
                                    }
                                }
                                if (!bIsHBAAlreadyExists)
                                {
                                    // HostName is copied from the parsed host's ServerName, which
                                    // a Host definition node fills when it names that property.
                                    hbaDTO.HostName = hostDTO.ServerName;
                                    hst.HBAs.Add(hbaDTO);
                                }
                            }
                            if (IsHostExists)
                            {
                                break;
                            }
                        }
                        // No equal host exists, so the new host is stored with this HBA as its
                        // first HBA.
                        if (!IsHostExists)
                        {
                            hostDTO.ArrayType = "Clariion";//2.4SP3
                            hbaDTO.HostName = hostDTO.ServerName;
                            hostDTO.HBAs.Add(hbaDTO);
                            (m_objSAN.Hosts).Add(hostDTO);
                        }
                    }

                    // For the SP port pass, the port definition is the last child of definition
                    // node [2], and its title splits hbaPortContent, the first HBA-port block kept
                    // earlier, into one block per SP port.
                    arrMatches.Clear();
                    XmlNode xnHbaPortNode = xnlDataParsingNodes[2].LastChild;

                    XmlNodeList xmlHBAPortsList = xnHbaPortNode.ChildNodes;
                    ArrayList spMatchingList = Utils.GetMatchingList(ref hbaPortContent, xnHbaPortNode.Attributes["title"].Value);

                    StringBuilder sbSPPortContent = null;
                    // bIsPortinSPA is declared outside the loop and changes only when an "SP A" or
                    // "SP B" value is read, so a port block with no such value is filed under the
                    // same SP as the previous port, and under SPB if none was seen yet.
                    bool bIsPortinSPA = false;
                    for (int i = 0; i < spMatchingList.Count; i++)
                    {
                        sbSPPortContent = (StringBuilder)spMatchingList[i];

                        // Regex.Split returns at least one element, so each block is rebuilt from
                        // the text before its first "-----" run.
                        string[] strPortGroup = System.Text.RegularExpressions.Regex.Split(sbSPPortContent.ToString(), "-----");
                        if (strPortGroup.Length > 0)
                        {
                            sbSPPortContent = new StringBuilder();
                            sbSPPortContent.Append(strPortGroup[0]);
                        }
                        // The i-th block from the port section is appended to the i-th SP port
                        // block, which needs alSPConfHBAPorts to hold at least as many items as
                        // spMatchingList, listed in the same port order; a missing item throws
                        // into the outer catch.
                        sbSPPortContent = sbSPPortContent.Append((StringBuilder)alSPConfHBAPorts[i]);

                        // ArrayName and ArrayType are set before the definition nodes run, using
                        // the same SPA-then-SPB model rule as the HBA ports.
                        SPPortDTO spPortDTO = new SPPortDTO();
                        spPortDTO.ArrayName = m_objArray.Name;
                        if (m_objArray.SPA.Model == "" || m_objArray.SPA.Model == "Unknown")
                        {
                            spPortDTO.ArrayType = m_objArray.SPB.Model;
                        }
                        else
                        {
                            spPortDTO.ArrayType = m_objArray.SPA.Model;
                        }
                        foreach (XmlNode xnHbaPort in xmlHBAPortsList)
                        {
                            // For the AVAILABLESPEEDS property, compared without regard to case,
                            // every capture of group 1 in a match is joined with ", ", so captures
                            // "1", "2" and "4" become "1, 2, 4"; when several matches occur, the
                            // last one gives the value.
                            if (xnHbaPort.Attributes["property"].Value.ToUpper() == "AVAILABLESPEEDS")
                            {
                                MatchCollection speedMatchCollection;


                                speedMatchCollection = Utils.ExtractMatches(ref sbSPPortContent, xnHbaPort.InnerText);

                                foreach (Match speedMatch in speedMatchCollection)
                                {
                                    if (speedMatch.Groups.Count > 0)
                                    {
                                        Group group = speedMatch.Groups[1];
                                        CaptureCollection speeds = group.Captures;

                                        string strSpeeds = speeds[0].Value.Trim();
                                        for (int iTemp = 1; iTemp < speeds.Count; iTemp++)
                                        {
                                            strSpeeds = strSpeeds + ", " + speeds[iTemp].Value.Trim();
                                        }
                                        strValue = strSpeeds;
                                    }
                                }


                            }
                            else
                            {
                                // Every other field is read with ExtractValue from the combined
                                // port text.
                                strValue = ExtractValue(ref sbSPPortContent, xnHbaPort.InnerText);
                            }

                            // A value of "SP A" or "SP B" in any letter case is not stored through
                            // reflection; it sets the SP letter and decides which storage
                            // processor receives the port.
                            if (strValue.ToUpper().Equals("SP A"))
                            {
                                spPortDTO.SP ="A";
                                bIsPortinSPA = true;
                            }
                            else if (strValue.ToUpper().Equals("SP B"))
                            {
                                spPortDTO.SP ="B";
                                bIsPortinSPA = false;
                            }

                            // Empty values are not written, so the property keeps whatever the DTO
                            // already holds.
                            if (strValue != "" && !strValue.ToUpper().Equals("SP A") && !strValue.ToUpper().Equals("SP B"))
                            {
                                prop = spPortDTO.GetType().GetProperty(xnHbaPort.Attributes["property"].Value);

                                // A non-numeric value for an Int32 property is reported and the
                                // property left unset.
                                if (prop.PropertyType.ToString() == "System.Int32")
                                {
                                    SetPortInt32Value(prop, spPortDTO, strValue);
                                    // continue moves to the next definition node, so an Int32
                                    // value never reaches the iSCSI check below.
                                    continue;
                                }
                                prop.SetValue(spPortDTO, strValue, null);
                            }
                            // A value containing "iqn" marks an iSCSI port. m_bldriSCSILogs is
                            // split into blocks titled "SP:  A" or "SP:  B" (two spaces) according
                            // to bIsPortinSPA, and each block whose "Port ID:" equals spPortDTO.ID
                            // as text copies alias, IP address, subnet mask, gateway and initiator
                            // authentication, the last such block winning. The SP value and the ID
                            // must therefore be read by earlier definition nodes than the one
                            // whose value holds "iqn".
                            if (strValue.Contains("iqn"))
                            {
                                if (bIsPortinSPA)
                                {

                                    ArrayList matchingList = Utils.GetMatchingList(ref m_bldriSCSILogs, "SP:  A");
                                    foreach (StringBuilder sb in matchingList)
                                    {
                                        StringBuilder iscsiPortContent = sb;
                                        if (ExtractValue(ref iscsiPortContent, "Port ID:") == spPortDTO.ID.ToString())
                                        {
                                            spPortDTO.iSCSIAlias = ExtractValue(ref iscsiPortContent, "iSCSI Alias:");
                                            spPortDTO.IPAddress = ExtractValue(ref iscsiPortContent, "IP Address:");
                                            spPortDTO.SubnetMask = ExtractValue(ref iscsiPortContent, "Subnet Mask:");
                                            spPortDTO.GatewayAddress = ExtractValue(ref iscsiPortContent, "Gateway Address:");
                                            spPortDTO.InitiatorAuthentication = ExtractValue(ref iscsiPortContent, "Initiator Authentication:");
                                        }
                                    }
                                }
                                else
                                {
                                    ArrayList matchingList = Utils.GetMatchingList(ref m_bldriSCSILogs, "SP:  B");
                                    foreach (StringBuilder sb in matchingList)
                                    {
                                        StringBuilder iscsiPortContent = sb;
                                        if (ExtractValue(ref iscsiPortContent, "Port ID:") == spPortDTO.ID.ToString())
                                        {
                                            spPortDTO.iSCSIAlias = ExtractValue(ref iscsiPortContent, "iSCSI Alias:");
                                            spPortDTO.IPAddress = ExtractValue(ref iscsiPortContent, "IP Address:");
                                            spPortDTO.SubnetMask = ExtractValue(ref iscsiPortContent, "Subnet Mask:");
                                            spPortDTO.GatewayAddress = ExtractValue(ref iscsiPortContent, "Gateway Address:");
                                            spPortDTO.InitiatorAuthentication = ExtractValue(ref iscsiPortContent, "Initiator Authentication:");
                                        }
                                    }
                                }

                            }
                        }
                        // The finished port goes to SPA or SPB of m_objArray according to the last
                        // SP value seen.
                        if (bIsPortinSPA)
                        {
                            m_objArray.SPA.SPPorts.Add(spPortDTO);
                        }
                        else
                        {
                            m_objArray.SPB.SPPorts.Add(spPortDTO);
                        }
                    }
                }
                // This success message is also written when no HBA block was found.
                WriteToListView(ParserEventArgs.MessageTypes.Success,
                    "HBA section parsed successfully.", COLLECTIONPATH);
            }
            catch (Exception exc)
            {
                // The status bar gets a generic message; the exception text goes only to the list
                // view.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error,
                    "An error occured while parsing the HBA section. " + exc.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This function parses the Celerra HBA section of SP Config
        /// </summary>
        private void ParseCelerraSPConfigHBA()
        {
            // Runs the same steps as ParseSPConfigHBA, but the array name, models and SP port
            // lists come from m_objCelerra, and a host not yet in m_objSAN.Hosts is tagged
            // "Celerra". Hosts found here are merged through AreHostsEqual with hosts already
            // present, from whichever method added them, so one host record can collect HBAs seen
            // from both arrays.
            WriteToStatusBar("Parsing Celerra HBA section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Success,
                "Celerra HBA section started...", COLLECTIONPATH);
            try
            {
                // The same index pairing holds here: titles 6 and 21 in m_alSPConfigSections match
                // definition children 6 and 21 in m_xmlSPConfDefs.
                string strStart = Convert.ToString(m_alSPConfigSections[6]);
                string strEnd = Convert.ToString(m_alSPConfigSections[21]);
                string strRange = Convert.ToString(m_htSPConfigSectionRange[strStart.Trim()]);
                string strRangeEnd = Convert.ToString(m_htSPConfigSectionRange[strEnd.Trim()]);
                if (strRange == "") //Considering CLI 
                {
                    strRange = Convert.ToString(m_htSPConfigSectionRange["Navi(?:sec)?Cli.exe[ ]+(?:-np[ ]+)?port[ ]+-messner[ ]+-list[ ]+-all"]);
                }
                // Offsets are "start:end"; the range for index 21 must exist, since only the first
                // range has a fallback, and an end smaller than its start makes Substring throw.
                int intStart = Convert.ToInt32(strRange.Split(new char[] { ':' })[0]);
                int intEnd = Convert.ToInt32(strRange.Split(new char[] { ':' })[1]);
                int intAllHBAStart = Convert.ToInt32(strRangeEnd.Split(new char[] { ':' })[0]);
                int intAllHBAEnd = Convert.ToInt32(strRangeEnd.Split(new char[] { ':' })[1]);

                // The buffer holds the HBA section text followed by the index-21 section text.
                StringBuilder sbAllHBAContent = new StringBuilder();
                sbAllHBAContent.Append((m_bldrEntireFile.ToString()).Substring(intStart, (intEnd - intStart)));
                sbAllHBAContent.Append((m_bldrEntireFile.ToString()).Substring(intAllHBAStart, (intAllHBAEnd - intAllHBAStart)));

                XmlNodeList xnlDataParsingNodes = m_xmlSPConfDefs.DocumentElement.ChildNodes[6].ChildNodes;
                XmlNodeList xnlPortNodes = m_xmlSPConfDefs.DocumentElement.ChildNodes[21].ChildNodes;

                PropertyInfo prop = null;
                string strValue = "Unknown";


                ArrayList alAllHBA = new ArrayList();//It gets all hba section includes all hbas in spconf

                ArrayList alSPConfHBAs = new ArrayList();//Fetched from HBA section
                ArrayList alSPConfHBAPorts = new ArrayList();//Fetched from Port section
                ArrayList arrMatches = new ArrayList();

                XmlAttributeCollection xacSection;
                XmlAttributeCollection xacSubSection;

                xacSection = xnlDataParsingNodes[1].Attributes;
                xacSubSection = xnlPortNodes[0].Attributes;

                // Per-HBA blocks and port-section blocks are both cut from the combined buffer.
                alAllHBA = Utils.GetMatchingList(ref sbAllHBAContent, xacSection["title"].Value);
                alSPConfHBAPorts = Utils.GetMatchingList(ref sbAllHBAContent, xacSubSection["title"].Value);

                if (alAllHBA.Count > 0)
                {
                    xacSection = xnlDataParsingNodes[0].Attributes;
                    alSPConfHBAs = Utils.GetMatchingList(ref sbAllHBAContent, xacSection["title"].Value);

                    // The fixed heading pattern is used when the configured title finds no
                    // HBA-port listing.
                    if (alSPConfHBAs.Count == 0)
                    {
                        alSPConfHBAs = Utils.GetMatchingList(ref sbAllHBAContent, "Information\\sabout\\seach\\sport\\sof\\sthis\\sHBA:");
                    }

                    StringBuilder hbaPortContent = (StringBuilder)alSPConfHBAs[0];
                    StringBuilder hbaContent = (StringBuilder)alAllHBA[alAllHBA.Count - 1];

                    // The trailing SPPORT listing is removed from the last HBA block so its text
                    // is not read as HBA fields.
                    if (hbaContent.ToString().StartsWith("Information about each SPPORT:"))
                    {
                        alAllHBA.RemoveAt(alAllHBA.Count - 1);
                    }
                    else if (hbaContent.ToString().Contains("Information about each SPPORT:"))
                    {

                        StringBuilder sbTemp = new StringBuilder();
                        sbTemp.Append(hbaContent.ToString().Substring(0, hbaContent.ToString().IndexOf("Information about each SPPORT:")));

                        alAllHBA[alAllHBA.Count - 1] = sbTemp;

                    }
                    XmlNodeList xnlHBADataPontsList = xnlDataParsingNodes[1].ChildNodes;
                    for (int i = 0; i < alAllHBA.Count; i++)
                    {
                        // Each block builds its own host, HBA and ports, and the host's ArrayName
                        // is the Celerra name.
                        StringBuilder hbaContentTemp = (StringBuilder)alAllHBA[i];
                        HBADTO hbaDTO = new HBADTO();
                        HostDTO hostDTO = new HostDTO();
                        hostDTO.ArrayName = m_objCelerra.Name;

                        foreach (XmlNode hbaXMLNode in xnlHBADataPontsList)
                        {
                            switch (hbaXMLNode.Name)
                            {
                                case "Host":

                                    xacSection = hbaXMLNode.Attributes;
                                    prop = hostDTO.GetType().GetProperty(xacSection["property"].Value);
                                    strValue = ExtractValue(ref hbaContentTemp, hbaXMLNode.InnerText);
                                    prop.SetValue(hostDTO, strValue, null);
                                    break;
                                case "HBA":
                                    xacSection = hbaXMLNode.Attributes;
                                    prop = hbaDTO.GetType().GetProperty(xacSection["property"].Value);
                                    strValue = ExtractValue(ref hbaContentTemp, hbaXMLNode.InnerText);
                                    prop.SetValue(hbaDTO, strValue, null);
                                    break;
                                // One MatchCollection is made per child pattern, and the first
                                // pattern's match count sets how many HBAPortDTO objects this HBA
                                // gets.
                                case "innerloop":
                                    arrMatches.Clear();
                                    foreach (XmlNode innerLoopChildNode in hbaXMLNode.ChildNodes)
                                    {
                                        arrMatches.Add(Utils.ExtractMatches(ref hbaContentTemp, innerLoopChildNode.InnerText));
                                    }
                                    MatchCollection mcMatches = null;
                                    for (int j = 0; j < ((MatchCollection)(arrMatches[0])).Count; j++)
                                    {
                                        HBAPortDTO hbaPortDTO = new HBAPortDTO();
                                        hbaPortDTO.ArrayName = m_objCelerra.Name;
                                        // The model falls back to SPB when SPA's model is empty or
                                        // "Unknown".
                                        if (m_objCelerra.SPA.Model == "" || m_objCelerra.SPA.Model == "Unknown")
                                        {
                                            hbaPortDTO.ArrayType = m_objCelerra.SPB.Model;
                                        }
                                        else
                                        {
                                            hbaPortDTO.ArrayType = m_objCelerra.SPA.Model;
                                        }
                                        for (int k = 0; k < arrMatches.Count; k++)
                                        {
                                            try
                                            {
                                                mcMatches = (MatchCollection)arrMatches[k];

                                                xacSubSection = hbaXMLNode.ChildNodes[k].Attributes;
                                                prop = hbaPortDTO.GetType().GetProperty(xacSubSection["property"].Value);

                                                if (mcMatches.Count > j)
                                                {
                                                    strValue = mcMatches[j].Groups[1].Value.Trim();

                                                    // For Int32 properties an empty capture keeps the
                                                    // default and an unreadable one sets 0.
                                                    if (prop.PropertyType.ToString() == "System.Int32")
                                                    {
                                                        try
                                                        {
                                                            if (!strValue.Equals(""))
                                                            {
                                                                prop.SetValue(hbaPortDTO, Convert.ToInt32(strValue), null);
                                                            }
                                                            continue;
                                                        }
                                                        catch
                                                        {
                                                            prop.SetValue(hbaPortDTO, 0, null);
                                                            continue;
                                                        }

                                                    }
                                                    prop.SetValue(hbaPortDTO, strValue, null);
                                                }
                                            }
                                            catch (Exception exc)
                                            {
                                                WriteToListView(ParserEventArgs.MessageTypes.Warning,
                                                    "A looping error occured. Property Name = " + prop.Name + ",  Value = " + strValue + exc.Message, COLLECTIONPATH);
                                            }
                                        }
                                        hbaDTO.Ports.Add(hbaPortDTO);
                                    }
                                    break;
                                default:
                                    continue;
                            }
                        }

                        // Merging works as in the other method: the first equal host wins, and an
                        // HBA whose HBAUID that host already has is not added.
                        bool IsHostExists = false;
                        foreach (HostDTO hst in m_objSAN.Hosts)
                        {
                            if (AreHostsEqual(hostDTO, hst))
                            {
                                IsHostExists = true;
                                bool bIsHBAAlreadyExists = false;
                                foreach (HBADTO hb in hst.HBAs)
                                {
                                    if (hb.HBAUID == hbaDTO.HBAUID)
                                    {
                                        bIsHBAAlreadyExists = true;
                                    }
                                    if (bIsHBAAlreadyExists)
                                    {
                                        break;
                                    }
                                }
                                if (!bIsHBAAlreadyExists)
                                {
                                    hbaDTO.HostName = hostDTO.ServerName;
                                    hst.HBAs.Add(hbaDTO);
                                }
                            }
                            if (IsHostExists)
                            {
                                break;
                            }
                        }
                        if (!IsHostExists)
                        {
                            // Only hosts created here are tagged; an existing host keeps the
                            // ArrayType it already had, even when it gains an HBA from this array.
                            hostDTO.ArrayType = "Celerra";//2.4SP3
                            hbaDTO.HostName = hostDTO.ServerName;
                            hostDTO.HBAs.Add(hbaDTO);
                            (m_objSAN.Hosts).Add(hostDTO);
                        }
                    }

                    arrMatches.Clear();
                    // SP port blocks come from the first HBA-port block, split by the title of the
                    // last child of definition node [2].
                    XmlNode xnHbaPortNode = xnlDataParsingNodes[2].LastChild;

                    XmlNodeList xmlHBAPortsList = xnHbaPortNode.ChildNodes;
                    ArrayList spMatchingList = Utils.GetMatchingList(ref hbaPortContent, xnHbaPortNode.Attributes["title"].Value);

                    StringBuilder sbSPPortContent = null;
                    // This flag is shared across iterations, so a port with no SP value goes to
                    // the same SP as the one before it, and to SPB if none was seen yet.
                    bool bIsPortinSPA = false;
                    for (int i = 0; i < spMatchingList.Count; i++)
                    {
                        sbSPPortContent = (StringBuilder)spMatchingList[i];

                        string[] strPortGroup = System.Text.RegularExpressions.Regex.Split(sbSPPortContent.ToString(), "-----");
                        if (strPortGroup.Length > 0)
                        {
                            sbSPPortContent = new StringBuilder();
                            sbSPPortContent.Append(strPortGroup[0]);
                        }
                        // This relies on alSPConfHBAPorts[i] existing for every SP port block.
                        sbSPPortContent = sbSPPortContent.Append((StringBuilder)alSPConfHBAPorts[i]);

                        SPPortDTO spPortDTO = new SPPortDTO();
                        spPortDTO.ArrayName = m_objCelerra.Name;
                        if (m_objCelerra.SPA.Model == "" || m_objCelerra.SPA.Model == "Unknown")
                        {
                            spPortDTO.ArrayType = m_objCelerra.SPB.Model;
                        }
                        else
                        {
                            spPortDTO.ArrayType = m_objCelerra.SPA.Model;
                        }
                        foreach (XmlNode xnHbaPort in xmlHBAPortsList)
                        {
                            // Speeds are joined from all captures of group 1, separated by ", ".
                            if (xnHbaPort.Attributes["property"].Value.ToUpper() == "AVAILABLESPEEDS")
                            {
                                MatchCollection speedMatchCollection;


                                speedMatchCollection = Utils.ExtractMatches(ref sbSPPortContent, xnHbaPort.InnerText);

                                foreach (Match speedMatch in speedMatchCollection)
                                {
                                    if (speedMatch.Groups.Count > 0)
                                    {
                                        Group group = speedMatch.Groups[1];
                                        CaptureCollection speeds = group.Captures;

                                        string strSpeeds = speeds[0].Value.Trim();
                                        for (int iTemp = 1; iTemp < speeds.Count; iTemp++)
                                        {
                                            strSpeeds = strSpeeds + ", " + speeds[iTemp].Value.Trim();
                                        }
                                        strValue = strSpeeds;
                                    }
                                }


                            }
                            else
                            {
                                strValue = ExtractValue(ref sbSPPortContent, xnHbaPort.InnerText);
                            }

                            // SP letter values choose the target storage processor instead of
                            // being written through reflection.
                            if (strValue.ToUpper().Equals("SP A"))
                            {
                                spPortDTO.SP="A";
                                bIsPortinSPA = true;
                            }
                            else if (strValue.ToUpper().Equals("SP B"))
                            {
                                spPortDTO.SP="B";
                                bIsPortinSPA = false;
                            }

                            if (strValue != "" && !strValue.ToUpper().Equals("SP A") && !strValue.ToUpper().Equals("SP B"))
                            {
                                prop = spPortDTO.GetType().GetProperty(xnHbaPort.Attributes["property"].Value);

                                // A non-numeric value is reported and the property left unset.
                                if (prop.PropertyType.ToString() == "System.Int32")
                                {
                                    SetPortInt32Value(prop, spPortDTO, strValue);
                                    continue;
                                }
                                prop.SetValue(spPortDTO, strValue, null);
                            }
                            // iSCSI details are copied from the block of the chosen SP in
                            // m_bldriSCSILogs whose "Port ID:" matches this port's ID.
                            if (strValue.Contains("iqn"))
                            {
                                if (bIsPortinSPA)
                                {

                                    ArrayList matchingList = Utils.GetMatchingList(ref m_bldriSCSILogs, "SP:  A");
                                    foreach (StringBuilder sb in matchingList)
                                    {
                                        StringBuilder iscsiPortContent = sb;
                                        if (ExtractValue(ref iscsiPortContent, "Port ID:") == spPortDTO.ID.ToString())
                                        {
                                            spPortDTO.iSCSIAlias = ExtractValue(ref iscsiPortContent, "iSCSI Alias:");
                                            spPortDTO.IPAddress = ExtractValue(ref iscsiPortContent, "IP Address:");
                                            spPortDTO.SubnetMask = ExtractValue(ref iscsiPortContent, "Subnet Mask:");
                                            spPortDTO.GatewayAddress = ExtractValue(ref iscsiPortContent, "Gateway Address:");
                                            spPortDTO.InitiatorAuthentication = ExtractValue(ref iscsiPortContent, "Initiator Authentication:");
                                        }
                                    }
                                }
                                else
                                {
                                    ArrayList matchingList = Utils.GetMatchingList(ref m_bldriSCSILogs, "SP:  B");
                                    foreach (StringBuilder sb in matchingList)
                                    {
                                        StringBuilder iscsiPortContent = sb;
                                        if (ExtractValue(ref iscsiPortContent, "Port ID:") == spPortDTO.ID.ToString())
                                        {
                                            spPortDTO.iSCSIAlias = ExtractValue(ref iscsiPortContent, "iSCSI Alias:");
                                            spPortDTO.IPAddress = ExtractValue(ref iscsiPortContent, "IP Address:");
                                            spPortDTO.SubnetMask = ExtractValue(ref iscsiPortContent, "Subnet Mask:");
                                            spPortDTO.GatewayAddress = ExtractValue(ref iscsiPortContent, "Gateway Address:");
                                            spPortDTO.InitiatorAuthentication = ExtractValue(ref iscsiPortContent, "Initiator Authentication:");
                                        }
                                    }
                                }

                            }
                        }
                        // The port is stored on m_objCelerra's SPA or SPB.
                        if (bIsPortinSPA)
                        {
                            m_objCelerra.SPA.SPPorts.Add(spPortDTO);
                        }
                        else
                        {
                            m_objCelerra.SPB.SPPorts.Add(spPortDTO);
                        }
                    }
                }
                WriteToListView(ParserEventArgs.MessageTypes.Success,
                    "HBA section parsed successfully.", COLLECTIONPATH);
            }
            catch (Exception exc)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error,
                    "An error occured while parsing the HBA section. " + exc.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This function parses SP Config StorageProcessor section
        /// </summary>
        private void ParseSPConfigSP()
        {
            // Fills the StorageProcessorDTO of the SP whose file is being parsed from section 7,
            // sets m_objSAN.Version from SystemDate when parsing file A, and then passes the IP
            // address to ExtractFileToDisk when a log file was loaded.
            WriteToStatusBar("Parsing Storage Processor section");
            WriteToListView(ParserEventArgs.MessageTypes.Success,
                "Storage Processor section started...", COLLECTIONPATH);
            try
            {
                // There is no fallback range here, so a missing title for index 7 gives an empty
                // range and the outer catch reports a parse error.
                string strStart = Convert.ToString(m_alSPConfigSections[7]);
                string strRange = Convert.ToString(m_htSPConfigSectionRange[strStart.Trim()]);
                int intStart = Convert.ToInt32(strRange.Split(new char[] { ':' })[0]);
                int intEnd = Convert.ToInt32(strRange.Split(new char[] { ':' })[1]);
                StringBuilder sbFileSPContent = new StringBuilder();
                // The section text gets its own buffer so ExtractValue works on this section only;
                // SystemDate below is the one field read from the whole file.
                sbFileSPContent.Append((m_bldrEntireFile.ToString()).Substring(intStart, (intEnd - intStart)));

                XmlNodeList xnlDataParsingNodes = m_xmlSPConfDefs.DocumentElement.ChildNodes[7].ChildNodes;
                PropertyInfo prop = null;
                StorageProcessorDTO spDTO;

                string strValue = "Unknown";
                // spDTO refers to SPA when m_enumCurrentFile is FileType.A and to SPB otherwise,
                // so values set on it through reflection land directly on m_objArray.
                spDTO = (m_enumCurrentFile == FileType.A ? m_objArray.SPA : m_objArray.SPB);

                // Only child nodes named "StorageProcessor" are used; any other child is ignored.
                foreach (XmlNode xmlNode in xnlDataParsingNodes)
                {
                    if (xmlNode.Name.Equals("StorageProcessor"))
                    {
                        strValue = ExtractValue(ref sbFileSPContent, xmlNode.InnerText);

                        prop = spDTO.GetType().GetProperty(xmlNode.Attributes["property"].Value);
                        // A value is written unless the node's pattern contains the letters "ip"
                        // anywhere, in any case, and the SP already has an IP address other than
                        // "unknown" or empty; so a known IP address is never overwritten, while
                        // other nodes are always written. Because && binds tighter than ||, an
                        // empty IpAddress allows the write for every node.
                        if ((System.Text.RegularExpressions.Regex.Match(xmlNode.InnerText.ToLower().Trim(), "IP", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success && String.Compare(spDTO.IpAddress.ToLower().Trim(), "unknown") == 0 || spDTO.IpAddress == string.Empty) || !(System.Text.RegularExpressions.Regex.Match(xmlNode.InnerText.ToLower().Trim(), "IP", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success))
                        {
                            // SystemDate is searched in the whole file rather than the section, so
                            // its pattern may match outside section 7.
                            if (prop.Name == "SystemDate")
                            {
                                strValue = ExtractValue(ref m_bldrEntireFile, xmlNode.InnerText);
                            }

                            prop.SetValue(spDTO, strValue, null);
                        }
                        // Only file A sets the SAN version, so parsing file B leaves it unchanged.
                        if (prop.Name == "SystemDate" && m_enumCurrentFile == FileType.A)
                        {
                            try
                            {
                                // DateTime.Parse follows the current culture; the version joins
                                // year, month and day with dots without zero padding, so month 3
                                // gives "3", not "03". Only FormatException is caught here, and
                                // any other error reaches the outer catch.
                                DateTime currentDate = DateTime.Parse(strValue);
                                m_objSAN.Version = currentDate.Year.ToString() + "." + currentDate.Month.ToString() + "." + currentDate.Day.ToString();
                            }
                            catch (FormatException exc)
                            {
                                WriteToLog("Date Format Exception : " + exc.Message);
                            }
                        }

                    }
                }



                // This runs after the loop so the IP address read above is available, and is
                // skipped when m_bldrLogFile holds no text.
                if (m_bldrLogFile.Length != 0)
                {
                    ExtractFileToDisk(spDTO.IpAddress, "sp");
                }


                WriteToListView(ParserEventArgs.MessageTypes.Success,
                    "Storage Processor section parsed successfully.", COLLECTIONPATH);
            }
            catch (Exception exc)
            {
                // The status bar shows a generic message, while the list view gets the exception
                // text.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error,
                    "An error occured while parsing the Storage Processor section. " + exc.Message, COLLECTIONPATH);
            }
        }
        #endregion
    }
}
