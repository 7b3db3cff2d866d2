/*
 * Parses one loaded collector file according to m_enumCurrentFile, and also holds the agent/host,
 * agent-revision and array-section parsers for storage-array text output. ParseFile runs a fixed
 * sequence of section parsers that fill shared state such as m_objArray, m_objCelerra, m_objSwitch
 * and the switch collections, and calls UpdateProgress after most steps. Each section parser gets
 * its text through GetSection, reads field patterns from the XML definitions in m_xmlGetAllDefs,
 * and writes the extracted strings into DTO properties by reflection, using each node's "property"
 * attribute as the property name. Section parsers catch and log their own errors, so one failing
 * section does not stop the later ones. When ParseFile gets an AutoResetEvent as its state, it
 * always sets that event in its finally block.
 */
namespace Torritix.Magellan.Parser
{
    #region Using Directives
    using System;
    using System.Text;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Reflection;
    using System.Collections;
    using Torritix.Magellan.Utility.Constants;
    using Torritix.Magellan.SANParserInterface;
    using System.Windows.Forms;
    using System.Threading;
    using System.Diagnostics;
    using ICSharpCode.SharpZipLib.Zip;
    using ICSharpCode.SharpZipLib.Core;
    #endregion

    /// <summary>
    /// This class provides the functionality required to
    /// convert the text output file provided by Navisphere
    /// into Torritix proprietary collector output file format
    /// </summary>
    public partial class Parser : IParser
    {
        #region Methods

        /// <summary>
        /// Parses the contents to XML of appropriate type
        /// </summary>
        private void ParseFile()
        {
            // Passing null means there is no AutoResetEvent to set when parsing finishes; all the
            // other work, including the cleanup in finally, is the same.
            ParseFile(null);
        }

