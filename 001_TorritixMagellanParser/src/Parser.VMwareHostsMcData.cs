/*
 * Parses captured text from VMware ESX hosts and McData switches into the shared host and switch
 * DTOs. Each VMware method takes one section's text in a StringBuilder plus a HostDTO and writes
 * onto that host. The data it fills in covers network cards, system UUID, HBA details, licenses,
 * multipath disks, OS and VM names. The IFConfig method may also look up and return a different
 * host. The McData methods take no arguments: each fetches switch text through GetSwitchSection
 * with an index, reads the child of m_xmlMcDataDefs' root element at that same index, and fills
 * m_objSwitch or the port-config and FRU collections. Every method reports progress through
 * WriteToStatusBar and WriteToListView and catches exceptions from its parsing work instead of
 * rethrowing them.
 */
using System;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region ParseIFConfig
        /// <summary>
        /// This method parses the IFConfig text section.
        /// </summary>
        /// <param name="bldrHost">Contains the IFConfig file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private HostDTO ParseIFConfigForVMWare(StringBuilder bldrHost, HostDTO oHost)
        {
            // The start messages are written before the try, so they appear even when parsing
            // fails, and the finally block writes the completion messages on every path.
            WriteToStatusBar("Parsing IFConfig started...");
            WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing IFConfig started...", this.COLLECTIONPATH);
            try
            {
                // An empty builder only logs a warning, and the oHost passed in is returned
                // unchanged.
                if (bldrHost.Length != 0)
                {
                    NetworkCardDTO oNetwork = null;
                    // The IFConfig definition node supplies two patterns: its first child is used
                    // for the host name and its third child, index 2, for the per-interface
                    // matches. The second child is not read here.
                    XmlNode xmlNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name='IFConfig']");
                    if (xmlNode != null)
                    {
                        MatchCollection matches = null;
                        // The builder is passed by ref to ExtractUnixValue, and an empty string
                        // result is treated as "no host name found", which skips all network card
                        // work.
                        String strHostName = ExtractUnixValue(ref bldrHost, xmlNode.FirstChild.InnerText);
                        if (strHostName != "")
                        {
                            XmlNode xmlNodeConstraints = xmlNode.ChildNodes.Item(2);
                            // Each match is read below as group 1 interface name, group 2 IP
                            // address and group 3 subnet, so the definition pattern must keep that
                            // group order.
                            matches = ExtractUnixMatches(ref bldrHost, xmlNodeConstraints.InnerText);

                            // Only a placeholder host whose ServerName is "Unknown" is replaced by
                            // a lookup on the parsed name. A named host passed in is kept even if
                            // the parsed name differs. GetHost may give null, which leads to the
                            // IP fallback below.
                            if (oHost.ServerName == "Unknown")
                            {
                                oHost = this.GetHost(strHostName);
                            }

                            if (oHost == null && matches != null)
                            {
                                for (int i = 0; i < matches.Count; i++)
                                {
                                    oHost = this.GetHostByIP(matches[i].Groups[2].Value.Trim());
                                    if (oHost != null)
                                    {
                                        break;
                                    }
                                }
                            }

                            // A new NetworkCardDTO is added for every match without checking
                            // existing cards, so parsing the same section twice for one host adds
                            // each card twice.
                            if (oHost != null && matches != null)
                            {
                                for (int i = 0; i < matches.Count; i++)
                                {
                                    oNetwork = new NetworkCardDTO();
                                    oNetwork.Name = matches[i].Groups[1].Value.Trim();
                                    oNetwork.IPAddress = matches[i].Groups[2].Value.Trim();
                                    oNetwork.Subnet = matches[i].Groups[3].Value.Trim();
                                    oHost.NetworkCards.Add(oNetwork);
                                }
                            }
                            else
                            {
                                // This warning also fires when a host was found but the interface
                                // pattern gave a null collection, so it does not always mean the
                                // name lookup failed.
                                WriteToListView(ParserEventArgs.MessageTypes.Warning, "The server name " + strHostName + " could not be found while trying to associate its network cards. ", this.COLLECTIONPATH);
                            }
                        }
                        else
                        {
                            WriteToListView(ParserEventArgs.MessageTypes.Warning, "The IFConfig file is missing the Host information and cannot be parsed.", this.COLLECTIONPATH);
                        }
                    }
                    else
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for IFConfig is either missing or invalid.", this.COLLECTIONPATH);
                    }
                }
                else
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Warning, "The IFConfig file is missing the Host information and cannot be parsed.", this.COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the IFConfig section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing IFConfig complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing IFConfig complete.", this.COLLECTIONPATH);
            }
            // Callers must use the returned host rather than the one they passed, because it may
            // be a different host found by name or IP, or null when no lookup succeeded.
            return oHost;
        }
        #endregion ParseIFConfig

        #region ParseEsxCfgInfo
        /// <summary>
        /// This method parses the EsxCfgInfo text section.
        /// </summary>
        /// <param name="bldrEsxCfg">Contains the EsxCfgInfo file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private void ParseEsxCfgInfo(StringBuilder bldrEsxCfg, HostDTO oHost)
        {
            // The status text reads oHost.ServerName inside the try, so a null host ends in the
            // catch block below rather than escaping.
            try
            {
                WriteToStatusBar("Parsing esxcfginfo for the host " + oHost.ServerName + "...");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing esxcfginfo for host " + oHost.ServerName + "...", this.COLLECTIONPATH);
                if (bldrEsxCfg.Length != 0)
                {
                    // Each child of the esxcfginfo definition carries a "property" attribute
                    // naming its target. The attribute is lower-cased, so "SystemUUID" and
                    // "systemuuid" both match.
                    XmlNode xmlNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name='esxcfginfo']");
                    if (xmlNode != null)
                    {
                        foreach (XmlNode xn in xmlNode.ChildNodes)
                        {
                            string strProperty = xn.Attributes["property"].Value.ToLower();
                            // Only systemuuid is handled; children with any other property value
                            // are skipped without a message. A child lacking the attribute throws,
                            // and the catch ends the loop.
                            switch (strProperty)
                            {
                                case "systemuuid":
                                    // The child's inner text is the pattern given to ExtractValue,
                                    // and its result replaces any existing SystemUUID, even when
                                    // empty.
                                    oHost.SystemUUID = ExtractValue(ref bldrEsxCfg, xn.InnerText);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "The XML definitions file for EsxCfg is either missing or invalid.", this.COLLECTIONPATH);
                    }
                }
                else
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Warning, "The EsxCfg file is empty.", this.COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Esx Cfg section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing EsxCfg complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing EsxCfg complete.", this.COLLECTIONPATH);
            }
        }
        #endregion ParseEsxCfgInfo

        #region ParseVMWareHBAHardwareInfo
        /// <summary>
        /// This method parses the VMWare HBA Hardware Info text section.
        /// </summary>
        /// <param name="bldrLocal">Contains the VMWare HBA Hardware Info file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private void ParseVMWareHBAHardwareInfo(StringBuilder bldrLocal, HostDTO oHost)
        {
            try
            {
                WriteToStatusBar("Parsing VMWare Hardware Info section...");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Hardware Info section...", this.COLLECTIONPATH);
                // Every field starts as "Unknown" and strID as empty, so text naming neither
                // vendor changes no HBA unless one has an empty UID.
                Match mChunk, mNode, mPort, mVendor, mBios;
                Regex rChunk, rNode, rPort, rVendor, rBios;
                string strHBAModelDescription = "Unknown";
                string strFirmwareVersion = "Unknown";
                string strDriverVersion = "Unknown";
                string strBIOS = "Unknown";
                string strVendor = "Unknown";
                string strID = "";

                // The vendor is the first "QLogic" or "Emulex" found in any case. The text keeps
                // its spelling as written and is compared upper-cased below.
                rVendor = new Regex(@"(QLogic|Emulex)", RegexOptions.IgnoreCase);
                mVendor = rVendor.Match(bldrLocal.ToString());
                if (mVendor.Success)
                {
                    strVendor = mVendor.Groups[1].Value;
                }

                if (strVendor.ToUpper() == "QLOGIC")
                {
                    //The pattern is different for different versions of ESX Server 3i. 
                    rChunk = new Regex(@"Host\sAdapter\sfor\s(\S+)\s{0,}:\s{0,}Firmware\sversion\s{0,}:?[ ]{0,}(\S+)");
                    // Group 1 is the model after "Host Adapter for" and group 2 the firmware token
                    // after "Firmware version", with the colon optional. Driver and BIOS are only
                    // read when this header matches.
                    mChunk = rChunk.Match(bldrLocal.ToString());
                    if (mChunk.Success)
                    {
                        strHBAModelDescription = mChunk.Groups[1].Value;
                        strFirmwareVersion = mChunk.Groups[2].Value;
                        // The driver version is the first non-space token after "Driver version ".
                        Regex rhba = new Regex(@"Driver\sversion\s(\S+)");
                        Match hba = rhba.Match(bldrLocal.ToString());
                        if (hba.Groups.Count > 0)
                        {
                            strDriverVersion = hba.Groups[1].Value;
                        }
                        // The BIOS pattern allows an optional colon and an optional word "version"
                        // before group 2. For example, "BIOS version 1.47" gives "1.47" and "BIOS:
                        // 2.02" gives "2.02".
                        rhba = new Regex(@"BIOS\s?:?(version)?\s{0,}([a-zA-Z0-9.]+)");
                        hba = rhba.Match(bldrLocal.ToString());
                        if (hba.Groups.Count > 1)
                        {
                            strBIOS = hba.Groups[2].Value;
                        }
                    }

                    // The lookbehinds keep the "adapter-node=" and "adapter-port=" prefixes out of
                    // group 0. The two values are upper-cased and joined, so node "abc1" and port
                    // "def2" give strID "ABC1DEF2". Either one missing contributes an empty
                    // string.
                    rNode = new Regex(@"(?<=adapter-node=)(\w+)");
                    mNode = rNode.Match(bldrLocal.ToString());
                    rPort = new Regex(@"(?<=adapter-port=)(\w+)");
                    mPort = rPort.Match(bldrLocal.ToString());
                    strID = mNode.Groups[0].Value.ToString().ToUpper() + mPort.Groups[0].Value.ToString().ToUpper();
                }

                if (strVendor.ToUpper() == "EMULEX")
                {
                    // Every "Emulex <token>" match is visited, including group 0 (the whole
                    // phrase) and group 1 (the token), and the last value not equal to "EMULEX
                    // LIGHTPULSE" wins. "Emulex LP9002" ends as "LP9002". For "Emulex LightPulse",
                    // group 0 is skipped but group 1 stores "LightPulse".
                    rChunk = new Regex(@"(?:Emulex\s)(\S+)", RegexOptions.IgnoreCase);
                    MatchCollection mshba = rChunk.Matches(bldrLocal.ToString());
                    foreach (Match m in mshba)
                    {
                        foreach (Group g in m.Groups)
                        {
                            if (g.Value.ToUpper() != "EMULEX LIGHTPULSE")
                                strHBAModelDescription = g.Value;
                        }
                    }
                    // The firmware version is the token after "Firmware Version:" and any
                    // whitespace, matched in any case.
                    rChunk = new Regex(@"(?:Firmware\sVersion:\s+)(\S+)", RegexOptions.IgnoreCase);
                    mChunk = rChunk.Match(bldrLocal.ToString());

                    if (mChunk.Groups.Count >= 1)
                    {
                        strFirmwareVersion = mChunk.Groups[1].Value;
                    }

                    // Because "." does not cross a line break, the driver version is the whole
                    // rest of the line from the first "Emulex ". For example, "Emulex LightPulse
                    // FC 7.3.2" is stored in full.
                    rChunk = new Regex(@"(Emulex\s.*)", RegexOptions.IgnoreCase);
                    mChunk = rChunk.Match(bldrLocal.ToString());
                    if (mChunk.Groups.Count >= 1)
                    {
                        strDriverVersion = mChunk.Groups[1].Value;
                    }

                    // The value after "Hdw: " is what the Emulex path stores as the BIOS field.
                    rChunk = new Regex(@"(?:Hdw:\s)(\S+)", RegexOptions.IgnoreCase);
                    mChunk = rChunk.Match(bldrLocal.ToString());
                    if (mChunk.Groups.Count >= 1)
                    {
                        strBIOS = mChunk.Groups[1].Value;
                    }

                    // Node and port names are hex digits with colons, joined and stripped of
                    // colons. "Nodename: 20:00" and "Portname: 10:00" give strID "20001000", the
                    // same form the HBA UIDs are reduced to below.
                    rNode = new Regex(@"(?<=Nodename:\s)([0-9a-fA-F:]+)");
                    mNode = rNode.Match(bldrLocal.ToString());
                    rPort = new Regex(@"(?<=Portname:\s)([0-9a-fA-F:]+)");
                    mPort = rPort.Match(bldrLocal.ToString());
                    strID = (mNode.Groups[0].Value.ToString().ToUpper() + mPort.Groups[0].Value.ToString().ToUpper()).Replace(":", "");
                }

                // Each HBA UID is normalised the same way, without colons and upper-cased, before
                // comparing with strID. Every HBA that matches has all five fields overwritten
                // with trimmed values. When none match, the parsed values are dropped without a
                // message.
                foreach (HBADTO oHBA in oHost.HBAs)
                {
                    string left = oHBA.HBAUID.Replace(":", "").ToUpper();
                    if (left == strID)
                    {
                        oHBA.FirmwareVersion = strFirmwareVersion.Trim();
                        oHBA.DriverVersion = strDriverVersion.Trim();
                        oHBA.ModelDescription = strHBAModelDescription.Trim();
                        oHBA.BIOS = strBIOS.Trim();
                        oHBA.VendorDescription = strVendor.Trim();
                    }
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the VMWare HBA Hardware Info section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing VMWare HBA Hardware Info complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare HBA Hardware Info complete.", COLLECTIONPATH);
            }
        }
        #endregion ParseVMWareHBAHardwareInfo

        #region ParseVMWareHostLicenseInfo
        /// <summary>
        /// This method parses the VMWare Host License Info text section.
        /// </summary>
        /// <param name="bldrLocal">Contains the VMWare Host License Info file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private void ParseVMWareHostLicenseInfo(StringBuilder bldrLocal, HostDTO oHost)
        {
            try
            {
                WriteToStatusBar("Parsing VMWare Host License Info section...");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host License Info section...", COLLECTIONPATH);

                MatchCollection hbaListCollection;
                MatchCollection pieces;
                // Each chunk starts with any character except a brace or a line feed and continues
                // over non-whitespace. Tokens split on whitespace this way, but a leading space or
                // carriage return can become part of a chunk.
                Regex rChunks = new Regex(@"[^{}\x0A](\S)*");
                // Matching "([^=]*)" against "serial=ABC" gives "serial", an empty match before
                // "=", then "ABC". That is why the name is pieces[0] and the value pieces[2]. A
                // chunk without "=" has no third match and throws, which the catch logs, and then
                // no license is added at all.
                Regex rValue = new Regex(@"([^=]*)");
                hbaListCollection = rChunks.Matches(bldrLocal.ToString());
                if (hbaListCollection.Count > 0)
                {
                    // Create a new license.
                    VMWareLicenseDTO license = new VMWareLicenseDTO();
                    // IDs are numbered from the host's current license count, so the first call
                    // yields "License 1" and each call appends one more license.
                    license.ID = "License " + (oHost.Licenses.Count + 1);

                    //Create the license items
                    foreach (Match chunk in hbaListCollection)
                    {
                        pieces = rValue.Matches(chunk.Groups[0].Value.ToString());
                        VMWareLicenseItemDTO licenseItem = new VMWareLicenseItemDTO();
                        licenseItem.Name = pieces[0].Groups[0].Value;
                        licenseItem.Value = pieces[2].Groups[0].Value;
                        license.VMWareLicenseItems.Add(licenseItem);
                    }
                    oHost.Licenses.Add(license);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the VMWare Host License Info section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing VMWare Host License Info complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host License Info complete.", COLLECTIONPATH);
            }
        }
        #endregion ParseVMWareHostLicenseInfo

        #region ParseVMWareHostMultiPathInfo
        /// <summary>
        /// This method parses the VMWare Host Multipath Info text section.
        /// </summary>
        /// <param name="bldrLocal">Contains the VMWare Host Multipath Info file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private void ParseVMWareHostMultiPathInfo(StringBuilder bldrLocal, HostDTO oHost)
        {
            try
            {
                WriteToStatusBar("Parsing VMWare Host MultipathInfo section...");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host Multipath Info section...", COLLECTIONPATH);

                ArrayList alDisk = new ArrayList();
                ArrayList alMultiPath = new ArrayList();
                StringBuilder bldrDisk = null;
                StringBuilder bldrMultipath = null;

                MatchCollection diskCollection, multipathCollection;
                Regex rx;

                // Group 1 is everything after "Disk" up to the last "(", trailing space included.
                // Group 2 is the text inside the parentheses and group 3 the number before "path".
                // For example, "Disk sda (100MB) has 2 paths" gives "sda ", "100MB" and "2".
                string rDiskRegex = @"Disk\s+(.*)\((.*)\)\s(?:\S+\s)+(\d+)\spath.*(?:\s+)";

                // Each item in the returned list is cast to a StringBuilder below and parsed as
                // one disk chunk.
                alDisk = Utils.GetMatchingList(ref bldrLocal, rDiskRegex);

                for (int i = 0; i < alDisk.Count; i++)
                {
                    // The pattern string is reset here because rDiskRegex is reused for the
                    // path-token pattern further down. Without the reset, the second chunk would
                    // be matched with the token pattern.
                    rDiskRegex = @"Disk\s+(.*)\((.*)\)\s(?:\S+\s)+(\d+)\spath.*(?:\s+)";
                    bldrDisk = (StringBuilder)alDisk[i];
                    rx = new Regex(rDiskRegex, RegexOptions.IgnoreCase);
                    diskCollection = rx.Matches(bldrDisk.ToString());

                    Torritix.Magellan.SANParserInterface.VMWareDiskInfoDTO oVDI = null;

                    foreach (Match mDisk in diskCollection)
                    {
                        oVDI = new Torritix.Magellan.SANParserInterface.VMWareDiskInfoDTO();
                        oVDI.Disk = mDisk.Groups[1].Value;
                        oVDI.Size = mDisk.Groups[2].Value;
                        oVDI.PathCount = mDisk.Groups[3].Value;
                        // The path lines are the indented lines of the whole chunk. They are
                        // collected inside the per-disk loop, so if one chunk held two Disk lines,
                        // both disks would get the same path list.
                        alMultiPath = Utils.GetMatchingList(ref bldrDisk, @"^[ ]+\S+");

                        for (int j = 0; j < alMultiPath.Count; j++)
                        {
                            bldrMultipath = (StringBuilder)alMultiPath[j];

                            // Each path line is split into runs of characters that are not
                            // whitespace, newlines or braces, and the fields are then picked by
                            // token position.
                            rDiskRegex = @"([^\s\n{}]+)";
                            rx = new Regex(rDiskRegex, RegexOptions.IgnoreCase);
                            multipathCollection = rx.Matches(bldrMultipath.ToString());

                            Torritix.Magellan.SANParserInterface.VMWareMultipathDTO oVMP = new VMWareMultipathDTO();
                            // On "Local" lines, tokens 2, 3 and 4 are disk, state and status, and
                            // a sixth token is appended to the status. For example, "Local 0:1.0
                            // hba0 On active preferred" gives disk "hba0", state "On" and status
                            // "active preferred". Fewer than five tokens throws and ends the whole
                            // method, though disks already added stay on the host.
                            if (bldrMultipath.ToString().Contains("Local"))
                            {

                                oVMP.Disk = multipathCollection[2].Groups[0].Value.Trim();
                                oVMP.State = multipathCollection[3].Groups[0].Value.Trim();
                                oVMP.Status = multipathCollection[4].Groups[0].Value.Trim();

                                if (multipathCollection.Count > 5)
                                {
                                    oVMP.Status = oVMP.Status + " " + multipathCollection[5].Groups[0].Value.Trim();
                                }
                                oVDI.Multipaths.Add(oVMP);
                            }
                            else
                            {
                                // On other lines, token 3 is the disk and token 4 the state. A
                                // sixth token sets the status and a seventh is appended to it.
                                // With exactly five tokens, only Disk and State are assigned.
                                oVMP.Disk = multipathCollection[3].Groups[0].Value.Trim();
                                if (multipathCollection.Count < 6)
                                {
                                    oVMP.State = multipathCollection[4].Groups[0].Value.Trim();
                                }
                                else
                                {
                                    oVMP.State = multipathCollection[4].Groups[0].Value.Trim();
                                    oVMP.Status = multipathCollection[5].Groups[0].Value.Trim();
                                }
                                if (multipathCollection.Count > 6)
                                {
                                    oVMP.Status = oVMP.Status + " " + multipathCollection[6].Groups[0].Value.Trim();
                                }

                                // A status of "unknown" in any case is replaced by a single space,
                                // not an empty string.
                                if (oVMP.Status.ToUpper() == "UNKNOWN")
                                {
                                    oVMP.Status = " ";
                                }

                                oVDI.Multipaths.Add(oVMP);
                            }
                        }

                        // The disk is added only after all its paths are built, so an exception
                        // mid-chunk leaves that disk off the host.
                        oHost.VMWareDisks.Add(oVDI);
                    }
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the VMWare Multipath info section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing VMWare Multipath Info complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host Multipath Info complete.", COLLECTIONPATH);
            }
        }
        #endregion ParseVMWareHostMultiPathInfo

        #region ParseVMWareHostPlatformInfo
        /// <summary>
        /// This method parses the VMWare Host Platform Info text section.
        /// </summary>
        /// <param name="bldrLocal">Contains the VMWare Host Platform file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private void ParseVMWareHostPlatformInfo(StringBuilder bldrLocal, HostDTO oHost)
        {
            try
            {
                WriteToStatusBar("Parsing VMWare Host Platform Info section...");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host Platform  Info section...", COLLECTIONPATH);
                Match mChunk;
                Regex rChunk;
                string strOS = "Unknown";
                string strOSVersion = "Unknown";

                // The version is the text after the OS name, group 3, with or without "Server".
                rChunk = new Regex(@"(VMware\sESX(\sServer)?)\s(.*)");
                mChunk = rChunk.Match(bldrLocal.ToString());
                // For example, "VMware ESX Server 3.5.0 build-1" gives OS "VMware ESX Server" and
                // version "3.5.0 build-1", while "VMware ESX 4.0" gives OS "VMware ESX" and
                // version "4.0".
                if (mChunk.Success)
                {
                    strOS = mChunk.Groups[1].Value;
                    if (mChunk.Groups[2].Value.Trim().Equals("Server"))
                    {
                        strOSVersion = mChunk.Groups[3].Value;
                    }
                    else
                    {
                        strOSVersion = mChunk.Groups[3].Value;
                    }
                }

                // Both values are written even when nothing matched, so the host's OS and
                // OSVersion become "Unknown" in that case.
                oHost.OS = strOS.Trim();
                oHost.OSVersion = strOSVersion.Trim();
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the VMWare Host Platform  Info section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing VMWare HBA Info complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host Platform Info complete.", COLLECTIONPATH);
            }
        }
        #endregion ParseVMWareHostPlatformInfo

        #region ParseVMWareHostVMListInfo
        /// <summary>
        /// This method parses the VMWare Host VMList Info text section.
        /// </summary>
        /// <param name="bldrLocal">Contains the VMWare Host VMList file contents.</param>
        /// <param name="oHost">The host to add to.</param>
        private void ParseVMWareHostVMListInfo(StringBuilder bldrLocal, HostDTO oHost)
        {
            try
            {
                WriteToStatusBar("Parsing VMWare Host VMList Info section...");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host VMList Info section...", COLLECTIONPATH);
                MatchCollection mc;
                // Each match starts at a "/" followed by a word character and runs up to just
                // before ".vmx". The greedy token then backs off to the lookahead. For
                // "/vmfs/vol/web01/web01.vmx", the match is "/vmfs/vol/web01/web01".
                Regex rx = new Regex(@"(?:/\b\S+)(?=\.vmx\b)");
                mc = rx.Matches(bldrLocal.ToString());
                if (mc.Count > 0)
                {
                    foreach (Match m in mc)
                    {
                        // Only the text after the last slash is kept, so the example above adds
                        // "web01" without its extension. Repeated names are appended again, not
                        // merged.
                        int lastSlashIndex = (m.Groups[0].Value).LastIndexOf("/");
                        oHost.VirtualServers.Add(m.Groups[0].Value.Substring(lastSlashIndex + 1));
                    }
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the VMWare Host VMList Info section. " + e.Message, this.COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing VMWare HBA Info complete");
                WriteToListView(ParserEventArgs.MessageTypes.Details, "Parsing VMWare Host VMList Info complete.", COLLECTIONPATH);
            }
        }
        #endregion ParseVMWareHostVMListInfo

        #region ParseMcDataGeneralInfo
        /// <summary>
        /// This method parses the McData General Info text section.
        /// </summary>
        private void ParseMcDataGeneralInfo()
        {
            // The start messages come before the try, and the closing "parsed successfully" line
            // at the end is written unconditionally, including after an error has been logged.
            WriteToStatusBar("Parsing McData General Info section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Details, "McData General Info section started...", this.COLLECTIONPATH);
            try
            {
                // Section index 0 is paired with child 0 of the definitions root. The four McData
                // methods use indexes 0 through 3 for general info, port configuration, FRU info
                // and the active zone set, so the switch sections and the XML order must stay
                // aligned.
                StringBuilder bldrSwitch = this.GetSwitchSection(0);
                
                XmlNodeList xNodeList = m_xmlMcDataDefs.DocumentElement.ChildNodes[0].ChildNodes;
                PropertyInfo pInfo = null;
                
                string strValue = "Unknown";
                // SwitchType is set by reflection before any extraction, so it is "MCDATA" even
                // when the rest of the section fails.
                pInfo = m_objSwitch.GetType().GetProperty("SwitchType");
                pInfo.SetValue(m_objSwitch, "MCDATA", null); 

                try
                {     
                    foreach (XmlNode xNode in xNodeList)
                    {
                        if (xNode.Name == "Switch")
                        {
                            // Each "Switch" node's text is the pattern and its "property"
                            // attribute names the m_objSwitch property to set. An empty result
                            // leaves the existing value untouched.
                            strValue = ExtractValue(ref bldrSwitch, xNode.InnerText);
                            if (strValue != "")
                            {
                                pInfo = m_objSwitch.GetType().GetProperty(xNode.Attributes["property"].Value);
                                // The value is first set as a string. If that throws, for example
                                // because the property is an int, it is retried through
                                // Convert.ToInt32, so "16" becomes 16. If both fail, as with "N/A"
                                // into an int or a property name that resolves to null, the value
                                // is dropped without a message.
                                try
                                {
                                    pInfo.SetValue(m_objSwitch, strValue, null);
                                }
                                catch
                                {
                                    try
                                    {
                                        pInfo.SetValue(m_objSwitch, Convert.ToInt32(strValue), null);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }

                    // A missing service tag, or one equal to "Unknown" in any case, falls back to
                    // the serial number, which must therefore be extracted before this point.
                    if (m_objSwitch.ServiceTag == null || m_objSwitch.ServiceTag.ToUpper() == "UNKNOWN")
                    {
                        m_objSwitch.ServiceTag = m_objSwitch.SerialNumber;
                    }
                }
                catch (Exception exc)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData GeneralInfo section. " + exc.Message, this.COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData GeneralInfo section. " + e.Message, this.COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Details, "McData GeneralInfo section parsed successfully.", this.COLLECTIONPATH);
        }
        #endregion ParseMcDataGeneralInfo

        #region ParseMcDataPortConfiguration

        /// <summary>
        /// This method parses the McData Port Configuration text section.
        /// </summary>
        private void ParseMcDataPortConfiguration()
        {
            WriteToStatusBar("Parsing McData Port Configuration section");
            WriteToListView(ParserEventArgs.MessageTypes.Details, "Port Configuration section started...", this.COLLECTIONPATH);
            try
            {
                // This section and the definition node both use index 1, the port configuration.
                StringBuilder bldrSwitch = this.GetSwitchSection(1);
                XmlNodeList xNodeList = m_xmlMcDataDefs.DocumentElement.ChildNodes[1].ChildNodes;
                try
                {
                    foreach (XmlNode xNode in xNodeList)
                    {
                        if (xNode.Name == "SwitchPort")
                        {
                            // Each match is one port: group 1 is the port number used as the key,
                            // and the groups from 2 onward are stored in order as that port's
                            // values.
                            MatchCollection oPortMatches = Utils.ExtractMatches(ref bldrSwitch, xNode.InnerText);
                            foreach (Match oPortMatch in oPortMatches)
                            {
                                ArrayList alPorts = new ArrayList();
                                for (int j = 2; j <= oPortMatch.Groups.Count; j++)
                                {
                                    alPorts.Add(oPortMatch.Groups[j].Value.Trim());
                                }
                                // Matches with a blank port number are skipped. A non-numeric
                                // number makes Convert.ToInt32 throw, and any exception from the
                                // add goes to the inner catch. That catch logs a warning and stops
                                // the remaining matches, while the ports already stored remain.
                                if (!oPortMatch.Groups[1].Value.Trim().Equals(""))
                                {
                                    m_objHashMcDataPortCfg.Add(Convert.ToInt32(oPortMatch.Groups[1].Value.Trim()), alPorts);
                                }
                                
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Warning, ex.Message, this.COLLECTIONPATH);                    
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Port Configuration section. " + e.Message, this.COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Details, "McData Port Configuration section parsed successfully.", this.COLLECTIONPATH);
        }
        #endregion ParseMcDataPortConfiguration

        #region ParseMcDataFRUInfo
        /// <summary>
        /// This method parses the McData FRU Info text section.
        /// </summary>
        private void ParseMcDataFRUInfo()
        {
            WriteToStatusBar("Parsing McData FRU Info section");
            WriteToListView(ParserEventArgs.MessageTypes.Details, "FRU Info section started...", this.COLLECTIONPATH);
            try
            {
                // This section and the definition node both use index 2, the FRU info.
                StringBuilder bldrSwitch = this.GetSwitchSection(2);
                XmlNodeList xNodeList = m_xmlMcDataDefs.DocumentElement.ChildNodes[2].ChildNodes;
                // iSlot counts matches across every "Switch" node from 0, so the keys give order
                // of appearance, not values from the text. Two nodes with 3 and 2 matches give
                // keys 0 to 4.
                int iSlot = 0;
                try
                {
                    foreach (XmlNode xNode in xNodeList)
                    {
                        if (xNode.Name == "Switch")
                        {
                            MatchCollection oFruMatches = Utils.ExtractMatches(ref bldrSwitch, xNode.InnerText);
                            foreach (Match oFruMatch in oFruMatches)
                            {
                                ArrayList alFrus = new ArrayList();
                                // Groups are copied from group 1 upward, so each FRU list holds
                                // only the captured fields, without the whole matched text.
                                for (int iIndex = 1; iIndex <= oFruMatch.Groups.Count; iIndex++)
                                {
                                    alFrus.Add(oFruMatch.Groups[iIndex].Value.Trim());
                                }
                                m_objHashMcDataFRUInfo.Add(iSlot, alFrus);
                                iSlot++;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Warning, exc.Message, this.COLLECTIONPATH);
                }
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData FRU Info section. " + e.Message, this.COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Details, "McData FRU Info section parsed successfully.", this.COLLECTIONPATH);
        }
        #endregion ParseMcDataFRUInfo

        #region ParseMcDataActiveZoneSet
        /// <summary>
        /// This method parses the McData ActiveZoneSet text section.
        /// </summary>
        private void ParseMcDataActiveZoneSet()
        {
            WriteToStatusBar("Parsing McData ActiveZoneSet section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Details, "McData ActiveZoneSet section started...", this.COLLECTIONPATH);
            try
            {
                // This section and the definition node both use index 3, the active zone set.
                StringBuilder bldrSwitch = this.GetSwitchSection(3);
                XmlNodeList xNodeList = m_xmlMcDataDefs.DocumentElement.ChildNodes[3].ChildNodes;
                PropertyInfo pInfo = null;
                // A single SwitchCfgDTO collects the whole section. It is added to
                // m_objSwitch.Cfgs after the inner try, so a partly filled config is still added
                // when a node throws.
                SwitchCfgDTO oCfg = new SwitchCfgDTO();
                string strValue = "Unknown";
                try
                {
                    foreach (XmlNode xNode in xNodeList)
                    {
                        if (xNode.Name == "SwitchCfg")
                        {
                            // Unlike the general-info parser, each SwitchCfg property is set even
                            // when extraction returns an empty string. A property name that does
                            // not resolve throws, and the inner catch stops the remaining nodes.
                            strValue = ExtractValue(ref bldrSwitch, xNode.InnerText);
                            pInfo = oCfg.GetType().GetProperty(xNode.Attributes["property"].Value);
                            pInfo.SetValue(oCfg, strValue, null);
                        }
                        else if (xNode.Name == "loop")
                        {
                            XmlNodeList xChildNodes = xNode.ChildNodes;
                            // The zone name is reset for each loop node but not for each chunk.
                            // Within a chunk, a SwitchEffectiveZone child must come before the
                            // SwitchEffectiveWwn child, or the wwns take the previous chunk's name
                            // or "Unknown".
                            strValue = "Unknown";

                            /*
                             * Since a certain chunk could represent many Effective Zones, name them differently.
                             * The zone names are positioned before the zone members that is, wwns belong to an 
                             * effective zone.
                             */
                            ArrayList alEffectiveZone = Utils.GetMatchingList(ref bldrSwitch, xNode.Attributes["title"].Value);
                            StringBuilder bldrEffectiveZone = null;

                            for (int j = 0; j < alEffectiveZone.Count; j++)
                            {
                                bldrEffectiveZone = (StringBuilder)alEffectiveZone[j];

                                foreach (XmlNode xChildNode in xChildNodes)
                                {
                                    if (xChildNode.Name == "SwitchEffectiveZone")
                                    {
                                        // The zone name is extracted from the current chunk only,
                                        // not from the whole section.
                                        strValue = ExtractValue(ref bldrEffectiveZone, xChildNode.InnerText);
                                    }
                                    else if (xChildNode.Name == "SwitchEffectiveWwn")
                                    {
                                        // Each wwn child creates one zone holding every wwn
                                        // matched in the chunk, with group 1 of each match as the
                                        // name. A chunk with no wwn matches still adds an empty
                                        // zone.
                                        SwitchEffectiveZoneDTO oEffectiveZone = new SwitchEffectiveZoneDTO();
                                        oEffectiveZone.Name = strValue.Trim();

                                        MatchCollection oEffectiveWwnMatches = Utils.ExtractMatches(ref bldrEffectiveZone, xChildNode.InnerText);
                                        foreach (Match oEffectiveWwnMatch in oEffectiveWwnMatches)
                                        {
                                            SwitchEffectiveWwnDTO oWwn = new SwitchEffectiveWwnDTO();
                                            oWwn.Name = oEffectiveWwnMatch.Groups[1].Value.Trim();

                                            oEffectiveZone.Wwns.Add(oWwn);
                                        }

                                        oCfg.EffectiveZones.Add(oEffectiveZone);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Warning, exc.Message, this.COLLECTIONPATH);
                }
                m_objSwitch.Cfgs.Add(oCfg);
            }
            catch (Exception e)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the McData Active Zone Set section. " + e.Message, this.COLLECTIONPATH);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Details, "McData Active Zone Set section parsed successfully.", this.COLLECTIONPATH);
        }
        #endregion ParseMcDataActiveZoneSet
    }
}
