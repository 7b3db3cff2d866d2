/*
 * Parses device output held in m_bldrEntireFile against XML definition documents and adds the
 * resulting DTOs to the collections of m_objSAN, reporting progress through WriteToListView and
 * WriteToStatusBar. Definition nodes can carry a status attribute, which SetParseStatus echoes to
 * the list view before a device or section is parsed. The ML6000 parser walks four positional
 * sections of its definition, filling targets and controllers first and then attaching nodes and
 * link statistics to controllers by matching LUN ID. ParsingHost runs on a worker thread, routes
 * each zipped host collection to a host parser by parts of its file name, and then raises a
 * per-thread completion flag. CreateReport serializes a SANDTO and transforms it with an XSL
 * template into an HTML file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.Parser.Properties;
using Torritix.Magellan.Parser.Host;
using ICSharpCode.SharpZipLib.Zip;
namespace Torritix.Magellan.Parser
{
    // Summary:
    //     This is the implementation of the IParser that contains the methods to parse.
    public partial class Parser : IParser
    {
        private static readonly Object m_LockObject = new Object();	//Lock object to bind
        // The parser will continue to wait until one of the wait handle become signal.
        private enum WaitHandleID
        {
            ParseFile = 0,  //For Initiating Parse file
            ZipControler = 1//For Initiating zipping folder
        }
        /// <summary>
        /// Echoes the definition root's status first. ParseDevice hands back the parsed list
        /// through its out argument, and the whole list is appended to m_objSAN.MD3kV2Collection,
        /// so an empty list adds nothing.
        /// </summary>
        private void ParseMD3000V2()
        {
            MDSeries objMD = new MDSeries();
            SetParseStatus(m_xmlMD3000V2Defs.DocumentElement);
            List<MD3kV2DTO> MD3kv2dtoList = new List<MD3kV2DTO>();
            objMD.ParseDevice(m_bldrEntireFile, m_xmlMD3000V2Defs, out MD3kv2dtoList);
            m_objSAN.MD3kV2Collection.AddRange(MD3kv2dtoList);
        }
        /// <summary>
        /// The parsed DTO is added only when ParseDevice returns true. A false result and a thrown
        /// exception both end at the failure message below, and an exception is written to the
        /// debug log first, so the user sees exactly one success or failure line per call.
        /// </summary>
        private void ParseCiscoFC()
        {
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Cisco FC Switch parsing started.", COLLECTIONPATH);
            try
            {
                CiscoDTO objCiscoDTO = new CiscoDTO();
                CiscoFCSwitch objCiscoFC = new CiscoFCSwitch();

                bool bStatus = objCiscoFC.ParseDevice(m_bldrEntireFile, m_xmlCiscoDefs, out objCiscoDTO);

                if (bStatus)
                {
                    m_objSAN.CiscoCollection.Add(objCiscoDTO);
                    WriteToListView(ParserEventArgs.MessageTypes.Information, "Cisco FC Switch parsing completed successfully.", COLLECTIONPATH);
                    // Returning here keeps the failure message below from following the success
                    // message.
                    return;
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Cisco FC switch parsing failed. " + ex.Message);
            }
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Cisco FC Switch parsing failed.", COLLECTIONPATH);
        }

        //added to set the status of parsing xsl"Status" attribute value of any definition file 
        private void SetParseStatus(XmlNode sectionNode)
        {
            // Attribute names are compared case-insensitively, so Status and STATUS both match,
            // and every matching attribute is written. For a node that is not an element,
            // XmlNode.Attributes is null, the foreach throws, and the empty catch swallows it, so
            // status reporting never stops a parse. Calls passing ChildNodes[n] bind to this
            // XmlNode overload.
            if (sectionNode != null)
            {
                try
                {
                    //check for a "status" attribute
                    foreach (XmlAttribute attribute in sectionNode.Attributes)
                    {
                        if (attribute.Name.ToLower() == "status")
                        {
                            //write to the parse status box
                            WriteToListView(ParserEventArgs.MessageTypes.Information, attribute.Value, COLLECTIONPATH);
                        }
                    }
                }
                catch { }
            }

        }
        //added to set the status of parsing xsl"Status" attribute value of any definition file 
        private void SetParseStatus(XmlElement rootElement)
        {
            // Calls passing DocumentElement bind to this overload because its static type is
            // XmlElement; it behaves like the XmlNode overload, including the case-insensitive
            // name test and the swallowed exceptions.
            if (rootElement != null)
            {
                try
                {
                    //check for a "status" attribute
                    foreach (XmlAttribute attribute in rootElement.Attributes)
                    {
                        if (attribute.Name.ToLower() == "status")
                        {
                            //write to the parse status box
                            WriteToListView(ParserEventArgs.MessageTypes.Information, attribute.Value, COLLECTIONPATH);
                        }
                    }
                }
                catch { }
            }

        }

        private void ParseDiskReference(DiskDTO o)
        {
            // The disk reference definitions are reloaded on every call into the oXmlDoc field,
            // taken from Resources\DiskReferenceDefs.xml under the startup folder when that file
            // exists and from the embedded resource otherwise.
            oXmlDoc = new XmlDocument();
            ResourceProvider rp;
            try
            {
                rp = new ResourceProvider();
                oXmlDoc.LoadXml(rp.GetEmbeddedResource(ResourceProvider.ResourceType.DiskReferenceDefs));
            }
            catch (Exception e)
            {
                // A load failure is only reported as a warning; the method does not return here.
                WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing the Diskreference.xml file.  " + e.Message, COLLECTIONPATH);
            }
            XmlNode root;
            root = oXmlDoc.DocumentElement;
            XmlNodeList xnl = root.SelectNodes("/Disks/Disk");
            // Every Disk node is checked and later matches overwrite earlier ones, so the last
            // match in document order wins.
            for (int i = 0; i < xnl.Count; i++)
            {
                // This is a substring test on the first child's text: TLANumber 12 matches a Disk
                // whose first child reads 123 as well as one reading 12. Children are read by
                // position (0 compared, 3 to DriveType, 4 to BusSpeed, 5 to RotationalSpeed), so
                // child order in the definition file must not change.
                if ((xnl.Item(i).ChildNodes[0]).InnerText.Contains(o.TLANumber.ToString()))
                {
                    o.BusSpeed = xnl.Item(i).ChildNodes[4].InnerText;
                    o.RotationalSpeed = xnl.Item(i).ChildNodes[5].InnerText;
                    o.DriveType=xnl.Item(i).ChildNodes[3].InnerText;
                    

                }
            }
        }

        private void CopyImages(string Logpath)
        {
            // Only the top-level files of Reports\images under the application startup folder are
            // copied into Logpath, overwriting files of the same name; a missing images folder
            // copies nothing. File.Copy throws if Logpath does not exist, and nothing here catches
            // it.
            string reportsPath = Path.Combine(Application.StartupPath, @"Reports\images");

            if (Directory.Exists(reportsPath))
            {
                string[] fileEntries = Directory.GetFiles(reportsPath);
                string filename;
                foreach (string fileName in fileEntries)
                {
                    filename = System.IO.Path.GetFileName(fileName);
                    string destPath = System.IO.Path.Combine(Logpath, filename);
                    System.IO.File.Copy(fileName, destPath, true);
                }

            }
        }

        private void ViewReportTemplate(string template, string LogPath)
        {
            // A null template does nothing; otherwise the name gets an .xsl extension, and
            // CreateReport quietly skips a template file that does not exist.
            if (template != null)
            {
                string reportFilePath = "C:\\wrangler\\Branch\\LassoParserNew\\Torritix.Magellan.Parser\\bin\\Release\\Reports";
                string fileName = Path.Combine(reportFilePath, template + ".xsl");
                CreateReport(m_objSAN, fileName, LogPath); //see if outputted html can be opened automatically
            }
        }


        /// <summary>
        /// Static, so it works only from its arguments. Nothing happens unless the template path is
        /// non-null and names an existing file and sanObject is non-null. The SANDTO is serialized
        /// to XML in memory, loaded into an XmlDocument, transformed by the compiled XSL, and the
        /// output is written to SANConfiguration.html in Logpath, replacing any earlier report
        /// there.
        /// </summary>
        public static void CreateReport(SANDTO sanObject, string reportTemplate, string Logpath)
        {
            if (reportTemplate != null && File.Exists(reportTemplate) && sanObject != null)
            {
                MemoryStream myMemStream = new MemoryStream();
                MemoryStream myMemStream1 = new MemoryStream();
                XslCompiledTransform xslGzt = null;
                XmlDocument oXmlSxv = null;
                StreamReader sr = null;
                try
                {
                    // List<LUNDTO> is registered as an extra type the serializer may meet while
                    // writing the SANDTO object graph.
                    XmlSerializer ser = new XmlSerializer(typeof(SANDTO), new Type[] { typeof(List<LUNDTO>) });
                    ser.Serialize(myMemStream, sanObject);


                    xslGzt = new XslCompiledTransform();
                    oXmlSxv = new XmlDocument();

                    // Rewinds the serialized stream; without it Load would start reading at the
                    // end and find no document.
                    myMemStream.Position = 0;
                    xslGzt.Load(reportTemplate);

                    oXmlSxv.Load(myMemStream);

                    xslGzt.Transform(oXmlSxv.CreateNavigator(), null, myMemStream1);
                    myMemStream1.Position = 0;

                    string dirPath = Logpath;
                    // The file name is fixed, so each report replaces the previous one in the same
                    // folder; the folder is created when missing.
                    string path = Logpath + "\\SANConfiguration.html";
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }
                    FileStream output = new FileStream(path, FileMode.Create);
                    myMemStream1.WriteTo(output);
                    output.Flush();
                    output.Close();
                    output = null;


                }
                catch (Exception e)
                {
                    // Errors go to the console and to a modal message box naming only the template
                    // file, and are not rethrown, so callers cannot tell whether the report was
                    // written.
                    Console.Write("Exception occurred.. : " + e.Message);

                    MessageBox.Show("Error creating report from Template [" + Path.GetFileName(reportTemplate) + "].", "Lasso Reporting Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Close();
                        sr = null;
                    }
                    if (oXmlSxv != null)
                    {
                        oXmlSxv = null;
                    }
                    if (xslGzt != null)
                    {
                        xslGzt = null;
                    }
                    if (myMemStream != null)
                    {
                        myMemStream.Close();
                        myMemStream = null;
                    }
                }
            }

        }

        /// <summary>
        /// Builds one ML6000DTO from m_bldrEntireFile. The root's single value nodes are read
        /// first, then four sections in fixed order: root children 1 to 4 pair with
        /// GetML6000Section(0) to (3) as targets, FC controllers, FC nodes and controller link
        /// statistics. Nodes and link statistics find their controller by LUN ID, so controllers
        /// must be filled before them. Any exception abandons the device, which is added to
        /// m_objSAN only at the end of the try.
        /// </summary>
        private void ParseML6000()
        {
            SetParseStatus(m_xmlML6000Defs.DocumentElement);
            ML6000DTO objML6000 = new ML6000DTO();

            // A preset m_strML6000IPAddress takes precedence; only an empty string falls back to
            // the text, where the pattern captures four dot-separated digit groups that follow
            // Internet address: and are followed by whitespace.
            if (m_strML6000IPAddress != "")
            {

                objML6000.IPAddress = m_strML6000IPAddress;

            }
            else
            {
                objML6000.IPAddress = ExtractValue(ref m_bldrEntireFile, "(?:Internet address:\\s)(\\d+[.]\\d+[.]\\d+[.]\\d+(?=\\s))");
            }

            PropertyInfo pInfo = null;
            try
            {
                string pValue;
                StringBuilder bldrMatchedResult = null;
                XmlNodeList xnlML6000Values;
                #region Parse ML6000 values
                //Parse the single values
                foreach (XmlNode childNode in m_xmlML6000Defs.DocumentElement.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "value":
                            pInfo = objML6000.GetType().GetProperty(childNode.Attributes["property"].Value);
                            pValue = ExtractValue(ref m_bldrEntireFile, childNode.InnerText);
                            // Only a property whose name contains VPSFeatureEnabled, in any case,
                            // is assigned in this loop; other value nodes have their text
                            // extracted but their properties are not set here.
                            if (Regex.Match(childNode.Attributes["property"].Value, "VPSFeatureEnabled", RegexOptions.IgnoreCase).Success)
                            {
                                // The flag becomes false when the extracted text contains not
                                // anywhere, in any case, and true otherwise, including for an
                                // empty extraction.
                                if (Regex.Match(pValue, "not", RegexOptions.IgnoreCase).Success)
                                {
                                    pInfo.SetValue(objML6000, false, null);
                                }
                                else
                                {
                                    pInfo.SetValue(objML6000, true, null);
                                }

                            }
                            break;
                    }
                }
                //Parse the loops
                //start of Targets
                bldrMatchedResult = GetML6000Section(0);
                // ChildNodes is indexed by position, so these indices also count comments and
                // other node kinds in the definition; reordering or inserting root children shifts
                // every section.
                xnlML6000Values = m_xmlML6000Defs.DocumentElement.ChildNodes[1].ChildNodes;
                SetParseStatus(m_xmlML6000Defs.DocumentElement.ChildNodes[1]);
                {   //Targets
                    foreach (XmlNode eachNode in xnlML6000Values)
                    {
                        //start of loops
                        if (eachNode.Name == "loop")
                        {
                            // Each match of the loop pattern, case-insensitive, yields one target:
                            // group 1 must be numeric for the LUN ID, groups 2 to 4 give vendor,
                            // product and revision. A non-numeric or empty group 1 throws
                            // FormatException and abandons the whole device.
                            MatchCollection mcMatchedLUNs = Regex.Matches(bldrMatchedResult.ToString(), eachNode.Attributes["pattern"].Value, RegexOptions.IgnoreCase);
                            foreach (Match eachMatch in mcMatchedLUNs)
                            {
                                ML6000TargetDTO objML6000Target = new ML6000TargetDTO();

                                objML6000Target.LUNID = Convert.ToInt32(eachMatch.Groups[1].Value.Trim());

                                objML6000Target.Vendor = eachMatch.Groups[2].Value.Trim();

                                objML6000Target.Product = eachMatch.Groups[3].Value.Trim();

                                objML6000Target.Revision = eachMatch.Groups[4].Value.Trim();

                                objML6000.Targets.Add(objML6000Target);
                            }
                        }//end of loops
                    }    //end of Targets
                    //
                    bldrMatchedResult = GetML6000Section(1);
                    xnlML6000Values = m_xmlML6000Defs.DocumentElement.ChildNodes[2].ChildNodes;
                    SetParseStatus(m_xmlML6000Defs.DocumentElement.ChildNodes[2]);
                    //FibreChannel Controllers
                    foreach (XmlNode eachNode in xnlML6000Values)
                    {
                        //start of loop1
                        if (eachNode.Name == "loop1")
                        {
                            // Only loop1 nodes are read in this section, and unlike the targets
                            // these matches are case-sensitive.
                            MatchCollection mcMatchedPorts = Regex.Matches(bldrMatchedResult.ToString(), eachNode.Attributes["pattern"].Value);
                            foreach (Match eachMatch in mcMatchedPorts)
                            {
                                ML6000FibreChannelControllerDTO objML6000FibreChannelController = new ML6000FibreChannelControllerDTO();

                                objML6000FibreChannelController.LUNID = Convert.ToInt32(eachMatch.Groups[1].Value.Trim());

                                objML6000FibreChannelController.LoopID = eachMatch.Groups[2].Value.Trim();

                                // Fabric attachment is true only for yes in any case; any other
                                // text, including empty, gives false.
                                if (eachMatch.Groups[3].Value.Trim().ToLower() == "yes")
                                {
                                    objML6000FibreChannelController.FabircAttached = true;

                                }
                                else
                                {
                                    objML6000FibreChannelController.FabircAttached = false;
                                }

                                objML6000FibreChannelController.PortMode = eachMatch.Groups[4].Value.Trim();

                                objML6000FibreChannelController.LinkSpeed = eachMatch.Groups[5].Value.Trim();

                                objML6000.FibreChannelControllers.Add(objML6000FibreChannelController);
                            }
                        }//end of loop1
                    }
                    //End of FibreChannel Controllers
                    //
                    bldrMatchedResult = GetML6000Section(2);
                    xnlML6000Values = m_xmlML6000Defs.DocumentElement.ChildNodes[3].ChildNodes;
                    SetParseStatus(m_xmlML6000Defs.DocumentElement.ChildNodes[3]);
                    //FibreChannel Nodes
                    foreach (XmlNode eachNode in xnlML6000Values)
                    {
                        //start of loop
                        if (eachNode.Name == "loop")
                        {
                            // The name pattern selects a list of StringBuilder blocks, as the cast
                            // below requires; group 1 of that pattern within each block gives the
                            // LUN ID the block's nodes belong to.
                            ArrayList alMatchedResults = Utils.GetMatchingList(ref bldrMatchedResult, eachNode.Attributes["name"].Value);
                            for (int i = 0; i < alMatchedResults.Count; i++)
                            {
                                ML6000FibreChannelNodeDTO objML6000FibreChannelNode = new ML6000FibreChannelNodeDTO();
                                StringBuilder eachMatchedValue = (StringBuilder)alMatchedResults[i];
                                string strLUNID = Regex.Match(eachMatchedValue.ToString(), eachNode.Attributes["name"].Value).Groups[1].Value.Trim();
                                MatchCollection mcMatchedNodes = Regex.Matches(eachMatchedValue.ToString(), eachNode.Attributes["pattern"].Value);
                                // Each pattern match within a block makes one node, with loop ID,
                                // node name, port name and port ID from groups 1 to 4.
                                foreach (Match innerEachMatch in mcMatchedNodes)
                                {
                                    objML6000FibreChannelNode = new ML6000FibreChannelNodeDTO();
                                    objML6000FibreChannelNode.LoopID = innerEachMatch.Groups[1].Value.Trim();

                                    objML6000FibreChannelNode.NodeName = innerEachMatch.Groups[2].Value.Trim();

                                    objML6000FibreChannelNode.PortName = innerEachMatch.Groups[3].Value.Trim();

                                    objML6000FibreChannelNode.PortID = innerEachMatch.Groups[4].Value.Trim();

                                    // The node goes to every controller whose LUNID equals the
                                    // block's ID, so a node with no matching controller is dropped
                                    // and controllers sharing an ID share one node instance.
                                    // strLUNID is converted once per controller, so an empty or
                                    // non-numeric ID throws only when at least one controller
                                    // exists.
                                    foreach (ML6000FibreChannelControllerDTO o in objML6000.FibreChannelControllers)
                                    {
                                        if (o.LUNID == Convert.ToInt32(strLUNID))
                                        {
                                            o.Nodes.Add(objML6000FibreChannelNode);
                                        }
                                    }

                                }
                            }

                        } //end of loop
                    }   //end of FibreChannelNodes
                    //
                    bldrMatchedResult = GetML6000Section(3);
                    xnlML6000Values = m_xmlML6000Defs.DocumentElement.ChildNodes[4].ChildNodes;
                    SetParseStatus(m_xmlML6000Defs.DocumentElement.ChildNodes[4]);
                    //FibreChannelControllerLinkStats
                    foreach (XmlNode eachNode in xnlML6000Values)
                    {
                        //start of loop
                        if (eachNode.Name == "loop")
                        {
                            ArrayList alMatchedResults = Utils.GetMatchingList(ref bldrMatchedResult, eachNode.Attributes["name"].Value);
                            for (int i = 0; i < alMatchedResults.Count; i++)
                            {
                                ML6000FibreChannelControllerLinkStatsDTO objML6000FibreChannelControllerLinkStats = new ML6000FibreChannelControllerLinkStatsDTO();
                                StringBuilder eachMatchedValue = (StringBuilder)alMatchedResults[i];
                                string strLUNID = Regex.Match(eachMatchedValue.ToString(), eachNode.Attributes["name"].Value).Groups[1].Value.Trim();
                                // Each value child names a property of the link-stats DTO and
                                // supplies the pattern ExtractValue applies to this block alone;
                                // the string result is set by reflection, so the named property
                                // must exist and accept a string, or the whole device is
                                // abandoned.
                                foreach (XmlNode childNode in eachNode.ChildNodes)
                                {
                                    switch (childNode.Name)
                                    {
                                        case "value":
                                            pInfo = objML6000FibreChannelControllerLinkStats.GetType().GetProperty(childNode.Attributes["property"].Value);
                                            pValue = ExtractValue(ref eachMatchedValue, childNode.InnerText);
                                            pInfo.SetValue(objML6000FibreChannelControllerLinkStats, pValue, null);
                                            break;
                                    }
                                }
                                // Assignment replaces, so when two blocks carry the same LUN ID
                                // the later block's statistics win; a block with no matching
                                // controller is discarded.
                                foreach (ML6000FibreChannelControllerDTO o in objML6000.FibreChannelControllers)
                                {
                                    if (o.LUNID == Convert.ToInt32(strLUNID))
                                    {
                                        o.LinkStats = objML6000FibreChannelControllerLinkStats;
                                    }
                                }
                            }//end of alMatchedResults

                        }//end of loop
                    }   //end of FibreChannelControllerLinkStats
                    #endregion
                    // Reached only when every section parsed without an exception.
                    m_objSAN.ML6000Collection.Add(objML6000);
                }
            }
            catch (Exception ex)
            {
                // The status bar gets a generic note and the list view the exception message; the
                // partly built device is not added.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing MD3000 " + ex.Message, COLLECTIONPATH);

            }
        }

        /// <summary>
        /// Thread entry point; the argument must be an ArrayList of NonRenrilioZipHost. It sorts each
        /// collection by the "_"-separated parts of its file name: part 1 is the storage family or
        /// host OS, and part 2 the host OS.
        /// </summary>
        public void ParsingHost(object oZipNonRENRILIOHost1)
        {
            // The cast sits outside the try, so an argument that is not an ArrayList throws
            // InvalidCastException out of the method and no completion flag is set.
            ArrayList ZipNonRENRILIOHost = (ArrayList)oZipNonRENRILIOHost1;
            try
            {
                foreach (NonRenrilioZipHost objNonRenrilioZipHost in ZipNonRENRILIOHost)
                {
                    // Example: a file name A_MD Series_Windows_B splits into A, MD Series, Windows
                    // and B and routes to ParseMDSeriesWindowsHostInfo. A name without an
                    // underscore throws at index 1, and a family name without a second underscore
                    // throws at index 2; the catch below then ends the loop, so later entries are
                    // not parsed.
                    string[] nonRENRILIOHostCollectionFolderName = objNonRenrilioZipHost.NonRENRILIOHostCollectionFileName.Split('_');
                    // Comparisons are exact and case-sensitive; a part 1 or part 2 value that
                    // matches no branch is skipped with no message.
                    if (nonRENRILIOHostCollectionFolderName[1].Equals("EqualLogic"))
                    {
                        WriteToStatusBar("Extracting EqualLogic Host : " + objNonRenrilioZipHost.NonRENRILIOHostCollectionFileName);
                        // The two LinuxHost branches of each family differ only in the trailing
                        // bool: true for the Linux value, false for the other value handled by
                        // LinuxHost.
                        if (nonRENRILIOHostCollectionFolderName[2].Equals("Linux"))
                        {
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseEQlHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, true);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("Oracle VM Server"))
                        {
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseEQlHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, false);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("Windows"))
                        {
                            // The WindowsHost parsers take no definition document, while LinuxHost
                            // and VMwareHost are handed one.
                            WindowsHost objWindows = new WindowsHost();
                            objWindows.ParseEQLWindowsHostInfo(ref m_objSAN, objNonRenrilioZipHost);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("VMware"))
                        {
                            VMwareHost objVMware = new VMwareHost();
                            Thread.Sleep(0);
                            // VMwareHost parsers get m_xmlNonRENRILIOVsphereHostsDefs rather than
                            // the general host definitions.
                            objVMware.parseEQlHostInfo(ref m_objSAN, m_xmlNonRENRILIOVsphereHostsDefs, objNonRenrilioZipHost);
                        }
                    }

                    else if (nonRENRILIOHostCollectionFolderName[1].Equals("MD Series"))
                    {
                        WriteToStatusBar("Extracting MD Series Host : " + objNonRenrilioZipHost.NonRENRILIOHostCollectionFileName);
                        if (nonRENRILIOHostCollectionFolderName[2].Equals("Linux"))
                        {
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseMDSeriesHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, true);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("Windows"))
                        {
                            WindowsHost objWindows = new WindowsHost();
                            objWindows.ParseMDSeriesWindowsHostInfo(ref m_objSAN, objNonRenrilioZipHost);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("VMware"))
                        {
                            VMwareHost objVMware = new VMwareHost();
                            Thread.Sleep(0);
                            objVMware.parseMDSeriesHostInfo(ref m_objSAN, m_xmlNonRENRILIOVsphereHostsDefs, objNonRenrilioZipHost);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("Oracle VM Server"))
                        {
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseMDSeriesHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, false);
                        }
                    }
                    else if (nonRENRILIOHostCollectionFolderName[1].Equals("Galnoren"))
                    {
                        WriteToStatusBar("Extracting Galnoren Host : " + objNonRenrilioZipHost.NonRENRILIOHostCollectionFileName);
                        if (nonRENRILIOHostCollectionFolderName[2].Equals("Linux"))
                        {
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseGalnorenHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, true);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("Oracle VM Server"))
                        {
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseGalnorenHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, false);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("Windows"))
                        {
                            WindowsHost objWindows = new WindowsHost();
                            objWindows.ParseGalnorenHostInfo(ref m_objSAN, objNonRenrilioZipHost);
                        }
                        else if (nonRENRILIOHostCollectionFolderName[2].Equals("VMware"))
                        {
                            VMwareHost objVMware = new VMwareHost();
                            Thread.Sleep(0);
                            objVMware.parseGalnorenHostInfo(ref m_objSAN, m_xmlNonRENRILIOVsphereHostsDefs, objNonRenrilioZipHost);
                        }
                    }
                    else if (nonRENRILIOHostCollectionFolderName[1].Equals("Linux"))
                    {
                   
                            // When part 1 is a host OS rather than a family, a single
                            // parseAllHostInfo call handles the collection and part 2 is not read.
                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseAllHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, true);
                      
                    }
                    else if (nonRENRILIOHostCollectionFolderName[1].Equals("Oracle VM Server"))
                    {

                            LinuxHost objLinux = new LinuxHost();
                            objLinux.parseAllHostInfo(ref m_objSAN, m_xmlNonRenrilioHostDefs, objNonRenrilioZipHost, false);
                       
                    }
                    else if (nonRENRILIOHostCollectionFolderName[1].Equals("Windows"))
                    {
                      
                            WindowsHost objWindows = new WindowsHost();
                            objWindows.ParseAllHostInfo(ref m_objSAN, objNonRenrilioZipHost);
                       
                    }
                    else if (nonRENRILIOHostCollectionFolderName[1].Equals("VMware"))
                    {

                            VMwareHost objVMware = new VMwareHost();
                            objVMware.parseAllHostInfo(ref m_objSAN, m_xmlNonRENRILIOVsphereHostsDefs, objNonRenrilioZipHost);                        
                    }
                }
            }
            catch (Exception ex)
            {
                // The error goes to both the debug log and the list view; the list is abandoned at
                // the failing entry.
                DebugLogger.WriteToLog("An error occured while parsing non RENRILIO host collection.. " + ex.Message);
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing non RENRILIO host collection.. " + ex.Message, COLLECTIONPATH);
            }

            // This runs after success or a caught failure, so the matching flag is raised even
            // when parsing failed; a thread with any other name sets no flag.
            if (Thread.CurrentThread.Name == "ChildThread1")
            {
                m_bThread1Flag = true;
            }
            else if (Thread.CurrentThread.Name == "ChildThread2")
            {
                m_bThread2Flag = true;
            }
        }
    }

    /// <summary>
    /// Value type pairing a start and an end int; both are zero by default, and neither the
    /// constructor nor the setters check that Beginning is not after End. Being a struct, a changed
    /// copy does not change the original.
    /// </summary>
    public struct SectionRange
    {
        private int m_Beginning;
        private int m_End;

        public SectionRange(int intBeginning, int intEnd)
        {
            m_Beginning = intBeginning;
            m_End = intEnd;
        }

        public int Beginning
        {
            set
            {
                m_Beginning = value;
            }
            get
            {
                return m_Beginning;
            }
        }
        public int End
        {
            set
            {
                m_End = value;
            }
            get
            {
                return m_End;
            }
        }
    }
}
