/*
 * Parses host text dumps into the shared SAN model: PowerPath device listings, HBA details from
 * generic, QLogic and Emulex dumps, service tags, and an agent version from a registry export.
 * Each parser loads regex patterns from a section of m_xmlHostDefs. It splits the raw
 * StringBuilder into per-device blocks with Utils.GetMatchingList or UnixSplit, then writes the
 * extracted values onto objects found through GetHBA, the GetHost lookups or m_objHost.
 * ParsePPDevall needs m_objHost set beforehand, and ParseServiceTag and ParseSoftwareRegistry
 * assign it. Every parser reports progress through WriteToStatusBar and WriteToListView and logs
 * exceptions in a catch-all instead of rethrowing them.
 */
using System;
using System.Xml;
using System.Text;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;

using ICSharpCode.SharpZipLib.Zip;

using Torritix.Magellan.SANParserInterface;
using static Torritix.Magellan.SANParserInterface.ParserEventArgs;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : Torritix.Magellan.SANParserInterface.IParser
    {
        #region RENRILIOPower
        /// <summary>
        /// Turns a PowerPath device listing for the current host into PowerPathDevAllDTO entries
        /// appended to m_objHost.PwrPath.DevAll, one per device block. The first child of the
        /// Devall section gives the block-splitting pattern in its title attribute, and its
        /// children give the per-field rules, which are dispatched on their element names. isUnix
        /// picks the Unix split and extraction helpers over the Utils ones for most rules. If
        /// m_objHost is null, the thrown exception is logged by the catch and nothing is added.
        /// </summary>
        private void ParsePPDevall(StringBuilder bldrHost, bool isUnix)
        {
            try
            {
                if (m_objHost == null)
                    throw new ApplicationException("The host could not be found.");

                // Progress messages read m_objHost.ServerName, so they come after the null check;
                // a null host throws before any output.
                WriteToStatusBar("Parsing Power Path DevAll for host " + m_objHost.ServerName + "...");
                WriteToListView(MessageTypes.Information, "Parsing Power Path DevAll for host " + m_objHost.ServerName + "...",COLLECTIONPATH);

                if (m_objHost == null)
                    throw new ApplicationException("The host could not be found.");

                // get our xml definitions
                XmlNodeList oChildNodes = null;

                // When the section is absent, only an error is logged, and the finally block still
                // reports completion.
                XmlNode oXmlPPDevall = m_xmlHostDefs.SelectSingleNode("/root/section[@name='Devall']");
                if (oXmlPPDevall != null)
                {
                    // Only the first child element is used; a section whose first child is not an
                    // element with a title attribute throws into the catch-all.
                    oChildNodes = oXmlPPDevall.FirstChild.ChildNodes;

                    // strMatch is overwritten by each PowerPath rule, and an empty extraction
                    // leaves the matching DTO property at its default.
                    string strMatch = "Unknown";
                    ArrayList arylstMatches = null;
                    MatchCollection matc;
                    PropertyInfo prpYellow = null;

                    // Each entry of arylstMatches is a StringBuilder holding one device block, as
                    // the cast at the loop head expects.
                    if (isUnix)
                        arylstMatches = UnixSplit(ref bldrHost, ((XmlElement)oXmlPPDevall.FirstChild).Attributes["title"].Value);
                    else
                        arylstMatches = Utils.GetMatchingList(ref bldrHost, ((XmlElement)oXmlPPDevall.FirstChild).Attributes["title"].Value);

                    StringBuilder oStrBldr = null;
                    // lunIndex counts LID matches across all blocks of this call, not per block.
                    // The n-th LID found, counting from 0, is written to each LUN drive whose
                    // LunId converts to n.
                    int lunIndex = 0;

                    // Blocks are handled in input order, so DevAll ends up in the same order as
                    // the listing.
                    for (int j = 0; j < arylstMatches.Count; j++)
                    {
                        oStrBldr = (StringBuilder)arylstMatches[j];
                        PowerPathDevAllDTO powerPathDevAll = new PowerPathDevAllDTO();

                        // Every rule is tried once against each block; a rule element with an
                        // unrecognised name is ignored.
                        foreach (XmlNode oXmlNode in oChildNodes)
                        {
                            // Generic rule: the element's property attribute names a
                            // PowerPathDevAllDTO property, which is set by reflection to the
                            // extracted text. If no such property exists, GetProperty returns null
                            // and SetValue throws, which aborts all remaining blocks through the
                            // catch-all.
                            if (oXmlNode.Name == "PowerPath")
                            {   
                                if(isUnix)
                                    strMatch = ExtractUnixValue(ref oStrBldr, oXmlNode.InnerText);
                                else
                                    strMatch = ExtractValue(ref oStrBldr, oXmlNode.InnerText);
                                
                                if (strMatch != "")
                                {
                                    prpYellow = powerPathDevAll.GetType().GetProperty(oXmlNode.Attributes["property"].Value);
                                    prpYellow.SetValue(powerPathDevAll, strMatch, null);
                                }
                            }
                            else if (oXmlNode.Name == "PowerPathLID")
                            {
                                // In each LID match, group 1 is the hexadecimal logical device id
                                // and group 2 the optional LUN number.
                                if (isUnix)
                                    matc = ExtractUnixMatches(ref oStrBldr,oXmlNode.InnerText);
                                else
                                    matc = Utils.ExtractMatches(ref oStrBldr, oXmlNode.InnerText);
                                string hString = "";
                                string fullLID = "";

                                foreach (Match m in matc)
                                {
                                    // When one block yields several matches, the last one decides
                                    // LogicalDeviceID and LUNID.
                                    powerPathDevAll.LogicalDeviceID = m.Groups[1].Value;

                                    hString = m.Groups[1].Value;

                                    // Appends hString to fullLID as two-character pairs joined by
                                    // colons; for example, "6006016A" adds "60:06:01:6A". A
                                    // one-character or empty id adds nothing, because the loop
                                    // needs at least one full pair.
                                    for (int i = 0; i <= hString.Length - 2; i = i + 2)
                                    {
                                        if (i < hString.Length - 2)
                                        {
                                            fullLID = fullLID + hString.Substring(i, 2) + ":";
                                        }
                                        if (i == hString.Length - 2)
                                        {
                                            fullLID = fullLID + hString.Substring(i, 2);
                                        }
                                    }

                                    // Every LUN drive of the host whose LunId equals lunIndex gets
                                    // the formatted id. A LunId that Convert.ToInt32 cannot read
                                    // throws and ends the whole parse through the catch-all.
                                    foreach (WinmsdDriveDTO drive in m_objHost.WinmsdDrives)
                                    {
                                         if (drive.IsLun && lunIndex == (Convert.ToInt32(drive.LunId)) )
                                             drive.LogicalId = fullLID;
                                    }
                                    // A LUN number that is not numeric is swallowed here, so the
                                    // rest of the block is still parsed.
                                    try
                                    {
                                        if (!(m.Groups[2].Value).Equals(""))
                                            powerPathDevAll.LUNID = Convert.ToInt32(m.Groups[2].Value);
                                    }
                                    catch
                                    { }
                                    lunIndex++;
                                }
                                continue;
                            }
                            else if (oXmlNode.Name == "PowerPathState")
                            {
                                // This rule uses Utils.ExtractMatches even for Unix input. Group 1
                                // is the policy and group 2 the priority, and the last match wins.
                                matc = Utils.ExtractMatches(ref oStrBldr,oXmlNode.InnerText);
                                foreach (Match m in matc)
                                {
                                    powerPathDevAll.Policy = m.Groups[1].Value;
                                    powerPathDevAll.Priority = m.Groups[2].Value;
                                }
                                continue;
                            }
                            else if (oXmlNode.Name == "PowerPathOwner")
                            {
                                // Group 1 is the default owner and group 2 the current owner; with
                                // several matches, the last one stays on the DTO.
                                if (isUnix)
                                    matc = ExtractUnixMatches(ref oStrBldr,oXmlNode.InnerText);
                                else
                                    matc = Utils.ExtractMatches(ref oStrBldr, oXmlNode.InnerText);

                                foreach (Match m in matc)
                                {
                                    powerPathDevAll.OwnerDefault = m.Groups[1].Value;
                                    powerPathDevAll.OwnerCurrent = m.Groups[2].Value;
                                }
                                continue;
                            }
                            else if (oXmlNode.Name == "PowerPathHostPath")
                            {
                                if (isUnix)
                                    matc = ExtractUnixMatches(ref oStrBldr,oXmlNode.InnerText);
                                else
                                    matc = Utils.ExtractMatches(ref oStrBldr, oXmlNode.InnerText);

                                // Each match is one path row and becomes its own HostPathDTO, so a
                                // block can carry any number of paths.
                                foreach (Match m in matc)
                                {
                                    // Groups 1 to 8 fill PortID, Path, IOPaths, Interf, Mode,
                                    // State, QIO and Error, in that order. Empty numeric groups
                                    // keep the DTO defaults, while non-numeric ones throw into the
                                    // catch-all.
                                    HostPathDTO hPath = new HostPathDTO();

                                    if (!m.Groups[1].Value.Equals(""))
                                        hPath.PortID = Convert.ToInt32(m.Groups[1].Value);

                                    hPath.Path = m.Groups[2].Value;
                                    hPath.IOPaths = m.Groups[3].Value;
                                    hPath.Interf = m.Groups[4].Value;
                                    hPath.Mode = m.Groups[5].Value;
                                    hPath.State = m.Groups[6].Value;

                                    if (!m.Groups[7].Value.Equals(""))
                                        hPath.QIO = Convert.ToInt32(m.Groups[7].Value);

                                    if (!m.Groups[8].Value.Equals(""))
                                        hPath.Error = Convert.ToInt32(m.Groups[8].Value);

                                    powerPathDevAll.HostPathCollection.Add(hPath);
                                }
                                continue;
                            }
                        }

                        // The DTO is added even when no rule matched, so DevAll gains exactly one
                        // entry per block that finishes without an exception.
                        m_objHost.PwrPath.DevAll.Add(powerPathDevAll);
                    }
                }
                else
                {
                    WriteToListView(MessageTypes.Error,"The XML definitions file for Power Path Devall is either missing or invalid.",COLLECTIONPATH);
                }
            }
            //  CATCH ALL EXCEPTIONS HERE
            catch (Exception ex)
            {
                // Failures land here, including a missing title or property attribute. DTOs
                // already added to DevAll stay in place.
                WriteToStatusBar("Error occured");
                WriteToListView(MessageTypes.Error, "An error occured while parsing the Power Path DevAll section. " + ex.Message,COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing Power Path License complete");
                WriteToListView(MessageTypes.Information, "Parsing Power Path DevAll complete.", COLLECTIONPATH);
            }
        }
        #endregion

        #region Host SAN Parsers

        /// <summary>
        /// Enriches HBADTOs already in the model with details from the host's HBA info dump, and
        /// falls back to the QLogic dump for missing values. Each HBA block's port WWN is extracted
        /// and normalised, then used to find the QLogic block showing that port. The node WWN from
        /// that block, or from the HBA block's host pattern, finds the HBADTO through GetHBA with
        /// dashes removed.
        /// </summary>
        private void ParseHBAInfo(ZipHost oZipHost)
        {
            try
            {
                WriteToStatusBar("Parsing HBA Info section...");
                WriteToListView(MessageTypes.Information, "Parsing HBA Info section...",COLLECTIONPATH);

                // extract the info into a string builder
                StringBuilder bldrHBA = oZipHost.HBAInfo;
                // The dump is split into one StringBuilder per adapter, at runs of ten or more
                // dashes or at "adapter:".
                ArrayList arylstMatches = Utils.GetMatchingList(ref bldrHBA, "-{10,}|adapter:");
                HBADTO oHBA = null;
                string strWWN = "Unknown";
                string strHBAWWN = "Unknown";
                string qLogicBIOS = "Unknown";
                // The str variables from strName onward hold regex patterns taken from the HBAInfo
                // section, not values. Any property that is not configured keeps the text
                // "Unknown" as its pattern.
                string strName = "Unknown";
                string strHost = "Unknown";
                string strVendorDescription = "Unknown";
                string strModelDescription = "Unknown";
                string strFirmwareVersion = "Unknown";
                string qLogicFirmwareVersion = "Unknown";
                string strDriverVersion = "Unknown";
                string qLogicDriverVersion = "Unknown";
                string strSerialNumber = "Unknown";
                string strPortWWN = "Unknown";
                string strBIOS = "Unknown";
                string qLogicModelDescription = "Unknown";
                // The qLogic...Expr variables hold QLogicInfo patterns, while
                // qLogicModelDescription, qLogicBIOS, qLogicFirmwareVersion and
                // qLogicDriverVersion hold values read from the matched QLogic block.
                string qLogicModelExpr = "unknown";
                string qLogicNodeExpr = "unknown";
                string qLogicPortExpr = "unknown";
                string qLogicBIOSExpr = "unknown";
                string qLogicFirmwareExpr = "unknown";
                string qLogicDriverExpr = "unknown";
                string qLogicSerialExpr = "unknown";
                
                // get our xml definitions
                XmlNode xHBA = m_xmlHostDefs.SelectSingleNode("/root/section[@name='HBAInfo']");
                // Both sections are looked up before either is checked, but only a missing HBAInfo
                // section stops the parse.
                XmlNode qLogNode = m_xmlHostDefs.SelectSingleNode("/root/section[@name='QLogicInfo']");

                StringBuilder qLogicBldr = oZipHost.QLogicInfo;

                // QLogic dumps are split at dash rules first, and at "HBA <number>" headings when
                // no dash rule exists. An empty result turns off every QLogic fallback below.
                ArrayList qLogicMatches = Utils.GetMatchingList(ref qLogicBldr, "-{10,}");
                if (qLogicMatches.Count == 0)
                {
                    qLogicMatches = Utils.GetMatchingList(ref qLogicBldr, @"HBA\s\d+");
                }

                if (xHBA != null)
                {
                    
                    foreach (XmlNode oXmlNode in xHBA.ChildNodes)
                    {
                        // Children are matched on their property attribute, ignoring case, and
                        // unrecognised properties are skipped. A child node without attributes
                        // throws into the catch-all.
                        switch (oXmlNode.Attributes["property"].Value.ToLower())
                        {
                            case "name":
                                strName = oXmlNode.InnerText;
                                break;
                            case "host":
                                strHost = oXmlNode.InnerText;
                                break;
                            case "vendordescription":
                                strVendorDescription = oXmlNode.InnerText;
                                break;
                            case "modeldescription":
                                strModelDescription = oXmlNode.InnerText;
                                break;
                            case "firmwareversion":
                                strFirmwareVersion = oXmlNode.InnerText;
                                break;
                            case "driverversion":
                                strDriverVersion = oXmlNode.InnerText;
                                break;
                            case "serialnumber":
                                strSerialNumber = oXmlNode.InnerText;
                                break;
                            case "portwwn":
                                strPortWWN = oXmlNode.InnerText;
                                break;
                            case "bios":
                                strBIOS = oXmlNode.InnerText;
                                break;
                        }
                    }

                    // QLogic patterns are loaded only when both the section and some QLogic blocks
                    // exist; otherwise the Expr variables stay "unknown".
                    if (qLogNode != null && qLogicMatches.Count != 0)
                    {
                        foreach (XmlNode oXmlNode in qLogNode.ChildNodes)
                        {
                            switch (oXmlNode.Attributes["property"].Value.ToLower())
                            {
                                case "modeldescription":
                                    qLogicModelExpr = oXmlNode.InnerText;
                                    break;

                                case "node":
                                    qLogicNodeExpr = oXmlNode.InnerText;
                                    break;

                                case "port":
                                    qLogicPortExpr = oXmlNode.InnerText;
                                    break;

                                case "bios":
                                    qLogicBIOSExpr = oXmlNode.InnerText;
                                    break;

                                case "firmwareversion":
                                    qLogicFirmwareExpr = oXmlNode.InnerText;
                                    break;

                                case "driverversion":
                                    qLogicDriverExpr = oXmlNode.InnerText;
                                    break;

                                case "serialnumber":
                                    qLogicSerialExpr = oXmlNode.InnerText;
                                    break;

                            }
                        }
                    }

                    // there could be multiple HBA's
                    if (arylstMatches.Count > 0)
                    {
                        Regex portExp = null;
                        for (int i = 0; i < arylstMatches.Count; i++)
                        {
                            // Reset for each adapter so that a node WWN found for the previous
                            // block is not reused.
                            strHBAWWN = "unknown";

                            StringBuilder oStrBldr = (StringBuilder)arylstMatches[i];

                            //extract the world wide port
                            MatchCollection matchWWN = Utils.ExtractMatches(ref oStrBldr, strPortWWN);

                            // Every port WWN match in the block is processed, each with its own
                            // QLogic search and HBA lookup. Group 1 holds the raw WWN, trimmed
                            // before use.
                            foreach (Match m in matchWWN)
                            {
                                strWWN = m.Groups[1].Value.ToString().Trim();
                                
                                if (strWWN != string.Empty)
                                {
                                    // The WWN is normalised to dash-separated pairs. Colons become
                                    // dashes. A plain hex string is cut into 8 pairs, for example
                                    // "1000000011223344" becomes "10-00-00-00-11-22-33-44". A string
                                    // shorter than 16 characters throws into the catch-all.
                                    if (strWWN.IndexOf(":") > 0)
                                    {
                                        strWWN = strWWN.Replace(":", "-");
                                    }
                                    else if (strWWN.IndexOf("-") < 0)
                                    {
                                        // The eight pairs are taken at offsets 0, 2, 4 and so on
                                        // up to 14. count trails the offset by one pair, hence
                                        // count + 2, and any characters after the sixteenth are
                                        // ignored.
                                        ArrayList strBldr = new ArrayList();
                                        int count=0;
                                        for (int j = 0; j < 8; j++)
                                        {
                                            if (count == 0 && j == 0)
                                            {
                                                strBldr.Add(strWWN.Substring(0, 2));
                                            }
                                            else
                                            {
                                                strBldr.Add(strWWN.Substring(count + 2, 2));
                                                count += 2;
                                            }
                                        }
                                        // The pairs are rejoined with a dash between each
                                        // neighbour and none at the ends.
                                        string wwn = string.Empty;
                                        for (int k = 0; k < strBldr.Count; k++)
                                        {
                                            if (k == 0)
                                            {
                                                wwn = strBldr[k].ToString();
                                            }
                                            else
                                            {
                                                wwn = wwn + "-" + strBldr[k].ToString();
                                            }
                                        }
                                        strWWN = wwn.Trim();
                                    }

                                    // Only the first QLogic block whose port matches this WWN is
                                    // read, because of the break at the end.
                                    qLogicModelDescription = qLogicBIOS = qLogicFirmwareVersion = qLogicDriverVersion = "Unknown";
                                    for (int j = 0; j < qLogicMatches.Count; j++)
                                    {
                                        StringBuilder qLogicSb = (StringBuilder)qLogicMatches[j];

                                        // The port pattern and the normalised WWN are joined with
                                        // optional spaces, and case is ignored. The QLogic block
                                        // must therefore show this port WWN in the same
                                        // dash-separated form.
                                        portExp = new Regex(qLogicPortExpr + @"[ ]{0,}" + strWWN, RegexOptions.IgnoreCase);
                                        if (!portExp.Match(qLogicSb.ToString()).Success)
                                            continue;
                                        // The node WWN read here becomes strHBAWWN, the key used
                                        // for the HBA lookup below.
                                        qLogicModelDescription = ExtractValue(ref qLogicSb, qLogicModelExpr);
                                        strHBAWWN = ExtractValue(ref qLogicSb, qLogicNodeExpr);
                                        qLogicBIOS = ExtractValue(ref qLogicSb, qLogicBIOSExpr);
                                        qLogicFirmwareVersion = ExtractValue(ref qLogicSb, qLogicFirmwareExpr);
                                        qLogicDriverVersion = ExtractValue(ref qLogicSb, qLogicDriverExpr);
                                        ExtractValue(ref qLogicSb, qLogicSerialExpr);
                                        break;
                                    }
                                }

                                // When no QLogic block supplied a node WWN, the host pattern is
                                // applied to the HBA block itself. The comparison ignores case and
                                // surrounding spaces.
                                if (strHBAWWN.ToLower().Trim() == "unknown" || strHBAWWN == null || strHBAWWN == string.Empty)
                                {
                                    strHBAWWN = ExtractValue(ref oStrBldr, strHost);
                                }
                                // GetHBA is given the WWN without dashes; for example,
                                // "10-00-00-00-11-22-33-44" becomes "1000000011223344".
                                oHBA = GetHBA(strHBAWWN.Replace("-", ""));

                                if (oHBA != null)
                                {
                                    // BIOS from the HBA block takes priority. The QLogic value is
                                    // used only when the block's value reads "unknown" in any case
                                    // and the QLogic one does not.
                                    oHBA.BIOS = ExtractValue(ref oStrBldr, strBIOS);
                                    if (oHBA.BIOS.ToLower() == "unknown" && qLogicBIOS.ToLower() != "unknown")
                                    {
                                        oHBA.BIOS = qLogicBIOS;
                                    }
                                    // These assignments replace whatever the HBADTO held before,
                                    // whatever the extraction returns.
                                    oHBA.Name = ExtractValue(ref oStrBldr, strName);
                                    oHBA.VendorDescription =ExtractValue(ref oStrBldr, strVendorDescription);
                                    oHBA.ModelDescription = ExtractValue(ref oStrBldr, strModelDescription);
                                    oHBA.FirmwareVersion = ExtractValue(ref oStrBldr, strFirmwareVersion);
                                    oHBA.SerialNumber = ExtractValue(ref oStrBldr, strSerialNumber);
                                    oHBA.DriverVersion = ExtractValue(ref oStrBldr, strDriverVersion);

                                    // A QLogic value replaces an HBA field only when that field
                                    // reads "unknown" and the QLogic value is non-empty and not
                                    // "unknown". SerialNumber and VendorDescription are not taken
                                    // from QLogic in this method.
                                    if (qLogicMatches.Count != 0)
                                    {
                                        //Fill in what the HBA info lacks from the QLogic info.
                                        if (qLogicModelDescription.ToLower().Trim() != "unknown" && qLogicModelDescription != null && qLogicModelDescription != string.Empty && oHBA.ModelDescription.ToLower().Trim() == "unknown")
                                        {
                                            oHBA.ModelDescription = qLogicModelDescription;
                                        }
                                        if (qLogicFirmwareVersion.ToLower().Trim() != "unknown" && qLogicFirmwareVersion != null && qLogicFirmwareVersion != string.Empty && oHBA.FirmwareVersion.ToLower().Trim() == "unknown")
                                        {
                                            oHBA.FirmwareVersion = qLogicFirmwareVersion;
                                        }
                                        if (qLogicDriverVersion.ToLower().Trim() != "unknown" && qLogicDriverVersion != null && qLogicDriverVersion != string.Empty && oHBA.DriverVersion.ToLower().Trim() == "unknown")
                                        {
                                            oHBA.DriverVersion = qLogicDriverVersion;
                                        }
                                    }

                                }
                                else
                                {
                                    // With several port WWN matches in one block, each miss logs
                                    // its own warning.
                                    WriteToListView(MessageTypes.Warning, "Could not find the HBA with WWN equal to " + strHBAWWN,COLLECTIONPATH);
                                }
                            }
                        }
                    }
                    else
                    {
                        WriteToListView(MessageTypes.Warning, "The HBAInfo file is empty.",COLLECTIONPATH);
                    }
                }
                else
                {
                    WriteToListView(MessageTypes.Error,"The XML definitions file for HBA Info is either missing or invalid.",COLLECTIONPATH);
                }
            }
            //  CATCH ALL EXCEPTIONS HERE
            catch (Exception ex)
            {
                // A failure inside one adapter block also skips all blocks after it, while HBADTOs
                // already updated keep their new values.
                WriteToStatusBar("Error occured");
                WriteToListView(MessageTypes.Error, "An error occured while parsing the HBA Info section. " + ex.Message,COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing HBA Info complete");
                WriteToListView(MessageTypes.Information, "Parsing HBA Info complete.",COLLECTIONPATH); 
            }
        }

        /// <summary>
        /// Finds the host that a service tag dump belongs to and stores the tag on it, leaving that
        /// host (or null) in m_objHost, which ParsePPDevall reads. Lookup tries the IP address,
        /// then the host name as an IP, then the host name, then every network card of every SAN
        /// host. Unix dumps take group 1 of the Linux pattern; other dumps use the generic pattern
        /// through ExtractValue.
        /// </summary>
        private void ParseServiceTag(ZipServiceTag oServiceTag)
        {
            try
            {
                WriteToStatusBar("Parsing Service Tag for " + oServiceTag.HostName + " started...");
                // Only the part after the last slash of HostName is shown. With no slash,
                // LastIndexOf gives -1 and the whole name is kept.
                WriteToListView(MessageTypes.Information, "Parsing Service Tag for " + oServiceTag.HostName.Substring(oServiceTag.HostName.LastIndexOf("/")+1) + " started...", COLLECTIONPATH);

                string regServiceTag,regServiceTagWin, regServiceTagWinOS, regServiceTagLNX, regServiceTagLNXOS;
                bool isIPMatch = false;

                XmlNode xServiceTag = m_xmlHostDefs.SelectSingleNode("/root/section[@name='ServiceTag']");
                if (xServiceTag != null)
                {
                    // The first five children are read by position: generic, Windows, Windows OS,
                    // Linux and Linux OS patterns. Their order in the definitions file matters,
                    // and fewer than five children throws into the catch-all.
                    regServiceTag = xServiceTag.ChildNodes[0].InnerText;
                    regServiceTagWin = xServiceTag.ChildNodes[1].InnerText;
                    regServiceTagWinOS = xServiceTag.ChildNodes[2].InnerText;
                    regServiceTagLNX = xServiceTag.ChildNodes[3].InnerText;
                    regServiceTagLNXOS = xServiceTag.ChildNodes[4].InnerText;

                    // GetHostByIP is also tried with the host name, so a host name field that
                    // holds an address still matches.
                    m_objHost = GetHostByIP(oServiceTag.IPAddress);
                    if (m_objHost == null)
                    {
                        m_objHost = GetHostByIP(oServiceTag.HostName);
                    }
                    if (m_objHost == null)
                    {
                        m_objHost = GetHostByHostName(oServiceTag.HostName);
                    }
                    if (m_objHost == null )
                    {
                        // Last resort: the first card, in host order, whose address equals the
                        // dump's IP and does not contain "unknown" in any case selects the host.
                        // isIPMatch lets the inner break also end the outer loop.
                        foreach (HostDTO host in m_objSAN.Hosts)
                        {
                            foreach (NetworkCardDTO card in host.NetworkCards)
                            {
                                if (card.IPAddress == oServiceTag.IPAddress && !Regex.Match(card.IPAddress, "unknown", RegexOptions.IgnoreCase).Success)
                                {
                                    isIPMatch = true;
                                    m_objHost = host;
                                    break;
                                }
                            }
                            if (isIPMatch)
                            {
                                break;
                            }
                        }
                        if (!isIPMatch)
                        {
                            WriteToListView(MessageTypes.Warning, "The server with the IP of " + oServiceTag.HostName + " could not be found while trying to associate its service tag.", COLLECTIONPATH);
                        }
                    }

                    // When no host was found, the warning above is the only result and the service
                    // tag is dropped.
                    if (m_objHost != null)
                    {
                        // All four patterns are compiled with Multiline and IgnoreCase, so ^ and $
                        // anchor at line breaks. An invalid pattern in any of them throws into the
                        // catch-all.
                        if (oServiceTag.IsUnix)
                        {
                            Regex regexpServiceTagWin = new Regex(regServiceTagWin, RegexOptions.Multiline | RegexOptions.IgnoreCase);
                            Regex regexpServiceTagWinOS = new Regex(regServiceTagWinOS, RegexOptions.Multiline | RegexOptions.IgnoreCase);
                            Regex regexpServiceTag = new Regex(regServiceTagLNX, RegexOptions.Multiline | RegexOptions.IgnoreCase);
                            Regex regexpOsType = new Regex(regServiceTagLNXOS, RegexOptions.Multiline | RegexOptions.IgnoreCase);

                            regexpServiceTagWin.Match(oServiceTag.ServiceTagFile.ToString());
                            regexpServiceTagWinOS.Match(oServiceTag.ServiceTagFile.ToString());
                            Match matchServiceTag = regexpServiceTag.Match(oServiceTag.ServiceTagFile.ToString());
                            regexpOsType.Match(oServiceTag.ServiceTagFile.ToString());

                            // Group 1 of the Linux pattern is the tag. A failed match yields an
                            // empty group, so an empty tag is stored.
                            m_objHost.ServiceTag = matchServiceTag.Groups[1].Value;
                        }
                        else
                        {
                            StringBuilder strBldrSt = oServiceTag.ServiceTagFile;

                            // Non-Unix dumps use the first, generic pattern.
                            m_objHost.ServiceTag = ExtractValue(ref strBldrSt,regServiceTag);
                        }
                    }



                }
                else
                {
                    WriteToListView(MessageTypes.Error,"The XML definitions file for Service Tags is either missing or invalid.",COLLECTIONPATH);
                }
            }
            //  CATCH ALL EXCEPTIONS HERE
            catch (Exception ex)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(MessageTypes.Error, "An error occured while parsing the Service Tag section. " + ex.Message,COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing Service Tag complete");
                WriteToListView(MessageTypes.Information,"Parsing Service Tag complete",COLLECTIONPATH); 
            }
        }

        /// <summary>
        /// Fills HBADTOs from an Emulex attributes dump, split into blocks at "HBA Attributes"
        /// headings with a single space or whitespace character between the words. Patterns come
        /// from the HBAEmulexInfo section. The pattern under property host yields the WWN, which is
        /// used for the GetHBA lookup once its spaces are removed. Only HBAs already known to the
        /// model are updated, and a miss logs a warning.
        /// </summary>
        private void ParseHBAAttributes(StringBuilder bldrHBA)
        {
            try
            {
                WriteToStatusBar("Parsing HBA Attributes (Emulex) Info section...");
                WriteToListView(MessageTypes.Information, "Parsing HBA Attributes (Emulex) Info section...",COLLECTIONPATH);

                // extract the info into a string builder
                ArrayList arylstMatches = Utils.GetMatchingList(ref bldrHBA, @"HBA[ \s]Attributes");
                HBADTO oHBA = null;
                string strWWN = "Unknown";
                string strName = "Unknown";
                StringBuilder strMatch;
                string hostName = "Unknown";
                string strVendorDescription = "Unknown";
                string strModelDescription = "Unknown";
                string strFirmwareVersion = "Unknown";
                string strDriverVersion = "Unknown";
                string strSerialNumber = "Unknown";

                // Properties missing from the section keep "Unknown" as their pattern text.
                XmlNode xHBA = m_xmlHostDefs.SelectSingleNode("/root/section[@name='HBAEmulexInfo']");

                if (xHBA != null)
                {
                    foreach (XmlNode oXmlNode in xHBA.ChildNodes)
                    {
                        switch (oXmlNode.Attributes["property"].Value.ToLower())
                        {
                            case "name":
                                strName = oXmlNode.InnerText;
                                break;
                            case "host":
                                hostName = oXmlNode.InnerText;
                                break;
                            case "vendordescription":
                                strVendorDescription = oXmlNode.InnerText;
                                break;
                            case "modeldescription":
                                strModelDescription = oXmlNode.InnerText;
                                break;
                            case "firmwareversion":
                                strFirmwareVersion = oXmlNode.InnerText;
                                break;
                            case "driverversion":
                                strDriverVersion = oXmlNode.InnerText;
                                break;
                            case "serialnumber":
                                strSerialNumber = oXmlNode.InnerText;
                                break;
                        }
                    }

                    // there could be multiple matches
                    if (arylstMatches.Count > 0)
                    {
                        string [] arrTemp;
                        for (int i = 0; i < arylstMatches.Count; i++)
                        {                           
                            strMatch = (StringBuilder)arylstMatches[i];
                            
                            // The WWN is split on spaces and the pieces are concatenated; for
                            // example, "10 00 00 00 c9 11 22 33" becomes "10000000c9112233". Empty
                            // pieces from repeated spaces add nothing.
                            strWWN = ExtractValue(ref strMatch, hostName);
                            arrTemp = strWWN.Split(' ');
                            strWWN = "";
                            foreach (string temp in arrTemp)
                            {
                                strWWN = strWWN.Trim() + temp;
                            }
                            oHBA = GetHBA(strWWN);


                            if (oHBA != null)
                            {   
                                // The name pattern's result is stored in HostName, and
                                // VendorDescription, ModelDescription, FirmwareVersion and
                                // DriverVersion are overwritten outright.
                                oHBA.HostName = ExtractValue(ref strMatch, strName);
                                oHBA.VendorDescription = ExtractValue(ref strMatch, strVendorDescription);
                                oHBA.ModelDescription = ExtractValue(ref strMatch, strModelDescription);
                                oHBA.FirmwareVersion = ExtractValue(ref strMatch, strFirmwareVersion);
                                oHBA.DriverVersion = ExtractValue(ref strMatch, strDriverVersion);
                            }
                            else
                            {
                                WriteToListView(MessageTypes.Warning, "Could not find the HBA with WWN equal to " + strWWN,COLLECTIONPATH);
                            }

                        }
                    }
                    else
                    {
                        WriteToListView(MessageTypes.Warning, "The emulex_hba_attributes file is empty.",COLLECTIONPATH);
                    }
                }
                else
                {
                    WriteToListView(MessageTypes.Error,"The XML definitions file for HBA Info is either missing or invalid.",COLLECTIONPATH);
                }
            }
            //  CATCH ALL EXCEPTIONS HERE
            catch (Exception ex)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(MessageTypes.Error, "An error occured while parsing the HBA Attributes (Emulex) Info section. " + ex.Message,COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing HBA Info complete");
                WriteToListView(MessageTypes.Information, "Parsing HBA Attributes (Emulex) Info complete.",COLLECTIONPATH); 
            }
        }

        /// <summary>
        /// Reads the AgentVersion REG_SZ value from a registry export and stores it as
        /// NavisphereAgent on the host. When m_objHost is unset, the host is looked up by IP using
        /// strHost. Nothing is written when the export is empty or has no AgentVersion line.
        /// </summary>
        private void ParseSoftwareRegistry(StringBuilder bldrSftrReg, string strHost)
        {
            WriteToStatusBar("Parsing Sofwtare regstry started...");
            WriteToListView(MessageTypes.Information, "Parsing software Registry started...",COLLECTIONPATH);

            try
            {
                // An empty builder is treated as missing host information and only logs a warning.
                if (bldrSftrReg.Length != 0)
                {
                    // Group 1 is the first run of non-space characters after the type, so a
                    // version containing spaces is cut at the first space. Only the first
                    // occurrence in the export is used.
                    Regex regexpAgentVersion = new Regex(@"AgentVersion\s+REG_SZ\s+(\S+)");
                    Match matchAgent = regexpAgentVersion.Match(bldrSftrReg.ToString());
                    if (matchAgent.Success)
                    {
                        // get the host first - NAR doesn't have it
                        if (m_objHost == null)
                        {
                            m_objHost = GetHostByIP(strHost);
                        }
                        if (m_objHost != null)
                        {
                            // A host whose ServerName is still "Unknown" is replaced by the one
                            // GetHost returns for strHost before the agent version is stored.
                            if (m_objHost.ServerName == "Unknown")
                            {
                                m_objHost = GetHost(strHost);
                            }
                            m_objHost.NavisphereAgent = matchAgent.Groups[1].Value.Trim();
                        }
                        else
                        {
                            WriteToListView(MessageTypes.Warning, "The server name " + strHost + " could not be found. ",COLLECTIONPATH);
                        }
                    }
                }
                else
                {
                    WriteToListView(MessageTypes.Warning, "The SoftwareRegistry file is missing the Host information and cannot be parsed.",COLLECTIONPATH);
                }
            }
            catch (Exception ex)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(MessageTypes.Error, "An error occured while parsing the SoftwareRegistry section. " + ex.Message,COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing SoftwareRegistry complete");
                WriteToListView(MessageTypes.Information, "Parsing SoftwareRegistry complete.",COLLECTIONPATH); 
            }
        }

        /// <summary>
        /// Alternative QLogic parser for dumps split at "HBA General Information" headings, with
        /// patterns from the QLogicInfoAlt section. Each block's node WWN, with dashes removed and
        /// trimmed, finds the HBADTO through GetHBA. Its model, BIOS, firmware, driver and serial
        /// number are then overwritten without the "unknown" checks used in ParseHBAInfo, and its
        /// vendor is set to "QLogic".
        /// </summary>
        private void ParseQlogicHBAInfoAlt(ZipHost oZipHost)
        {
            try
            {
                WriteToStatusBar("Parsing QLogic HBA Info Alternate section...");
                WriteToListView(MessageTypes.Information, "Parsing QLogic HBA Info Alternate section...",COLLECTIONPATH);

                HBADTO oHBA = null;
                string strBIOS = "Unknown";
                StringBuilder strMatchBuilder;
                string strFirmwareVersion = "Unknown";
                string strDriverVersion = "Unknown";
                string strSerialNumber = "Unknown";
                string strWWNMatch = "unknown";
                string strModelDescription = "Unknown";
                string model = "unknown";
                string node = "unknown";
                string port = "unknown";
                string bios = "unknown";
                string firmwareVersion = "unknown";
                string driverVersion = "unknown";
                string serialNumber = "unknown";
                XmlNode xQLog = m_xmlHostDefs.SelectSingleNode("/root/section[@name='QLogicInfoAlt']");

                StringBuilder qLogicBldr = oZipHost.QLogicInfo;

                // Unlike ParseHBAInfo, there is no fallback split here; a dump without these
                // headings yields no blocks.
                ArrayList qLogicMatches = Utils.GetMatchingList(ref qLogicBldr, @"HBA\sGeneral\sInformation");

                // A missing section and a dump without blocks both end in the same "file is empty"
                // warning.
                if (xQLog != null && qLogicMatches.Count != 0)
                {
                    // Properties that are not configured keep the text "unknown" as their pattern.
                    foreach (XmlNode oXmlNode in xQLog.ChildNodes)
                    {
                        switch (oXmlNode.Attributes["property"].Value.ToLower())
                        {
                            case "modeldescription":
                                model = oXmlNode.InnerText;
                                break;

                            case "node":
                                node = oXmlNode.InnerText;
                                break;

                            case "port":
                                port = oXmlNode.InnerText;
                                break;

                            case "bios":
                                bios = oXmlNode.InnerText;
                                break;

                            case "firmwareversion":
                                firmwareVersion = oXmlNode.InnerText;
                                break;

                            case "driverversion":
                                driverVersion = oXmlNode.InnerText;
                                break;

                            case "serialnumber":
                                serialNumber = oXmlNode.InnerText;
                                break;

                        }
                    }

                    for (int i = 0; i < qLogicMatches.Count; i++)
                    {
                        strMatchBuilder = (StringBuilder)qLogicMatches[i];
                        strModelDescription = ExtractValue(ref strMatchBuilder, model);
                        strWWNMatch = ExtractValue(ref strMatchBuilder, node);
                        ExtractValue(ref strMatchBuilder, port);
                        strBIOS = ExtractValue(ref strMatchBuilder, bios);
                        strFirmwareVersion = ExtractValue(ref strMatchBuilder, firmwareVersion);
                        strDriverVersion = ExtractValue(ref strMatchBuilder, driverVersion);
                        strSerialNumber = ExtractValue(ref strMatchBuilder, serialNumber);
                        // Dashes are stripped before lookup; for example,
                        // "20-00-00-e0-8b-01-02-03" becomes "200000e08b010203".
                        oHBA = GetHBA(strWWNMatch.Replace("-", "").Trim());

                        if (oHBA != null)
                        {
                            // Values are trimmed before storing, and the vendor is fixed because
                            // this dump format only comes from QLogic tools.
                            oHBA.ModelDescription = strModelDescription.Trim();
                            oHBA.VendorDescription = "QLogic";
                            oHBA.BIOS = strBIOS.Trim();
                            oHBA.FirmwareVersion = strFirmwareVersion.Trim();
                            oHBA.DriverVersion = strDriverVersion.Trim();
                            oHBA.SerialNumber = strSerialNumber.Trim();
                        }
                        else
                        {
                            WriteToListView(MessageTypes.Warning, "Could not find the HBA with WWN equal to " + strWWNMatch,COLLECTIONPATH);
                        }
                    }
                }
                else
                {
                    WriteToListView(MessageTypes.Warning, "The QLogicInfo file is empty.",COLLECTIONPATH);
                }
            }
            //  CATCH ALL EXCEPTIONS HERE
            catch (Exception ex)
            {
                // A failure in one block also skips the blocks after it, while HBAs already
                // updated keep their values.
                WriteToStatusBar("Error occured");
                WriteToListView(MessageTypes.Error, "An error occured while parsing the HBA Info section. " + ex.Message,COLLECTIONPATH);
            }
            finally
            {
                WriteToStatusBar("Parsing HBA Info complete");
                WriteToListView(MessageTypes.Information, "Parsing HBA Info complete.",COLLECTIONPATH); 
            }
        }

        #endregion
    }
}
