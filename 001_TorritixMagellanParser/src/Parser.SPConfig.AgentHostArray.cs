/*
 * Reads sections of a configuration text dump into DTOs, either into the array object m_objArray
 * or into the Celerra object m_objCelerra. Each parse method looks up a "start:end" range for a
 * section key from m_alSPConfigSections in m_htSPConfigSectionRange and cuts that slice out of
 * m_bldrEntireFile. It then walks the child nodes of the m_xmlSPConfDefs child at the same index.
 * Each definition node gives a pattern for ExtractValue and, in its "property" attribute, the DTO
 * property that receives the result by reflection. Repeated blocks such as NDU packages and
 * enclosures come from "loop" nodes that Utils splits into one text per block, and
 * m_enumCurrentFile decides whether file B adds to an existing SP DTO.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Text;
using System.Resources;

using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region "SPCONFIG.TXT"

        /// <summary>
        /// This function will parse Agent/Host section
        /// </summary>
        private void ParseSPConfigAgentHost()
        {
            // Fills one SP DTO from regions 0 and 1 and passes it to SetArray, then, for file A
            // only, collects NDU packages from region 2. Any exception in the try logs an error
            // and abandons the remaining steps. A failure before SetArray leaves the SP unstored,
            // and a failure in region 2 keeps only the packages added before it.
            WriteToStatusBar("Parsing Agent/Host section started...");
            
            try
            {
                string strKey;
                string strRange;
                int intStart;
                int intEnd;

                #region "SP A/B Details"

                // Regions are addressed by position: the key at index 0 is looked up, trimmed, in
                // the range table, and the same index picks the definition node below, so both
                // lists must stay in the same order. Offsets are characters: "120:900" gives
                // Substring(120, 780). Unlike region 1, this end is not clamped, so it must lie
                // within the file text.
                strKey = Convert.ToString(m_alSPConfigSections[0]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);
                
                StringBuilder bldrSP = new StringBuilder();
                // ExtractValue takes the builder by ref, so it works on this copy of the slice
                // rather than on m_bldrEntireFile.
                bldrSP.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Agent/Host node of the Collection Definition
                XmlNodeList xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[0].ChildNodes;

                PropertyInfo info = null;
                StorageProcessorDTO objSP = null;

                // For file A a fresh DTO is started; for file B the DTO already held in SPB is
                // reused when present, so this file's values are written onto it, otherwise a
                // fresh one is made.
                if (m_enumCurrentFile == FileType.A)
                {
                    objSP = new StorageProcessorDTO();
                }
                else
                {
                    if (m_objArray.SPB != null) objSP = m_objArray.SPB;
                    else objSP = new StorageProcessorDTO();
                }
                
                string strValue = "Unknown";

                // Only "StorageProcessor" nodes are applied; each supplies a pattern as inner text
                // and a property name. The named property must exist on StorageProcessorDTO and
                // accept a string, or the reflection call throws and the catch ends the method.
                foreach (XmlNode node in xmlNodeList)
                {
                    if (node.Name == "StorageProcessor")
                    {
                        strValue = ExtractValue(ref bldrSP, node.InnerText);

                        info = objSP.GetType().GetProperty(node.Attributes["property"].Value);
                        info.SetValue(objSP, strValue, null);
                    }
                }
                #endregion

                // Region 1 is optional: a key missing from the Hashtable yields null, which
                // Convert.ToString turns into "", and the whole block is skipped.
                strKey = Convert.ToString(m_alSPConfigSections[1]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);

                if (strRange != "")
                {
                    intStart = Convert.ToInt32(strRange.Split(':')[0]);
                    intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                    // The end offset is clamped to the text length so the slice stops at the end
                    // of the file; "100:5000" on a 4200-character text gives Substring(100, 4100).
                    if (intEnd > m_bldrEntireFile.Length)
                    {
                        intEnd = m_bldrEntireFile.Length;
                    }


                    bldrSP = new StringBuilder();
                    bldrSP.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                    //	Locate the Agent/Host node of the Collection Definition
                    xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[1].ChildNodes;
                    // Region 1 values go onto the same DTO as region 0, so a property named in
                    // both definition lists ends with the region 1 value.
                    strValue = "Unknown";

                    foreach (XmlNode node in xmlNodeList)
                    {
                        if (node.Name == "StorageProcessor")
                        {
                            strValue = ExtractValue(ref bldrSP, node.InnerText);

                            info = objSP.GetType().GetProperty(node.Attributes["property"].Value);
                            info.SetValue(objSP, strValue, null);
                        }
                    }
                }

                // SetArray receives the DTO whether or not region 1 existed, and before the NDU
                // step, so a failure while reading packages does not lose the SP values.
                SetArray(objSP);

                #region "NDU Packages"

                // NDU packages are read only while parsing file A.
                if (m_enumCurrentFile == FileType.A)
                {
                    strKey = Convert.ToString(m_alSPConfigSections[2]);
                    strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                    intStart = Convert.ToInt32(strRange.Split(':')[0]);
                    intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                    bldrSP = new StringBuilder();
                    bldrSP.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                    //	Locate the NDU node of the Collection Definition
                    xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[2].ChildNodes;
                    

                    foreach (XmlNode node in xmlNodeList)
                    {
                        // A "loop" node describes a repeated block. Utils.GetMatchingList uses its
                        // title attribute as the pattern that splits the region into one
                        // StringBuilder per block, and its children are the field patterns applied
                        // to each block.
                        if (node.Name == "loop")
                        {
                            XmlNodeList xmlNDUNodeList = node.ChildNodes;
                            strValue = "Unknown";
                            


                            ArrayList objList = Utils.GetMatchingList(ref bldrSP, node.Attributes["title"].Value);
                            StringBuilder bldrCurrentNDU = null;

                            for (int intOuterLoop = 0; intOuterLoop < objList.Count; intOuterLoop++)
                            {
                                NDUDTO objNDUPkg = new NDUDTO();
                                bldrCurrentNDU = (StringBuilder)objList[intOuterLoop];

                                // Every child of the loop node is applied without a name check, so
                                // each child needs a "property" attribute naming a string property
                                // of NDUDTO.
                                foreach (XmlNode innerNode in xmlNDUNodeList)
                                {
                                    strValue = ExtractValue(ref bldrCurrentNDU, innerNode.InnerText);
                                    info = objNDUPkg.GetType().GetProperty(innerNode.Attributes["property"].Value);
                                    info.SetValue(objNDUPkg, strValue, null);
                                }

                                // This method only adds to m_objArray.NDUPackages and never clears
                                // it.
                                m_objArray.NDUPackages.Add(objNDUPkg);
                            }
                        }
                    }
                }
                #endregion

                // Lists every package currently in the collection, not only those added by this
                // call, and runs for file B as well.
                for (int intLoop = 0; intLoop < m_objArray.NDUPackages.Count; intLoop++)
                {
                    WriteToStatusBar("NDU Package: " + m_objArray.NDUPackages[intLoop].Software + "\n" + "Revision: " + m_objArray.NDUPackages[intLoop].Revision);
                }
                
                WriteToStatusBar("Agent/Host section parsed successfully.");
            }
            catch (Exception Exception)
            {
                // The status bar gets a short notice, while the list view gets the exception text
                // tagged with COLLECTIONPATH.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Agent/Host section. " + Exception.Message,COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This function will parse Agent/Host section
        /// </summary>
        private void ParseCelerraSPConfigAgentHost()
        {

            // Follows the same steps and rules as ParseSPConfigAgentHost, except that the SP DTO
            // is taken from and stored through m_objCelerra and SetCelerra, and packages go to
            // m_objCelerra.NDUPackages.
            WriteToStatusBar("Parsing Celerra Agent/Host section started...");
            try
            {
                string strKey;
                string strRange;
                int intStart;
                int intEnd;


                #region "SP A/B Details"

                // Region 0 must have an in-range "start:end" entry. A missing or malformed one
                // throws into the catch before anything is stored.
                strKey = Convert.ToString(m_alSPConfigSections[0]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                StringBuilder bldrSP = new StringBuilder();
                bldrSP.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Agent/Host node of the Collection Definition
                XmlNodeList xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[0].ChildNodes;

                PropertyInfo info = null;
                StorageProcessorDTO objSP = null;

                // File B reuses the SPB DTO held by m_objCelerra when present, so its values are
                // written onto that object.
                if (m_enumCurrentFile == FileType.A)
                {
                    objSP = new StorageProcessorDTO();
                }
                else
                {
                    if (m_objCelerra.SPB != null) objSP = m_objCelerra.SPB;
                    else objSP = new StorageProcessorDTO();
                }

                string strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    if (node.Name == "StorageProcessor")
                    {
                        strValue = ExtractValue(ref bldrSP, node.InnerText);

                        info = objSP.GetType().GetProperty(node.Attributes["property"].Value);
                        info.SetValue(objSP, strValue, null);
                    }
                }
                #endregion

                strKey = Convert.ToString(m_alSPConfigSections[1]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);

                // Same optional-region rule: an empty range skips region 1, and its end is clamped
                // to the text length.
                if (strRange != "")
                {
                    intStart = Convert.ToInt32(strRange.Split(':')[0]);
                    intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                    if (intEnd > m_bldrEntireFile.Length)
                    {
                        intEnd = m_bldrEntireFile.Length;
                    }


                    bldrSP = new StringBuilder();
                    bldrSP.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                    //	Locate the Agent/Host node of the Collection Definition
                    xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[1].ChildNodes;
                    strValue = "Unknown";

                    foreach (XmlNode node in xmlNodeList)
                    {
                        if (node.Name == "StorageProcessor")
                        {
                            strValue = ExtractValue(ref bldrSP, node.InnerText);

                            info = objSP.GetType().GetProperty(node.Attributes["property"].Value);
                            info.SetValue(objSP, strValue, null);
                        }
                    }
                }

                // Called before the NDU step, so a failure while reading packages does not lose
                // the SP values.
                SetCelerra(objSP);

                #region "NDU Packages"

                // Only file A contributes NDU packages.
                if (m_enumCurrentFile == FileType.A)
                {
                    strKey = Convert.ToString(m_alSPConfigSections[2]);
                    strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                    intStart = Convert.ToInt32(strRange.Split(':')[0]);
                    intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                    bldrSP = new StringBuilder();
                    bldrSP.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                    //	Locate the NDU node of the Collection Definition
                    xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[2].ChildNodes;


                    foreach (XmlNode node in xmlNodeList)
                    {
                        if (node.Name == "loop")
                        {
                            XmlNodeList xmlNDUNodeList = node.ChildNodes;
                            strValue = "Unknown";

                            ArrayList objList = Utils.GetMatchingList(ref bldrSP, node.Attributes["title"].Value);
                            StringBuilder bldrCurrentNDU = null;

                            for (int intOuterLoop = 0; intOuterLoop < objList.Count; intOuterLoop++)
                            {
                                NDUDTO objNDUPkg = new NDUDTO();
                                bldrCurrentNDU = (StringBuilder)objList[intOuterLoop];

                                foreach (XmlNode innerNode in xmlNDUNodeList)
                                {
                                    strValue = ExtractValue(ref bldrCurrentNDU, innerNode.InnerText);
                                    info = objNDUPkg.GetType().GetProperty(innerNode.Attributes["property"].Value);
                                    info.SetValue(objNDUPkg, strValue, null);
                                }

                                // Packages accumulate on m_objCelerra; this method never clears
                                // the list.
                                m_objCelerra.NDUPackages.Add(objNDUPkg);
                            }
                        }
                    }
                }
                #endregion

                // Reports every package in the collection, including ones added by earlier calls.
                for (int intLoop = 0; intLoop < m_objCelerra.NDUPackages.Count; intLoop++)
                {
                    WriteToStatusBar("NDU Package: " + m_objCelerra.NDUPackages[intLoop].Software + "\n" + "Revision: " + m_objCelerra.NDUPackages[intLoop].Revision);
                }

                WriteToStatusBar("Celerra Agent/Host section parsed successfully.");
            }
            catch (Exception Exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra Agent/Host section. " + Exception.Message,COLLECTIONPATH);
            }
        }

        /// <summary>
        /// This function will parse agent revision from Host info section
        /// and stores it in Array object
        /// </summary>
        private void GetSPConfigAgentRevision()
        {
            // With Multiline, ^ and $ bind to line starts and ends. Group 1 therefore captures the
            // rest of the first line that begins "Agent Rev:" in any letter case, after any
            // spaces: "agent rev:   X" yields "X". Because $ matches only before "\n", text with
            // CRLF line ends leaves a trailing "\r" in the capture.
            Regex objRegExp = new Regex(@"^Agent\sRev:[ ]*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match objMatch = objRegExp.Match(m_bldrEntireFile.ToString());
            
            // When no line matches, both revisions keep their prior values. There is no try here,
            // so SPA and SPB must already exist on m_objArray, or the assignment throws to the
            // caller.
            if(objMatch.Success)
            {
                // The dump carries a single agent revision line, so both SPs get the same value.
                m_objArray.SPA.AgentRevision = objMatch.Groups[1].Value;
                m_objArray.SPB.AgentRevision = objMatch.Groups[1].Value;
            }
        }

        /// <summary>
        /// This function will parse Array section
        /// </summary>
        private void ParseSPConfigArray()
        {
            // Fills m_objArray from regions 3 and 4 and adds enclosures from region 5. Each region
            // uses one index for both its key and its definition node. The success message goes to
            // the list view only when no exception reaches the outer catch.
            WriteToStatusBar("Parsing Array section started...");
            
            try
            {
                XmlNodeList childNodes;
                string strKey;
                string strRange;
                int intStart;
                int intEnd;

                #region "SP A/B major/minor details"

                // There is no empty check or clamping here. Each of regions 3 to 5 needs a valid
                // in-range "start:end" entry, or the conversion or Substring throws and the
                // remaining regions are skipped.
                strKey = Convert.ToString(m_alSPConfigSections[3]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                StringBuilder bldrArr = new StringBuilder();
                bldrArr.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Array node of the Collection Definition
                XmlNodeList xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[3].ChildNodes;

                PropertyInfo propInfo = null;
                string strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    // Only "Array" nodes are applied, straight onto m_objArray by property name.
                    // Region 4 overwrites region 3 for any property named in both.
                    if (node.Name == "Array")
                    {
                        strValue = ExtractValue(ref bldrArr, node.InnerText);

                        propInfo = m_objArray.GetType().GetProperty(node.Attributes["property"].Value);
                        propInfo.SetValue(m_objArray, strValue, null);
                    }
                }
                #endregion

                #region "Array"

                strKey = Convert.ToString(m_alSPConfigSections[4]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                bldrArr = new StringBuilder();
                bldrArr.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Array node of the Collection Definition
                xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[4].ChildNodes;
                
                strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    if (node.Name == "Array")
                    {
                        strValue = ExtractValue(ref bldrArr, node.InnerText);

                        propInfo = m_objArray.GetType().GetProperty(node.Attributes["property"].Value);
                        propInfo.SetValue(m_objArray, strValue, null);
                    }
                }
                #endregion

                #region "Enclosures"

                strKey = Convert.ToString(m_alSPConfigSections[5]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                bldrArr = new StringBuilder();
                bldrArr.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Array node of the Collection Definition
                xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[5].ChildNodes;
                strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    // For each "loop" node the title pattern is used twice on the same region
                    // text. ExtractMatches gives one Match per heading, whose groups supply type
                    // and name. GetMatchingList gives the block texts those matches are paired
                    // with.
                    if (node.Name == "loop")
                    {
                        childNodes = node.ChildNodes;
                        XmlAttributeCollection xmlAttribColl = node.Attributes;

                        MatchCollection objMatches = Utils.ExtractMatches(ref bldrArr, xmlAttribColl["title"].Value);

                        ArrayList objList = Utils.GetMatchingList(ref bldrArr, xmlAttribColl["title"].Value);
                        
                       

                        for (int intOuterLoop = 0; intOuterLoop < objList.Count; intOuterLoop++)
                        {

                            // Every block is tried against every match. The trimmed group 2 text
                            // is used as a regex pattern and searched case-insensitively within
                            // the block's heading from BlockHeading, so regex metacharacters in a
                            // name act as pattern syntax. A block yields one enclosure for each
                            // match whose pattern is found in its heading.
                            foreach (Match objMatch in objMatches)
                            {
                                // An exception here skips only this block and match pair: no
                                // enclosure is added, no message is written, and the loop carries
                                // on.
                                try
                                {
                                    if ((Regex.Match(BlockHeading((StringBuilder)objList[intOuterLoop]), objMatch.Groups[2].Value.Trim(), RegexOptions.IgnoreCase).Success))
                                    {
                                        // Field patterns are then run against the matched block
                                        // rather than the whole region, and bldrArr holds that
                                        // block from here on.
                                        bldrArr = (StringBuilder)objList[intOuterLoop];

                                        EnclosureDTO objEncl = new EnclosureDTO();
                                        objEncl.ArrayName = m_objArray.Name;
                                        // The type joins groups 1 and 3 with a space, and
                                        // ArrayName takes m_objArray.Name as it stands at this
                                        // point.
                                        objEncl.EnclosureType = objMatch.Groups[1].Value + " " + objMatch.Groups[3];
                                        objEncl.Name = objMatch.Groups[2].Value.Trim();

                                        foreach (XmlNode innerNode in childNodes)
                                        {
                                            xmlAttribColl = innerNode.Attributes;
                                            propInfo = objEncl.GetType().GetProperty(xmlAttribColl["property"].Value);


                                            // A pattern whose text starts with a literal "\s" gets
                                            // the enclosure name prefixed, tying the search to
                                            // that enclosure: name "E1" with pattern "\sX" becomes
                                            // "E1\sX". Other patterns are used unchanged.
                                            if (innerNode.InnerText.StartsWith("\\s"))
                                            {
                                                strValue = ExtractValue(ref bldrArr,objEncl.Name + innerNode.InnerText);
                                            }
                                            else
                                            {
                                                strValue = ExtractValue(ref bldrArr, innerNode.InnerText);
                                            }

                                            propInfo.SetValue(objEncl, strValue, null);
                                        }

                                        m_objArray.Enclosures.Add(objEncl);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                // Written even when no enclosure was added, since failures inside the pairing loop
                // are swallowed.
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Array section parsed successfully.",COLLECTIONPATH);
                #endregion
            }
            catch (Exception Exception)
            {
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Array section. " + Exception.Message,COLLECTIONPATH);
             
            }
        }

        /// <summary>
        /// This function will parse Array section
        /// </summary>
        private void ParseCelerraSPConfigArray()
        {
            // Reads the same three regions as ParseSPConfigArray but writes them to m_objCelerra.
            // The start of the parse is also logged to the list view.
            WriteToStatusBar("Parsing Celerra section started...");
            WriteToListView(ParserEventArgs.MessageTypes.Information, "Celerra section started...",COLLECTIONPATH);
            try
            {
                XmlNodeList childNodes;
                string strKey;
                string strRange;
                int intStart;
                int intEnd;

                #region "SP A/B major/minor details"

                // Regions 3 to 5 each need a valid in-range "start:end" entry. A bad one throws
                // into the outer catch and skips the rest.
                strKey = Convert.ToString(m_alSPConfigSections[3]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                StringBuilder bldrArr = new StringBuilder();
                bldrArr.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Array node of the Collection Definition
                XmlNodeList xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[3].ChildNodes;

                PropertyInfo propInfo = null;
                string strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    // "Array" nodes set properties on m_objCelerra by name, and region 4
                    // overwrites region 3 for a shared property.
                    if (node.Name == "Array")
                    {
                        strValue = ExtractValue(ref bldrArr, node.InnerText);

                        propInfo = m_objCelerra.GetType().GetProperty(node.Attributes["property"].Value);
                        propInfo.SetValue(m_objCelerra, strValue, null);
                    }
                }
                #endregion

                #region "Array"

                strKey = Convert.ToString(m_alSPConfigSections[4]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                bldrArr = new StringBuilder();
                bldrArr.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Array node of the Collection Definition
                xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[4].ChildNodes;

                strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    if (node.Name == "Array")
                    {
                        strValue = ExtractValue(ref bldrArr, node.InnerText);

                        propInfo = m_objCelerra.GetType().GetProperty(node.Attributes["property"].Value);
                        propInfo.SetValue(m_objCelerra, strValue, null);
                    }
                }
                #endregion

                #region "Enclosures"

                strKey = Convert.ToString(m_alSPConfigSections[5]);
                strRange = Convert.ToString(m_htSPConfigSectionRange[strKey.Trim()]);
                intStart = Convert.ToInt32(strRange.Split(':')[0]);
                intEnd = Convert.ToInt32(strRange.Split(':')[1]);

                bldrArr = new StringBuilder();
                bldrArr.Append(m_bldrEntireFile.ToString().Substring(intStart, intEnd - intStart));

                //	Locate the Array node of the Collection Definition
                xmlNodeList = m_xmlSPConfDefs.DocumentElement.ChildNodes[5].ChildNodes;
                strValue = "Unknown";

                foreach (XmlNode node in xmlNodeList)
                {
                    if (node.Name == "loop")
                    {
                        childNodes = node.ChildNodes;
                        XmlAttributeCollection xmlAttribColl = node.Attributes;

                        // The matches supply enclosure type and name, and the block list from the
                        // same title pattern supplies the texts to pair them with.
                        MatchCollection objMatches = Utils.ExtractMatches(ref bldrArr, xmlAttribColl["title"].Value);

                        ArrayList objList = Utils.GetMatchingList(ref bldrArr, xmlAttribColl["title"].Value);

                        for (int intOuterLoop = 0; intOuterLoop < objList.Count; intOuterLoop++)
                        {
                                // Pairing follows the array version: the trimmed group 2 text is
                                // used as a case-insensitive regex and searched within each block
                                // heading.
                                foreach (Match objMatch in objMatches)
                            {
                                
                                // A failure skips only this pair, silently.
                                try
                                {
                                    String matchString = objMatch.Groups[2].Value.Trim();
                                    if ((Regex.Match(BlockHeading((StringBuilder)objList[intOuterLoop]), matchString, RegexOptions.IgnoreCase).Success))
                                    {
                                        // From here the field patterns read the matched block, not
                                        // the whole region.
                                        bldrArr = (StringBuilder)objList[intOuterLoop];
                                        EnclosureDTO objEncl = new EnclosureDTO();
                                        // ArrayName is m_objCelerra.Name at this point, and the
                                        // type joins groups 1 and 3 with a space.
                                        objEncl.ArrayName = m_objCelerra.Name;
                                        objEncl.EnclosureType = objMatch.Groups[1].Value + " " + objMatch.Groups[3];
                                        objEncl.Name = matchString;

                                        foreach (XmlNode innerNode in childNodes)
                                        {
                                            xmlAttribColl = innerNode.Attributes;
                                            propInfo = objEncl.GetType().GetProperty(xmlAttribColl["property"].Value);


                                            // A leading literal "\s" gets the enclosure name
                                            // prefixed so the pattern targets this enclosure.
                                            if (innerNode.InnerText.StartsWith("\\s"))
                                            {
                                                strValue = ExtractValue(ref bldrArr, objEncl.Name + innerNode.InnerText);
                                            }
                                            else
                                            {
                                                strValue = ExtractValue(ref bldrArr, innerNode.InnerText);
                                            }

                                            propInfo.SetValue(objEncl, strValue, null);
                                        }

                                        m_objCelerra.Enclosures.Add(objEncl);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                // Logged whenever the outer try completes, even if no enclosure was added.
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Celerra section parsed successfully.",COLLECTIONPATH);
                #endregion
            }
            catch (Exception Exception)
            {
                // Any exception from regions 3 to 5 ends up here; enclosures already added stay in
                // m_objCelerra.Enclosures.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Celerra section. " + Exception.Message,COLLECTIONPATH);

            }
        }
        #endregion

    }
}
