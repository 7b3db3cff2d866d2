/*
 * Turns an XML status dump of a storage array, read from zipGalnoren.XmlFile, into a GalnorenDTO
 * that ParseGalnoren appends to oSANDTO.GalnorenCollection. ParseGalnoren loads the dump into
 * m_XmlOutput, keeps the caller's definitions document in m_XmlGalnorenDefs, then runs the section
 * parsers in a fixed order, each filling its own part of m_ObjGalnoren. A section finds its XML
 * node by an XPath taken from the definitions or written in the code, converts that node with
 * DataSet.ReadXml into a DataTable, and maps columns to DTO properties, turning numeric codes into
 * display text. Every section catches and logs its own exceptions, so one failure leaves that part
 * empty while later sections still run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using System.Data;
using System.Xml.XPath;
using System.IO;
using System.Collections;
using System.Diagnostics;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Holds the state of one parse in its fields. Each ParseGalnoren call reloads m_XmlOutput,
    /// replaces m_XmlGalnorenDefs and starts a new m_ObjGalnoren, so the private methods only give
    /// meaningful results while a ParseGalnoren call is running on this instance.
    /// </summary>
    public class Galnoren
    {
        /// <summary>
        /// The loaded array dump. Every XPath query, GetNodeWithSpecificChildNode and both
        /// GetDataTable overloads read from this document.
        /// </summary>
        XmlDocument m_XmlOutput;
        /// <summary>
        /// The result being built. Section methods add controllers, enclosures, servers, volumes,
        /// disks and other entries to its collections, and later sections look up earlier entries
        /// in it, mainly by ControllerID and enclosure Name.
        /// </summary>
        GalnorenDTO m_ObjGalnoren;
        /// <summary>
        /// Definitions document that maps DTO property names to XPaths or DataTable column names
        /// through its sections (System, Fans, PowerSupplies, CacheCard, Enclosures, Xpaths and
        /// others), which Utils.GetSectionNode returns. The empty document made in the constructor
        /// is replaced by the caller's one in ParseGalnoren.
        /// </summary>
        XmlDocument m_XmlGalnorenDefs;
        DataSet m_DataSet;

        /// <summary>
        /// Only creates empty documents and a DataSet; no section method has anything to read until
        /// ParseGalnoren has loaded the dump and set the definitions.
        /// </summary>
        public Galnoren()
        {
            m_XmlOutput = new XmlDocument();
            m_DataSet = new DataSet();
            m_XmlGalnorenDefs = new XmlDocument();
        }

        /// <summary>
        /// Entry point. Reads the dump, runs every section parser and adds the result to oSANDTO.
        /// If reading or loading the dump throws, the catch logs it and nothing is added to the
        /// collection; the completion message in finally is written in both cases.
        /// </summary>
        public void ParseGalnoren(ref SANDTO oSANDTO, XmlDocument m_GalnorenDefs, ZipGalnoren zipGalnoren)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array information...");
            try
            {
                StreamReader rs = new StreamReader(zipGalnoren.XmlFile);
                string strContent = rs.ReadToEnd();
                // Every occurrence of the text UTF-8 is rewritten, not only the one in the XML
                // declaration, so that the declared encoding matches the UTF-16 bytes produced on
                // the next line; XmlDocument.Load reads the declaration, and a UTF-8 declaration
                // over UTF-16 bytes would not load. Any data value that contains UTF-8 is
                // rewritten too.
                strContent = strContent.Replace("UTF-8", "UTF-16");
                // Encoding.Unicode is little-endian UTF-16, the encoding the rewritten declaration
                // now names.
                byte[] byteLoad = Encoding.Unicode.GetBytes(strContent);
                MemoryStream ms = new MemoryStream(byteLoad);
                ms.Flush();
                ms.Position = 0;
                m_XmlOutput.Load(ms);
                // From here on all definition lookups (GetXpath, Utils.GetSectionNode calls) use
                // the document the caller passed in.
                m_XmlGalnorenDefs = m_GalnorenDefs;
                m_ObjGalnoren = new GalnorenDTO();
                // The order matters. ParseController fills m_ObjGalnoren.Controllers, and
                // ParseFansInfo and ParsePowerSupplies attach their rows to those controllers by
                // ControllerID. ParseEnclosures likewise has to create the enclosures before their
                // power supplies, disks and I/O modules are matched to them by name.
                GetSystemValues();
                ParseController();
                ParseFansInfo();
                ParsePowerSupplies();
                ParseEnclosures();
                // From here on each call only reads the dump and fills its own part of
                // m_ObjGalnoren (servers, storage, disks, remote systems, licenses, alerts); none
                // of them reads Controllers or Enclosures.
                GetServers();
                GetStorage();
                GetDisks();
                GetRemoteSystems();
                GetLicensedFeatures();
                GetAlerts();
                // Reached whenever the dump loaded, because each section method catches its own
                // exceptions; a DTO with empty parts is still added.
                oSANDTO.GalnorenCollection.Add(m_ObjGalnoren);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller's only sign of a failed
                // load is that no entry was added to GalnorenCollection.
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            finally
            {
                DebugLogger.WriteToLog("Completed parsing the Galnoren information");
            }
        }

        /// <summary>
        /// Fills m_ObjGalnoren.System from the System section of the definitions. Each child there
        /// carries a property attribute (the DTO property) and an XPath as its text; the XPath is
        /// evaluated against the dump and the matched node's string value becomes the property's
        /// value.
        /// </summary>
        private void GetSystemValues()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array System information...");
            SystemDTO systemDTO = null;
            try
            {
                systemDTO = new SystemDTO();
                XPathNavigator navigator = m_XmlOutput.CreateNavigator();
                XPathNodeIterator nIterator;
                XmlNode systemNode = Utils.GetSectionNode(m_XmlGalnorenDefs, "System");
                foreach (XmlNode xmlNode in systemNode.ChildNodes)
                {
                    nIterator = navigator.Select(xmlNode.InnerText);
                    // Only an XPath that matches exactly one node is used; zero or several matches
                    // skip that property, leaving it at whatever systemDTO holds by default.
                    if (nIterator.Count == 1)
                    {
                        // Runs once, since the count was checked to be one.
                        while (nIterator.MoveNext())
                        {
                            string property = xmlNode.Attributes["property"].Value;
                            string value = nIterator.Current.Value;
                            // Cache status codes: "2" becomes Down; any other text, including an
                            // empty one, becomes Up. Example: "1" gives Up.
                            if (property.Equals("ReadCacheStatus") || property.Equals("WriteCacheStatus"))
                            {
                                if (value.Equals("2"))
                                {
                                    value = "Down";
                                }
                                else
                                {
                                    value = "Up";
                                }
                            }

                            // Cache settings: "1" becomes Enabled; any other value is stored as
                            // Up.
                            if (property.Equals("ReadCacheSetting") || property.Equals("WriteCacheSetting"))
                            {
                                if (value.Equals("1"))
                                {
                                    value = "Enabled";
                                }
                                else
                                {
                                    value = "Up";
                                }
                            }

                            // The property name and the text are handed to Utils.SetDTOValue
                            // together with systemDTO, which stores them on that object.
                            Utils.SetDTOValue(property, value, systemDTO);
                        }
                    }
                }
                // Assigned only after the loop completes; if any XPath or lookup throws, System is
                // left unassigned.
                this.m_ObjGalnoren.System = systemDTO;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Attaches fan readings to controllers. The subsystem name found by GetSubSystemName is
        /// appended to /xml/ and the element under that path whose first child is
        /// PlatformFanSensors is converted to a table. When no such element exists, GetDataTable
        /// receives null, throws, and the catch logs it, leaving every controller without fans.
        /// </summary>
        private void ParseFansInfo()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Fans Info.....");
            try
            {
                string subSystem = GetSubSystemName();
                string xPath = "/xml/" + subSystem;
                // Several elements can match /xml/<subsystem>; the first whose first child is
                // PlatformFanSensors is chosen, so sibling sections for other sensor types are
                // passed over.
                XmlNode fanNode = GetNodeWithSpecificChildNode(xPath, "PlatformFanSensors");
                DataTable dt = GetDataTable(fanNode);
                UpdateControllerWithFans(dt);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Each row of dt describes one controller's fan sensors. The Fans section names the column
        /// holding the controller ID and gives '|'-separated lists of column names; position i in
        /// every list refers to the same fan. The fans found present are collected into a list that
        /// replaces the Fans of each controller with that ID.
        /// </summary>
        private void UpdateControllerWithFans(DataTable dt)
        {
            try
            {
                string[] present = null;
                string[] names = null;
                string[] currVal = null;
                string[] normalMin = null;
                string[] normalMax = null;
                string controller = null;

                // Example: if FanPresent were A1|A2 and FanName N1|N2, then fan index 1 reads
                // presence from column A2 and its name from N2. Lists shorter than FanPresent make
                // names[i] and the others throw inside the per-fan try, so that fan alone is
                // skipped.
                XmlNode node = Utils.GetSectionNode(m_XmlGalnorenDefs, "Fans");
                foreach (XmlNode sectionNode in node)
                {
                    if (sectionNode.Name.Equals("FanControllerID"))
                    {
                        controller = sectionNode.InnerText;
                    }
                    if (sectionNode.Name.Equals("FanPresent"))
                    {
                        present = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("FanName"))
                    {
                        names = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("FanCurrentValue"))
                    {
                        currVal = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("FanNormalMax"))
                    {
                        normalMax = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("FanNormalMin"))
                    {
                        normalMin = sectionNode.InnerText.Split('|');
                    }
                }

                // A missing section entry leaves its array null, and a missing column makes the
                // row lookup throw; both happen outside the per-fan try, so the outer catch ends
                // processing of every remaining row.
                foreach (DataRow row in dt.Rows)
                {
                    List<GalnorenFanDTO> fansList = new List<GalnorenFanDTO>();
                    string controllerStr = row[controller].ToString();
                    // FanPresent decides how many fans are examined; only a value of exactly "1"
                    // counts as present.
                    for (int i = 0; i < present.Length; i++)
                    {
                        string fanPresent = row[present[i]].ToString();
                        if (fanPresent.Equals("1"))
                        {
                            try
                            {
                                string nameStr = row[names[i]].ToString();
                                // Values from ReadXml are text; Convert.ToInt32 parses them, and
                                // empty or non-numeric text throws FormatException, which drops
                                // just this fan after logging.
                                int currValue = Convert.ToInt32(row[currVal[i]]);
                                int normalMnValue = Convert.ToInt32(row[normalMin[i]]);
                                int normalMxValue = Convert.ToInt32(row[normalMax[i]]);
                                GalnorenFanDTO fan = new GalnorenFanDTO();
                                fan.Name = nameStr;
                                // Both bounds are exclusive: with min 1000 and max 5000, a reading
                                // of 3000 gives Normal, while 1000 or 5000 leave Status unset
                                // here. Fans outside the band are still added, only without this
                                // status.
                                if (currValue > normalMnValue && currValue < normalMxValue)
                                {
                                    fan.Status = "Normal";
                                }
                                fansList.Add(fan);
                            }
                            catch (Exception ex)
                            {
                                DebugLogger.WriteToLog("An Error occured while parsing Fans. " + ex.Message);
                            }
                        }
                    }

                    // Every controller with a matching ID gets the same list, replacing any
                    // earlier one; if two rows carry the same ID, the later row wins. A list whose
                    // ID matches no controller is dropped, which is why ParseController has to run
                    // first.
                    foreach (ControllerDTO c in m_ObjGalnoren.Controllers)
                    {
                        if (c.ControllerID == controllerStr)
                        {
                            c.Fans = fansList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Same path as ParseFansInfo, but for the element whose first child is
        /// PlatformPowerSupplySensors; the resulting rows are matched to controllers in
        /// UpdateControllerWithPS.
        /// </summary>
        private void ParsePowerSupplies()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array PowerSupplies Info.....");
            try
            {
                string subSystem = GetSubSystemName();
                string xPath = "/xml/" + subSystem;
                XmlNode powerSupplyNode = GetNodeWithSpecificChildNode(xPath, "PlatformPowerSupplySensors");
                DataTable dt = GetDataTable(powerSupplyNode);
                UpdateControllerWithPS(dt);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Works like UpdateControllerWithFans: the PowerSupplies section names the controller ID
        /// column and '|'-separated column lists for Present, Name, Failure and ACLost, with
        /// position i in each list describing one supply. The supplies found present replace the
        /// PowerSupplies list of every controller whose ID matches the row.
        /// </summary>
        private void UpdateControllerWithPS(DataTable dt)
        {
            try
            {
                string[] present = null;
                string[] names = null;
                string[] failure = null;
                string[] acLost = null;
                string controller = null;

                XmlNode node = Utils.GetSectionNode(m_XmlGalnorenDefs, "PowerSupplies");
                foreach (XmlNode sectionNode in node)
                {
                    if (sectionNode.Name.Equals("ControllerId"))
                    {
                        controller = sectionNode.InnerText;
                    }
                    if (sectionNode.Name.Equals("Present"))
                    {
                        present = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("Name"))
                    {
                        names = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("Failure"))
                    {
                        failure = sectionNode.InnerText.Split('|');
                    }
                    if (sectionNode.Name.Equals("ACLost"))
                    {
                        acLost = sectionNode.InnerText.Split('|');
                    }
                }

                foreach (DataRow row in dt.Rows)
                {
                    List<GalnorenPowerSupplyDTO> supplyList = new List<GalnorenPowerSupplyDTO>();
                    string controllerStr = row[controller].ToString();
                    for (int i = 0; i < present.Length; i++)
                    {
                        // The present column is parsed as an integer and turned into a bool, so 0
                        // means absent and any other number, for example 2, means present.
                        // Non-numeric text throws here, outside the per-supply try, which ends
                        // processing of all rows.
                        bool presentBool = Convert.ToBoolean(Convert.ToInt32(row[present[i]]));
                        if (presentBool)
                        {
                            try
                            {
                                string nameStr = row[names[i]].ToString();
                                string failureStr = row[failure[i]].ToString();
                                string acLostStr = row[acLost[i]].ToString();
                                GalnorenPowerSupplyDTO supply = new GalnorenPowerSupplyDTO();
                                // Always true at this point, because only present supplies reach
                                // this block.
                                supply.Present = presentBool;
                                supply.Name = nameStr;
                                supply.Failure = failureStr;
                                supply.ACLost = acLostStr;
                                supplyList.Add(supply);
                            }
                            catch (Exception ex)
                            {
                                DebugLogger.WriteToLog("Error occured while parsing Controller Fans info." + ex.Message + Environment.NewLine);
                            }
                        }
                    }

                    // Replaces the list on each matching controller; rows whose ID matches no
                    // controller are discarded.
                    foreach (ControllerDTO c in m_ObjGalnoren.Controllers)
                    {
                        if (c.ControllerID == controllerStr)
                        {
                            c.PowerSupplies = supplyList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds one cache card per row of the CHA table from the CacheCard section, where each
        /// child's property attribute names the DTO property and its text names the column. The
        /// card is then attached to the controller whose ID the ControllerID entry read from the
        /// same row.
        /// </summary>
        private void UpdateControllerWithCashCard(DataTable dcashCard)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Controller Cachecard Info.....");
            try
            {
                //Get the Cache Card nodes to fetch the values from dt's
                XmlNode cacheNode = Utils.GetSectionNode(m_XmlGalnorenDefs, "CacheCard");
                // Declared outside the row loop, so it carries over between rows; when the section
                // has a ControllerID entry it is overwritten for every row, otherwise it stays
                // empty and no controller matches.
                string controllerStr = string.Empty;

                foreach (DataRow drRow in dcashCard.Rows)
                {
                    GalnorenCacheCardDTO cacheObject = new GalnorenCacheCardDTO();
                    foreach (XmlNode node in cacheNode)
                    {
                        string nodeValue = string.Empty;
                        string property = node.Attributes["property"].Value;
                        switch (property)
                        {
                            case "ControllerID":
                                // The ID is kept only for matching; nodeValue stays empty, so
                                // SetDTOValue receives an empty string for ControllerID.
                                controllerStr = drRow[node.InnerText].ToString();
                                break;
                            case "Model":
                                nodeValue = drRow[node.InnerText].ToString();
                                // Example: a column value of 200 becomes CHA 200.
                                nodeValue = "CHA " + nodeValue;
                                break;
                            case "CacheSize":
                                nodeValue = drRow[node.InnerText].ToString();
                                // No unit conversion: 1073741824 becomes 1073741824 bytes.
                                nodeValue = nodeValue + " bytes";
                                break;
                            case "Status":
                                nodeValue = drRow[node.InnerText].ToString();
                                // Only "0" means Protected; every other value, including an empty
                                // one, gives Not Protected.
                                if (nodeValue.Equals("0"))
                                {
                                    nodeValue = "Protected";
                                }
                                else
                                {
                                    nodeValue = "Not Protected";
                                }
                                break;
                            case "FirmwareVer":
                                try
                                {
                                    nodeValue = drRow[node.InnerText].ToString();
                                    // The decimal text is parsed and rendered as upper-case
                                    // hexadecimal: 255 gives FF, 4096 gives 1000. If parsing
                                    // throws, the raw text read on the previous line stays in
                                    // nodeValue and is stored unchanged.
                                    Int64 i = Int64.Parse(nodeValue, System.Globalization.NumberStyles.Integer);
                                    nodeValue = i.ToString("X");
                                }
                                catch (Exception ex)
                                {
                                    DebugLogger.WriteToLog("Error occured while parsing Cache card Firmware version. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                                }
                                break;
                            default:
                                nodeValue = drRow[node.InnerText].ToString();
                                break;
                        }

                        // Called for every entry of the section, so properties whose case leaves
                        // nodeValue empty are set to an empty string.
                        Utils.SetDTOValue(property, nodeValue, cacheObject);
                    }

                    //This is to push the Cachecard info to appropriate Controller Info
                    foreach (ControllerDTO c in m_ObjGalnoren.Controllers)
                    {
                        // Attaches the card to every controller with that ID, replacing any card
                        // set from an earlier row.
                        if (c.ControllerID == controllerStr)
                        {
                            c.CacheCard = cacheObject;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing controller Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds the controller list and then their cache cards. Controllers come from
        /// GetControllers when the definitions' Controller XPath leads to an element whose first
        /// child is Controller; cache cards come from the element under the CacheCard XPath whose
        /// first child is CHA. The cache cards must be read second because they are attached by
        /// ControllerID to controllers already in the list.
        /// </summary>
        private void ParseController()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Controller Info.....");
            try
            {
                string xPath = GetXpath("Controller");
                // GetNodeWithSpecificChildNode returns null when nothing matches, and the null
                // check skips controller creation, which in turn leaves fans, power supplies and
                // cache cards with nothing to attach to.
                XmlNode contNode = GetNodeWithSpecificChildNode(xPath, "Controller");
                if (contNode != null)
                {
                    GetDataTable(contNode);
                    GetControllers();
                }

                // The same check applies here: without a CHA element no cache cards are set.
                xPath = GetXpath("CacheCard");
                contNode = GetNodeWithSpecificChildNode(xPath, "CHA");
                if (contNode != null)
                {
                    DataTable dt = GetDataTable(contNode);
                    UpdateControllerWithCashCard(dt);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        private void GetControllers(DataTable dataTable)
        {
            DataTable controllerNetworksTable = GetDataTable("xml/System", "Controller");
            try
            {
                XmlNode controllersNode = Utils.GetSectionNode(m_XmlGalnorenDefs, "Controllers");
                foreach (DataRow drRow in dataTable.Rows)
                {
                    ControllerDTO controller = new ControllerDTO();
                    string controllerIndexStr = drRow["SystemSN"].ToString();
                    foreach (XmlNode xmlNode in controllersNode)
                    {
                        string value = string.Empty;
                        string property = xmlNode.Attributes["property"].Value;
                        switch (property)
                        {
                            case "Version":
                                string[] arr = xmlNode.InnerText.Split('|');
                                int vMajor = Convert.ToInt32(drRow[arr[0]]);
                                int vMinor = Convert.ToInt32(drRow[arr[1]]);
                                int vPatch = Convert.ToInt32(drRow[arr[2]]);
                                value = vMajor + "." + vMinor + "." + vPatch;
                                break;
                            case "Status":
                                value = drRow[xmlNode.InnerText].ToString();
                                if (value.Equals("1"))
                                {
                                    value = "Up";
                                }
                                else
                                {
                                    value = "Down";
                                }
                                break;
                            case "Leader":
                                value = drRow[xmlNode.InnerText].ToString();
                                if (value.Equals("0"))
                                {
                                    value = "False";
                                }
                                else
                                {
                                    value = "True";
                                }
                                break;
                            default:
                                value = drRow[xmlNode.InnerText].ToString();
                                break;
                        }
                        Utils.SetDTOValue(property, value, controller);
                    }

                    DataView dt;
                    dt = new DataView(controllerNetworksTable);
                    dt.RowFilter = "Index = '" + controllerIndexStr + "'";
                    if (dt.Count == 1)
                    {
                        DataRow networkRow = dt[0].Row;
                        controller.IPAddress = networkRow["IP"].ToString();
                        controller.NetMask = networkRow["Eth0NetMask"].ToString();
                        controller.Gateway = networkRow["Eth0Gateway"].ToString();
                        controller.DomainName = string.Empty;
                        controller.PrimaryDNSServer = networkRow["DNSServer"].ToString();
                        controller.SecondaryDNSServer = networkRow["DNS2Server"].ToString();
                    }

                    GetControllerIOCards(controller);
                    //Add the Controller Node 
                    m_ObjGalnoren.Controllers.Add(controller);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing controller Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Reads two enclosure families, first from the JEnclosure XPath and then from the
        /// SEnclosure XPath, passing "Jbod" or "Sbod" as the name of the column that identifies the
        /// enclosure in each table. For each family the enclosures are created first, then power
        /// supplies, disks and I/O modules are attached to them by name or by mapping key.
        /// </summary>
        private void ParseEnclosures()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Enclosures Info.....");
            try
            {
                string xPath = GetXpath("JEnclosure");
                // The element whose first child is Control holds the enclosure rows; GetEnclosures
                // adds them to m_ObjGalnoren.Enclosures.
                XmlNode contNode = GetNodeWithSpecificChildNode(xPath, "Control");
                if (contNode != null)
                {
                    DataTable dt = GetDataTable(contNode);
                    GetEnclosures(dt);
                }

                // Same XPath, different first child: each enclosure family keeps its tables as
                // sibling elements, identified here by the name of their first row element.
                contNode = GetNodeWithSpecificChildNode(xPath, "PowerSupply");
                if (contNode != null)
                {
                    DataTable dt = GetDataTable(contNode);
                    UpdateEnclosuresWithPS(dt, "Jbod");
                }

                contNode = GetNodeWithSpecificChildNode(xPath, "Disks");
                if (contNode != null)
                {
                    ParseEnclosureDisks(contNode, "Jbod");
                }

                contNode = GetNodeWithSpecificChildNode(xPath, "SasExpander");
                // May be null; UpdateEnclosuresWithIOModules then throws while building the
                // service controller table and logs it, so no I/O modules are added for that
                // family.
                XmlNode serviceControllerNode = GetNodeWithSpecificChildNode(xPath, "EnclosureServicesController");
                if (contNode != null)
                {
                    UpdateEnclosuresWithIOModules(contNode, serviceControllerNode, "Jbod");
                }

                // The list of enclosures accumulates, so matching in the second family also sees
                // the first family's enclosures.
                xPath = GetXpath("SEnclosure");
                contNode = GetNodeWithSpecificChildNode(xPath, "Control");
                if (contNode != null)
                {
                    DataTable dt = GetDataTable(contNode);
                    GetEnclosures(dt);
                }

                contNode = GetNodeWithSpecificChildNode(xPath, "PowerSupply");
                if (contNode != null)
                {
                    DataTable dt = GetDataTable(contNode);
                    UpdateEnclosuresWithPS(dt, "Sbod");
                }

                contNode = GetNodeWithSpecificChildNode(xPath, "Disks");
                if (contNode != null)
                {
                    ParseEnclosureDisks(contNode, "Sbod");
                }

                contNode = GetNodeWithSpecificChildNode(xPath, "SasExpander");
                serviceControllerNode = GetNodeWithSpecificChildNode(xPath, "EnclosureServicesController");
                if (contNode != null)
                {
                    UpdateEnclosuresWithIOModules(contNode, serviceControllerNode, "Sbod");
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog(ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Turns each row of the Control table into a GalnorenEnclosureDTO using the Enclosures
        /// section, where each child's property attribute names the DTO property and its text the
        /// column, and adds it to m_ObjGalnoren.Enclosures.
        /// </summary>
        private void GetEnclosures(DataTable enclosureTable)
        {
            try
            {
                XmlNode enclosureNode = Utils.GetSectionNode(m_XmlGalnorenDefs, "Enclosures");
                foreach (DataRow row in enclosureTable.Rows)
                {
                    GalnorenEnclosureDTO encObject = new GalnorenEnclosureDTO();
                    foreach (XmlNode node in enclosureNode)
                    {
                        string enclosureCol = string.Empty;
                        string property = node.Attributes["property"].Value;
                        switch (property)
                        {
                            case "Name":
                                // Only the text before the first ';' is kept, trimmed: "Enc A;
                                // other" becomes "Enc A". This name is what power supplies, disks
                                // and I/O modules are compared with later.
                                string value = row[node.InnerText].ToString();
                                string[] values = value.Split(';');
                                enclosureCol = values[0].Trim();
                                break;
                            case "UnrecoverableCondition":
                                enclosureCol = row[node.InnerText].ToString();
                                // For the three condition flags, "0" gives No and any other value,
                                // including empty text, gives Yes.
                                if (enclosureCol.Equals("0"))
                                {
                                    enclosureCol = "No";
                                }
                                else
                                {
                                    enclosureCol = "Yes";
                                }
                                break;
                            case "CriticalCondition":
                                enclosureCol = row[node.InnerText].ToString();
                                if (enclosureCol.Equals("0"))
                                {
                                    enclosureCol = "No";
                                }
                                else
                                {
                                    enclosureCol = "Yes";
                                }
                                break;
                            case "NonCriticalCondition":
                                enclosureCol = row[node.InnerText].ToString();
                                if (enclosureCol.Equals("0"))
                                {
                                    enclosureCol = "No";
                                }
                                else
                                {
                                    enclosureCol = "Yes";
                                }
                                break;
                            default:
                                enclosureCol = row[node.InnerText].ToString();
                                break;
                        }
                        Utils.SetDTOValue(property, enclosureCol, encObject);
                    }

                    // Read by its fixed column name, not through the definitions; a table without
                    // a MasterObject column throws here and the catch ends the whole table.
                    string masterObject = row["MasterObject"].ToString();
                    string[] devices = masterObject.Split(';');
                    foreach (string device in devices)
                    {
                        // Each ';'-separated entry is added as split, without trimming. These
                        // entries are what the mapping keys built in UpdateEnclosuresWithPS and
                        // ParseEnclosureDisks are looked up against.
                        encObject.MasterObject.Add(device);
                    }

                    m_ObjGalnoren.Enclosures.Add(encObject);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing controller Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds power supply objects from the PowerSupply table using the EnclosurePowerSupplies
        /// section and attaches each one to enclosures, by enclosure name or by a mapping key.
        /// enclosureType names the column holding the enclosure number, either Jbod or Sbod.
        /// </summary>
        private void UpdateEnclosuresWithPS(DataTable enclosureTable, string enclosureType)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Enclosure PowerSupply Info.....");
            try
            {
                XmlNode powerSupplyNodes = Utils.GetSectionNode(m_XmlGalnorenDefs, "EnclosurePowerSupplies");
                // Counter for the mapping key, shared by all rows of this table; it advances only
                // for rows that are processed and only when the section has a MappingString entry.
                string index = "0";
                foreach (DataRow row in enclosureTable.Rows)
                {
                    string encName = string.Empty;
                    string mapString = string.Empty;
                    GalnorenEnclosurePowerSupply psObject = new GalnorenEnclosurePowerSupply();
                    // Rows with an empty SlaveObject are skipped entirely and do not advance the
                    // counter.
                    if (row["SlaveObject"].ToString() != string.Empty)
                    {
                        foreach (XmlNode node in powerSupplyNodes)
                        {
                            string enclosureCol = string.Empty;
                            string property = node.Attributes["property"].Value;
                            switch (property)
                            {
                                case "Name":
                                    // Example: an enclosure column value of 3 and a supply number
                                    // of 1 give the name 3-1.
                                    string type = row[enclosureType].ToString();
                                    string no = row[node.InnerText].ToString();
                                    enclosureCol = type + "-" + no;
                                    break;
                                case "Status":
                                    enclosureCol = row[node.InnerText].ToString();
                                    // Status codes: 1 gives OK, 5 NOT Installed, 2 Critical,
                                    // anything else NO.
                                    if (enclosureCol.Equals("1"))
                                    {
                                        enclosureCol = "OK";
                                    }
                                    else if (enclosureCol.Equals("5"))
                                    {
                                        enclosureCol = "NOT Installed";
                                    }
                                    else if (enclosureCol.Equals("2"))
                                    {
                                        enclosureCol = "Critical";
                                    }
                                    else
                                    {
                                        enclosureCol = "NO";
                                    }
                                    break;
                                case "SwapDetected":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "ACFailure":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "DCFailure":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "DCOverVolt":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "DCUnderVolt":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "HighTempWarn":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "HighTempFail":
                                    enclosureCol = row[node.InnerText].ToString();
                                    if (enclosureCol.Equals("0"))
                                    {
                                        enclosureCol = "No";
                                    }
                                    else
                                    {
                                        enclosureCol = "Yes";
                                    }
                                    break;
                                case "EnclosureName":
                                    encName = row[node.InnerText].ToString();
                                    break;
                                case "MappingString":
                                    // Builds a key in the form "PowerSupply <enclosure> <n>" that is
                                    // compared with the enclosure MasterObject entries when the
                                    // name does not match.
                                    mapString = "PowerSupply ";
                                    mapString = mapString + row[enclosureType].ToString() + " ";
                                    // The counter produces 1, 2, 1, 2 across successive processed
                                    // rows: "0" gives 1 and moves to "1", "1" gives 2 and moves to
                                    // "2", "2" gives 1 and moves back to "1". The number does not
                                    // depend on which enclosure the row belongs to.
                                    if (index == "0")
                                    {
                                        mapString += "1";
                                        index = "1";
                                    }
                                    else if (index == "1")
                                    {
                                        mapString += "2";
                                        index = "2";
                                    }
                                    else if (index == "2")
                                    {
                                        mapString += "1";
                                        index = "1";
                                    }
                                    break;
                                default:
                                    enclosureCol = row[node.InnerText].ToString();
                                    break;
                            }

                            Utils.SetDTOValue(property, enclosureCol, psObject);
                        }

                        // Enclosures are scanned in list order. An exact name match adds the
                        // supply and stops the scan; before that, every enclosure whose name
                        // differs but whose MasterObject contains the mapping key also receives
                        // it, so one supply can end up in several enclosures. For EnclosureName
                        // and MappingString the stored DTO value is empty, since those cases leave
                        // enclosureCol unset.
                        foreach (GalnorenEnclosureDTO enc in m_ObjGalnoren.Enclosures)
                        {
                            if (enc.Name == encName)
                            {
                                enc.CompEnclosurePowerSupplies.Add(psObject);
                                break;
                            }
                            else
                            {
                                // The key fallback is used only when the section contains a
                                // MappingString entry; otherwise mapString stays empty and only
                                // name matches count.
                                if ((mapString != "") && (enc.MasterObject.Contains(mapString)))
                                {
                                    enc.CompEnclosurePowerSupplies.Add(psObject);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing controller Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }
       
        /// <summary>
        /// Builds I/O module objects from the SasExpander table using the EnclosureIOModules
        /// section and adds each to enclosures whose name equals the one resolved through the
        /// EnclosureServicesController table.
        /// </summary>
        private void UpdateEnclosuresWithIOModules(XmlNode enclosureNode, XmlNode serviceControllerNode,
                                           string enclosureType)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Enclosure IO Modules Info.....");
            try
            {
                // enclosureNode is the SasExpander element passed from ParseEnclosures; a null
                // serviceControllerNode throws on the next line and the catch skips all modules.
                DataTable enclosureIOModuleTable = GetDataTable(enclosureNode);
                DataTable serviceControllerTable = GetDataTable(serviceControllerNode);
                XmlNode powerSupplyNodes = Utils.GetSectionNode(m_XmlGalnorenDefs, "EnclosureIOModules");
                foreach (DataRow row in enclosureIOModuleTable.Rows)
                {
                    string encName = string.Empty;
                    GalnorenEnclosureIOModules ioModules = new GalnorenEnclosureIOModules();
                    if (row["SlaveObject"].ToString() != string.Empty)
                    {
                        foreach (XmlNode node in powerSupplyNodes)
                        {
                            string ioModulesCol = string.Empty;
                            string property = node.Attributes["property"].Value;
                            switch (property)
                            {
                                case "Name":
                                    // The side suffix depends on the name column: text containing
                                    // "Back Top" gives -A, any other text -B. Example: enclosure
                                    // column 2 with "Back Top" gives 2-A.
                                    string value = row[node.InnerText].ToString();
                                    ioModulesCol = row[enclosureType].ToString();
                                    if (value.Contains("Back Top"))
                                    {
                                        ioModulesCol = ioModulesCol + "-A";
                                    }
                                    else
                                    {
                                        ioModulesCol = ioModulesCol + "-B";
                                    }
                                    break;
                                case "Status":
                                    // Only "0" gives No; any other value gives OK.
                                    ioModulesCol = row[node.InnerText].ToString();
                                    if (ioModulesCol.Equals("0"))
                                    {
                                        ioModulesCol = "No";
                                    }
                                    else
                                    {
                                        ioModulesCol = "OK";
                                    }
                                    break;
                                case "SwapDetected":
                                    ioModulesCol = GetValue(row, node);
                                    break;
                                case "EnclosureName":
                                    // The module's column is compared against strings built from
                                    // the service controller rows; the matching row's SlaveObject
                                    // becomes the enclosure name used below, or an empty string if
                                    // none matches.
                                    string compServiceString = row[node.InnerText].ToString();
                                    encName = GetEnclosureType(serviceControllerTable, enclosureType, compServiceString);
                                    break;
                                default:
                                    ioModulesCol = row[node.InnerText].ToString();
                                    break;
                            }

                            Utils.SetDTOValue(property, ioModulesCol, ioModules);
                        }

                        // No break and no key fallback: the module goes to every enclosure with
                        // that name, and to none when encName is empty and no enclosure has an
                        // empty name.
                        foreach (GalnorenEnclosureDTO enc in m_ObjGalnoren.Enclosures)
                        {
                            if (enc.Name == encName)
                            {
                                enc.GalnorenEnclosureIOModules.Add(ioModules);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing controller Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds one GalnorenEnclosureDiskDTO per row of the enclosure Disks table, using the
        /// EnclosureDisks section and the DiskManager Disk table for vendor and product, then adds
        /// it to one enclosure found by name or by mapping key.
        /// </summary>
        private void ParseEnclosureDisks(XmlNode eNode, string enclosureType)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Enclosure Disks Info.....");
            try
            {
                // The Disk table is read for each enclosure family call; if it is missing,
                // diskNode is null and GetDataTable throws, so no enclosure disks are added for
                // that family.
                string xPath = GetXpath("DiskManager");
                XmlNode diskNode = GetNodeWithSpecificChildNode(xPath, "Disk");
                DataTable enclosureDisksTable = GetDataTable(eNode);
                DataTable diskTable = GetDataTable(diskNode);
                XmlNode diskNodes = Utils.GetSectionNode(m_XmlGalnorenDefs, "EnclosureDisks");
                foreach (DataRow row in enclosureDisksTable.Rows)
                {
                    GalnorenEnclosureDiskDTO encDiskObject = new GalnorenEnclosureDiskDTO();
                    string encName = string.Empty;
                    string mapString = string.Empty;
                    // MasterObject is expected as name=value; with exactly two parts the value is
                    // the SCSI device key, e.g. ScsiDevice=12 gives 12. Any other shape leaves the
                    // key empty, so the filter below only matches rows whose ScsiDevice is empty.
                    string scsiDevice = row["MasterObject"].ToString();
                    string[] scsiArr = scsiDevice.Split('=');
                    string scsiName = string.Empty;
                    if (scsiArr.Length == 2)
                    {
                        scsiName = scsiArr[1];
                    }

                    // When several Disk rows share the key, vendor and product come from the first
                    // row of the view; with none, both stay empty.
                    DataView dView = new DataView(diskTable);
                    dView.RowFilter = "ScsiDevice='" + scsiName + "'";

                    foreach (XmlNode node in diskNodes)
                    {
                        string diskCol = string.Empty;
                        string property = node.Attributes["property"].Value;
                        switch (property)
                        {

                            case "Vendor":
                                if (dView.Count > 0)
                                {
                                    diskCol = dView[0]["VendorID"].ToString().Trim();
                                }
                                break;
                            case "Product":
                                if (dView.Count > 0)
                                {
                                    diskCol = dView[0]["ProductID"].ToString().Trim();
                                }
                                break;
                            case "Status":
                                // 1 gives OK and 5 gives Not Installed; any other code is stored
                                // as the raw text.
                                diskCol = row[node.InnerText].ToString();
                                if (diskCol.Equals("1"))
                                {
                                    diskCol = "OK";
                                }
                                else if (diskCol.Equals("5"))
                                {
                                    diskCol = "Not Installed";
                                }
                                break;
                            case "FaultSensed":
                                // This test and the ones below read the Status already stored on
                                // encDiskObject, so they only see Not Installed when the Status
                                // entry comes earlier in the section; such disks get N/A for
                                // fault, indicator, swap and bypass fields.
                                if (encDiskObject.Status == "Not Installed")
                                {
                                    diskCol = "N/A";
                                    break;
                                }
                                diskCol = GetValue(row, node);
                                break;
                            case "Indicator":
                                if (encDiskObject.Status == "Not Installed")
                                {
                                    diskCol = "N/A";
                                    break;
                                }
                                diskCol = row[node.InnerText].ToString();
                                if (diskCol.Equals("0"))
                                {
                                    diskCol = "Off";
                                }
                                else
                                {
                                    diskCol = "On";
                                }
                                break;
                            case "SwapDetected":
                                if (encDiskObject.Status == "Not Installed")
                                {
                                    diskCol = "N/A";
                                    break;
                                }
                                diskCol = GetValue(row, node);
                                break;
                            case "BypassASide":
                                if (encDiskObject.Status == "Not Installed")
                                {
                                    diskCol = "N/A";
                                    break;
                                }
                                diskCol = GetValue(row, node);
                                break;
                            case "BypassBSide":
                                if (encDiskObject.Status == "Not Installed")
                                {
                                    diskCol = "N/A";
                                    break;
                                }
                                diskCol = GetValue(row, node);
                                break;
                            case "EnclosureName":
                                encName = row[node.InnerText].ToString();
                                break;
                            case "MappingString":
                                // Key in the form "Disks <enclosure> <disk>", used as a fallback match
                                // against the enclosure MasterObject entries.
                                mapString = "Disks ";
                                mapString = mapString + row[enclosureType].ToString() + " ";
                                mapString += row["Disk"].ToString();
                                break;
                            default:
                                diskCol = row[node.InnerText].ToString();
                                break;
                        }

                        Utils.SetDTOValue(property, diskCol, encDiskObject);
                    }

                    // Unlike power supplies, a disk goes to at most one enclosure: the first
                    // enclosure whose name matches, or whose MasterObject contains the Disks key,
                    // receives it and the scan stops.
                    foreach (GalnorenEnclosureDTO enc in m_ObjGalnoren.Enclosures)
                    {
                        if (enc.Name == encName)
                        {
                            enc.Disks.Add(encDiskObject);
                            break;
                        }
                        else
                        {
                            if (mapString != "")
                            {
                                if (enc.MasterObject.Contains(mapString))
                                {
                                    enc.Disks.Add(encDiskObject);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Enclosure Disk Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Turns a flag column into text: only "0" gives No; any other value, including empty text,
        /// gives Yes.
        /// </summary>
        private string GetValue(DataRow row, XmlNode valueNode)
        {
            string s = row[valueNode.InnerText].ToString();
            if (s.Equals("0"))
            {
                s = "No";
            }
            else
            {
                s = "Yes";
            }
            return s;
        }

        /// <summary>
        /// Finds the service controller row that the module's column refers to and returns that
        /// row's SlaveObject, or an empty string when no row matches. A row missing a column throws
        /// inside the loop; that is logged and the next row is tried.
        /// </summary>
        private string GetEnclosureType(DataTable dt, string enclosureType, string compServiceString)
        {
            foreach (DataRow row in dt.Rows)
            {
                string actualServiceString = "EnclosureServicesController ";
                try
                {
                    string jbod = row[enclosureType].ToString();
                    string controller = row["Controller"].ToString();

                    // Example: an enclosure column value of 1 and a Controller value of 64 give
                    // "EnclosureServicesController 1 64", which must equal the module's column
                    // exactly.
                    actualServiceString = actualServiceString + jbod + " " + controller;
                    if (compServiceString == actualServiceString)
                    {
                        return row["SlaveObject"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("Error occured while parsing Enclosure Type Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads server folders from the Mapping section, collects the servers of each folder into
        /// it, and then adds servers that belong to no folder (ParentFolder 0) to
        /// m_ObjGalnoren.Servers.Servers.
        /// </summary>
        private void GetServers()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Servers Info.....");
            try
            {
                DataTable tableServerFolders = GetDataTable("xml/Mapping", "ServerFolder");
                if (tableServerFolders != null)
                {
                    foreach (DataRow row in tableServerFolders.Rows)
                    {
                        int folderIndex = 0;
                        string indexStr = row["Index"].ToString();
                        // An empty Index keeps 0, so such a folder collects the same ParentFolder
                        // 0 servers as the root pass below. Non-numeric text throws, and the catch
                        // then also skips the root pass.
                        if (indexStr.Length > 0)
                        {
                            folderIndex = (int)Int64.Parse(indexStr);
                        }
                        GalnorenServerFolder sFolder = new GalnorenServerFolder();
                        sFolder.FolderName = row["Name"].ToString();
                        GetServersFromFolders(sFolder, folderIndex);
                        m_ObjGalnoren.Servers.ServerFolders.Add(sFolder);
                    }
                }

                // Runs even when there is no ServerFolder table, because the null check only
                // guards the folder loop.
                GetServersFromFolders(null, 0);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Server Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Adds every server row of the MappingServer table whose ParentFolder equals FolderId and
        /// whose ServerType is 1, either to sFolder or, when sFolder is null, to the top-level
        /// server list. A parse failure on any counted column ends the method, dropping the
        /// remaining servers of this pass.
        /// </summary>
        private void GetServersFromFolders(GalnorenServerFolder sFolder, int FolderId)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Servers Info.....");
            try
            {
                DataTable dtMapping = GetDataTable("xml/Mapping", "MappingServer");
                if (dtMapping != null)
                {
                    DataView dv = new DataView(dtMapping);
                    // The folder ID is compared as text, so "0" matches only rows whose
                    // ParentFolder reads exactly 0.
                    dv.RowFilter = "ParentFolder = '" + FolderId + "'";
                    for (int j = 0; j < dv.Count; j++)
                    {
                        DataRow row1 = dv[j].Row;
                        if (row1["ServerType"].ToString().Equals("1"))
                        {
                            GalnorenServerDTO server = new GalnorenServerDTO();
                            server.Index = row1["Index"].ToString();
                            server.Name = row1["Name"].ToString();

                            Int64 serverType = Int64.Parse(row1["ServerType"].ToString());
                            string connType = "Server";
                            if (serverType == 1)
                            {
                                connType = "Server";
                            }
                            else if (serverType == 2)
                            {
                                connType = "Cluster";
                            }
                            server.Type = connType;

                            server.OperatingSystem = row1["OSName"].ToString();
                            // Empty or non-numeric counts throw, which the catch turns into the
                            // end of this folder's pass.
                            int upCount = (int)Int64.Parse(row1["PrimaryPathUpCount"].ToString());
                            Int64.Parse(row1["PrimaryPathDownCount"].ToString());
                            int expCount = (int)Int64.Parse(row1["PrimaryPathExpectedCount"].ToString());
                            Int64.Parse(row1["ParentFolder"].ToString());
                            string par = row1["Parent"].ToString();
                            // A non-zero Parent is the Index of another MappingServer row, whose
                            // Name is recorded as the cluster; the lookup only counts when exactly
                            // one row matches.
                            if (!par.Equals("0"))
                            {
                                DataView indexs = new DataView(dtMapping);
                                indexs.RowFilter = "Index = '" + par + "'";
                                if (indexs.Count == 1)
                                {
                                    server.Cluster = indexs[0].Row["Name"].ToString();
                                }
                            }

                            server.ActiveController = row1["ActiveController"].ToString();
                            string connected = "Unknown";
                            // Example: up 0 gives Disconnected; up 4 of 4 expected gives
                            // Connected; up 2 of 4 gives Partially Connected; more up paths than
                            // expected leaves Unknown.
                            if (upCount == 0)
                            {
                                connected = "Disconnected";
                            }
                            else if ((upCount > 0) && (upCount == expCount))
                            {
                                connected = "Connected";
                            }
                            else if ((upCount > 0) && (upCount < expCount))
                            {
                                connected = "Partially Connected";
                            }
                            server.Connectivity = connected;
                            // Keeps the text between the first and second colon, trimmed: "Family:
                            // Version 2" gives Version 2. Without a colon the name is left as
                            // read.
                            string[] os = server.OperatingSystem.Split(':');
                            if (os.Length > 1)
                            {
                                server.OperatingSystem = os[1].Trim();
                            }

                            // HBAs and mapped volumes are filled before the server is added, and
                            // both read server.Index, set above.
                            GetServerHBAs(server);
                            GetServerVolumeMapping(server); 

                            if (sFolder != null)
                            {
                                sFolder.Servers.Add(server);
                            }
                            else
                            {
                                m_ObjGalnoren.Servers.Servers.Add(server);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing ServersFromFolders Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Adds one GalnorenServerHBADTO per row of MappingRemotePersonality whose ServerID equals
        /// server.Index, with status, port type, connectivity and the distinct controller ports
        /// from MapZones for that port WWN.
        /// </summary>
        private void GetServerHBAs(GalnorenServerDTO server)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array ServersHBA Info.....");
            try
            {
                //Table's required
                DataTable dtFCLocal = GetDataTable("xml/FCPTransport", "FCPTransLocal");
                DataTable dtFCRemote = GetDataTable("xml/FCPTransport", "FCPTransRemote");
                DataTable dtISCSILocal = GetDataTable("xml/ISCSITransport", "ISCSITransLocal");
                DataTable dtISCSIRemote = GetDataTable("xml/ISCSITransport", "ISCSITransRemote");
                DataTable dtRemotePersonality = GetDataTable("xml/Mapping", "MappingRemotePersonality");
                DataTable dtAuthInti = GetDataTable("xml/SCSITarget", "AuthInitiators");
                DataTable dtMapZones = GetDataTable("xml/SCSITarget", "MapZones");


                DataView dv = new DataView(dtRemotePersonality);
                dv.RowFilter = "ServerID = '" + server.Index + "'";
                for (int i = 0; i < dv.Count; i++)
                {
                    GalnorenServerHBADTO hba = new GalnorenServerHBADTO();
                    DataRow remotePersonality = dv[i].Row;
                    int upCount = 0, expCount = 0, downCount = 0;
                    // TryParse leaves 0 for empty or non-numeric counts, so such rows are judged
                    // as having no paths.
                    int.TryParse(remotePersonality["PrimaryPathUpCount"].ToString(), out upCount);
                    int.TryParse(remotePersonality["PrimaryPathExpectedCount"].ToString(), out expCount);
                    int.TryParse(remotePersonality["PrimaryPathDownCount"].ToString(), out downCount);

                    string status = "Down";
                    // Only "1" gives Up; every other value leaves Down.
                    if (remotePersonality["OperatingNormal"].ToString().Equals("1"))
                    {
                        status = "Up";
                    }
                    hba.Status = status; ;
                    string portType = "";
                    // Codes 2, 3 and 4 give FC, ISCSI and SAS; any other code leaves an empty
                    // type.
                    if (remotePersonality["PortType"].ToString().Equals("2"))
                    {
                        portType = "FC";
                    }
                    else if (remotePersonality["PortType"].ToString().Equals("3"))
                    {
                        portType = "ISCSI";
                    }
                    else if (remotePersonality["PortType"].ToString().Equals("4"))
                    {
                        portType = "SAS";
                    }

                    hba.Type = portType;

                    string conn = "Disconnected";
                    // Examples: 2 up, 2 expected, 0 down and status Up gives Connected; 1 up of 2
                    // gives Partially Connected; 2 of 2 with status Down, or 3 up of 2 expected,
                    // gives Disconnected, since every case not caught by the first two branches
                    // ends as Disconnected.
                    if ((upCount == expCount) && downCount == 0 && status == "Up")
                    {
                        conn = "Connected";
                    }
                    else if (upCount < expCount)
                    {
                        conn = "Partially Connected";
                    }
                    else if(upCount == 0 && expCount == 0 && downCount > 0)
                    {
                        conn = "Disconnected";
                    }
                    hba.Connectivity = conn;

                    string serverPort = remotePersonality["PortWWN"].ToString();
                    hba.ServerPort = serverPort;

                    // MapZones rows for this port and server give the controller ports; duplicates
                    // are dropped and first-seen order is kept, so ports A, B, A give "A,B".
                    DataView dvmapZone = new DataView(dtMapZones);
                    string filter = "RemotePortWWNStr = '" + serverPort + "' AND ServerId = '" + server.Index + "'";

                    dvmapZone.RowFilter = filter;
                    string connectivity = "";
                    ArrayList al = new ArrayList();
                    for (int j = 0; j < dvmapZone.Count; j++)
                    {
                        string locPort = dvmapZone[j].Row["LocalPort"].ToString();
                        bool isExist = false;
                        foreach (string existing in al)
                        {
                            if (existing.Equals(locPort))
                            {
                                isExist = true;
                            }
                        }

                        if (!isExist)
                        {
                            al.Add(locPort);
                        }
                    }

                    foreach (string s in al)
                    {
                        connectivity = connectivity + s + ",";
                    }

                    // Removes the trailing comma; with no ports the text stays empty.
                    if (connectivity.Length > 0)
                    {
                        connectivity = connectivity.Substring(0, connectivity.Length - 1);
                    }
                    hba.ConnectedControllerPorts = connectivity;
                    
                    if (portType.Equals("FC"))
                    {
                        DataView dvFcLocal = new DataView(dtFCRemote);
                        dvFcLocal.RowFilter = "PortName = '" + serverPort + "' AND ContI = '" + server.ActiveController + "'";
                        for (int k = 0; k < dvFcLocal.Count; k++)
                        {
                            DataRow row = dvFcLocal[k].Row;
                        }
                    }
                    else if (portType.Equals("ISCSI"))
                    {
                        string ipStr = "";

                        DataView dvisRemote = new DataView(dtISCSIRemote);
                        dvisRemote.RowFilter = "PortName = '" + serverPort + "' AND ContI = '" + server.ActiveController + "'";
                        for (int k = 0; k < dvisRemote.Count; k++)
                        {
                            DataRow row = dvisRemote[k].Row;
                            ipStr = ipStr + row["IpAddr"] + ",";
                        }
                    }

                    // Added whatever the port type, including the empty one.
                    server.ServerHBAs.Add(hba);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing ServerHBAs Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        private List<GalnorenServerConnectivity> GetServerHBAConnectivities(GalnorenServerHBADTO hba)
        {
            List<GalnorenServerConnectivity> connectivitiesList = new List<GalnorenServerConnectivity>();
            GalnorenServerConnectivity connectivityEntry = new GalnorenServerConnectivity();
            connectivitiesList.Add(connectivityEntry);
            return connectivitiesList;
        }

        /// <summary>
        /// Rebuilds server.MappedVolumes from the MappingProfile rows whose Server equals
        /// server.Index, adding each volume with its MapZones mapping details. When there is no
        /// MappingProfile table the list is left as it was.
        /// </summary>
        private void GetServerVolumeMapping(GalnorenServerDTO server)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Server Volume Mapping Info.....");
            try
            {
                DataTable dtMapping = GetDataTable("xml/Mapping", "MappingProfile");
                DataTable dtMapZones = GetDataTable("xml/SCSITarget", "MapZones");
                DataTable dtVol = GetDataTable("xml/Virtualization", "Volume");
                if (dtMapping != null)
                {
                    DataView dv = new DataView(dtMapping);
                    // Each matching profile row names one volume by Index; a volume is added only
                    // when exactly one Volume row has that Index.
                    dv.RowFilter = "Server = '" + server.Index + "'";
                    server.MappedVolumes = new List<GalnorenMappedVolumes>();

                    for (int i = 0; i < dv.Count; i++)
                    {
                        string volumeIndex = dv[i].Row["Volume"].ToString();
                        DataView dvVol = new DataView(dtVol);
                        dvVol.RowFilter = "Index = '" + volumeIndex + "'";
                        if (dvVol.Count == 1)
                        {
                            DataRow volRow = dvVol[0].Row;

                            GalnorenMappedVolumes mappedVol = new GalnorenMappedVolumes();
                            mappedVol.VolumeName = volRow["Name"].ToString();
                            mappedVol.FolderPath = "";

                            DataView dvMapZone = new DataView(dtMapZones);
                            dvMapZone.RowFilter = "VolumeId = '" + volumeIndex + "' AND ServerId = '" + server.Index + "'";
                            mappedVol.MappingDetails = new List<GalnorenMappingDetails>();

                            for (int j = 0; j < dvMapZone.Count; j++)
                            {
                                GalnorenMappingDetails mpDetail = new GalnorenMappingDetails();
                                // OperStatus 1 gives Up, anything else Down.
                                if (dvMapZone[j].Row["OperStatus"].ToString() == "1")
                                {
                                    mpDetail.Status = "Up";
                                }
                                else
                                {
                                    mpDetail.Status = "Down";
                                }

                                string type = dvMapZone[j]["SlaveObject"].ToString();
                                // SlaveObject text containing ISCSI gives ISCSI; any other text is
                                // reported as FC.
                                if (type.Contains("ISCSI"))
                                {
                                    mpDetail.Type = "ISCSI";
                                }
                                else
                                {
                                    mpDetail.Type = "FC";
                                }

                                mpDetail.ServerPort = dvMapZone[j].Row["RemotePortWWNStr"].ToString();

                                mpDetail.ControllerPort = dvMapZone[j].Row["LocalPort"].ToString();
                                mpDetail.LUN = dvMapZone[j].Row["LUN"].ToString();
                                // WriteProtect 1 gives ReadOnly Yes; every other value gives No.
                                if (dvMapZone[j].Row["WriteProtect"].ToString() == "1")
                                {
                                    mpDetail.ReadOnly = "Yes";
                                }
                                else
                                {
                                    mpDetail.ReadOnly = "No";
                                }

                                mappedVol.MappingDetails.Add(mpDetail);
                            }

                            server.MappedVolumes.Add(mappedVol);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Server Volume Mapping Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// The three steps fill separate lists of m_ObjGalnoren.Storage and each catches its own
        /// exceptions, so a failure in one does not stop the others.
        /// </summary>
        private void GetStorage()
        {
            GetVolumes(m_ObjGalnoren.Storage);
            GetReplayProfiles(m_ObjGalnoren.Storage);
            GetStorageProfiles(m_ObjGalnoren.Storage);
        }

        /// <summary>
        /// Fills the volume folders of storage, then the volumes with ParentFolder 0, which go
        /// straight into storage.Volumes.Volumes.
        /// </summary>
        private void GetVolumes(GalnorenStorageDTO storage)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Volumes Info.....");
            try
            {
                DataTable dtVolFolder = GetDataTable("xml/Virtualization", "VolumeFolder");
                if (dtVolFolder != null)
                {
                    foreach (DataRow row in dtVolFolder.Rows)
                    {
                        GalnorenVolumeFolderDTO vfolder = new GalnorenVolumeFolderDTO();
                        int index = 0;
                        vfolder.Name = row["Name"].ToString();

                        int.TryParse(row["Index"].ToString(), out index);

                        // Folder index 0, or an Index that does not parse, is skipped, since those
                        // volumes are collected by the root pass below.
                        if (index != 0)
                        {
                            GetFolderVolumes(storage, vfolder, index);
                            storage.Volumes.VolumeFolders.Add(vfolder);
                        }
                    }
                }

                // Runs even when there is no VolumeFolder table.
                GetFolderVolumes(storage, null, 0);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Volumes Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds a GalnorenProfileVolume for one volume Index, used by replay profiles, storage
        /// profiles and remote volumes. Returns null when no single Volume row has that Index; if a
        /// later step throws, the object built so far is returned, for example with only Name set
        /// when BlockCount fails to parse.
        /// </summary>
        private GalnorenProfileVolume GetVolume(int index)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Volumes Info based on the Volume Index.....");
            GalnorenProfileVolume volume = null;
            try
            {
                DataTable dtVol = GetDataTable("xml/Virtualization", "Volume");
                DataTable dtVolFolders = GetDataTable("xml/Virtualization", "VolumeFolder");
                DataTable dtScsi = GetDataTable("xml/SCSITarget", "LogicalUnits");
                GetDataTable("xml/Mapping", "MappingProfile");
                GetDataTable("xml/SCSITarget", "MapZones");


                GetDataTable("xml/Snapshot", "PITCVolumeRuleGroup");
                GetDataTable("xml/Snapshot", "History");
                GetDataTable("xml/Snapshot", "HistoryProfile");
                GetDataTable("xml/Mapping", "MappingProfile");
                GetDataTable("xml/Mapping", "MappingServer");

                DataTable dtDiskFolder = GetDataTable("xml/DiskManager", "DiskFolder");
                DataTable dtSCSIDevices = GetDataTable("xml/SCSIInitiator", "Devices");
                DataView dvSCSI = new DataView(dtSCSIDevices);
                // The block size is taken from the first SCSI device with JbdDiskInx above 0, or
                // 512 when there is none.
                dvSCSI.RowFilter = "JbdDiskInx > 0";
                string blockSizeStr = "512";
                if (dvSCSI.Count > 0)
                {
                    blockSizeStr = dvSCSI[0].Row["BlockSize"].ToString();
                }
                int blockSize = 512;
                // TryParse sets blockSize to 0 when the text does not parse, which makes the
                // computed size 0 GB.
                int.TryParse(blockSizeStr, out blockSize);

                DataView dv = new DataView(dtVol);
                dv.RowFilter = "Index = '" + index.ToString() + "'";
                if (dv.Count == 1)
                {
                    DataRow row = dv[0].Row;

                    volume = new GalnorenProfileVolume();
                    volume.Name = row["Name"].ToString();
                    Int64 blockCount = Int64.Parse(row["BlockCount"].ToString());
                    // Integer division by 1024^3 drops any fraction: 20971520 blocks of 512 bytes
                    // are 10737418240 bytes, giving 10 GB, and 3.9 GB worth of blocks gives 3 GB.
                    Int64 computedLSize = (blockCount * blockSize) / (1024 * 1024 * 1024);
                    volume.LogicalSize = computedLSize.ToString() + " GB";
                    volume.StorageType = "Redundant - 2MB";

                    // 2 gives Dynamic Write; 3 and every other code give Replay Enabled.
                    switch (row["SnapshotType"].ToString())
                    {
                        case "3":
                            volume.VolumeType = "Replay Enabled";
                            break;
                        case "2":
                            volume.VolumeType = "Dynamic Write";
                            break;
                        default:
                            volume.VolumeType = "Replay Enabled";
                            break;
                    }
                    volume.ConsumedDiskSpace = "";

                    // The disk folder name is set only when exactly one DiskFolder row has the
                    // volume's DiskFolderID.
                    DataView dv1 = new DataView(dtDiskFolder);
                    dv1.RowFilter = "Index = '" + row["DiskFolderID"].ToString() + "'";
                    if (dv1.Count == 1)
                    {
                        volume.DiskFolder = dv1[0].Row["Name"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Volumes based on the Index. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return volume;
        }

        /// <summary>
        /// Adds the volumes whose ParentFolder equals folderId, either to vfolder or, when vfolder
        /// is null, to storage.Volumes.Volumes. Each volume gets its size, disk folder, status,
        /// type, serial number, replay and storage profile names and mapped servers.
        /// </summary>
        private void GetFolderVolumes(GalnorenStorageDTO storage, GalnorenVolumeFolderDTO vfolder, int folderId)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Volumes Info based on the Volume Index.....");
            try
            {
                DataTable dtVol = GetDataTable("xml/Virtualization", "Volume");
                DataTable dtScsiDevice = GetDataTable("xml/SCSITarget", "LogicalUnits");
                DataTable dtDiskFolder = GetDataTable("xml/DiskManager", "DiskFolder");

                DataTable dtSCSIDevices = GetDataTable("xml/SCSIInitiator", "Devices");
                DataView dvSCSI = new DataView(dtSCSIDevices);
                dvSCSI.RowFilter = "JbdDiskInx > 0";
                string blockSizeStr = "512";
                if (dvSCSI.Count > 0)
                {
                    blockSizeStr = dvSCSI[0].Row["BlockSize"].ToString();
                }
                int blockSize = 512;
                int.TryParse(blockSizeStr, out blockSize);

                if (dtVol != null)
                {
                    int snapShotType = 0;
                    DataView dv = new DataView(dtVol);
                    // Compared as text, so folderId 0 matches rows whose ParentFolder reads
                    // exactly 0.
                    dv.RowFilter = "ParentFolder = '" + folderId.ToString() + "'";
                    for (int j = 0; j < dv.Count; j++)
                    {
                        DataRow row1 = dv[j].Row;
                        GalnorenVolumeDTO volume = new GalnorenVolumeDTO();
                        volume.Name = row1["Name"].ToString();
                        volume.Index = row1["Index"].ToString();
                        Int64 blockCount = 0;
                        // A BlockCount that does not parse stays 0 and the size becomes 0 GB.
                        Int64.TryParse(row1["BlockCount"].ToString(), out blockCount);
                        Int64 computedLSize = 0;
                        if (blockCount != 0)
                        {
                            // Same integer division as in GetVolume: 10737418240 bytes give 10 GB.
                            computedLSize = (blockCount * blockSize) / (1024 * 1024 * 1024);
                        }
                        volume.Size = computedLSize.ToString() + " GB"; ;
                        int diskFolderIndex = 0;
                        int.TryParse(row1["DiskFolderID"].ToString(), out diskFolderIndex);
                        DataView dvDisk = new DataView(dtDiskFolder);
                        dvDisk.RowFilter = "Index = '" + row1["DiskFolderID"].ToString() + "'";

                        if (dvDisk.Count == 1)
                        {
                            volume.DiskFolder = dvDisk[0].Row["Name"].ToString();
                        }

                        if (row1["OperStatus"].ToString() == "1")
                        {
                            volume.Status = "Up";
                        }
                        else
                        {
                            volume.Status = "Down";
                        }
                        
                        // snapShotType records which case applied; every case assigns it, so no
                        // value carries over from the previous row.
                        switch (row1["SnapshotType"].ToString())
                        {
                            case "3":
                                volume.VolumeType = "Replay Enabled";
                                snapShotType = 3;
                                break;
                            case "2":
                                volume.VolumeType = "Dynamic Write";
                                snapShotType = 2;
                                break;
                            default:
                                volume.VolumeType = "Replay Enabled";
                                snapShotType = 0;
                                break;

                        }

                        if (dtScsiDevice != null)
                        {
                            DataView dvScsi = new DataView(dtScsiDevice);
                            // The LogicalUnits row is found by its SlaveObject text, e.g. Volume
                            // 12 for Index 12, and used only when exactly one row matches.
                            dvScsi.RowFilter = "SlaveObject = 'Volume " + volume.Index + "'";
                            if (dvScsi.Count == 1)
                            {
                                volume.SerialNumber = dvScsi[0].Row["SerialNumber"].ToString();
                            }
                        }
                        
                        int volumeId = 0;
                        int.TryParse(volume.Index, out volumeId);
                        // An Index that does not parse gives volumeId 0, and profiles are then
                        // looked up for 0.
                        volume.ReplayProfile = GetVolumeReplayProfiles(volumeId);
                        volume.StorageProfile = GetStorageProfile(volumeId);
                        GetVolumeMappedServers(volume);
                        // Only snapshot types 2 and 3 are added; volumes with any other type are
                        // built and then left out.
                        if (snapShotType == 2 || snapShotType == 3)
                        {
                            if (vfolder != null)
                            {
                                volume.Folder = vfolder.Name;
                                vfolder.Volumes.Add(volume);
                            }
                            else
                            {
                                storage.Volumes.Volumes.Add(volume);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Volumes Folders. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Joins the RuleName of every PITCVolumeRuleGroup row whose VolumeIndex text equals
        /// volIndex, separated by comma and space, e.g. "Daily, Hourly". Returns an empty string
        /// when none match, or when the table is missing and the loop throws into the catch.
        /// </summary>
        private string GetVolumeReplayProfiles(int volIndex)
        {
            string replayProfileName = "";
            DebugLogger.WriteToLog("Parsing Galnoren Array Volumes Replay Profiles.....");
            try
            {
                DataTable dtRules = GetDataTable("xml/Snapshot", "PITCVolumeRuleGroup");
                foreach (DataRow row in dtRules.Rows)
                {
                    string volumeIndex = row["VolumeIndex"].ToString();
                    if (volumeIndex.Equals(volIndex.ToString()))
                    {
                        // Each name is followed by ", "; the two trailing characters are removed
                        // after the loop.
                        replayProfileName = replayProfileName + row["RuleName"].ToString() + ", ";
                    }
                }
                if (replayProfileName.Length > 0)
                {
                    replayProfileName = replayProfileName.Substring(0, replayProfileName.Length - 2);
                }

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Volumes Replay Profiles. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return replayProfileName;
        }

        /// <summary>
        /// Finds the History row whose Index equals volIndex and returns the Name of the
        /// HistoryProfile row its SlaveObject refers to. Returns an empty string when nothing
        /// matches; when several rows match, the last one found wins.
        /// </summary>
        private string GetStorageProfile(int volIndex)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Storage Profiles.....");
            string storageProfileName = "";
            try
            {
                DataTable dtHistory = GetDataTable("xml/Snapshot", "History");
                DataTable dtHistoryProfile = GetDataTable("xml/Snapshot", "HistoryProfile");
                foreach (DataRow row in dtHistory.Rows)
                {
                    int index = 0;
                    int.TryParse(row["Index"].ToString(), out index);
                    // An Index that does not parse becomes 0 and therefore matches volIndex 0.
                    if (volIndex == index)
                    {
                        string masterObject = row["SlaveObject"].ToString();
                        string[] masterObjects = masterObject.Split(';');
                        if (masterObjects.Length > 0)
                        {
                            foreach (string str in masterObjects)
                            {
                                if (str.IndexOf("HistoryProfile") != -1)
                                {
                                    // The entry is split on spaces and its second token is the
                                    // profile Index, e.g. "HistoryProfile 4" gives 4. An entry
                                    // without a space throws, and the catch returns whatever name
                                    // was found before.
                                    string newStr = str.Split(' ')[1].ToString();
                                    foreach (DataRow profRow in dtHistoryProfile.Rows)
                                    {
                                        string profIndex = profRow["Index"].ToString();
                                        if (newStr.Equals(profIndex))
                                        {
                                            storageProfileName = profRow["Name"].ToString();
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Storage Profiles. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return storageProfileName;
        }

        /// <summary>
        /// Adds to volume.MappedServers one entry per MappingServer row that a MappingProfile row
        /// maps to this volume, each with its MapZones mapping details for this volume and server.
        /// </summary>
        private void GetVolumeMappedServers(GalnorenVolumeDTO volume)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Volume Mapped Servers.....");
            try
            {
                DataTable dtMappingProfile = GetDataTable("xml/Mapping", "MappingProfile");
                DataTable dtMappingServer = GetDataTable("xml/Mapping", "MappingServer");
                DataTable dtMapZones = GetDataTable("xml/SCSITarget", "MapZones");
                DataTable dtVol = GetDataTable("xml/Virtualization", "Volume");
                DataTable dtFolders = GetDataTable("xml/Virtualization", "VolumeFolder");

                if (dtMappingProfile != null)
                {
                    foreach (DataRow row in dtMappingProfile.Rows)
                    {
                        string mapVol = row["Volume"].ToString();
                        // Profile rows are compared with the volume Index as text.
                        if (mapVol.Equals(volume.Index))
                        {
                            string mapServer = row["Server"].ToString();
                            foreach (DataRow serverRow in dtMappingServer.Rows)
                            {
                                string serverIndex = serverRow["Index"].ToString();
                                if (serverIndex.Equals(mapServer))
                                {
                                    GalnorenMappedServerDTO serverDto = new GalnorenMappedServerDTO();
                                    serverDto.ServerName = serverRow["Name"].ToString();
                                    // Copies volume.Folder as it stands at the time of this call.
                                    serverDto.FolderPath = volume.Folder;
                                    string sIndex = serverRow["Index"].ToString();
                                    int serverType = 0;
                                    int.TryParse(serverRow["ServerType"].ToString(), out serverType);
                                    string osName = serverRow["OSName"].ToString();
                                    string phyVirtual = serverRow["PhysicalVirtual"].ToString();

                                    if (dtMapZones != null)
                                    {
                                        foreach (DataRow mapRow in dtMapZones.Rows)
                                        {
                                            GalnorenMappingDetails mpDetail = new GalnorenMappingDetails();
                                            string mzVol = mapRow["VolumeId"].ToString();
                                            string mzServer = mapRow["ServerId"].ToString();
                                            if (mzVol.Equals(volume.Index) && mzServer.Equals(sIndex))
                                            {
                                                if (mapRow["OperStatus"].ToString() == "1")
                                                {
                                                    mpDetail.Status = "Up";
                                                }
                                                else
                                                {
                                                    mpDetail.Status = "Down";
                                                }

                                                string type = mapRow["SlaveObject"].ToString();
                                                if (type.Contains("ISCSI"))
                                                {
                                                    mpDetail.Type = "ISCSI";
                                                }
                                                else
                                                {
                                                    mpDetail.Type = "FC";
                                                }

                                                mpDetail.ServerPort = mapRow["RemotePortWWNStr"].ToString();

                                                mpDetail.ControllerPort = mapRow["LocalPort"].ToString();
                                                mpDetail.LUN = mapRow["LUN"].ToString();
                                                // Only "0" gives ReadOnly No; any other value,
                                                // including an empty one, gives Yes.
                                                if (mapRow["WriteProtect"].ToString() == "0")
                                                {
                                                    mpDetail.ReadOnly = "No";
                                                }
                                                else
                                                {
                                                    mpDetail.ReadOnly = "Yes";
                                                }

                                                serverDto.MappingDetails.Add(mpDetail);
                                            }
                                        }
                                    }

                                    volume.MappedServers.Add(serverDto);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Volume Mapped Servers. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds one GalnorenReplayProfileDTO per PITCRuleGroup row. Its MasterObject lists
        /// ';'-separated references: PITCRule entries become schedules with a readable expiration,
        /// and PITCVolumeRuleGroup entries add a volume built by GetVolume.
        /// </summary>
        private void GetReplayProfiles(GalnorenStorageDTO storage)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Replay Profiles.....");
            try
            {
                DataTable dtRuleGroup = GetDataTable("xml/Snapshot", "PITCRuleGroup");
                DataTable dtRuleScheduler = GetDataTable("xml/Snapshot", "PITCRule");
                DataTable dtVolRuleGroup = GetDataTable("xml/Snapshot", "PITCVolumeRuleGroup");

                foreach (DataRow drRow in dtRuleGroup.Rows)
                {
                    GalnorenReplayProfileDTO replayProfileObject = new GalnorenReplayProfileDTO();
                    replayProfileObject.Index = drRow["Index"].ToString();
                    replayProfileObject.Name = drRow["Name"].ToString();
                    string masterObject = drRow["MasterObject"].ToString();
                    string[] masterObjects = masterObject.Split(';');
                    for (int i = 0; i < masterObjects.Length; i++)
                    {
                        // Only entries with exactly two space-separated tokens are used, e.g.
                        // "PITCRule 7" gives rule Index 7; every PITCRule row with that Index adds
                        // a schedule.
                        if (masterObjects[i].Contains("PITCRule "))
                        {
                            string[] masterObject1 = masterObjects[i].Split(' ');
                            if (masterObject1.Length == 2)
                            {
                                string index = masterObject1[1];
                                index = index.Trim();
                                foreach (DataRow row in dtRuleScheduler.Rows)
                                {
                                    string pitRule = row["Index"].ToString();
                                    if (pitRule.Equals(index))
                                    {
                                        GalnorenReplyProfSchedule schType = new GalnorenReplyProfSchedule();
                                        schType.Schedule = row["Name"].ToString();
                                        string expiration = "";
                                        // TimeToLive is treated as minutes, since a day is
                                        // computed as 60 * 24 of them. A value that does not parse
                                        // throws, and the catch ends all replay profiles,
                                        // including the one being built.
                                        int timeToLive = (int)Int64.Parse(row["TimeToLive"].ToString());
                                        int days = timeToLive / (60 * 24);
                                        expiration = days + " Days";
                                        if (days == 1)
                                        {
                                            expiration = "1 Day";
                                        }

                                        // Examples: 14400 minutes is 10 days, giving "1 Week 3
                                        // Days"; 20160 is 14 days, giving "2 Weeks"; 11520 is 8
                                        // days, giving "1 Week 1 Day". Between 1440 and 10079
                                        // minutes none of the branches below applies and the day
                                        // text stays, e.g. 2880 gives "2 Days" and 1440 gives "1
                                        // Day".
                                        if (days > 6)
                                        {
                                            int week = days / 7;
                                            int restDays = days % 7;
                                            expiration = week + " Week";
                                            if (week > 1)
                                            {
                                                expiration = expiration + "s";
                                            }
                                            if (restDays > 0)
                                            {
                                                expiration = expiration + " " + restDays + " Day";
                                            }
                                            if (restDays > 1)
                                            {
                                                expiration = expiration + "s";
                                            }
                                        }
                                        else if (timeToLive >= 60 && timeToLive < (24 * 60))
                                        {
                                            // Whole hours, truncated: 90 gives "1 Hour", 180 gives
                                            // "3 Hours". Below 60 the minutes are shown directly:
                                            // 30 gives "30 Minutes", 1 gives "1 Minute".
                                            int hours = timeToLive / 60;
                                            expiration = hours + " Hour";
                                            if (hours > 1)
                                            {
                                                expiration = expiration + "s";
                                            }
                                        }
                                        else if (timeToLive < 60)
                                        {
                                            expiration = timeToLive + " Minute";
                                            if (timeToLive > 1)
                                            {
                                                expiration = expiration + "s";
                                            }
                                        }
                                        schType.Expiration = expiration;

                                        replayProfileObject.Schedules.Add(schType);
                                    }
                                }
                            }
                        }
                        else
                            if (masterObjects[i].Contains("PITCVolumeRuleGroup "))
                            {
                                // Only entries with exactly three tokens are used; the middle
                                // token is the volume Index passed to GetVolume, and a token that
                                // does not parse gives 0. GetVolume may return null, which is
                                // added to the list as is.
                                string[] masterObject1 = masterObjects[i].Split(' ');
                                if (masterObject1.Length == 3)
                                {
                                    string volumeIndex = masterObject1[2];
                                    string nodeIndex = masterObject1[1];
                                    int vIndex = 0;
                                    int.TryParse(nodeIndex, out vIndex);
                                    GalnorenProfileVolume volume = this.GetVolume(vIndex);
                                    replayProfileObject.Volumes.Add(volume);
                                }
                            }
                    }

                    storage.ReplayProfiles.Add(replayProfileObject);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Replay Profiles. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds one GalnorenStorageProfileDTO per HistoryProfile row and adds the volumes reached
        /// through the History rows its MasterObject references.
        /// </summary>
        private void GetStorageProfiles(GalnorenStorageDTO storage)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Storage Profiles.....");
            try
            {
                //Table's required
                DataTable dtHistoryProfile = GetDataTable("xml/Snapshot", "HistoryProfile");
                DataTable dtHistory = GetDataTable("xml/Snapshot", "History");
                if (dtHistoryProfile != null)
                {
                    foreach (DataRow row in dtHistoryProfile.Rows)
                    {
                        GalnorenStorageProfileDTO profile = new GalnorenStorageProfileDTO();
                        profile.Index = row["Index"].ToString();
                        profile.Name = row["Name"].ToString();

                        string masterObject = row["MasterObject"].ToString();
                        string[] masterObjects = masterObject.Split(';');

                        for (int i = 0; i < masterObjects.Length; i++)
                        {
                            // The History Index is the text between the first '(' and the first
                            // ')', e.g. History(7) gives 7; it is used only when at least one
                            // character lies between them.
                            if (masterObjects[i].Contains("History("))
                            {
                                string history = masterObjects[i];
                                int index1 = history.IndexOf("(");
                                int index2 = history.IndexOf(")");
                                int index = 0;

                                if (index2 > (index1 + 1))
                                {
                                    // Only a single matching History row is followed; its
                                    // MasterObject lists the volumes as ';'-separated entries.
                                    string hIndex = history.Substring(index1 + 1, (index2 - index1 - 1));
                                    DataView dv = new DataView(dtHistory);
                                    dv.RowFilter = "Index = '" + hIndex + "'";
                                    if (dv.Count == 1)
                                    {
                                        string hRec = dv[0].Row["MasterObject"].ToString();

                                        string[] hRecs = hRec.Split(';');
                                        if (hRecs.Length > 0)
                                        {
                                            for (int j = 0; j < hRecs.Length; j++)
                                            {
                                                string volMaster = hRecs[j];
                                                string[] volMasters = volMaster.Split(' ');

                                                // Each entry with exactly two space-separated tokens
                                                // gives a volume Index in its second token; one that
                                                // does not parse becomes 0 and is still passed to
                                                // GetVolume.
                                                if (volMasters.Length == 2)
                                                {
                                                    string volIndex = volMasters[1];
                                                    index = 0;
                                                    int.TryParse(volIndex, out index);
                                                    GalnorenProfileVolume volume = this.GetVolume(index);
                                                    profile.Volumes.Add(volume);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        storage.StorageProfiles.Add(profile);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Storage Profiles. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds one GalnorenManagedDiskFolderDTO per DiskFolder row and fills its Tier1Disks with
        /// the disks whose ParentFolder equals the folder Index, each built by GetFolderDisks.
        /// </summary>
        private void GetDisks()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Disks Info.....");
            try
            {
                DataTable tier = GetDataTable("xml/Virtualization", "SNAPSHOTDiskFolderTier");
                DataTable dtDiskFolder = GetDataTable("xml/DiskManager", "DiskFolder");
                DataTable dtDisk = GetDataTable("xml/DiskManager", "Disk");
                DataTable dtBlockDevice = GetDataTable("xml/DiskManager", "BlockDevice");
                DataTable DiskClasses = GetDataTable("xml/DiskManager", "DiskClass");
                DataTable dtScsiDevice = GetDataTable("xml/SCSIInitiator", "Devices");
                DataTable dtPageDevice = GetDataTable("xml/Snapshot", "PagePoolDevice");
                DataTable dtPageClass = GetDataTable("xml/Snapshot", "PagePoolClass");

                foreach (DataRow row in dtDiskFolder.Rows)
                {
                    string name = row["Name"].ToString();
                    string folderIndex = row["Index"].ToString();
                    string masterObjects = row["MasterObject"].ToString();
                    GalnorenManagedDiskFolderDTO diskFolder = new GalnorenManagedDiskFolderDTO();
                    diskFolder.Name = name;
                    DataView dv = new DataView(dtDisk);
                    // Compared as text against the folder Index.
                    dv.RowFilter = "ParentFolder = '" + folderIndex + "'";
                    for (int j = 0; j < dv.Count; j++)
                    {
                        DataRow row1 = dv[j].Row;
                        string index = row1["Index"].ToString();
                        // GetFolderDisks returns null when its lookup finds no row; the Vendor
                        // read on the next line then throws, and the catch ends the whole disk
                        // pass, dropping the remaining folders.
                        GalnorenDiskDTO disk = this.GetFolderDisks((int)Int64.Parse(index));
                        // Disks whose Vendor equals this one literal vendor string are left out;
                        // every other disk is added.
                        if (!disk.Vendor.Equals("COMPELNT"))
                        {
                            diskFolder.Tier1Disks.Add(disk);
                        }
                    }

                    m_ObjGalnoren.Disks.DisksFolders.Add(diskFolder);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Disks Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds a GalnorenDiskDTO for one Disk Index: control type, status, block counts, folder,
        /// class, vendor data, path alert, capacity, free space and enclosure position. If a parse
        /// throws part way, the disk built so far is returned; with no matching row, null is
        /// returned.
        /// </summary>
        private GalnorenDiskDTO GetFolderDisks(int diskIndex)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Folder Disks Info.....");
            GalnorenDiskDTO disk = null;
            try
            {
                DataTable dtDisk = GetDataTable("xml/DiskManager", "Disk");
                DataTable dtDiskClass = GetDataTable("xml/DiskManager", "DiskClass");
                DataTable dtScsiDevice = GetDataTable("xml/SCSIInitiator", "Devices");
                DataTable dtDiskFolder = GetDataTable("xml/DiskManager", "DiskFolder");
                DataTable tier = GetDataTable("xml/Virtualization", "SNAPSHOTDiskFolderTier");
                DataTable dtDiskManagerFolder = GetDataTable("xml/DiskManager", "DiskFolder");
                DataTable dtBlockDevice = GetDataTable("xml/DiskManager", "BlockDevice");
                DataTable dtPageDevice = GetDataTable("xml/Snapshot", "PagePoolDevice");
                DataTable dtPageClass = GetDataTable("xml/Snapshot", "PagePoolClass");

                DataView dv = new DataView(dtDisk);
                dv.RowFilter = "Index = '" + diskIndex.ToString() + "'";
                // If several rows share the Index, each builds a new disk and the last one is
                // returned.
                for (int j = 0; j < dv.Count; j++)
                {
                    disk = new GalnorenDiskDTO();
                    DataRow row1 = dv[j].Row;
                    disk.Index = row1["Index"].ToString();
                    disk.Type = "Disk";
                    // 1 gives Managed, 2 Spare, anything else Unmanaged.
                    if (row1["ManagementDiscipline"].ToString() == "1")
                    {
                        disk.ControlType = "Managed";
                    }
                    else if (row1["ManagementDiscipline"].ToString() == "2")
                    {
                        disk.ControlType = "Spare";
                    }
                    else
                    {
                        disk.ControlType = "Unmanaged";
                    }

                    row1["SystemSerialNumber"].ToString();
                    string status = row1["OperStatus"].ToString();
                    // 1 gives OK; any other code is stored as the raw text.
                    if (status == "1")
                    {
                        disk.Status = "OK";
                    }
                    else
                    {
                        disk.Status = row1["OperStatus"].ToString();
                    }

                    disk.TotalBlockCount = row1["TotalBlockCount"].ToString();
                    disk.UnallocatedBlockCount = row1["UnallocatedBlockCount"].ToString();
                    string parentFolder = row1["ParentFolder"].ToString();

                    DataView dvFolder = new DataView(dtDiskFolder);
                    dvFolder.RowFilter = "Index = '" + parentFolder + "'";
                    if (dvFolder.Count == 1)
                    {
                        disk.Folder = dvFolder[0].Row["Name"].ToString();
                    }
                    disk.SystemAllocatedBlocks = row1["SystemAllocBlockCount"].ToString();
                    string classIndex = row1["ClassIndex"].ToString();
                    disk.Health = row1["Health"].ToString();
                    string scsiDevice = row1["ScsiDevice"].ToString();
                    disk.Vendor = row1["VendorID"].ToString();
                    disk.Product = row1["ProductID"].ToString();
                    disk.SerialNumber = row1["SerialNumber"].ToString();
                    string pathAlert = row1["PathAlert"].ToString();
                    // Text containing "Okay Trig:" gives None. Otherwise the text after "Msg:" is
                    // kept, e.g. "Sev:2 Msg:Path lost" gives "Path lost"; when "Msg:" is absent or
                    // starts the text, PathAlert is not set.
                    if (pathAlert.Contains("Okay Trig:"))
                    {
                        disk.PathAlert = "None";
                    }
                    else
                    {
                        // pLoc > 0 requires "Msg:" to be found somewhere after the first
                        // character.
                        int pLoc = pathAlert.IndexOf("Msg:");
                        if (pLoc > 0)
                        {
                            disk.PathAlert = pathAlert.Substring(pLoc + 4, pathAlert.Length - pLoc - 4);
                        }
                    }
                    disk.UserAllocatedBlocks = row1["UserAllocBlockCount"].ToString();
                    disk.BadBlockCount = row1["BadBlockCount"].ToString();
                    string unAlloctedCount = row1["UnallocatedBlockCount"].ToString();

                    DataView dv1 = new DataView(dtDiskClass);
                    dv1.RowFilter = "Index = '" + classIndex + "'";
                    if (dv1.Count == 1)
                    {
                        disk.Classification = dv1[0].Row["Name"].ToString();
                    }

                    // Capacity, free space, revision and position are filled only when exactly one
                    // SCSI device has this disk's ScsiDevice.
                    DataView dv2 = new DataView(dtScsiDevice);
                    dv2.RowFilter = "ScsiDevice= '" + scsiDevice + "'";
                    if (dv2.Count == 1)
                    {
                        string blockCountStr = dv2[0].Row["BlockCount"].ToString();
                        string blockStr = dv2[0].Row["BlockSize"].ToString();
                        long blockCount = Int64.Parse(blockCountStr);
                        int block = (int)Int64.Parse(blockStr);
                        long unAllocatedBc = Int64.Parse(unAlloctedCount);
                        // Bytes divided by 1024^3 and shown with two decimals: 1953525168 blocks
                        // of 512 bytes are 1000204886016 bytes, giving 931.51 GB. The decimal
                        // separator follows the current culture.
                        double actual = ((blockCount * block) / 1073741824.000);
                        disk.ActualCapacity = String.Format("{0:0.00}", actual) + " GB";
                        // Free space multiplies the disk's UnallocatedBlockCount by the SCSI
                        // device's block size.
                        double freeSpace = (unAllocatedBc * block) / 1073741824.000;
                        disk.FreeSpace = String.Format("{0:0.00}", freeSpace) + " GB";
                        disk.Revision = dv2[0].Row["ProductRev"].ToString();
                        disk.VendorSpec = dv2[0].Row["VendorSpec"].ToString(); ;

                        string enc = "";
                        string slot = "";

                        // The BlockDevice row for this disk points, through a name=value
                        // SlaveObject, to the SCSI device that holds the enclosure number (JbdInx)
                        // and slot (JbdPos).
                        DataView dv4 = new DataView(dtBlockDevice);
                        dv4.RowFilter = "Disk = '" + diskIndex + "'";
                        if (dv4.Count == 1)
                        {
                            string slaveObject = dv4[0].Row["SlaveObject"].ToString();
                            // With anything other than exactly two parts, enclosure and slot stay
                            // empty.
                            string[] slaveObjects = slaveObject.Split('=');
                            if (slaveObjects.Length == 2)
                            {
                                string scsiDevice1 = slaveObjects[1];
                                DataView dv1Slave = new DataView(dtScsiDevice);
                                dv1Slave.RowFilter = "ScsiDevice ='" + scsiDevice1 + "'";
                                if (dv1Slave.Count == 1)
                                {
                                    enc = dv1Slave[0].Row["JbdInx"].ToString();
                                    slot = dv1Slave[0].Row["JbdPos"].ToString();
                                    int jbdIndex = 0;
                                    int.TryParse(enc, out jbdIndex);
                                    // An enclosure number above 0 gives "Enclosure <n>"; 0 or text
                                    // that does not parse gives None.
                                    if (jbdIndex > 0)
                                    {
                                        disk.Enclosure = "Enclosure " + enc;
                                    }
                                    else
                                    {
                                        disk.Enclosure = "None";
                                    }
                                }
                            }
                        }

                        // Single characters are padded to two, so enclosure 3 and slot 7 give
                        // 03-07; when the lookup above failed both stay empty and the position is
                        // "-".
                        if (enc.Length == 1)
                        {
                            enc = "0" + enc;
                        }

                        if (slot.Length == 1)
                        {
                            slot = "0" + slot;
                        }

                        disk.Position = enc + "-" + slot;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Folder Disks Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return disk;
        }

        /// <summary>
        /// Each of the three card readers has its own try, so a failure in FC does not stop iSCSI
        /// or SAS.
        /// </summary>
        private void GetControllerIOCards(ControllerDTO controller)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Controller IO Cards Info.....");
            GetControllerIOFCCards(controller);
            GetControllerIOISCSICards(controller);
            GetControllerIOSASCards(controller);
        }

        /// <summary>
        /// Adds FC cards to controller.IOCards.FCIOCards from the FCPTransLocal rows for this
        /// controller with PRole 3, taking slot and description from the ACDevice rows of the same
        /// device.
        /// </summary>
        private void GetControllerIOFCCards(ControllerDTO controller)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Controller FC IO Cards Info.....");
            try
            {
                DataTable dtFcLocal = GetDataTable("xml/FCPTransport", "FCPTransLocal");
                DataTable dtIoPort = GetDataTable("xml/AdapterControl", "ACDevice");
                DataView dv = new DataView(dtFcLocal);
                // controller.ControllerID must already be set, as GetControllers does before
                // calling; it is compared as text.
                dv.RowFilter = "ContI = '" + controller.ControllerID + "' AND PRole = 3";
                for (int i = 0; i < dv.Count; i++)
                {
                    GalnorenIOFCCardDTO fcCard = new GalnorenIOFCCardDTO();
                    DataRow row = dv[i].Row;
                    DataView dv1 = new DataView(dtIoPort);
                    dv1.RowFilter = "InstanceId = '" + row["DevI"].ToString() + "' AND ActiveController = '" + controller.ControllerID + "'";
                    // The card object is filled and added once per matching ACDevice row, so a
                    // port with no matching device row adds no card.
                    for (int j = 0; j < dv1.Count; j++)
                    {
                        DataRow row1 = dv1[j].Row;
                        fcCard.Description = row1["DescriptionString"].ToString();
                        fcCard.Name = row["PortName"].ToString();
                        fcCard.Slot = row1["SlotIndex"].ToString();
                        fcCard.SlotPort = row1["FunctIndex"].ToString();
                        // Example: Speed 8 becomes 8 Gbps.
                        fcCard.Speed = row["Speed"].ToString() + " Gbps";
                        if (row["OperStatus"].ToString().Equals("1"))
                        {
                            fcCard.Status = "Up";
                        }
                        else
                        {
                            fcCard.Status = "Down";
                        }
                        // DeviceType 4 gives Back End; every other type gives Front End.
                        if (row1["DeviceType"].ToString().Equals("4"))
                        {
                            fcCard.Purpose = "Back End";
                        }
                        else
                        {
                            fcCard.Purpose = "Front End";
                        }
                        // Example: slot 2 gives PCI2. The port name doubles as the WorldWideName.
                        fcCard.SlotType = "PCI" + fcCard.Slot;
                        fcCard.WorldWideName = fcCard.Name;
                        controller.IOCards.FCIOCards.Add(fcCard);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing FC IO Cards Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Same path as the FC reader, but over ISCSITransLocal rows, matched to ACDevice by
        /// LLDeviceId, and with IP, iSCSI name, alias, TCP port and a MAC address added.
        /// </summary>
        private void GetControllerIOISCSICards(ControllerDTO controller)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Controller iSCSI IO Cards Info.....");
            try
            {
                DataTable dtIscsi = GetDataTable("xml/ISCSITransport", "ISCSITransLocal");
                DataTable dtIoPort = GetDataTable("xml/AdapterControl", "ACDevice");
                DataView dv = new DataView(dtIscsi);
                dv.RowFilter = "ContI = '" + controller.ControllerID + "' AND PRole = 3";
                for (int i = 0; i < dv.Count; i++)
                {
                    GalnorenIOiSCSICardDTO iSCSICard = new GalnorenIOiSCSICardDTO();
                    DataRow row = dv[i].Row;
                    DataView dv1 = new DataView(dtIoPort);
                    dv1.RowFilter = "InstanceId = '" + row["LLDeviceId"].ToString() + "' AND ActiveController = '" + controller.ControllerID + "'";
                    for (int j = 0; j < dv1.Count; j++)
                    {
                        DataRow row1 = dv1[j].Row;
                        iSCSICard.Description = row1["DescriptionString"].ToString();
                        iSCSICard.Name = row["PortName"].ToString();
                        iSCSICard.Slot = row1["SlotIndex"].ToString();
                        iSCSICard.SlotPort = row1["FunctIndex"].ToString();
                        // The MAC is looked up by controller, slot and function index, all set
                        // just above.
                        iSCSICard.MACAddress = GetIscsiTargetMACWithSlot(iSCSICard.Slot, iSCSICard.SlotPort, controller.ControllerID);
                        iSCSICard.Speed = row["Speed"].ToString() + " Gbps";
                        if (row["OperStatus"].ToString().Equals("1"))
                        {
                            iSCSICard.Status = "Up";
                        }
                        else
                        {
                            iSCSICard.Status = "Down";
                        }
                        if (row1["DeviceType"].ToString().Equals("4"))
                        {
                            iSCSICard.Purpose = "Back End";
                        }
                        else
                        {
                            iSCSICard.Purpose = "Front End";
                        }
                        iSCSICard.SlotType = "PCI" + iSCSICard.Slot;
                        iSCSICard.WorldWideName = iSCSICard.Name;
                        iSCSICard.IPAddress = row["IpAddr"].ToString();
                        iSCSICard.iSCSIName = row["iSCSIName"].ToString();
                        iSCSICard.iSCSITargetAlias = row["NodeName"].ToString();
                        iSCSICard.Advanced.PortNumber = row["TcpPort"].ToString();
                        controller.IOCards.iSCSIIOCards.Add(iSCSICard);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing iSCSI IO Cards Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Same path as the iSCSI reader over SASTransLocalPort rows; unlike FC and iSCSI it
        /// accepts PRole 2 as well as 3, and sets no speed.
        /// </summary>
        private void GetControllerIOSASCards(ControllerDTO controller)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Controller SAS IO Cards Info.....");
            try
            {
                DataTable dtIoPort = GetDataTable("xml/AdapterControl", "ACDevice");
                DataTable dtSasLocalPort = GetDataTable("xml/SASTransport", "SASTransLocalPort");
                DataView dv = new DataView(dtSasLocalPort);
                // The parentheses keep the OR inside the AND, so only this controller's ports with
                // role 2 or 3 match.
                dv.RowFilter = "ContI = '" + controller.ControllerID + "' AND (PRole = 2 OR PRole = 3)";
                for (int i = 0; i < dv.Count; i++)
                {
                    GalnorenIOSASCardDTO sasCard = new GalnorenIOSASCardDTO();
                    DataRow row = dv[i].Row;
                    DataView dv1 = new DataView(dtIoPort);
                    dv1.RowFilter = "InstanceId = '" + row["LLDeviceId"].ToString() + "' AND ActiveController = '" + controller.ControllerID + "'";
                    for (int j = 0; j < dv1.Count; j++)
                    {
                        DataRow row1 = dv1[j].Row;
                        sasCard.Description = row1["DescriptionString"].ToString();
                        sasCard.Name = row["PortName"].ToString();
                        sasCard.Slot = row1["SlotIndex"].ToString();
                        sasCard.SlotPort = row1["FunctIndex"].ToString();
                        if (row["OperStatus"].ToString().Equals("1"))
                        {
                            sasCard.Status = "Up";
                        }
                        else
                        {
                            sasCard.Status = "Down";
                        }
                        if (row1["DeviceType"].ToString().Equals("4"))
                        {
                            sasCard.Purpose = "Back End";
                        }
                        else
                        {
                            sasCard.Purpose = "Front End";
                        }
                        sasCard.SlotType = "PCI" + sasCard.Slot;
                        sasCard.WorldWideName = sasCard.Name;
                        controller.IOCards.SASIOCards.Add(sasCard);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing SAS IO Cards Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Every MappingServer row with ServerType 3 becomes a GalnorenStorageCenterDTO with
        /// connection status, async replication flag and remote volumes, added to
        /// m_ObjGalnoren.RemoteSystems.StorageCenters.
        /// </summary>
        private void GetRemoteSystems()
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Remote System Info.....");
            try
            {
                DataTable dtMappingServers = GetDataTable("xml/Mapping", "MappingServer");
                DataTable dtAsyncRep = GetDataTable("xml/Replication", "AsyncReplication");
                DataTable dtRemotePersonality = GetDataTable("xml/Mapping", "MappingRemotePersonality");
                DataView dv = new DataView(dtMappingServers);
                // ServerType 3 marks remote systems here, while GetServersFromFolders takes only
                // type 1.
                dv.RowFilter = "ServerType = 3";
                for (int i = 0; i < dv.Count; i++)
                {
                    DataRow row = dv[i].Row;
                    GalnorenStorageCenterDTO sc = new GalnorenStorageCenterDTO();
                    int index = (int)Int64.Parse(row["Index"].ToString());
                    sc.Name = row["Name"].ToString();
                    sc.SerialNumber = row["RemoteSystemSSN"].ToString();
                    sc.Type = "Remote System";
                    int upCount = (int)Int64.Parse(row["PrimaryPathUpCount"].ToString());
                    int expCount = (int)Int64.Parse(row["PrimaryPathExpectedCount"].ToString());
                    // Examples: 4 up of 4 expected gives Connected; 2 of 4 gives Partially
                    // Connected; 0 up gives Not Connected, including 0 of 0; more up paths than
                    // expected leaves the status unset.
                    if ((expCount > 0) && (upCount == expCount))
                    {
                        sc.ConnectionStatus = "Connected";
                    }
                    else if ((upCount > 0) && (upCount < expCount))
                    {
                        sc.ConnectionStatus = "Partially Connected";
                    }
                    else if (upCount == 0)
                    {
                        sc.ConnectionStatus = "Not Connected";
                    }

                    if (dtAsyncRep != null)
                    {
                        foreach (DataRow row1 in dtAsyncRep.Rows)
                        {
                            string master = row1["SlaveObject"].ToString();
                            if (master.Contains("Remote System " + sc.SerialNumber))
                            {
                                sc.AllowAsyncReplication = "Allowed";
                            }
                            else
                            {
                                sc.AllowAsyncReplication = "Not Allowed";
                            }
                        }
                    }

                    // Remote volumes are the MappingProfile rows whose Server equals this system's
                    // Index.
                    GetRemoteVolumes(sc, index);
                    m_ObjGalnoren.RemoteSystems.StorageCenters.Add(sc);
                    this.GetQoSDefinitions(m_ObjGalnoren.RemoteSystems);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Remote System Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Adds to sc.RemoteVolumes one entry per MappingProfile row whose Server equals sysIndex,
        /// with name and size from GetVolume and the other fields left empty.
        /// </summary>
        private void GetRemoteVolumes(GalnorenStorageCenterDTO sc, int sysIndex)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array Remote Volumes Info.....");
            try
            {
                DataTable dtVol = GetDataTable("xml/Mapping", "MappingProfile");
                DataView dv = new DataView(dtVol);
                dv.RowFilter = "Server = '" + sysIndex.ToString() + "'";
                for (int i = 0; i < dv.Count; i++)
                {
                    GalnorenRemoteVolume volume = new GalnorenRemoteVolume();
                    string diskIndex = dv[i].Row["Volume"].ToString();
                    // A Volume value that does not parse throws, and the catch ends the remaining
                    // volumes for this system.
                    GalnorenProfileVolume con = this.GetVolume((int)Int64.Parse(diskIndex));

                    volume.Name = con.Name;
                    volume.DiskIndex = diskIndex;

                    volume.RemoteVolumeIndex = "";
                    volume.Status = "";

                    volume.Size = con.LogicalSize;
                    volume.Type = "";
                    sc.RemoteVolumes.Add(volume);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing Remote Volumes Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Adds one GalnorenQoSDefinitionDTO per replicationQOS row to rs.QosDefinitions, copying
        /// limits as text and deriving the link speed text from LinkSpeed.
        /// </summary>
        private void GetQoSDefinitions(GalnorenRemoteSystemDTO rs)
        {
            DebugLogger.WriteToLog("Parsing Galnoren Array QOS Definition Info.....");
            try
            {
                DataTable dtQos = GetDataTable("xml/Replication", "replicationQOS");
                foreach (DataRow row in dtQos.Rows)
                {
                    GalnorenQoSDefinitionDTO qos = new GalnorenQoSDefinitionDTO();
                    qos.Name = row["Name"].ToString();
                    int linkSpeed = (int)Int64.Parse(row["LinkSpeed"].ToString());
                    // Integer division by 262144 (1024 * 256): 524288 gives 2, and any value below
                    // 262144 gives 0.
                    int speed = linkSpeed / (1024 * 256);
                    qos.LinkSpeed = speed.ToString() + " gigabit per second";
                    qos.IOsPerSecond = row["IOsPerSec"].ToString();
                    qos.KBsPerSecond = row["KBsPerSec"].ToString();
                    qos.Advanced.DestMaxIO = row["DestMaxIos"].ToString();
                    qos.Advanced.DestMaxSectors = row["DestMaxSectors"].ToString();
                    qos.Advanced.GlobalMaxIO = row["GlobalMaxNumIos"].ToString();
                    qos.Advanced.GlobalMaxSectorPerIO = row["GlobalMaxSecPerIO"].ToString();
                    qos.Advanced.GlobalMaxSectors = row["GSectOutstanding"].ToString();
                    qos.Advanced.MaxIOPerQueue = row["MaxIOsPerQPass"].ToString();
                    qos.Advanced.MaxSectorPerQueue = row["MaxSectPerQPass"].ToString();
                    qos.Advanced.MinPercentLimit = row["MinPctLimit"].ToString();
                    rs.QosDefinitions.Add(qos);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing QOS Definition Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds the controller list from the PlatformTarget rows under the system path, adds
        /// network, version, leader and status from the System Controller row with the same Index,
        /// and the port condition from RMController, then reads each controller's I/O cards before
        /// adding it.
        /// </summary>
        private void GetControllers()
        {
            DebugLogger.WriteToLog("Parsing Controller Info.....");
            try
            {
                string sysPath = GetSystemPath();
                DataTable dtController = GetDataTable("xml/System", "Controller");
                // The system path is xml/BSD or xml/eCos as chosen by GetSystemPath; without a
                // PlatformTarget table the loop below throws and no controllers are built.
                DataTable dtPlatformTarget = GetDataTable(sysPath, "PlatformTarget");
                DataTable dtController1 = GetDataTable("xml/ResourceManager", "RMController");
                foreach (DataRow row1 in dtPlatformTarget.Rows)
                {
                    ControllerDTO controllerNode = new ControllerDTO();
                    string index = row1["SYSTarget"].ToString();
                    controllerNode.ControllerID = index;
                    controllerNode.LocalPortCondition = "";

                    string heapSize = row1["HeapSizeTotal"].ToString();
                    // HeapSizeTotal is divided by 10^9 with integer division: 17179869184 gives 17
                    // GB.
                    long lSizeTemp = Int64.Parse(heapSize);
                    lSizeTemp /= 1000000000;
                    controllerNode.Memory = lSizeTemp.ToString() + " GB";

                    controllerNode.Name = "SN " + index;
                    string prodName = row1["Product"].ToString();
                    string platformModel = "";
                    // Three known product strings map to model names; any other product gives
                    // Unknown Series.
                    switch (prodName)
                    {
                        case "X6DH8-XG2":
                            platformModel = "CT-SC020";
                            break;
                        case "X7DBI":
                            platformModel = "CT-SC030";
                            break;
                        case "X8DTH":
                            platformModel = "CT-SC040";
                            break;
                        default:
                            platformModel = "Unknown Series";
                            break;

                    }
                    controllerNode.Model = platformModel;

                    controllerNode.SerialNumber = row1["SerialNumber"].ToString();
                    if (row1.Table.Columns.Contains("TorritixServiceTag"))
                    {
                        controllerNode.ServiceTag = row1["TorritixServiceTag"].ToString();
                    }

                    // Network and status data are filled only when exactly one System Controller
                    // row has this Index; otherwise those fields keep their defaults.
                    DataView dv = new DataView(dtController);
                    dv.RowFilter = "Index = '" + index + "'";
                    if (dv.Count == 1)
                    {
                        DataRow row = dv[0].Row;
                        controllerNode.IPAddress = row["IP"].ToString();
                        controllerNode.NetMask = row["Eth0NetMask"].ToString();
                        controllerNode.Gateway = row["Eth0Gateway"].ToString();
                        if (row.Table.Columns.Contains("DomainName"))
                        {
                            controllerNode.DomainName = row["DomainName"].ToString();
                        }
                        controllerNode.PrimaryDNSServer = row["DNSServer"].ToString();
                        controllerNode.SecondaryDNSServer = row["DNS2Server"].ToString();
                        string versionMajor = row["VersionMajor"].ToString();
                        string versionMinor = row["VersionMinor"].ToString();
                        string versionPatch = row["VersionPatch"].ToString();
                        // Example: major 6, minor 3 and patch 1 give 6.3.1.
                        controllerNode.Version = versionMajor + "." + versionMinor + "." + versionPatch;
                        if (row["Leader"].ToString().Equals("0"))
                        {
                            controllerNode.Leader = "False";
                        }
                        else
                        {
                            controllerNode.Leader = "True";
                        }
                        controllerNode.LastBootTime = row["LastBootTime"].ToString();
                        if (row["OperatingNormal"].ToString().Equals("1"))
                        {
                            controllerNode.Status = "Up";
                        }
                        else
                        {
                            controllerNode.Status = "Down";
                        }

                        DataView dv1 = new DataView(dtController1);
                        dv1.RowFilter = "Controller = '" + index + "'";
                        // 1 gives Balanced and anything else Unbalanced; with no single
                        // RMController row it stays the empty string set earlier.
                        if (dv1.Count == 1)
                        {
                            string result = dv1[0].Row["LocalPortCondition"].ToString();
                            if (result == "1")
                            {
                                result = "Balanced";
                            }
                            else
                            {
                                result = "Unbalanced";
                            }
                            controllerNode.LocalPortCondition = result;
                        }
                    }

                    //Get the IO Cards configured on the Controller
                    GetControllerIOCards(controllerNode);

                    //Add the Controller Node 
                    m_ObjGalnoren.Controllers.Add(controllerNode);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing controller Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Adds one GalnorenFeatureLicenseDTO per LicenseFeature row, with Enabled as Yes or No and
        /// an expiry date only for enabled features.
        /// </summary>
        private void GetLicensedFeatures()
        {
            DebugLogger.WriteToLog("Parsing Licensed features Info.....");
            try
            {
                DataTable dtFeatureLicense = GetDataTable("xml/MCLicense", "LicenseFeature");
                foreach (DataRow row in dtFeatureLicense.Rows)
                {
                    GalnorenFeatureLicenseDTO fLicense = new GalnorenFeatureLicenseDTO();
                    fLicense.Feature = row["Name"].ToString();
                    string enabled = "No";
                    string expiry = "NA";
                    // Only "1" counts as enabled; disabled features keep expiry NA.
                    if (row["Enabled"].ToString().Equals("1"))
                    {
                        enabled = "Yes";
                        string seconds = row["ExpireDate"].ToString();
                        // ExpireDate is read as seconds; text that does not parse throws, and the
                        // catch ends the remaining licenses.
                        expiry = ConvertUnixDateTime(Convert.ToDouble(seconds));
                    }
                    fLicense.Enabled = enabled;
                    fLicense.Expiry = expiry;
                    m_ObjGalnoren.Licenses.Add(fLicense);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing License Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }
        
        /// <summary>
        /// Copies each Alert row's columns into a GalnorenAlertDTO as text and adds it to
        /// m_ObjGalnoren.Alerts; a missing column throws and ends the remaining alerts.
        /// </summary>
        private void GetAlerts()
        {
            DebugLogger.WriteToLog("Parsing Alerts Info.....");
            try
            {
                DataTable dtAlertDefinition = GetDataTable("xml/Alert", "Definition");
                DataTable dtAlerts = GetDataTable("xml/Alert", "Alert");
                foreach (DataRow row in dtAlerts.Rows)
                {
                    GalnorenAlertDTO alert = new GalnorenAlertDTO();
                    alert.ActiveController = row["ActiveController"].ToString();
                    alert.Category = row["Category"].ToString();
                    alert.ControllerIndex = row["ControllerIndex"].ToString();
                    alert.CreateTime = row["CreateTime"].ToString();
                    alert.ModifyTime = row["ModifyTime"].ToString();
                    // The alert name is the Definition column as it stands.
                    alert.Name = row["Definition"].ToString();
                    alert.Message = row["Message"].ToString();
                    alert.ObjectName = row["ObjectName"].ToString();
                    alert.RootCauseObject = row["RootCauseObject"].ToString();
                    alert.Status = row["Status"].ToString();
                    alert.Type = row["Type"].ToString();
                    m_ObjGalnoren.Alerts.Add(alert);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing License Info. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        //Utility Methods

        private DataTable GetDataTable(XmlNode node)
        {
            // Reparses the node's XML with DataSet.ReadXml, which infers the tables from the
            // element structure, and returns the first table, normally the one for the node's
            // repeated child rows. Returns an empty table when nothing is inferred; a null node
            // throws.
            DataSet ds = new DataSet();
            DataTable dtTable = new DataTable();
            ds.ReadXml(new StringReader(node.OuterXml));
            if (ds.Tables.Count > 0)
            {
                dtTable = ds.Tables[0];
            }
            return dtTable;
        }

        //Get the datatable for specified table
        private DataTable GetDataTable(string xPath, string tablename)
        {
            // Unlike the XmlNode overload, returns null when no element under xPath starts with a
            // tablename child, which callers test before use. Each call parses the node again, so
            // repeated calls give separate DataTables.
            XmlNode node = GetNodeWithSpecificChildNode(xPath, tablename);
            if (node == null)
            {
                return null;
            }

            DataSet ds = new DataSet();
            DataTable dtTable = new DataTable();
            string str = node.OuterXml;
            // In the Wwn table the child element that sits between Index and PortType is renamed
            // to Wwn1 before parsing, so the row element and that column no longer share a name;
            // the column then appears as Wwn1.
            if (tablename == "Wwn")
            {
                str = str.Replace("</Index><Wwn>", "</Index><Wwn1>");
                str = str.Replace("</Wwn><PortType>", "</Wwn1><PortType>");
            }
            ds.ReadXml(new StringReader(str));
            if (ds.Tables.Count > 0)
            {
                dtTable = ds.Tables[0];
            }
            return dtTable;
        }

        /// <summary>
        /// Chooses which system section the PlatformTarget table is read from.
        /// </summary>
        private string GetSystemPath()
        {
            XmlNode NSLNode = m_XmlOutput.SelectSingleNode("/xml/BSD");
            XmlNode SCNode = m_XmlOutput.SelectSingleNode("/xml/eCos");
            string sysPath = "xml/eCos";
            // Cases: only eCos present gives xml/eCos, only BSD gives xml/BSD, both present gives
            // xml/eCos, neither gives xml/BSD.
            if (SCNode == null)
            {
                sysPath = "xml/BSD";
            }
            else if (NSLNode == null)
            {
                sysPath = "xml/eCos";
            }

            return sysPath;
        }

        private XmlNode GetNodeWithSpecificChildNode(string xPath, string childNodeName)
        {
            // Several sibling elements can share one path, each holding a different table; they
            // are told apart by the name of their first child.
            XmlNodeList xmlNodeList = m_XmlOutput.SelectNodes(xPath);
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                // Only the first child is checked, so an element whose matching rows come after
                // another child is not found.
                if (xmlNode.HasChildNodes && xmlNode.FirstChild.Name == childNodeName)
                    return xmlNode;
            }
            return null;
        }

        private string GetIscsiTargetMACWithSlot(string Slot, string SlotPort, string ControllerId)
        {
            string strMAC = string.Empty;
            try
            {
                // Matches every element whose name contains iScsiCMStatistics, wherever it sits in
                // the dump.
                XmlNodeList nodeList = m_XmlOutput.SelectNodes("//*[contains(name(),'iScsiCMStatistics')]");
                foreach (XmlNode node in nodeList)
                {
                    DataTable dt = GetDataTable(node);
                    DataView dv = new DataView(dt);
                    // A node counts only when exactly one of its rows matches controller, slot and
                    // function and it has a PortMac column; a later matching node overwrites an
                    // earlier one, and with none the result stays empty.
                    dv.RowFilter = "ControllerIndex = '" + ControllerId + "' AND SlotIndex = '" + Slot + "' AND FunctIndex = '" + SlotPort + "'";
                    if (dv.Count == 1)
                    {
                        DataRow dr = dv[0].Row;
                        if (dr.Table.Columns.Contains("PortMac"))
                        {
                            strMAC = dr["PortMac"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occured while parsing iSCSI IO Cards MAC ADDRESS. " + ex.Source + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            return strMAC;
        }

        private string GetSubSystemName()
        {
            XPathNavigator navigator = m_XmlOutput.CreateNavigator();
            XPathNodeIterator nIterator;
            // The Subsystem XPath comes from the definitions; the string value of the first
            // matching node is returned, or an empty string when nothing matches.
            string subSystemPath = GetXpath("Subsystem");
            nIterator = navigator.Select(subSystemPath);
            if (nIterator.Count > 0)
            {
                while (nIterator.MoveNext())
                {
                    return nIterator.Current.Value;
                }
            }

            return string.Empty;
        }

        private string GetXpath(string name)
        {
            // Returns the text of the first child of the Xpaths section whose element name equals
            // name, or an empty string when there is none.
            XmlNode node = Utils.GetSectionNode(m_XmlGalnorenDefs, "Xpaths");
            foreach (XmlNode node1 in node)
            {
                if (node1.Name.Equals(name))
                {
                    return node1.InnerText;
                }
            }
            return string.Empty;
        }

        private string ConvertUnixDateTime(double doubleUnixTimestamp)
        {
            double utime = doubleUnixTimestamp;
            // The seconds are added to the epoch start built here, with no time-zone conversion,
            // and formatted as short date and short time in the current culture; 90 seconds gives
            // the epoch date at one minute past midnight.
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            dateTime = dateTime.AddSeconds(utime);

            string str = dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
            return str;
        }
    }
}
