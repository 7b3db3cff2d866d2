/*
 * Loads XML definition documents from embedded resources into per-device XmlDocument fields and,
 * for many device types, copies the "name" attribute of each child of the root element, in
 * document order, into a matching section list. The Get*Section methods then use those lists as
 * regex patterns to cut m_bldrEntireFile into the text between one section's heading and the next,
 * so the matching loader must have filled its list and m_bldrEntireFile must hold the collected
 * text before any of them is called. The Extract* and UnixSplit helpers pull key/value text or
 * repeated blocks out of such a section. Loader failures are caught and only reported or logged.
 * ExtractFileToDisk can write the raw or log text to a .txt file under FILEPATH.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib.Zip;


namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region Celerra

        /// <summary>
        /// Rank the sections as per the index in the file
        /// </summary>
        private void RankCelerraSPConfigSections()
        {
            // Fills m_htSPConfigSectionRange with one "begin:end" string per SP config pattern
            // that matches the file, where end is the start of the next matched section in file
            // order or the text length for the last one. Any exception is only logged, so the
            // table may be partly filled.
            try
            {
                // Maps the index of each pattern's first match to that pattern. If two patterns
                // first match at the same index, the later one overwrites the earlier one here,
                // while listIndex still holds the index twice.
                Hashtable SortedTableIndexSection = new Hashtable();
                // A new table on every call, so ranges from an earlier file are dropped.
                m_htSPConfigSectionRange = new Hashtable();
                List<int> listIndex = new List<int>();
                for (int i = 0; i < m_alSPConfigSections.Count; ++i)
                {
                    // Stays -1 only for a pattern with no match, and then nothing is added for
                    // that pattern.
                    int intIndex = -1;
                    // Each list entry is used as a regular expression, not literal text, and
                    // without Multiline, so ^ and $ here anchor to the whole text. A successful
                    // Match has a single capture for the whole match, and an unsuccessful one has
                    // none.
                    CaptureCollection mc =
                        Regex.Match(m_bldrEntireFile.ToString(), Convert.ToString(m_alSPConfigSections[i]),
                                    RegexOptions.IgnoreCase).Captures;
                    // The break keeps only the position of the first match.
                    foreach (Capture m in mc)
                    {
                        intIndex = m.Index;
                        SortedTableIndexSection[intIndex] = m_alSPConfigSections[i];
                        listIndex.Add(intIndex);
                        break;
                    }
                }
                // Sorting puts sections in file order whatever order the definition list has,
                // which is what lets each section end where the next one begins.
                listIndex.Sort();
                for (int i = 0; i < listIndex.Count; ++i)
                {
                    int intBeginning = listIndex[i];
                    // The last section in file order runs to the end of the text, and the end is
                    // exclusive.
                    int intEnd = m_bldrEntireFile.ToString().Length;
                    if (i < listIndex.Count - 1)
                        intEnd = listIndex[i + 1];
                    // Finds the pattern stored for this start index. With a duplicated index, say
                    // [10, 10, 50], the surviving pattern is first given "10:10" and then
                    // overwritten with "10:50", and the overwritten pattern gets no entry.
                    foreach (int intKey in SortedTableIndexSection.Keys)
                    {
                        if (intBeginning == intKey)
                        {
                            string strSection = Convert.ToString(SortedTableIndexSection[intKey]);
                            // Example: pattern A first matches at 120, B at 40, and the text is
                            // 300 long; sorted [40, 120] gives B "40:120" and A "120:300".
                            m_htSPConfigSectionRange[strSection] = intBeginning + ":" + intEnd;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog(exp.Message);
            }
        }

        #endregion

        #region Galvevik Defs
        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetGalvevikDefs()
        {
            try
            {
                // m_alSwitchSections is shared with the McDataBlade and McData loaders, so
                // whichever of them ran last decides which names GetSwitchSection walks through.
                m_alSwitchSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                // LoadXml replaces the whole content of the existing document held in the field,
                // so the field must already hold an XmlDocument instance.
                m_xmlGalvevikDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.GalvevikDefs));
                XmlNode node = m_xmlGalvevikDefs.DocumentElement;


                // Progress is reported once the document has loaded, before the name list is
                // built.
                UpdateProgress();

                // Every child of the root needs a "name" attribute. A child without one, or a node
                // with no attributes such as a comment, throws, and the catch then leaves only the
                // names added before it. Child order matters because each section ends where the
                // next listed one begins.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alSwitchSections.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                // Errors go to the status bar and list view instead of being thrown, so callers
                // continue with whatever list content exists.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }
        #endregion

        #region McDataBlade Defs

        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetMcDataBladeDefs()
        {
            try
            {
                // Same shared switch section list as the Galvevik and McData loaders, so this
                // replaces their names.
                m_alSwitchSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                // Reuses the existing McDataBlade document instance and replaces its content.
                m_xmlMcDataBladeDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.McDataBladeDefs));
                XmlNode node = m_xmlMcDataBladeDefs.DocumentElement;


                UpdateProgress();

                // Each child must carry a "name" attribute or the loop stops at that child through
                // the catch.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alSwitchSections.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }

        #endregion

        #region McData Defs
        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetMcDataDefs()
        {
            try
            {
                // Also writes the shared switch section list, replacing any names loaded for
                // Galvevik or McDataBlade.
                m_alSwitchSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlMcDataDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.McDataDefs));
                XmlNode node = m_xmlMcDataDefs.DocumentElement;


                UpdateProgress();

                // Names are appended in document order, which GetSwitchSection relies on to find
                // each section's end.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alSwitchSections.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }
        #endregion

        #region TapeLibrary Defs
        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetTapeLibraryDefs()
        {
            try
            {
                // This list is the one GetTapeLibrarySection indexes, so it must be loaded before
                // any tape library section is cut.
                m_alTapeLibrarySections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlTapeLibraryDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.TapeLibraryDefs));
                XmlNode node = m_xmlTapeLibraryDefs.DocumentElement;


                UpdateProgress();

                // A child without a "name" attribute throws here, and the list keeps only earlier
                // names.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alTapeLibrarySections.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }
        #endregion

        #region TL2K_4K Defs
        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetTL2k4kDefs()
        {
            try
            {
                // Filled here and consumed by GetTL2k4kSection by index.
                m_alTL2k4kSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlTL2k4kDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.TL2k4kDefs));
                XmlNode node = m_xmlTL2k4kDefs.DocumentElement;

                UpdateProgress();
                // Unlike the EqualLogic loader, a missing "name" attribute is not skipped and ends
                // the loop through the catch.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alTL2k4kSections.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }
        #endregion

        #region EqualLogic Defs


        /// <summary>
        /// Get EQL Definition Sections adn populate the list 
        /// </summary>
        private void GetEQLDefs()
        {

            try
            {
                // This loader does not report progress, and failures are only written to the debug
                // log.
                m_listEQLSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlEQLDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.EQLDefs));
                XmlNode node = m_xmlEQLDefs.DocumentElement;

                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    // Children without a "name" attribute are skipped instead of ending the loop.
                    if (node.ChildNodes[j].Attributes["name"] != null)
                        m_listEQLSections.Add(node.ChildNodes[j].Attributes["name"].Value);
                }
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("Error Occurred while loading the EqualLogic Definition - Regular Expression file." + exception.Message);

            }
        }
        #endregion

        #region NASDevice Defs
        private void GetNASDeviceDefs()
        {
            try
            {
                // The list is emptied before reloading, so a failed load leaves it empty or partly
                // filled.
                m_lNASDeviceSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlNASDeviceDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.NASDeviceDefs));
                XmlNode node = m_xmlNASDeviceDefs.DocumentElement;

                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    // Skips children that have no "name" attribute.
                    if (node.ChildNodes[j].Attributes["name"] != null)
                        m_lNASDeviceSections.Add(node.ChildNodes[j].Attributes["name"].Value);
                }
            }
            catch (Exception exception)
            {
                // The error only reaches the status bar, not the list view.
                WriteToStatusBar("An error occured while parsing the definitions file. " + exception.Message);

            }
        }
        #endregion

        #region NonRENRILIOHost Defs


        /// <summary>
        /// Get NonRENRILIO Host Defs Sections adn populate the list 
        /// </summary>
        private void GetNonRENRILIOHostDefs()
        {

            try
            {
                // Loads the host definitions and keeps only children that have a "name" attribute.
                m_listNonRENRILIOHostSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlNonRenrilioHostDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.NonRENRILIOHostDefs));
                XmlNode node = m_xmlNonRenrilioHostDefs.DocumentElement;

                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    if (node.ChildNodes[j].Attributes["name"] != null)
                        m_listNonRENRILIOHostSections.Add(node.ChildNodes[j].Attributes["name"].Value);
                }
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog(exception.Message);
            }
        }

        /// <summary>
        /// Get NonRENRILIO VMware Host Defs Sections adn populate the list 
        /// </summary>
        private void GetNonRENRILIOVsphereHostsDefs()
        {

            try
            {
                // Same pattern as the host loader, but for the vSphere host definitions and their
                // own list.
                m_listNonRENRILIOVsphereHostsSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlNonRENRILIOVsphereHostsDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.NonRENRILIOVsphereHostsDefs));
                XmlNode node = m_xmlNonRENRILIOVsphereHostsDefs.DocumentElement;

                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    if (node.ChildNodes[j].Attributes["name"] != null)
                        m_listNonRENRILIOVsphereHostsSections.Add(node.ChildNodes[j].Attributes["name"].Value);
                }
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog(exception.Message);
            }
        }

        #endregion

        #region Galnoren

        private void GetGalnorenDefs()
        {

            try
            {
                // Only the document is loaded; no section name list is built from it.
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlGalnorenDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.GalnorenDefs));
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog(exception.Message);

            }
        }
        #endregion

        #region Blower Switch

        /// <summary>
        /// This function parses the defs file for the Torritix Blower Switch
        /// definitions.
        /// </summary>
        private void GetM1000eDefs()
        {
            try
            {
                string tempBuildVersion = this.GetBuildVersion();
                // This assumes the build version string starts with a major and minor number,
                // for example "4.3" or "4.10". Any other string throws, is logged, and leaves
                // m_xmlM1000eDefs unchanged.
                Version buildVersion = new Version(Regex.Match(tempBuildVersion, @"^\d+\.\d+").Value);
                // Version comparison is numeric per part: "4.3" equals 4.3 and picks the 4.3
                // definitions, "4.2" is lower and also picks them, and "4.10" is higher and picks
                // the default set.
                if (buildVersion <= new Version(4, 3))
                {
                    // Utils.GetDefsXML returns a document that replaces the field's reference,
                    // unlike the LoadXml loaders that reuse the existing instance.
                    m_xmlM1000eDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.M1000eDefs43);
                }
                else
                {
                    m_xmlM1000eDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.M1000eDefs);
                }
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Message);
            }
        }
        #endregion

        #region Torritix VRTX
        /// <summary>
        /// This function parses the defs file for the Torritix VRTX 
        /// definitions.
        /// </summary>
        private void GetVRTXDefs()
        {
            try
            {
                // No version check here; the single VRTX definition set is always used, and a
                // failure leaves the field unchanged.
                m_xmlVRTXDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.VRTX);
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Message);
            }
        }
        #endregion

        #region Torritix PowerEdge FX2

        private void GetPowerEdge_FX2Defs()
        {
            try
            {
                // A failure is only logged and leaves the previous document in the field.
                m_xmlPowerEdge_FX2Defs = Utils.GetDefsXML(ResourceProvider.ResourceType.PowerEdge_FX2Defs);
            }
            catch (Exception e)
            {
                DebugLogger.WriteToLog(e.Message);
            }
        }
        #endregion

        #region Cisco Defs
        /// <summary>
        /// This function parses the defs file for the various switch
        /// definitions.
        /// </summary>
        private void GetCiscoDefs()
        {
            try
            {
                ResourceProvider resProvider = new ResourceProvider();
                // Only the document is loaded and progress reported; no section name list is
                // filled from it.
                m_xmlCiscoDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.CiscoDefs));
                XmlNode node = m_xmlCiscoDefs.DocumentElement;


                UpdateProgress();
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the cisco definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }
        #endregion

        #region Host Defs
        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetHostDefs()
        {
            try
            {
                // m_alHostSections receives the "name" of every child in document order.
                m_alHostSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlHostDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.HostDefs));
                XmlNode node = m_xmlHostDefs.DocumentElement;


                UpdateProgress();

                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alHostSections.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }

        /// <summary>
        /// This function gets the client profile definition file
        /// </summary>
        private void GetClientProfileDefs()
        {
            try
            {
                // Client profile names go into m_alLassoDefs; any failure, including a child
                // without "name", is shown in a message box.
                m_alLassoDefs.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlLassoDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.LassoDefs));
                XmlNode node = m_xmlLassoDefs.DocumentElement;

                for (int j = 0; j < node.ChildNodes.Count; j++)
                    m_alLassoDefs.Add(node.ChildNodes[j].Attributes["name"].Value);
            }
            catch (Exception exception)
            {
                ShowMessageBox(exception.Message);

            }
        }
        #endregion

        #region ML6000 Defs
        /// <summary>
        /// This function parses the defs file for the section
        /// definitions. Each tag under the section is added to the array
        /// list object.
        /// </summary>
        private void GetML6000Defs()
        {
            try
            {
                // Filled here and read by GetML6000Section by index.
                m_alML6000Sections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlML6000Defs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.ML6000Defs));
                XmlNode node = m_xmlML6000Defs.DocumentElement;

                UpdateProgress();


                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    // Unlike the switch loaders, children lacking a "name" attribute are skipped.
                    if (node.ChildNodes[j].Attributes["name"] != null)
                        m_alML6000Sections.Add(node.ChildNodes[j].Attributes["name"].Value);

                }
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }
        #endregion

        #region Ethernet Switches
        /// <summary>
        /// This function loads the defs file for the ethernet switch
        /// definitions.
        /// </summary>
        private void GetPCEthernetDefs()
        {
            try
            {
                // The list is emptied and only the document is loaded here; no names are added to
                // the list in this method.
                m_alEthernetSwitchSections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                m_xmlPCEthernetDefs.LoadXml(resProvider.GetEmbeddedResource(ResourceProvider.ResourceType.PCEthernetDefs));
                XmlNode node = m_xmlPCEthernetDefs.DocumentElement;
                UpdateProgress();
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }

        /// <summary>
        /// General loader where the caller supplies the list to fill, the document to load into and
        /// the resource to read.
        /// </summary>
        private void GetDefs(ArrayList sections, XmlDocument xmlDefs, ResourceProvider.ResourceType resourceType)
        {
            try
            {
                sections.Clear();
                ResourceProvider resProvider = new ResourceProvider();
                xmlDefs.LoadXml(resProvider.GetEmbeddedResource(resourceType));
                XmlNode node = xmlDefs.DocumentElement;

                UpdateProgress();

                // Collects the "pattern" attribute rather than "name", so every child must carry
                // "pattern" or the loop ends through the catch.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                    sections.Add(node.ChildNodes[j].Attributes["pattern"].Value);
            }
            catch (Exception exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the definitions file. " + exception.Message, COLLECTIONPATH);

            }
        }

        #endregion

        #region  Cisco Ethernet Switches
        private void GetCiscoEthernetDefs()
        {
            try
            {
                // Failures are only logged, and the field keeps its previous document.
                m_xmlCiscoEthernetDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.CiscoEthernetDefs);
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing the definitions file. " + exception.Message);
            }
        }
        #endregion

        #region Torritix PowerConnect FCoE
        private void GetPowerConnectFCoEDefs()
        {
            try
            {
                // Same single-resource load as the other GetDefsXML-based loaders.
                m_xmlPowerConnectFCoEDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.PowerConnectFCoE);
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing the definitions file. " + exception.Message);
            }
        }
        #endregion
        #region Cisco FCoE

        private void GetCiscoFCoEDefs()
        {
            try
            {
                // The Cisco FCoE definitions are stored in the Nexus switch field.
                m_xmlNexusSwitchDefs = Utils.GetDefsXML(ResourceProvider.ResourceType.CiscoFCoEDefs);
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing the definitions file. " + exception.Message);
            }
        }
        #endregion

        #region Torritix Force10 

        private void GetForce10Defs()
        {
            try
            {
                // An empty string reaches new Version("") and throws, which is logged and leaves
                // m_xmlForce10Defs unchanged.
                string tempBuildVersion = this.GetBuildVersion();
                // This differs from GetM1000eDefs in that a null version or the literal text
                // "null" falls back to the default definitions instead of throwing. The version is
                // still assumed to start with a major and minor number.
                if (tempBuildVersion != null && !tempBuildVersion.Equals("null") && new Version(Regex.Match(tempBuildVersion, @"^\d+\.\d+").Value) <= new Version(4, 3))
                    m_xmlForce10Defs = Utils.GetDefsXML(ResourceProvider.ResourceType.Force10Defs4_3);
                else
                    m_xmlForce10Defs = Utils.GetDefsXML(ResourceProvider.ResourceType.Force10Defs);
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing the definitions file. " + exception.Message);
            }
        }
        #endregion


        /// <summary>
        /// Returns null when loading fails, so callers must check for null before using the
        /// document.
        /// </summary>
        private XmlDocument GetDefsXml(ResourceProvider.ResourceType resource)
        {
            try
            {
                return Utils.GetDefsXML(resource);
            }
            catch (Exception exception)
            {
                DebugLogger.WriteToLog("An error occured while parsing the definitions file. " + exception.Message);
                return null;
            }
        }
        #region Get Range/Section
        /// <summary>
        /// This function takes in two section names and gets the range
        /// between those sections. A SectionRange object is returned
        /// to the calling function. In case the sections are not found,
        /// empty object will be returned.
        /// </summary>
        private SectionRange GetRange(string strSection1, string strSection2)
        {
            // Both arguments are regular expressions, and each is matched from the start of the
            // text independently, not the end pattern after the start.
            string strStartRegex = strSection1;
            string strEndRegex = strSection2;

            // Multiline lets ^ and $ in definition patterns match at each line start and end, and
            // matching ignores case.
            Regex objRegexStart = new Regex(strStartRegex, RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Regex objRegexEnd = new Regex(strEndRegex, RegexOptions.Multiline | RegexOptions.IgnoreCase);

            Match objMatchStart = objRegexStart.Match(m_bldrEntireFile.ToString());
            Match objMatchEnd = objRegexEnd.Match(m_bldrEntireFile.ToString());

            if (objMatchStart.Success && objMatchEnd.Success)
            {
                // End is one before the end match. Example: start at 100 and end at 250 give (100,
                // 249); the section methods then take Substring(100, 149), covering characters 100
                // to 248. If the end pattern first matches before the start pattern, End is
                // smaller than Beginning.
                SectionRange range = new SectionRange(objMatchStart.Index,
                    objMatchEnd.Index - 1);
                return range;
            }
            else
            {
                // Returned when either pattern has no match anywhere in the text.
                return new SectionRange();
            }
        }

        private SectionRange GetRange(int iIndex, string strSection)
        {
            string strRegex = strSection;
            // Stays -1 when no match lies after iIndex.
            int iEnd = -1;

            Regex objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
            SectionRange objRange;

            MatchCollection objMatchCollection = objRegex.Matches(m_bldrEntireFile.ToString());

            foreach (Match objMatch in objMatchCollection)
            {
                // Only matches strictly after iIndex count, so a match at iIndex itself is
                // skipped.
                if (objMatch.Index > iIndex)
                {
                    iEnd = objMatch.Index;
                    break;
                }
            }

            // The empty range is returned only when the pattern has no match at all; if it matches
            // only at or before iIndex, the result is (iIndex, -1).
            if (objMatchCollection.Count == 0)
                objRange = new SectionRange();
            else
                objRange = new SectionRange(iIndex, iEnd);
            return objRange;
        }

        /// <summary>
        /// This function takes in a integer value which is the index of
        /// a section in M_AL_SECTIONS who's range is to be found. It
        /// assigns beginning as the value of the which is also index
        /// of the specified section. Ending is the index of the immedite
        /// other section. This section range is returned as a string
        /// builder.
        /// </summary>
        private StringBuilder GetSection(int intIndex)
        {
            // The next list entry gives the end boundary; for the last entry the index is reused,
            // meaning the section runs to the end of the text.
            int intIndex1 = intIndex + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (intIndex1 >= m_alGetAllSections.Count)
            {
                intIndex1 = intIndex;
            }

            // Both entries are cast to string, so m_alGetAllSections must hold strings, and an
            // index outside the list throws here without being caught.
            SectionRange objRange = GetRange((string)m_alGetAllSections[intIndex],
                (string)m_alGetAllSections[intIndex1]);

            if (intIndex1 == intIndex)
            {
                // For the last section only Beginning is used; the End from matching the same
                // pattern twice is ignored.
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                // Example: Beginning 100 and End 249 give 149 characters starting at index 100.
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }
            return bldrTemp;
        }

        private StringBuilder GetSPConfigSection(int intIndex)
        {
            // Uses m_alSPConfigSections in list order, not the file order worked out by
            // RankCelerraSPConfigSections.
            int intIndex1 = intIndex + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (intIndex1 >= m_alSPConfigSections.Count)
            {
                intIndex1 = intIndex;
            }

            SectionRange objRange = GetRange((string)m_alSPConfigSections[intIndex],
                (string)m_alSPConfigSections[intIndex1]);
            // Last entry: take everything from the section start to the end of the text.
            if (intIndex1 == intIndex)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                // Length End - Beginning stops one character before the next section's match.
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }
            return bldrTemp;
        }
        private StringBuilder GetTapeLibrarySection(int Index)
        {
            // Uses the tape library list filled by GetTapeLibraryDefs, so that loader must run
            // first.
            int Index1 = Index + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (Index1 >= m_alTapeLibrarySections.Count)
            {
                Index1 = Index;
            }

            SectionRange objRange = GetRange((string)m_alTapeLibrarySections[Index],
                (string)m_alTapeLibrarySections[Index1]);
            // The last tape library section runs to the end of the text.
            if (Index1 == Index)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }
            return bldrTemp;
        }
        private StringBuilder GetTL2k4kSection(int Index)
        {
            // Boundaries come from the names loaded by GetTL2k4kDefs.
            int Index1 = Index + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (Index1 >= m_alTL2k4kSections.Count)
            {
                Index1 = Index;
            }

            SectionRange objRange = GetRange((string)m_alTL2k4kSections[Index],
                (string)m_alTL2k4kSections[Index1]);
            if (Index1 == Index)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }
            return bldrTemp;
        }
        private StringBuilder GetML6000Section(int Index)
        {
            // Boundaries come from the names loaded by GetML6000Defs.
            int Index1 = Index + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (Index1 >= m_alML6000Sections.Count)
            {
                Index1 = Index;
            }

            SectionRange objRange = GetRange((string)m_alML6000Sections[Index],
                (string)m_alML6000Sections[Index1]);
            if (Index1 == Index)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }
            return bldrTemp;
        }
        private StringBuilder GetSwitchSection(int intIndex)
        {
            // Walks whichever switch section list was loaded last by the Galvevik, McDataBlade or
            // McData loader.
            int intIndex1 = intIndex + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (intIndex1 >= m_alSwitchSections.Count)
            {
                intIndex1 = intIndex;
            }

            SectionRange objRange = GetRange((string)m_alSwitchSections[intIndex],
                (string)m_alSwitchSections[intIndex1]);
            // The last switch section runs to the end of the text.
            if (intIndex1 == intIndex)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }
            return bldrTemp;
        }
        private StringBuilder GetGalvevikSection(int intIndex1, int intIndex2)
        {
            // Takes two character positions directly instead of pattern indexes. Example: (200,
            // 500) gives 300 characters from 200, and (200, 200) gives everything from 200 to the
            // end.
            StringBuilder bldrTemp = new StringBuilder();
            if (intIndex1 == intIndex2)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(intIndex1,
                    m_bldrEntireFile.Length - intIndex1));
            }
            else
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(intIndex1,
                    intIndex2 - intIndex1));
            }
            return bldrTemp;
        }
        /// <summary>
        /// Same boundary rule as the other section methods, but over a list the caller passes in.
        /// </summary>
        private StringBuilder GetClusterSection(int intIndex, ArrayList alClusterSections)
        {
            int intIndex1 = intIndex + 1;
            StringBuilder bldrTemp = new StringBuilder();
            if (intIndex1 >= alClusterSections.Count)
            {
                intIndex1 = intIndex;
            }

            SectionRange objRange = GetRange((string)alClusterSections[intIndex],
                (string)alClusterSections[intIndex1]);
            // The last entry in alClusterSections extends to the end of the text.
            if (intIndex1 == intIndex)
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    m_bldrEntireFile.Length - objRange.Beginning));
            }
            else
            {
                bldrTemp.Append(m_bldrEntireFile.ToString().Substring(objRange.Beginning,
                    objRange.End - objRange.Beginning));
            }


            return bldrTemp;
        }
        #endregion

        #region Extract Value Methods
        /// <summary>
        /// This function acts as a boolean function to check the existance
        /// of a value. It takes in the String Builder and a regex expression
        /// as arguments
        /// </summary>
        /// <param name="bldrSearch"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        private bool PatternExists(ref StringBuilder bldrSearch, string pattern)
        {
            // The pattern is a regex searched anywhere in the text, with ^ and $ per line and case
            // ignored; the ref builder is only read.
            Regex objRegex = new Regex(pattern, RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match objMatch = objRegex.Match(bldrSearch.ToString());
            return objMatch.Success;
        }

        /// <summary>
        /// This function returns the value for the specified key from the string
        /// builder. 
        /// </summary>
        /// <param name="bldrSearch">Search String Builder</param>
        /// <param name="strName">The key to search for.</param>
        /// <returns>A value corresponding to the key.</returns>
        private string ExtractValueGroup(ref StringBuilder bldrSearch, string strName, int iGroup)
        {
            // First try extracting a trimmed value
            string strRegex = "^[ ]*" + strName + "[ ]*(.*)$";
            // strName is inserted without escaping, so regex characters in the key act as regex
            // syntax. Example: key "Serial Number:" on the line "  Serial Number: ABC123  " gives
            // group 1 "ABC123  ", trimmed to "ABC123". With Windows line ends, $ matches before
            // "\n", so a trailing "\r" can be captured and is removed by Trim.
            Regex objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match objMatch = objRegex.Match(bldrSearch.ToString());
            // if not sucess then, try it with breaking down into two conditions
            // this can happen if the key is not at the beginning of the line
            if (!objMatch.Success)
            {
                strRegex = strName + "[ ]*(.*)";
                // Unanchored retry: key "Speed:" in "Port 1 Speed: 4G" yields "4G".
                objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
                objMatch = objRegex.Match(bldrSearch.ToString());
                if (objMatch.Success)
                {
                    // A group number the pattern does not have returns an empty value rather than
                    // throwing.
                    return objMatch.Groups[iGroup].Value.Trim();
                }
                // Not found yields an empty string here, unlike ExtractValue, which returns "-1".
                return "";
            }
            return objMatch.Groups[iGroup].Value.Trim();
        }

        /// <summary>
        /// This function returns the value for the specified key from the string
        /// builder. 
        /// </summary>
        /// <param name="bldrSearch">Search String Builder</param>
        /// <param name="strName">The key to search for.</param>
        /// <returns>A value corresponding to the key.</returns>
        private string ExtractValue(ref StringBuilder bldrSearch, string strName)
        {
            // First try extracting a trimmed value
            string strRegex = "^[ ]*" + strName + "[ ]*(.*)$";
            // Same two-step search as ExtractValueGroup, but always returns group 1.
            Regex objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match objMatch = objRegex.Match(bldrSearch.ToString());
            // if not sucess then, try it with breaking down into two conditions
            // this can happen if the key is not at the beginning of the line
            if (!objMatch.Success)
            {
                // The retry lets the key appear after other text on the line.
                strRegex = strName + "[ ]*(.*)";
                objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
                objMatch = objRegex.Match(bldrSearch.ToString());
                if (objMatch.Success)
                {
                    return objMatch.Groups[1].Value.Trim();
                }
                // "-1" is returned when the key is found by neither pattern, which callers can
                // tell apart from an empty value.
                return "-1";
            }
            else
            {
                if (objMatch.Groups.Count > 2)
                {
                    objMatch.Groups[2].Value.Trim();
                }
                // Group 1 is the text after the key and spaces up to the line end, trimmed.
                return objMatch.Groups[1].Value.Trim();
            }
        }

        private string ExtractUnixValue(ref StringBuilder bldrSearch, string strName)
        {
            // Unix does not need to be trimmed, as it always takes the \n in account
            string strRegex = "[ ]*" + strName + "[ ]*(.*)[\\n]";
            // "[\\n]" becomes the regex class [\n], so a match needs a newline after the value; a
            // key on a final line without a newline is not found.
            Regex objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match objMatch = objRegex.Match(bldrSearch.ToString());
            if (!objMatch.Success)
            {
                // No match yields an empty string.
                return "";
            }
            return objMatch.Groups[1].Value.Trim();
        }

        private MatchCollection ExtractUnixMatches(ref StringBuilder bldrSearch, string strName)
        {
            // Unix does not need to be trimmed, as it always takes the \n in account
            string strRegex = "[ ]*" + strName + "[ ]*(.*)[\n]";
            // Here "[\n]" is a real newline inside the class, which matches the same as the
            // escaped form in ExtractUnixValue.
            Regex objRegex = new Regex(strRegex,
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
            // Returns every occurrence; an empty collection, not null, when the key never appears.
            MatchCollection objMatchCollection =
                objRegex.Matches(bldrSearch.ToString());
            return objMatchCollection;
        }

        private ArrayList UnixSplit(ref StringBuilder bldrToSplit, string strSplitter)
        {
            // Splits the text into blocks that each start at one occurrence of strSplitter; text
            // before the first occurrence is dropped.
            MatchCollection objMatchCollection = ExtractUnixMatches(ref bldrToSplit, strSplitter);
            if (objMatchCollection != null && objMatchCollection.Count > 0)
            {
                ArrayList objArrayList = new ArrayList();
                StringBuilder bldrTemp;
                SectionRange objRange;
                for (int i = 0; i < objMatchCollection.Count; i++)
                {
                    if (i == objMatchCollection.Count - 1)
                    {
                        // The last block ends at Length - 1, and with length End - Beginning it
                        // leaves out the final character. Example: matches at 0 and 40 in 100
                        // characters give Substring(0, 39) and Substring(40, 59).
                        objRange = new SectionRange(objMatchCollection[i].Index, bldrToSplit.Length - 1);
                    }
                    else
                    {
                        // Middle blocks stop one character before the next occurrence's start.
                        objRange = new SectionRange(objMatchCollection[i].Index, objMatchCollection[i + 1].Index - 1);
                    }
                    bldrTemp = new StringBuilder(bldrToSplit.ToString().Substring(objRange.Beginning, objRange.End - objRange.Beginning));
                    objArrayList.Add(bldrTemp);
                }
                return objArrayList;
            }
            // No occurrence gives an empty list.
            return new ArrayList();
        }
        #endregion

        #region Extract File to Disk
        /// <summary>
        /// This function writes the original file to disk. It creates
        /// the target folder if it does not exist yet. If the file already
        /// exists then it is deleted and a new one is written.
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="fileType">Added this parameter to check if the file is a switch or not</param>
        private void ExtractFileToDisk(string strFileName, string fileType)
        {

            // Nothing is written unless m_boolPersistRawFile is set.
            if (m_boolPersistRawFile)
            {
                // Creates FILEPATH, including missing parent folders, on first use.
                if (!Directory.Exists(FILEPATH))
                    Directory.CreateDirectory(FILEPATH);
                // ".txt" is always appended to the given name.
                string strFileFullPath = Path.Combine(FILEPATH, strFileName + ".txt");
                // Any earlier copy with the same name is removed before writing.
                if (File.Exists(strFileFullPath))
                    File.Delete(strFileFullPath);

                // The file is created before fileType is checked, so a null fileType throws with
                // the new file already created and empty.
                using (System.IO.StreamWriter w = new System.IO.StreamWriter(strFileFullPath))
                {
                    // "switch" and "ethernetswitch", trimmed and in any case, write the whole
                    // collected text; every other type writes the log text.
                    if (fileType.Trim().ToLower() == "switch" || fileType.Trim().ToLower() == "ethernetswitch")
                    {
                        w.Write(m_bldrEntireFile.ToString());
                    }
                    else
                    {
                        w.Write(m_bldrLogFile.ToString());
                    }
                }
            }
        }
        #endregion
    }
}
