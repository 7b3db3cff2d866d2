using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Xml.Serialization;

namespace DataProtector
{
    /// <summary> 
    /// This class defines the methods to tokenize the data based on the xpaths of the attributes  
    /// mentioned in the Xpath file and stores the mapping of the tokens and original data using a       
    /// serialized object. This serialized object can be used to unprotect the data. 
    /// </summary> 
    public class Protector
    {
        private System.Collections.Hashtable tokenHashtable;
        
        
        /// <summary>
        /// Prefix placed between "$[" and the index in each placeholder.
        /// </summary>
        String m_strToken = "TOKENIZEDVALUE";

        public Protector()
        {
            // Maps each original value to its placeholder, so equal values anywhere in the
            // document share one token.
            tokenHashtable = new System.Collections.Hashtable();
           
        }

        /// <summary> 
        /// This method is used to tokenize the sensitive data present in the input xml file 
        /// </summary> 
        /// <name>TokenizeData</name> 
        /// <param name="xpathHt">Hastable that store the Attribute and xpath mapping</param>   
        /// <param name="inputXmlFile">Path of the xml file</param> 
        /// <param name="overwrite">Bool value. If true the original xml file will be updated. If false, a 
        /// tokenized copy will be created in the same location as input xml file. In both cases the data 
        /// will be stored in a serialized object (MappingTable.xml)</param> 
        public void TokenizeData(System.Collections.Hashtable xpathHt, string inputXmlFile, bool overwrite, string logFilePath)
        {
            try
            {

                // this method updates the xml file
                UpdateXmlFile(xpathHt, inputXmlFile, overwrite, logFilePath);
                MappedDataList mappedData = new MappedDataList();
                // Built from tokenHashtable after the document is updated, so it holds every value
                // that was replaced, with Hashtable ordering and not token order.
                mappedData.SecuredDataList=GetMappingTable();
                WriteXmlMapping(mappedData, inputXmlFile);
                LogWriter.WriteLog(logFilePath, "Process completed successfully.");
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(logFilePath, "Error :" + ex.Message);
            }
        }

        /// <summary> 
        /// This method is used to update the input xml file with tokens. 
        /// </summary> 
        /// <param name="xPathHashtable">Hastable that store the Attribute and xpath mapping</param>   
        /// <param name="inputXmlFile">Path of the xml file</param>
        /// <param name="overwrite">Bool value. If true the original xml file will be updated, 
        /// otherwise a tokenized copy is created</param> 
        /// <seealso cref="System.Xml.XmlDocument">XmlDocument</seealso> 
        /// <seealso cref="System.Xml.XPath.XPathNavigator">XPathNavigator</seealso> 
        public void UpdateXmlFile(System.Collections.Hashtable xPathHashtable, string inputXmlFile, bool overwrite, string logPath)
        {

            XmlTextReader xmlTextReader = null;
            try
            {
                LogWriter.WriteLog(logPath, "Reading Input XML file..... " + inputXmlFile);
                xmlTextReader = new XmlTextReader(inputXmlFile);
                // With no resolver, external DTDs and entities are not fetched while the file
                // loads.
                xmlTextReader.XmlResolver = null;
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(xmlTextReader);
                xmlTextReader.Close();

                XPathNavigator itemsNavigator = xmlDocument.CreateNavigator();

                XPathNavigator valueNavigator;
                // Numbering starts at 1 and goes up only for new values, so the first distinct
                // value gets $[TOKENIZEDVALUE1].
                int tocken = 1;
                List<string> tmp_xpathArray;

                foreach (string attributeName in xPathHashtable.Keys)
                {
                    tmp_xpathArray = (List<string>)xPathHashtable[attributeName];
                    foreach (string xpath in tmp_xpathArray)
                    {
                        // Blank entries come from empty segments in the settings file, for example
                        // a trailing ';', and are skipped.
                        if (xpath != string.Empty)
                        {
                            try
                            {

                                XPathNodeIterator nodeIterator = itemsNavigator.Select(xpath);

                                while (nodeIterator.MoveNext())
                                {
                                    string tokenString = null;
                                    string sensitiveData = nodeIterator.Current.Value;
                                    valueNavigator = nodeIterator.Current;
                                    // Empty nodes are left as they are and use up no token number.
                                    if (sensitiveData != string.Empty)
                                    {
                                        if (!tokenHashtable.ContainsKey(sensitiveData))
                                        {
                                            tokenString = GetToken(tocken);
                                            tocken++;
                                            tokenHashtable.Add(sensitiveData, tokenString);
                                        }
                                        else
                                            tokenString = tokenHashtable[sensitiveData].ToString();

                                        // Replaces the text of the selected element or attribute
                                        // in place; for an element with children this replaces all
                                        // of its content.
                                        valueNavigator.SetValue(tokenString);
                                    }
                                }
                            }
                            catch (XPathException)
                            {
                                LogWriter.WriteLog(logPath, "Xpath is not in correct format  " + xpath);
                                // A malformed XPath only skips that one path; the remaining paths
                                // are still processed.
                                continue;
                            }
                        }

                    }

                }

                if (overwrite)
                {
                    xmlDocument.Save(inputXmlFile);
                }
                else // if the overwrite is false, then a tokenized copy will be created.
                {
                    // The copy is named Tokenized_Copy_ followed by the original name, in the same
                    // folder, for example Tokenized_Copy_data.xml.
                    xmlDocument.Save(Path.GetDirectoryName(Path.GetFullPath(inputXmlFile)) + @"\Tokenized_Copy_" + Path.GetFileName(inputXmlFile));
                }

                LogWriter.WriteLog(logPath, "Updating the XML file with tokens is complete..... " + inputXmlFile);
              
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(logPath, "Error :" + ex.Message);
            }
            finally
            {
                xmlTextReader.Close();
            }
        }

        /// <summary> 
        /// This method is used to construct the token. 
        /// </summary> 
        /// <param name="tokenIndex">Index of the token</param> 
        /// <returns>The token which is used to replace the sensitive data</returns> 
        /// <seealso cref="System.Collections.Hashtable">Hashtable</seealso> 
        public string GetToken(int tokenIndex)
        {
            // For example, index 3 gives $[TOKENIZEDVALUE3].
            return "$[" + m_strToken + tokenIndex.ToString() + "]";
        }

        public List<MappedDataDTO> GetMappingTable()
        {
            List<MappedDataDTO> mappedDataList=new List<MappedDataDTO>();
            MappedDataDTO tDTO;
            foreach (string tmpKey in tokenHashtable.Keys)
            {
                tDTO = new MappedDataDTO();
                tDTO.Data = tmpKey;
                tDTO.Token = tokenHashtable[tmpKey].ToString();
                mappedDataList.Add(tDTO);
            }
            return mappedDataList;
        }

        /// <summary> 
        /// This method is used to store the data and corresponding tokens from the hashtable into 
        /// a serialized object. 
        /// </summary>         
        /// <param name="inputXmlFile">Path of the xml file</param> 
        public void WriteXmlMapping(MappedDataList data, string inputXmlFile)
        {
            // Each run overwrites MappingTable.xml beside the input file, so the mappings from
            // earlier runs are lost.
            StreamWriter tmp_writer = new StreamWriter(Path.GetDirectoryName(Path.GetFullPath(inputXmlFile)) + @"\MappingTable.xml");
            
            try
            { 
                XmlSerializer ser1 = new XmlSerializer(typeof(MappedDataList));
                ser1.Serialize(tmp_writer, data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tmp_writer.Close();
            }
        }
    }
}