        /// <summary>
        /// Parses the contents to XML of appropriate type
        /// </summary>
        /// <param name="state">State object containing the AutoResetEvent</param>
        private void ParseFile(object state)
        {
            // Declared outside the try so the finally block can still set the event when parsing
            // throws.
            AutoResetEvent autoResetEvent = null;

            try
            {
                if (state != null)
                {
                    // A state that is not an AutoResetEvent makes this cast throw inside the try,
                    // so the error is logged and no event is set.
                    autoResetEvent = (AutoResetEvent)state;
                }

                // Array parsing starts
                if (m_enumCurrentFile == FileType.A)
                {
                    // The m_isArray and m_isCelerra checks are two separate ifs, not an else
                    // chain, so both blocks run when both flags are set, and both read the same
                    // m_bldrEntireFile.
                    if (m_isArray)
                    {
                        // A non-empty whole-file buffer selects the full-text parsers. Otherwise
                        // the SP-log path runs only when exactly one SP log is present; with zero
                        // logs or with several, file A parses nothing in this block.
                        if (m_bldrEntireFile.Length != 0)
                        {
                            // ParseAgentHost runs first. GetAgentRevision then writes to SPA and
                            // SPB on m_objArray, so those processors must already be set by this
                            // point.
                            ParseAgentHost();
                            this.UpdateProgress();

                            this.GetAgentRevision();

                            this.ParseArray();
                            this.UpdateProgress();

                            this.ParseHBA();
                            this.UpdateProgress();

                            this.ParseSP();
                            this.UpdateProgress();

                            this.ParseCache();
                            this.UpdateProgress();

                            this.ParseDisks();
                            this.UpdateProgress();

                            this.ParseLUNs();
                            this.UpdateProgress();

                            // AssociateDisksWithLUNs comes after both the disk and LUN parsers in
                            // every branch, so it sees both collections filled.
                            this.AssociateDisksWithLUNs();
                            this.UpdateProgress();

                            this.ParseRaidGroups();
                            this.UpdateProgress();

                            this.ParseStorageGroups();
                            this.UpdateProgress();

                            this.ParseReservedLUNPool();
                            this.UpdateProgress();

                            this.ParseResumeInfo();
                            this.UpdateProgress();
                        }
                        else if (m_listBldrSPLogs.Count == 1)
                        {
                            // Replacing the buffer with the single SP log lets the revision scan
                            // and the section lookups read the log. The buffer is then non-empty,
                            // so a later m_isCelerra check in the same call takes its full-text
                            // path.
                            m_bldrEntireFile = m_listBldrSPLogs[0];
                            // Called before any SPConfig parser runs on the log.
                            this.GetSPConfigDefs();

                            ParseSPConfigAgentHost();
                            this.UpdateProgress();

                            this.GetSPConfigAgentRevision();

                            this.ParseSPConfigArray();
                            this.UpdateProgress();

                            this.ParseSPConfigHBA();
                            this.UpdateProgress();

                            this.ParseSPConfigSP();
                            this.UpdateProgress();

                            this.ParseSPConfigCache();
                            this.UpdateProgress();

                            this.ParseSPConfigDisks();
                            this.UpdateProgress();

                            this.ParseSPConfigLUNs();
                            this.UpdateProgress();

                            this.AssociateDisksWithLUNs();
                            this.UpdateProgress();

                            this.ParseSPConfigRaidGroups();
                            this.UpdateProgress();

                            this.ParseSPConfigStorageGroups();
                            this.UpdateProgress();
                        }
                    }
                    if (m_isCelerra)
                    {
                        // Uses the same buffer and the same fallback rule as the array block, but
                        // reads the Celerra SP log list and writes into m_objCelerra.
                        if (m_bldrEntireFile.Length != 0)
                        {
                            ParseCelerraAgentHost();
                            this.UpdateProgress();

                            this.GetCelerraAgentRevision();

                            this.ParseCelerra();
                            this.UpdateProgress();

                            this.ParseCelerraHBA();
                            this.UpdateProgress();

                            this.ParseCelerraSP();
                            this.UpdateProgress();

                            this.ParseCelerraCache();
                            this.UpdateProgress();

                            this.ParseCelerraDisks();
                            this.UpdateProgress();

                            this.ParseCelerraLUNs();
                            this.UpdateProgress();

                            this.AssociateDisksWithLUNs();
                            this.UpdateProgress();

                            this.ParseCelerraRaidGroups();
                            this.UpdateProgress();

                            this.ParseCelerraStorageGroups();
                            this.UpdateProgress();

                            this.ParseCelerraReservedLUNPool();
                            this.UpdateProgress();

                            this.ParseCelerraResumeInfo();
                            this.UpdateProgress();
                        }
                        else if (m_listBldrCelSPLogs.Count == 1)
                        {
                            // Same buffer replacement as the array SP-log path, using the single
                            // Celerra SP log.
                            m_bldrEntireFile = m_listBldrCelSPLogs[0];
                            this.GetCelerraSPConfigDefs();

                            ParseCelerraSPConfigAgentHost();
                            this.UpdateProgress();

                            // The Celerra SP-log path reuses GetCelerraAgentRevision. That method
                            // scans whatever is now in m_bldrEntireFile, which at this point is
                            // the log.
                            this.GetCelerraAgentRevision();

                            this.ParseCelerraSPConfigArray();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigHBA();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigSP();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigCache();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigDisks();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigLUNs();
                            this.UpdateProgress();

                            this.AssociateDisksWithLUNs();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigRaidGroups();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigStorageGroups();
                            this.UpdateProgress();
                        }
                    }
                }
                else if (m_enumCurrentFile == FileType.B)
                {
                    // File B parses fewer sections than file A: only agent/host, SP, cache, LUNs
                    // and the reserved LUN pool. The array, HBA, disk, RAID group and storage
                    // group data come only from file A.
                    if (m_isArray)
                    {
                        if (m_bldrEntireFile.Length != 0)
                        {
                            ParseAgentHost();
                            this.UpdateProgress();

                            this.GetAgentRevision();

                            this.ParseSP();
                            this.UpdateProgress();

                            this.ParseCache();
                            this.UpdateProgress();

                            // LUNs are parsed from file B only when m_objArray has none yet, so a
                            // LUN list already filled from file A is kept and not added to.
                            if (m_objArray.LUNs == null || m_objArray.LUNs.Count == 0)
                            {
                                this.ParseLUNs();
                                this.UpdateProgress();
                            }

                            this.ParseReservedLUNPool();
                            this.UpdateProgress();
                        }
                        else
                        {
                            // Unlike the file A branch, this does not check the log count. An
                            // empty list makes the index throw, and the outer catch then skips
                            // everything after this point.
                            m_bldrEntireFile = m_listBldrSPLogs[0];//Pick the only file
                            ParseSPConfigAgentHost();
                            this.UpdateProgress();

                            this.GetSPConfigAgentRevision();

                            this.ParseSPConfigSP();
                            this.UpdateProgress();

                            this.ParseSPConfigCache();
                            this.UpdateProgress();

                            if (m_objArray.LUNs == null || m_objArray.LUNs.Count == 0)
                            {
                                this.ParseSPConfigLUNs();
                                this.UpdateProgress();
                            }

                            // This path calls the same ParseReservedLUNPool as the full-text path,
                            // not an SPConfig variant.
                            this.ParseReservedLUNPool();
                            this.UpdateProgress();
                        }
                    }
                    if (m_isCelerra)
                    {
                        if (m_bldrEntireFile.Length != 0)
                        {
                            ParseCelerraAgentHost();
                            this.UpdateProgress();

                            this.GetCelerraAgentRevision();

                            this.ParseCelerraSP();
                            this.UpdateProgress();

                            this.ParseCelerraCache();
                            this.UpdateProgress();

                            // Same rule as for the array: Celerra LUNs are read from file B only
                            // when none are held yet.
                            if (m_objCelerra.LUNs == null || m_objCelerra.LUNs.Count == 0)
                            {
                                this.ParseCelerraLUNs();
                                this.UpdateProgress();
                            }

                            this.ParseCelerraReservedLUNPool();
                            this.UpdateProgress();
                        }
                        else
                        {
                            m_bldrEntireFile = m_listBldrCelSPLogs[0];//Pick the only file
                            ParseCelerraSPConfigAgentHost();
                            this.UpdateProgress();

                            this.GetCelerraAgentRevision();

                            this.ParseCelerraSPConfigSP();
                            this.UpdateProgress();

                            this.ParseCelerraSPConfigCache();
                            this.UpdateProgress();

                            if (m_objCelerra.LUNs == null || m_objCelerra.LUNs.Count == 0)
                            {
                                this.ParseCelerraSPConfigLUNs();
                                this.UpdateProgress();
                            }

                            this.ParseCelerraReservedLUNPool();
                            this.UpdateProgress();
                        }
                    }
                }
                // Array parsing ends

                // Switch parsing starts
                else if (m_enumCurrentFile == FileType.MCDATABLADE)
                {
                    // Each blade file gets a fresh DTO that is filled in place by eight section
                    // parsers and added to m_oSwitchBladeCollection only after all of them return.
                    // An exception that escapes any of them goes to the outer catch, and the blade
                    // is not added.
                    SwitchBladeDTO switchBlade = new SwitchBladeDTO();

                    ParseMcDataBladeGeneralInfo(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladeSetupMfg(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladeSnmpInformation(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladePortConfiguration(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladeSystemInformation(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladeSwitchConfiguration(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladeTopology(switchBlade);

                    this.UpdateProgress();

                    ParseMcDataBladeSwitchInformation(switchBlade);

                    this.UpdateProgress();

                    m_oSwitchBladeCollection.Add(switchBlade);

                    this.UpdateProgress();
                }
                else if (m_enumCurrentFile == FileType.MCDATA)
                {
                    // These parsers work on shared switch state. ExtractFileToDisk needs
                    // m_objSwitch.Name, and PopulateObjectsFromHashTables runs only after every
                    // section parser has finished.
                    this.ParseMcDataGeneralInfo();
                    this.UpdateProgress();

                    this.ParseMcDataPortConfiguration();
                    this.UpdateProgress();

                    this.ParseMcDataFRUInfo();
                    this.UpdateProgress();

                    this.ParseMcDataActiveZoneSet();
                    this.UpdateProgress();

                    this.ParseMcDataPortStateInfo();
                    this.UpdateProgress();

                    this.ParseMcDataPortInfo();
                    this.UpdateProgress();

                    this.ParseMcDataPortTechnolgy();
                    this.UpdateProgress();

                    this.ParseMcDataLoginServer();
                    this.UpdateProgress();

                    this.ParseFabricTopology();
                    this.UpdateProgress();

                    ExtractFileToDisk(m_objSwitch.Name, "switch");
                    this.PopulateObjectsFromHashTables();
                    this.UpdateProgress();
                }
                else if (m_enumCurrentFile == FileType.GALVEVIK)
                {
                    // ParseDevice returns a success flag and assigns m_objSwitch through its out
                    // parameter, replacing whatever switch object was held before.
                    GalvevikFCSwitch objGalvevik = new GalvevikFCSwitch();
                    this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Information, "Galvevik FC Parsing Started,", COLLECTIONPATH);
                    bool flgResult = objGalvevik.ParseDevice(m_bldrEntireFile, m_xmlGalvevikDefs, out m_objSwitch, m_alSwitchSections);
                    this.UpdateProgress();
                    // This message is logged before flgResult is checked, so it appears even when
                    // ParseDevice returns false.
                    this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Information, "Galvevik version info. section parsed successfully.", COLLECTIONPATH);
                    if (flgResult)
                    {
                        ExtractFileToDisk(m_objSwitch.Name, "switch");
                        // An IP that is empty or "unknown" after trimming, in any letter case, is
                        // replaced with m_strSwitchIP.
                        if (m_objSwitch.Ip.Trim().ToLower() == "unknown" || m_objSwitch.Ip.Trim().ToLower() == string.Empty)
                        {
                            m_objSwitch.Ip = m_strSwitchIP;
                        }
                        // The switch is kept unless all three fields equal "Unknown" exactly, with
                        // case mattering. For example, SerialNumber "Unknown", ServiceTag "ABC"
                        // and GalvevikType "Unknown" still add the switch.
                        if(!m_objSwitch.SerialNumber.Equals("Unknown") ||  !m_objSwitch.ServiceTag.Equals("Unknown") || !m_objSwitch.GalvevikType.Equals("Unknown"))
                            m_oSwitchCollection.Add(m_objSwitch);
                    }
                }

                else if (m_enumCurrentFile == FileType.PCETHERNET)
                {
                    // ParseFile itself calls UpdateProgress for none of the file types handled
                    // from here down; each one delegates all of its work to a single method.
                    ParsePCEthernetSwitch();
                }
                else if (m_enumCurrentFile == FileType.CISCOETHERNET)
                {
                    CiscoEthernetSwitch objCiscoEthernet = new CiscoEthernetSwitch();
                    CiscoStackMemberDTO stackMems = new CiscoStackMemberDTO();
                    // The returned DTO replaces the one created just above, so stackMems holds
                    // whatever parseCiscoEthernetCollection built.
                    stackMems = objCiscoEthernet.parseCiscoEthernetCollection(stackMems, m_xmlCiscoEthernetDefs, m_bldrEntireFile);                    
                    if (stackMems.CiscoEthernetSwitches.Count != 0)
                    {
                        // IDs follow the order of addition, counting from 1: with two members
                        // already stored, the new one gets ID 3. A stack with no parsed switches
                        // gets no ID and is not stored.
                        stackMems.StackMemberId = m_objSAN.CiscoStackMembers.Count + 1;
                        m_objSAN.CiscoStackMembers.Add(stackMems);
                    }
                }
                else if (m_enumCurrentFile == FileType.FORCE10)
                {
                    ParseForce10Switch();
                }
                else if (m_enumCurrentFile == FileType.DELLNETWORKING)
                {
                    ParseTorritixNetworkingSwitch();
                }
                else if (m_enumCurrentFile == FileType.CISCOFCOE)
                {
                    ParseCiscoFCoESwitch();
                }
                else if (m_enumCurrentFile == FileType.TAPELIBRARY)
                {
                    ParseTapeLybrary();
                }
                else if (m_enumCurrentFile == FileType.TL2k4k)
                {
                    ParseTL2k4k();
                }
                else if (m_enumCurrentFile == FileType.CISCO)
                {
                    this.ParseCiscoFC();
                }
                else if (m_enumCurrentFile == FileType.NX4)
                {
                    this.ParseNX4();
                }
                else if (m_enumCurrentFile == FileType.MD3000V2)
                {
                    this.ParseMD3000V2();
                }
                else if (m_enumCurrentFile == FileType.ML6000)
                {
                    this.ParseML6000();
                }
                else if (m_enumCurrentFile == FileType.EQL)
                {
                    this.ParseEQL();
                }
                else if (m_enumCurrentFile == FileType.M1000eChassis)
                {
                    this.ParseM1000e();
                }
                else if (m_enumCurrentFile == FileType.VRTX)
                {
                    this.ParseVRTX();
                }
                else if (m_enumCurrentFile == FileType.POWEREDGE_FX2)
                {
                    this.ParsePowerEdge_FX2();
                }
                else if (m_enumCurrentFile == FileType.PCFCoE)
                {
                    this.ParsePowerConnectFCoESwitch();
                }
                else if (m_enumCurrentFile == FileType.GALVEVIKETHERNET)
                {
                    // Galvevik Ethernet files go through the same PowerConnect FCoE routine.
                    this.ParsePowerConnectFCoESwitch();
                }
                // Reached for every file type, including types that match no branch. Section
                // parsers catch and log their own errors, so this message can follow a logged
                // section error.
                this.WriteToStatusBar("Processing complete.");
                this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Information, "Processing complete.", COLLECTIONPATH);
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so the caller gets no error signal
                // beyond the log entry and the status text.
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Error, "An error occured in the ParseFile() method. " + exc.Message, COLLECTIONPATH);
            }
            finally
            {
                // Signal to the AutoResetEvent that this file has finished parsing.
                if (autoResetEvent != null)
                {
                    // The event is set before ResetState and ResetProgress run, so a thread
                    // waiting on it can resume while this cleanup is still in progress.
                    autoResetEvent.Set();
                }
                this.ResetState();
                this.ResetProgress();

                // When m_isZip is set, buttons are not re-enabled here, and ParseCompletion and
                // CopyImages are skipped as well.
                if (!m_isZip)
                {
                    this.SetButtonState(true);
                }

                if (!m_isZip)
                {
                    this.ParseCompletion();
                    this.CopyImages(LOGPATH);
                }
            }
        }

        /// <summary>
        /// Parses the Agent/Host section.
        /// </summary>
        private void ParseAgentHost()
        {
            this.WriteToStatusBar("Parsing Agent/Host section started...");

            try
            {
                // Only the AGENT_HOST section's text is searched by the patterns below.
                StringBuilder bldrSection = this.GetSection((int)Sections.AGENT_HOST);

                // Loop through all the Array and Storage Pro. elements in xml
                XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[0].ChildNodes;
                string strValue = "Unknown";
                PropertyInfo objPropertyInfo = null;
                StorageProcessorDTO objSP = null;
                // File A always starts with a new processor DTO. For file B, an SPB already on
                // m_objArray is reused, so file B's values are written into that object; a new DTO
                // is used when none is held.
                if (m_enumCurrentFile == FileType.A)
                {
                    objSP = new StorageProcessorDTO();
                }
                else if (m_objArray.SPB != null)
                {
                    objSP = m_objArray.SPB;
                }
                else
                {
                    objSP = new StorageProcessorDTO();
                }

                // The first child of the definitions root lists "StorageProcessor" nodes, whose
                // text is a pattern and whose "property" attribute names a string property on the
                // DTO. An unknown name makes GetProperty return null, SetValue then throws, and
                // the catch below ends the section.
                foreach (XmlNode objNode in nodeList)
                {
                    if (objNode.Name == "StorageProcessor")
                    {
                        strValue = this.ExtractValue(ref bldrSection, objNode.InnerText);
                        objPropertyInfo = objSP.GetType().GetProperty(objNode.Attributes["property"].Value);
                        objPropertyInfo.SetValue(objSP, strValue, null);
                    }
                }

                this.WriteToStatusBar("Parsing Storage Processor...\nIP Address: " +  objSP.IpAddress + "\nModel: " + objSP.Model);

                this.SetArray(objSP);

                this.WriteToStatusBar("Parsing NDU Packages...");

                // NDU packages are read once per array: from file A when SPA's SPID is known, or
                // from file B when SPA's SPID is "UNKNOWN" in any case. For example, if file A
                // gave an SPID of "A", a later file B adds no packages. SPA must be non-null here,
                // or the catch below ends the section.
                if ((m_enumCurrentFile == FileType.A && m_objArray.SPA.SPID.ToUpper() != "UNKNOWN") ||
                    (m_enumCurrentFile == FileType.B && m_objArray.SPA.SPID.ToUpper() == "UNKNOWN"))
                {
                    foreach (XmlNode objNode in nodeList)
                    {
                        if (objNode.Name == "loop")
                        {
                            XmlNodeList elements = objNode.ChildNodes;
                            strValue = "Unknown";
                            // Each StringBuilder row returned for the loop's "title" pattern
                            // becomes one NDUDTO.
                            ArrayList lstRows = Utils.GetMatchingList(ref bldrSection, objNode.Attributes["title"].Value);
                            StringBuilder rowToSearch = null;
                            // Loop through all the rows
                            for (int j = 0; j < lstRows.Count; j++)
                            {
                                NDUDTO ndu = new NDUDTO();
                                rowToSearch = (StringBuilder)lstRows[j];
                                foreach (XmlNode element in elements)
                                {
                                    // Each child pattern is applied only within the current row,
                                    // so every package takes its fields from its own row.
                                    strValue = this.ExtractValue(ref rowToSearch, element.InnerText);
                                    objPropertyInfo = ndu.GetType().GetProperty(element.Attributes["property"].Value);
                                    objPropertyInfo.SetValue(ndu, strValue, null);
                                }
                                // Packages are appended to m_objArray, never replaced, so any
                                // packages already held stay in the list.
                                m_objArray.NDUPackages.Add(ndu);
                            }
                        }
                    }
                }

                // Lists every package held on the array, including any added before this call.
                for (int i = 0; i < m_objArray.NDUPackages.Count; i++)
                {
                    this.WriteToStatusBar("NDU Package: " + m_objArray.NDUPackages[i].Software + "\nRevision: " + m_objArray.NDUPackages[i].Revision);
                }

                this.WriteToStatusBar("Agent/Host section parsed successfully.");
            }
            catch (Exception exc)
            {
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Agent/Host section. " + exc.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// Parses the Celerra Agent/Host section.
        /// </summary>
        private void ParseCelerraAgentHost()
        {
            this.WriteToStatusBar("Parsing Celerra Agent/Host section started...");

            try
            {
                // Same steps as ParseAgentHost, but the results go to m_objCelerra through
                // SetCelerra, and the NDU packages are stored on the Celerra object.
                StringBuilder bldrSection = this.GetSection((int)Sections.AGENT_HOST);

                // Loop through all the Array and Storage Pro. elements in xml
                XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[0].ChildNodes;
                string strValue = "Unknown";
                PropertyInfo objPropertyInfo = null;
                StorageProcessorDTO objSP = null;
                // As in ParseAgentHost, file B reuses an existing Celerra SPB when one is set and
                // otherwise starts a new DTO.
                if (m_enumCurrentFile == FileType.A)
                {
                    objSP = new StorageProcessorDTO();
                }
                else if (m_objCelerra.SPB != null)
                {
                    objSP = m_objCelerra.SPB;
                }
                else
                {
                    objSP = new StorageProcessorDTO();
                }

                foreach (XmlNode objNode in nodeList)
                {
                    if (objNode.Name == "StorageProcessor")
                    {
                        strValue = this.ExtractValue(ref bldrSection, objNode.InnerText);
                        objPropertyInfo = objSP.GetType().GetProperty(objNode.Attributes["property"].Value);
                        objPropertyInfo.SetValue(objSP, strValue, null);
                    }
                }

                this.WriteToStatusBar("Parsing Celerra Storage Processor...\nIP Address: " + objSP.IpAddress + "\nModel: " + objSP.Model);

                this.WriteToStatusBar("Parsing NDU Packages...");

                this.SetCelerra(objSP);

                // Same once-only rule as for the array, tested against m_objCelerra.SPA, which
                // must be non-null.
                if ((m_enumCurrentFile == FileType.A && m_objCelerra.SPA.SPID.ToUpper() != "UNKNOWN") ||
                    (m_enumCurrentFile == FileType.B && m_objCelerra.SPA.SPID.ToUpper() == "UNKNOWN"))
                {
                    foreach (XmlNode objNode in nodeList)
                    {
                        if (objNode.Name == "loop")
                        {
                            XmlNodeList elements = objNode.ChildNodes;
                            strValue = "Unknown";
                            ArrayList lstRows = Utils.GetMatchingList(ref bldrSection, objNode.Attributes["title"].Value);
                            StringBuilder rowToSearch = null;
                            // Loop through all the rows
                            for (int j = 0; j < lstRows.Count; j++)
                            {
                                NDUDTO ndu = new NDUDTO();
                                rowToSearch = (StringBuilder)lstRows[j];
                                foreach (XmlNode element in elements)
                                {
                                    strValue = this.ExtractValue(ref rowToSearch, element.InnerText);
                                    objPropertyInfo = ndu.GetType().GetProperty(element.Attributes["property"].Value);
                                    objPropertyInfo.SetValue(ndu, strValue, null);
                                }
                                m_objCelerra.NDUPackages.Add(ndu);
                            }
                        }
                    }
                }

                for (int i = 0; i < m_objCelerra.NDUPackages.Count; i++)
                {
                    this.WriteToStatusBar("NDU Package: " + m_objCelerra.NDUPackages[i].Software + "\nRevision: " + m_objCelerra.NDUPackages[i].Revision);
                }

                this.WriteToStatusBar("Celerra Agent/Host section parsed successfully.");
            }
            catch (Exception exc)
            {
                this.WriteToStatusBar("Error occured");
                this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Agent/Host section. " + exc.Message, COLLECTIONPATH);
            }
        }

        /// <summary>
        /// Scans the whole file for Agent Rev to populate the array objects
        /// </summary>
        private void GetAgentRevision()
        {
            // With Multiline set, ^ and $ match at each line, so the first line starting with
            // "Agent Rev:" in any case is used, and group 1 takes the rest of that line after any
            // spaces. For example, "Agent Rev:   abc" gives "abc". Because . also matches \r, CRLF
            // text keeps a trailing \r in the value. No try surrounds this, so a null SPA or SPB
            // throws out to ParseFile's catch and ends that file's sequence.
            Regex regAgentRev = new Regex(@"^Agent\sRev:[ ]*(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match matAgentRev = regAgentRev.Match(m_bldrEntireFile.ToString());
            if (matAgentRev.Success)
            {
                // Both processors get the same value. When there is no match, their existing
                // revisions are left unchanged.
                m_objArray.SPA.AgentRevision = matAgentRev.Groups[1].Value;
                m_objArray.SPB.AgentRevision = matAgentRev.Groups[1].Value;
            }
        }

        /// <summary>
        /// Scans the whole file for Agent Rev to populate the celerra objects
        /// </summary>
        private void GetCelerraAgentRevision()
        {
            // Same scan as GetAgentRevision, writing to the Celerra processors. The Celerra SP-log
            // paths also use it, reading the log that has been placed in m_bldrEntireFile.
            Regex regAgentRev = new Regex(@"^Agent\sRev:[ ]*(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match matAgentRev = regAgentRev.Match(m_bldrEntireFile.ToString());
            if (matAgentRev.Success)
            {
                m_objCelerra.SPA.AgentRevision = matAgentRev.Groups[1].Value;
                m_objCelerra.SPB.AgentRevision = matAgentRev.Groups[1].Value;
            }
        }

        /// <summary>
        /// Parses the Array section.
        /// </summary>
        private void ParseArray()
        {
            this.WriteToStatusBar("Parsing Array section started...");

            try
            {
                // Only the ARRAY section is searched. The second child of the definitions root
                // supplies this section's nodes.
                StringBuilder bldrSection = this.GetSection((int)Sections.ARRAY);

                // Loop through all the elements in xml
                XmlNodeList nodeList = m_xmlGetAllDefs.DocumentElement.ChildNodes[1].ChildNodes;
                string strValue = "Unknown";
                PropertyInfo objPropertyInfo = null;
                XmlNodeList elements = null;
                XmlAttributeCollection collection = null;
                // "Array" nodes set scalar properties on m_objArray. "loop" nodes describe
                // enclosures, and any other node name is ignored.
                foreach (XmlNode objNode in nodeList)
                {
                    if (objNode.Name == "Array")
                    {
                        strValue = this.ExtractValue(ref bldrSection, objNode.InnerText);
                        objPropertyInfo = m_objArray.GetType().GetProperty(objNode.Attributes["property"].Value);
                        objPropertyInfo.SetValue(m_objArray, strValue, null);
                    }
                    else if (objNode.Name == "loop")
                    {
                        elements = objNode.ChildNodes;
                        collection = objNode.Attributes;
                        // Both the enclosure matches and the row blocks come from the same "title"
                        // pattern. In each match, group 2 is the enclosure name, and groups 1 and
                        // 3 form the type.
                        MatchCollection matchesEnclosures = Utils.ExtractMatches(ref bldrSection, collection["title"].Value);
                        ArrayList rows = Utils.GetMatchingList(ref bldrSection, collection["title"].Value);
                        // Every row is tested against every enclosure match. An enclosure is added
                        // once for each row whose heading its name pattern matches.
                        for (int j = 0; j < rows.Count; j++)
                        {
                            foreach (Match m in matchesEnclosures)
                            {
                                // Errors are caught per row and match pair, so one bad enclosure
                                // is logged as a warning and the remaining pairs are still tried.
                                try
                                {
                                    // The enclosure name is used as a regular expression. A row
                                    // shorter than 100 characters is searched whole.
                                    if (Regex.Match(BlockHeading((StringBuilder)rows[j]), m.Groups[2].Value.Trim(), RegexOptions.IgnoreCase).Success)
                                    {
                                        StringBuilder bldrRows = (StringBuilder)rows[j];
                                        EnclosureDTO objEnclosure = new EnclosureDTO();
                                        objEnclosure.ArrayName = m_objArray.Name;
                                        // Appending m.Groups[3] uses the group's text, so the type
                                        // reads as group 1, a space, then group 3.
                                        objEnclosure.EnclosureType = m.Groups[1].Value + " " + m.Groups[3];
                                        objEnclosure.Name = m.Groups[2].Value.Trim();
                                        foreach (XmlNode element in elements)
                                        {
                                            collection = element.Attributes;
                                            if (element.Name != "innerloop")
                                            {
                                                objPropertyInfo = objEnclosure.GetType().GetProperty(collection["property"].Value);
                                                // A pattern beginning with a literal backslash-s is
                                                // prefixed with the enclosure name. For example,
                                                // name E0 with pattern \sState gives the pattern
                                                // E0\sState, and the name is inserted into the regex
                                                // text without escaping.
                                                if (element.InnerText.StartsWith(@"\s"))
                                                {
                                                    strValue = this.ExtractValue(ref bldrRows, objEnclosure.Name + element.InnerText);
                                                }
                                                else
                                                {
                                                    strValue = this.ExtractValue(ref bldrRows, element.InnerText);
                                                }
                                                objPropertyInfo.SetValue(objEnclosure, strValue, null);
                                            }
                                            else
                                            {
                                                // Only the first child of an innerloop is used. Its
                                                // name picks the collection (Fans, Power or SPS) and
                                                // its text is the pattern; any other name adds
                                                // nothing.
                                                XmlNode child = element.FirstChild;
                                                ArrayList lstFans = new ArrayList();
                                                MatchCollection matchList = null;
                                                // lstFans always holds exactly one MatchCollection,
                                                // so the loop below runs once.
                                                lstFans.Add(Utils.ExtractMatches(ref bldrRows, child.InnerText));
                                                for (int k = 0; k < lstFans.Count; k++)
                                                {
                                                    matchList = (MatchCollection)lstFans[k];

                                                    if (matchList.Count > 0)
                                                    {
                                                        switch (child.Name)
                                                        {
                                                            case "Fans":
                                                                for (int i = 0; i < matchList.Count; i++)
                                                                {
                                                                    FanDTO fan = new FanDTO();
                                                                    string value = matchList[i].Groups[1].Value.Trim();
                                                                    objPropertyInfo = fan.GetType().GetProperty("Name");
                                                                    // The name is the text up to the first space. A
                                                                    // value with no space makes IndexOf return -1 and
                                                                    // Substring throw. The catch then drops the whole
                                                                    // enclosure and logs a warning.
                                                                    objPropertyInfo.SetValue(fan, value.Substring(0, value.IndexOf(' ')).Trim(), null);
                                                                    // The state is the text after "State: ". For
                                                                    // example, "A0 State: Present" gives "Present".
                                                                    // Without "State: ", IndexOf returns -1 and the
                                                                    // start becomes 6, so the state is the text from
                                                                    // index 6 on, and a value shorter than 6 characters
                                                                    // throws.
                                                                    objPropertyInfo = fan.GetType().GetProperty("State");
                                                                    objPropertyInfo.SetValue(fan, value.Substring(value.IndexOf("State: ") + 7, value.Length - (value.IndexOf("State: ") + 7)).Trim(), null);
                                                                    objEnclosure.Fans.Add(fan);
                                                                }
                                                                break;
                                                            case "Power":
                                                                for (int i = 0; i < matchList.Count; i++)
                                                                {
                                                                    PowerSupplyDTO power = new PowerSupplyDTO();
                                                                    string value = matchList[i].Groups[1].Value.Trim();
                                                                    objPropertyInfo = power.GetType().GetProperty("Name");
                                                                    // Power supplies are split the same way as fans: the
                                                                    // name up to the first space and the state after
                                                                    // "State: ", with the same exceptions on values that
                                                                    // have no space or no "State: ".
                                                                    objPropertyInfo.SetValue(power, value.Substring(0, value.IndexOf(' ')).Trim(), null);
                                                                    objPropertyInfo = power.GetType().GetProperty("State");
                                                                    objPropertyInfo.SetValue(power, value.Substring(value.IndexOf("State: ") + 7, value.Length - (value.IndexOf("State: ") + 7)).Trim(), null);
                                                                    objEnclosure.PowerSupplies.Add(power);
                                                                }
                                                                break;
                                                            case "SPS":
                                                                for (int i = 0; i < matchList.Count; i++)
                                                                {
                                                                    SPSDTO sps = new SPSDTO();
                                                                    string value = matchList[i].Groups[1].Value.Trim();
                                                                    objPropertyInfo = sps.GetType().GetProperty("Name");
                                                                    // SPS entries use the same name and state split, and
                                                                    // the same failure cases, as fans and power
                                                                    // supplies.
                                                                    objPropertyInfo.SetValue(sps, value.Substring(0, value.IndexOf(' ')).Trim(), null);
                                                                    objPropertyInfo = sps.GetType().GetProperty("State");
                                                                    objPropertyInfo.SetValue(sps, value.Substring(value.IndexOf("State: ") + 7, value.Length - (value.IndexOf("State: ") + 7)).Trim(), null);
                                                                    objEnclosure.SPSs.Add(sps);
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // The enclosure is added only after all its elements
                                        // parse. Any exception above, including the Substring
                                        // cases, drops it with a warning.
                                        m_objArray.Enclosures.Add(objEnclosure);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Warning, "An enclosure could not be parsed. " + exc.Message, COLLECTIONPATH);
                                }
                            }
                        }
                    }
                }

                // Logged after the whole node loop, so the array name shows whatever the "Array"
                // nodes set, or its earlier value if none matched.
                this.WriteToStatusBar("Array Name: " + m_objArray.Name + "\n");

                this.WriteToStatusBar("Parsing Enclosure information...");

                // Lists every enclosure held on m_objArray, including any added before this call.
                for (int i = 0; i < m_objArray.Enclosures.Count; i++)
                {
                    this.WriteToStatusBar("Enclosure ID : " + m_objArray.Enclosures[i].Name +
                                          "\nEnclosure Type : " + m_objArray.Enclosures[i].EnclosureType +
                                          "\nService Tag : " + m_objArray.Enclosures[i].RENRILIOServiceTag +
                                          "\nRENRILIO Serial Number : " + m_objArray.Enclosures[i].RENRILIOSerialNumber);
                }

                this.WriteToStatusBar("Array section parsed successfully.");
            }
            catch (Exception exc)
            {
                this.WriteToStatusBar("Error occured");
                // Errors in GetSection, in the "Array" nodes or in the loop setup end the whole
                // section, while per-enclosure errors were already caught as warnings above.
                this.WriteToListView(SANParserInterface.ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Array section. " + exc.Message, COLLECTIONPATH);
            }
        }
        #endregion
    }
}
