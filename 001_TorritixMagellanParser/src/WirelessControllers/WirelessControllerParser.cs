/*
 * Turns one wireless controller's collected data into a WirelessControllerDTO. It reads two
 * sources: an XML document whose list elements map child by child onto DTOs, and raw text output
 * whose tables are found through section and table definitions in a separate XML definitions
 * document. ParseData stores the inputs in fields, then ParseControllerData runs the controller
 * properties step first. Only if that step succeeds does it run every other list and table step,
 * in a fixed order, each adding to the one DTO held in the wirelessController field. Each step
 * catches and logs its own exceptions and reports failure as false, and the overall result is true
 * only when every step that ran returned true.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib.Zip;
namespace Torritix.Magellan.Parser.WirelessControllers
{
    /// <summary>
    /// Every parsing step reads its inputs from instance fields that ParseData overwrites, so
    /// concurrent ParseData calls on one instance would mix their inputs.
    /// </summary>
    public class WirelessControllerParser
    {
        /// <summary>
        /// The XML source for the list steps, read from its root element named "xml".
        /// </summary>
        XmlDocument xmlFileContent;
        /// <summary>
        /// The raw text output that the section steps search through Utils.GetContent.
        /// </summary>
        string fileContent;
        /// <summary>
        /// The single result object that every step writes into and that ParseData hands back to
        /// the caller.
        /// </summary>
        WirelessControllerDTO wirelessController;
        /// <summary>
        /// The definitions document searched by section name; its table nodes carry the "pattern"
        /// and "altpattern" attributes used by the text steps.
        /// </summary>
        XmlDocument m_xmlWCDefs;
        public WirelessControllerParser()
        {
            // The DTO is created here rather than in ParseData. One instance therefore returns the
            // same DTO on every call, and its lists gather items from each call in turn. A fresh
            // parser gives separate results.
            wirelessController = new WirelessControllerDTO();
        }

        /// <summary>
        /// The steps read their inputs only from fields, so all three inputs are stored before
        /// parsing starts. The out DTO holds whatever was parsed before a failure even when the
        /// method returns false.
        /// </summary>
        public bool ParseData(XmlDocument xmlFileContent, string fileContent,
            XmlDocument xml_Defs, out WirelessControllerDTO wirelessControllerDTO)
        {
            // This placeholder only satisfies the out parameter; after parsing it is replaced by
            // the shared field, so the caller never receives it.
            wirelessControllerDTO = new WirelessControllerDTO();
            m_xmlWCDefs = xml_Defs;
            this.xmlFileContent = xmlFileContent;
            this.fileContent = fileContent;
            bool returnValue = ParseControllerData();
            wirelessControllerDTO = wirelessController;
            return returnValue;
        }
        private bool ParseControllerData()
        {
            bool isParsingSuccessful = false;

            // A document with no child nodes, such as a fresh XmlDocument that was never loaded,
            // yields false without touching the DTO.
            if (xmlFileContent.HasChildNodes)
            {
                // If no root element named "xml" exists, rootNode is null and the next call throws
                // a NullReferenceException out to the caller of ParseData, because this method has
                // no catch.
                XmlNode rootNode = xmlFileContent.SelectSingleNode("xml");

                //controller properties
                isParsingSuccessful = ParseControllerProperties(rootNode.SelectSingleNode("ControllerPropertiesList"));

                // Controller properties act as a gate: when that list is missing or empty, no
                // other step runs. Past the gate, "&=" still evaluates its right side, so every
                // later step runs even after an earlier one fails, and a single false makes the
                // overall result false.
                if (isParsingSuccessful)
                {
                    //access points
                    isParsingSuccessful &= ParseAccessPointProperties(rootNode.SelectSingleNode("AccessPointList"));
                    //Fan information
                    isParsingSuccessful &= ParseFanInfo(rootNode.SelectSingleNode("FanList"));

                    //Power Supply info
                    isParsingSuccessful &= ParsePowerSupplyInfo(rootNode.SelectSingleNode("PowerSupplyList"));

                    //License info
                    isParsingSuccessful &= ParseControllerLicenceInfo(rootNode.SelectSingleNode("ControllerLicenseList"));

                    isParsingSuccessful &= ParsePortsInfo(rootNode.SelectSingleNode("PortList"));

                    isParsingSuccessful &= ParseVlanInfo(rootNode.SelectSingleNode("VlanList"));

                    isParsingSuccessful &= ParseAuthenticationServerInfo(rootNode.SelectSingleNode("AuthenticationServerList"));

                    isParsingSuccessful &= ParseUserInfo(rootNode.SelectSingleNode("UserList"));

                    // These fixed names must match section nodes in the definitions document that
                    // ParseData received.
                    isParsingSuccessful &= ParseControllerFirewallInfo("section1");

                    isParsingSuccessful &= ParseControllerLicensedFeaturesInfo("section2");

                    isParsingSuccessful &= ParseControllerAAAAuthMethodStatistics("section3");

                    isParsingSuccessful &= ParseControllerAAAProfileInfo("section4");
                    isParsingSuccessful &= ParseControllerVLANMappingTable("section5");
                }
            }
            // The result is false for an empty document, a failed gate, or any failed later step;
            // data added by steps that succeeded stays in the DTO.
            return isParsingSuccessful;
        }

        /// <summary>
        /// All children of the list fill the same DTO, so values set by a later child can replace
        /// those set by an earlier one. Unlike the list steps below, a missing or empty node counts
        /// as failure here and stops the remaining steps.
        /// </summary>
        private bool ParseControllerProperties(XmlNode xmlNode)
        {
            try
            {
                WirelessControllerPropertiesDTO controllerProperties = new WirelessControllerPropertiesDTO();
                if (xmlNode != null && xmlNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in xmlNode)
                    {
                        Utils.FillDTOFromXMLNode(childNode, controllerProperties);
                        // A null Temperature would make Contains throw; the catch below then
                        // returns false, which also stops every later step.
                        string temp = controllerProperties.Temperature;
                        // A value with a colon but no unit is replaced. For example, "12:30"
                        // becomes "Not Available", while "45 degrees Celsius" and "45" are kept as
                        // they are.
                        if (temp.Contains(":") && !temp.Contains("degrees Celsius"))
                        {
                            controllerProperties.Temperature = "Not Available";
                        }
                        // Assigning inside the loop means the property is set as soon as one child
                        // exists; the same object is reassigned on each pass.
                        wirelessController.ControllerProperties = controllerProperties;
                    }

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing controller properties " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Each child becomes its own DTO appended to AccessPoints. A missing or empty list is not
        /// an error and returns true; an exception part way through leaves the points already added
        /// in the list.
        /// </summary>
        private bool ParseAccessPointProperties(XmlNode xmlNode)
        {
            try
            {
                if (xmlNode != null && xmlNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in xmlNode)
                    {
                        WirelessControllerAccessPointsDTO accessPointProperties = new WirelessControllerAccessPointsDTO();
                        Utils.FillDTOFromXMLNode(childNode, accessPointProperties);
                        wirelessController.AccessPoints.Add(accessPointProperties);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Access point properties " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the Controller FAN DTO and for every FAN list item in 
        /// the xml creates the fan object and add to the controller
        /// </summary>
        /// <param name="fanListNode"></param>
        private bool ParseFanInfo(XmlNode fanListNode)
        {
            try
            {
                if (fanListNode != null && fanListNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in fanListNode)
                    {
                        WirelessControllerFanDTO fan = new WirelessControllerFanDTO();
                        Utils.FillDTOFromXMLNode(childNode, fan);

                        // The name is built from Index after the fill. For example, Index "3"
                        // gives "Fan3", and an empty Index gives just "Fan".
                        fan.Name = "Fan" + fan.Index;
                        wirelessController.Fans.Add(fan);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing controller Fan Information " + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Creates the Controller Power Supply DTO and for every Power Supply list item in 
        /// the xml creates the Power Supply object and add to the controller
        /// </summary>
        /// <param name="powerSupplyListNode"></param>
        private bool ParsePowerSupplyInfo(XmlNode powerSupplyListNode)
        {
            try
            {
                if (powerSupplyListNode != null && powerSupplyListNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in powerSupplyListNode)
                    {
                        WirelessControllerPowerSupplyDTO powerSupply = new WirelessControllerPowerSupplyDTO();
                        Utils.FillDTOFromXMLNode(childNode, powerSupply);
                        // Same naming as the fans: Index "1" gives "PowerSupply1".
                        powerSupply.Name = "PowerSupply" + powerSupply.Index;
                        wirelessController.PowerSupplyList.Add(powerSupply);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing controller PowerSupply Information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the Controller License DTO and for every License list item in 
        /// the xml creates the License object and add to the controller
        /// </summary>
        /// <param name="licenseListNode"></param>
        private bool ParseControllerLicenceInfo(XmlNode licenseListNode)
        {
            try
            {
                if (licenseListNode != null && licenseListNode.HasChildNodes)
                {
                    // Each license child becomes a separate DTO; nothing is derived after the
                    // fill.
                    foreach (XmlNode childNode in licenseListNode)
                    {
                        WirelessControllerLicenseDTO license = new WirelessControllerLicenseDTO();
                        Utils.FillDTOFromXMLNode(childNode, license);
                        wirelessController.LicenseList.Add(license);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing controller PowerSupply Information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the Controller VLan DTO and for every VLan list item in 
        /// the xml creates the Vlan object and add to the controller
        /// </summary>
        /// <param name="vlanListNode"></param>
        private bool ParseVlanInfo(XmlNode vlanListNode)
        {
            try
            {
                if (vlanListNode != null && vlanListNode.HasChildNodes)
                {
                    // Each VLAN child is added as filled; these VLANs are separate from the
                    // VlanMapping entries built from the text output.
                    foreach (XmlNode childNode in vlanListNode)
                    {
                        WirelessControllerVlanDTO vlan = new WirelessControllerVlanDTO();
                        Utils.FillDTOFromXMLNode(childNode, vlan);
                        wirelessController.Vlans.Add(vlan);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Vlan Information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the Controller Port DTO and for every port item in the xml
        ///    creates the port object and add to the controller
        /// </summary>
        /// <param name="portListNode"></param>
        private bool ParsePortsInfo(XmlNode portListNode)
        {
            try
            {
                if (portListNode != null && portListNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in portListNode)
                    {
                        WirelessControllerInterfaceDTO port = new WirelessControllerInterfaceDTO();
                        Utils.FillDTOFromXMLNode(childNode, port);
                        // PortName is built before the VLAN conversion so that it can appear in
                        // that conversion's log messages.
                        port.PortName = GetPortName(port.PortType, port.UserSlotNumber, port.UserPortNumber);

                        // Only non-empty values are converted. The raw colon-separated hex is
                        // replaced in place by a decimal list, so after parsing the property no
                        // longer holds the original bitmap.
                        if (!String.IsNullOrEmpty(port.TrunkAllowedVlanList))
                        {
                            port.TrunkAllowedVlanList = GetTrunkAllowedVlans(port.TrunkAllowedVlanList, port.PortName);
                        }

                        wirelessController.Interfaces.Add(port);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Ports Information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Get trunk allowed vlans
        /// </summary>
        /// <param name="trunkAllowedVlanList"></param>
        /// <param name="portName"></param>
        /// <returns></returns>
        private String GetTrunkAllowedVlans(String trunkAllowedVlanList, String portName)
        {
            // The input is colon-separated hex bytes, each normally covering the next eight
            // numbers in sequence.
            String[] splitStr = trunkAllowedVlanList.Trim().Split(':');
            String trunkAllowedVlans = String.Empty;

            // value counts the bit positions consumed so far. A number is written after
            // incrementing, so the first position is 1.
            uint value = 0;
            for (int index = 0; index < splitStr.Length; index++)
            {
                try
                {
                    // A token that is not hex, such as the empty token left by a trailing colon,
                    // throws here; so does one whose int is negative, such as "80000000", in
                    // Convert.ToUInt32. Either is logged by the catch and skipped without
                    // advancing value, so numbers from later tokens shift down by eight.
                    uint data = Convert.ToUInt32(int.Parse(splitStr[index],
                                           System.Globalization.NumberStyles.HexNumber));

                    // Vlans are not configured for this 8 bits
                    if (data == 0)
                    {
                        // A zero byte consumes its eight positions without writing any number.
                        value += 8;
                        continue;
                    }

                    // Convert each 8 bit value to binary
                    String bitValue = Convert.ToString(data, 2).PadLeft(8, '0');

                    // For each character which is 1 create the trunk allowed vlans
                    char[] characterSet = bitValue.ToCharArray();

                    // The walk runs from the rightmost character, the least significant bit,
                    // leftward. For example, "00:05": the first token advances value to 8; "05" is
                    // "00000101", so its last character gives 9 and its third-from-last gives 11,
                    // and the result is "9,11". A token above FF yields more than eight digits,
                    // because PadLeft never truncates, and advances value by that many positions.
                    for (int charIndex = characterSet.Length - 1; charIndex >= 0; charIndex--)
                    {
                        value = value + 1;
                        if (characterSet[charIndex].Equals('1'))
                        {
                            trunkAllowedVlans = trunkAllowedVlans + value + ",";
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Exception occurred while parsing TrunkAllowedVlanList Information for port" + portName + ex.Message);
                }
            }
            // The trailing comma is removed; when no bit is set, the result is an empty string.
            return trunkAllowedVlans.TrimEnd(',');
        }

        /// <summary>
        /// Get port name
        /// </summary>
        /// <param name="portType"></param>
        /// <param name="userSlotNumber"></param>
        /// <param name="userPortNumber"></param>
        /// <returns></returns>
        private string GetPortName(string portType, string userSlotNumber, string userPortNumber)
        {
            // The match is case-sensitive: any other value, including differently cased ones,
            // passes through unchanged.
            switch (portType)
            {
                case "xgigabitethernet":
                    portType = "XGE";
                    break;

                case "gigabitethernet":
                    portType = "GE";
                    break;
            }

            // For example, ("gigabitethernet", "0", "3") gives "GE 0/3", and ("vlan", "1", "2")
            // gives "vlan 1/2".
            return portType + " " + userSlotNumber + "/" + userPortNumber;
        }

        /// <summary>
        /// Text step: it finds the section by name, extracts its content, and picks the table node
        /// named Firewall. Capture group 1 of its regex becomes a table whose rows become policy
        /// DTOs. Two text layouts are handled: "pattern" first, then "altpattern" when nothing was
        /// captured.
        /// </summary>
        private bool ParseControllerFirewallInfo(string nodeName)
        {
            try
            {
                DebugLogger.WriteToLog("Controller firewall info parsing started");

                XmlNode sectionNode = Utils.GetSectionNode(m_xmlWCDefs, nodeName);
                string content = Utils.GetContent(fileContent, sectionNode);
                XmlNode xmlNodeRow = sectionNode.SelectSingleNode(String.Format(@"table[@name = '{0}']", "Firewall"));

                // Singleline lets "." cross line ends, so the capture can span a whole multi-line
                // table. A failed match gives an empty group value, which selects the fallback
                // below.
                string nodeContent = Regex.Match(content, xmlNodeRow.Attributes["pattern"].Value.ToString(),
                                                RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();

                DataTable DTControllerStats = new DataTable();

                if (nodeContent.Equals(String.Empty))
                {
                    // A node without an "altpattern" attribute makes the indexer return null; the
                    // resulting exception is caught below and the step returns false.
                    nodeContent = Regex.Match(content, xmlNodeRow.Attributes["altpattern"].Value.ToString(),
                                                 RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();
                    DTControllerStats = Utils.ExtractTableData(nodeContent, String.Empty, 0);

                    foreach (DataRow row in DTControllerStats.Rows)
                    {
                        WirelessControllerFirewallPolicyDTO firewallPolicy = new WirelessControllerFirewallPolicyDTO();
                        firewallPolicy.Policy = row["Policy"].ToString();
                        firewallPolicy.Action = row["Action"].ToString();
                        firewallPolicy.Rate = row["Rate"].ToString();
                        // The alternate layout names its port column "Slot/Port"; both layouts end
                        // up in the same Port property.
                        firewallPolicy.Port = row["Slot/Port"].ToString();
                        wirelessController.FirewallPolicies.Add(firewallPolicy);
                    }
                }
                else
                {
                    DTControllerStats = Utils.ExtractTableData(nodeContent, String.Empty, 0);

                    foreach (DataRow row in DTControllerStats.Rows)
                    {
                        WirelessControllerFirewallPolicyDTO firewallPolicy = new WirelessControllerFirewallPolicyDTO();
                        firewallPolicy.Policy = row["Policy"].ToString();
                        firewallPolicy.Action = row["Action"].ToString();
                        firewallPolicy.Rate = row["Rate"].ToString();
                        // A row missing any of these columns throws; the catch returns false, and
                        // the policies already added stay in the list.
                        firewallPolicy.Port = row["Port"].ToString();
                        wirelessController.FirewallPolicies.Add(firewallPolicy);
                    }
                }
                DebugLogger.WriteToLog("Controller firewall info parsed successfully");
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing controller firewall information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A single layout with no fallback. When the pattern does not match, the empty capture is
        /// passed on as it is, and what comes back depends on Utils.ExtractTableData.
        /// </summary>
        private bool ParseControllerLicensedFeaturesInfo(string nodeName)
        {
            try
            {
                DebugLogger.WriteToLog("Controller licensed features info parsing started");

                XmlNode sectionNode = Utils.GetSectionNode(m_xmlWCDefs, nodeName);
                string content = Utils.GetContent(fileContent, sectionNode);
                XmlNode xmlNodeRow = sectionNode.SelectSingleNode(String.Format(@"table[@name = '{0}']", "LicensedFeatures"));

                string nodeContent = Regex.Match(content, xmlNodeRow.Attributes["pattern"].Value.ToString(),
                                                RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();

                DataTable DTControllerStats = Utils.ExtractTableData(nodeContent, String.Empty, 0);

                foreach (DataRow row in DTControllerStats.Rows)
                {
                    WirelessControllerLicensedFeatureDTO licensedFeature = new WirelessControllerLicensedFeatureDTO();
                    // Only the Feature and Status columns are read; any other columns in the table
                    // are ignored.
                    licensedFeature.Feature = row["Feature"].ToString();
                    licensedFeature.Status = row["Status"].ToString();
                    wirelessController.LicensedFeatures.Add(licensedFeature);
                }
                DebugLogger.WriteToLog("Controller licensed features info parsed successfully");
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing controller licensed features information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The same text-step flow, for the AAAAuthentication table. Success and Failures are kept
        /// as strings without numeric conversion.
        /// </summary>
        private bool ParseControllerAAAAuthMethodStatistics(string nodeName)
        {
            try
            {
                DebugLogger.WriteToLog("Controller AAA authentication method statistics parsing started");

                XmlNode sectionNode = Utils.GetSectionNode(m_xmlWCDefs, nodeName);
                String content = Utils.GetContent(fileContent, sectionNode);
                XmlNode xmlNodeRow = sectionNode.SelectSingleNode(String.Format(@"table[@name = '{0}']", "AAAAuthentication"));

                string nodeContent = Regex.Match(content, xmlNodeRow.Attributes["pattern"].Value.ToString(),
                                              RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();

                DataTable DTControllerStats = Utils.ExtractTableData(nodeContent, String.Empty, 0);

                foreach (DataRow row in DTControllerStats.Rows)
                {
                    WirelessControllerAAAAuthMethodDTO AAAAuthMethod = new WirelessControllerAAAAuthMethodDTO();
                    AAAAuthMethod.Method = row["Method"].ToString();
                    AAAAuthMethod.Success = row["Success"].ToString();
                    AAAAuthMethod.Failures = row["Failures"].ToString();
                    wirelessController.AuthStats.Add(AAAAuthMethod);
                }
                DebugLogger.WriteToLog("Controller AAA authentication method statistics parsed successfully");
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing controller AAA authentication method statistics information " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// The primary layout has four columns, including Pool Status. The alternate layout has
        /// three, so the alternate branch never sets PoolStatus.
        /// </summary>
        private bool ParseControllerVLANMappingTable(string nodeName)
        {
            try
            {
                DebugLogger.WriteToLog("Controller VLAN mapping table parsing started");

                XmlNode sectionNode = Utils.GetSectionNode(m_xmlWCDefs, nodeName);
                string content = Utils.GetContent(fileContent, sectionNode);
                XmlNode xmlNodeRow = sectionNode.SelectSingleNode(String.Format(@"table[@name = '{0}']", "VLANMapping"));
                string nodeContent = Regex.Match(content, xmlNodeRow.Attributes["pattern"].Value.ToString(),
                                              RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();

                DataTable DTControllerStats = new DataTable();
                if (nodeContent.Equals(String.Empty))
                {
                    nodeContent = Regex.Match(content, xmlNodeRow.Attributes["altpattern"].Value.ToString(),
                                                 RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();

                    // This overload receives the column names explicitly, and the rows are read
                    // back by the same names, so the two lists must agree.
                    DTControllerStats = Utils.ExtractTableData(nodeContent, null, String.Empty, new string[] { "VLAN Name", "Assignment Type", "VLAN IDs" });

                    foreach (DataRow row in DTControllerStats.Rows)
                    {
                        WirelessControllerVLANMappingDTO vlanMap = new WirelessControllerVLANMappingDTO();
                        vlanMap.VLANName = row["VLAN Name"].ToString();
                        vlanMap.AssignmentType = row["Assignment Type"].ToString();
                        vlanMap.VLANIds = row["VLAN IDs"].ToString();
                        wirelessController.VlanMapping.Add(vlanMap);
                    }
                }
                else
                {

                    // The primary layout's column list includes "Pool Status", which the alternate
                    // list lacks.
                    DTControllerStats = Utils.ExtractTableData(nodeContent, null, String.Empty, new string[] { "VLAN Name", "Pool Status", "Assignment Type", "VLAN IDs" });

                    foreach (DataRow row in DTControllerStats.Rows)
                    {
                        WirelessControllerVLANMappingDTO vlanMap = new WirelessControllerVLANMappingDTO();
                        vlanMap.VLANName = row["VLAN Name"].ToString();
                        vlanMap.PoolStatus = row["Pool Status"].ToString();
                        vlanMap.AssignmentType = row["Assignment Type"].ToString();
                        vlanMap.VLANIds = row["VLAN IDs"].ToString();
                        wirelessController.VlanMapping.Add(vlanMap);
                    }
                }
                DebugLogger.WriteToLog("Controller VLAN mapping table parsed successfully");
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing controller VLAN mapping table information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A single layout with no fallback, read through the explicit-column overload with three
        /// names that must match the row reads below.
        /// </summary>
        private bool ParseControllerAAAProfileInfo(string nodeName)
        {
            try
            {
                DebugLogger.WriteToLog("Controller AAA Profile Info parsing started");

                XmlNode sectionNode = Utils.GetSectionNode(m_xmlWCDefs, nodeName);
                string content = Utils.GetContent(fileContent, sectionNode);
                XmlNode xmlNodeRow = sectionNode.SelectSingleNode(String.Format(@"table[@name = '{0}']", "AAAProfile"));
                string nodeContent = Regex.Match(content, xmlNodeRow.Attributes["pattern"].Value.ToString(),
                                              RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].ToString();
                DataTable DTControllerStats = Utils.ExtractTableData(nodeContent, null, String.Empty, new string[] { "Name", "References", "Profile Status" });

                foreach (DataRow row in DTControllerStats.Rows)
                {
                    WirelessControllerAAAProfileDTO aaaProfile = new WirelessControllerAAAProfileDTO();
                    aaaProfile.Name = row["Name"].ToString();
                    aaaProfile.References = row["References"].ToString();
                    aaaProfile.ProfileStatus = row["Profile Status"].ToString();
                    wirelessController.AAAProfile.Add(aaaProfile);
                }
                DebugLogger.WriteToLog("Controller AAA profile info parsed successfully");
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing controller AAA profile info information " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same shape as the access point step: one DTO per child, and a missing list still returns
        /// true.
        /// </summary>
        private bool ParseAuthenticationServerInfo(XmlNode xmlNode)
        {
            try
            {
                if (xmlNode != null && xmlNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in xmlNode)
                    {
                        WirelessControllerAuthenticationServerDTO AuthenticationServer = new WirelessControllerAuthenticationServerDTO();
                        Utils.FillDTOFromXMLNode(childNode, AuthenticationServer);
                        wirelessController.AuthenticationServerList.Add(AuthenticationServer);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing Authentication server properties " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same shape again: one user DTO per child, and a missing list is not a failure.
        /// </summary>
        private bool ParseUserInfo(XmlNode xmlNode)
        {
            try
            {
                if (xmlNode != null && xmlNode.HasChildNodes)
                {
                    foreach (XmlNode childNode in xmlNode)
                    {
                        WirelessControllerUserDTO User = new WirelessControllerUserDTO();
                        Utils.FillDTOFromXMLNode(childNode, User);
                        wirelessController.UserList.Add(User);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing user properties " + ex.Message);
                return false;
            }
        }
    }
}
