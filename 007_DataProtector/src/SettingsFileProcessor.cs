using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;

namespace DataProtector
{
    public class SettingsFileProcessor
    {

        /// <summary> 
        /// This method is used to get all the attributes from attributes settings file which has to 
        /// be tokenized 
        /// </summary> 
        /// <param name="attributeFile">Path of the attributes settings file</param> 
        /// <returns>List which contains all the attributes that has to be tokenized</returns> 
        public List<string> GetAttributeList(string attributeFile, string logFilePath)
        {
            try
            {
                LogWriter.WriteLog(logFilePath, "Reading List of attributes..." + attributeFile);
                String line;
                //Pass the file path and file name to the StreamReader constructor  
                List<string> arrFinal = new List<string>();
                using (StreamReader reader = new StreamReader(attributeFile))
                {
                    //Read each line of text  
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Lines have the form Name=yes, and the match on yes ignores case and
                        // surrounding spaces. The name keeps its own spacing, and lines with no
                        // '=' are ignored.
                        string[] arrSettings = line.Split('=');
                        if (arrSettings.Length > 1 && arrSettings[1].Trim().ToLower() == "yes")
                        {
                            arrFinal.Add(arrSettings[0]);
                        }
                    }
                }
                return arrFinal;
            }
            catch (Exception ex)
            {
                // An unreadable file is not taken as an empty list, which would leave every field
                // untokenized; the run stops instead.
                LogWriter.WriteLog(logFilePath, "Error :" + ex.Message);
                throw;
            }
           
        }

        /// <summary> 
        /// This method is used to get xpath mapping of all the sensitive data fields to read the 
        /// xml file. 
        /// </summary> 
        /// <param name="attributeFile">Path of the attributes settings file</param> 
        /// <param name="xpathFile">Path of the xpath settings file</param>         
        /// <returns>Hashtable that store the Attribute and xpath mapping</returns> 
        public System.Collections.Hashtable GetXpathMappping(string attributeFile, string xpathFile, string logFilePath)
        {
            StreamReader reader = null;
            System.Collections.Hashtable xpathHashtable = new System.Collections.Hashtable();
            // Get all the attributes that has to be tokenized. This stays outside the try, so an
            // unreadable attribute file reaches the caller and is not taken as an empty table.
            List<string> arrFinal = GetAttributeList(attributeFile, logFilePath);
            try
            {
                LogWriter.WriteLog(logFilePath, "Reading List of Xpaths of the attributes..... " + xpathFile);
                reader = new StreamReader(xpathFile);
                string sourcedata = reader.ReadToEnd();
                // parsing the Xpath file contents using Regex.
                Regex regex = new Regex(@"\[.+\]", RegexOptions.Multiline);

                // Check if the Xpath settings file contains the attribute using Regex expressions
                for (Match match = regex.Match(sourcedata); match.Success; match = match.NextMatch())
                {
                    string matchedXpath = match.Value;
                    // Splitting "[Name]" on the bracket characters gives "", "Name" and "", so
                    // index 1 is the attribute name.
                    string[] arrSettings = matchedXpath.Split('[', ']');
                    // The name is compared untrimmed here but stored trimmed below, so it must
                    // match the attribute file exactly.
                    if (arrFinal.Contains(arrSettings[1]))
                    {
                        List<string> arrXpath = new List<string>();
                        string strXpath;
                        // NextMatch on the last header fails with Index 0, so this tells the last
                        // section apart from the others.
                        if (match.NextMatch().Index != 0)
                        {

                            if (match.Index == 0)
                            {
                                // The first section runs up to just before the next header. The -1
                                // drops the character before the next '[', usually a newline.
                                strXpath = sourcedata.Substring(match.Index, match.NextMatch().Index - 1);
                            }
                            else
                            {
                                string strTmp = sourcedata.Remove(match.NextMatch().Index);
                                // Keeps the text from this header up to, but not including, the
                                // next header.
                                strXpath = strTmp.Remove(0, match.Index);
                            }
                             
                        }
                        else
                        {
                            // The last section runs to the end of the file.
                            strXpath = sourcedata.Substring(match.Index, sourcedata.Length - match.Index);
                        }
                        string strXpathDup = strXpath.Remove(0, match.Length);
                        // After the header is removed, the body lists XPaths separated by ';' and
                        // may span several lines; each one is trimmed and duplicates are dropped.
                        string[] indXpath = strXpathDup.Split(';');
                        foreach (string tmpx in indXpath)
                        {
                            if (!arrXpath.Contains(tmpx.Trim()))
                            {
                                arrXpath.Add(tmpx.Trim());
                            }
                        }
                        // Hashtable.Add throws on a repeated section name; the exception is caught
                        // below and parsing stops.
                        xpathHashtable.Add(arrSettings[1].Trim(), arrXpath);
                    }

                }
                LogWriter.WriteLog(logFilePath, "Attribute and xpaths mapping is complete.");
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(logFilePath, "Error Occured while reading the Settings file. " + ex.Message);
            }
            finally
            {
                reader.Close();
            }
            return xpathHashtable;
        }
    }

}
