/*
 * Collects group IP addresses by scanning a log directory for group descriptor files and parsing
 * each one as XML. From each file it takes the first top-level element whose name contains
 * GroupIPAddress, ignoring case, and whose trimmed text looks like a dotted address. GetFiles
 * filters names by the patterns in SANHQConstants, and ReadGroupIPAddresses parses the matches. A
 * file that fails to load is logged and skipped, so the result can be shorter than the file list,
 * or empty.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace SANHQCollector
{
    /// <summary>
    /// This class is used to get the Group IP address of the managed SAN HQ Groups.
    /// Method GetSANHQManagedGroupIPs(String LogDirectoryPath) gives a list of Group IPs as List Of String
    /// 
    /// </summary>
    public class GetSANHQGroupIPs
    {
        
        public static DebugLogger debugLogger = DebugLogger.DebugLogInstanceCreation;

        public GetSANHQGroupIPs()
        {

        }
        
        public List<String> GetSANHQManagedGroupIPs(string LogDirectoryPath)
        {
            FileInfo[] grpDescFileList = GetFiles(new DirectoryInfo(LogDirectoryPath));
            debugLogger.WriteToLog("SAN HQ GRPx File Names List : " + grpDescFileList.ToString());
            return ReadGroupIPAddresses(LogDirectoryPath, grpDescFileList);
        }

        private List<String> ReadGroupIPAddresses(String LogDir, FileInfo[] FileInfoList)
        {
            List<String> groupIPsList = new List<String>();
            XmlDocument myXmlDocument;
            StreamReader xmlReader;
            string xmlString;
            
            foreach (FileInfo fileInfo in FileInfoList)
            {
                try{
	                myXmlDocument = new XmlDocument();
	                // A null XmlResolver stops external entities and DTDs from being resolved
	                // while the document loads.
	                myXmlDocument.XmlResolver = null;
	                xmlReader = new StreamReader(LogDir + "\\" + fileInfo.Name);
	                xmlString = xmlReader.ReadToEnd();
	                myXmlDocument.LoadXml(xmlString);
	
	                foreach (XmlNode node in myXmlDocument.DocumentElement.ChildNodes)
	                {
	                    Regex regex = new Regex(SANHQConstants.GROUP_IP_ADDRESS_LBL, RegexOptions.Singleline | RegexOptions.IgnoreCase);
	                    
	                    if(regex.Match(node.Name).Success)
	                    {
	                        String nodeValue = node.InnerText.Trim();
	                        if (!String.IsNullOrEmpty(nodeValue)) 
	                        {
						        if (IsValidIP(nodeValue))
						        {
						            groupIPsList.Add(nodeValue);
						            debugLogger.WriteToLog("Managed Group IP { " + nodeValue + " } discovered.");
						            // The break keeps at most one address per file. No duplicate
						            // check is made, so the same address found in two files is
						            // added twice.
						            break;
						        }
	                        }
	                    }
	                }
                }
                catch(Exception ex)
                {
	                debugLogger.WriteToLog("Exception in loading GRPDesc file. Details : " + ex.Message);
                }
            }

            return groupIPsList;
        }
        
        private bool IsValidIP(string address)
        {
	        if (!Regex.IsMatch(address, @"\b\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\b"))
	            return false;
	        return true;
        }

        /// <summary>
        /// Produces a string like "List of Group IPs { a | b | }", with a separator after the last
        /// address too.
        /// </summary>
        private void PrintManagedGroupIPs(List<String> GroupIPsList)
        {
            StringBuilder ipList = new StringBuilder();
            ipList.Append("List of Group IPs { ");
            foreach (String IP in GroupIPsList)
            {
	            ipList.Append(IP);
                ipList.Append(" | ");
            }
            ipList.Append("}");
	        debugLogger.WriteToLog(ipList.ToString());
        }

        /// <summary>
        /// Get all .grpdesc Files
        /// </summary>
        /// <param name="dir">Directory path</param>
        FileInfo[] GetFiles(DirectoryInfo dir)
        {
            // The inner loop breaks on the first pattern hit, so each file is added at most once
            // even when both patterns match.
            ArrayList fileList = new ArrayList();
            FileInfo[] files = dir.GetFiles();
            String fileName;
            
            foreach (FileInfo file in files)
            {
                fileName = file.Name;
	            foreach(Regex regex in SANHQConstants.GrpDescFileExtensionList)
	            {
	                if(regex.Match(fileName).Success)
	                {
	                    fileList.Add(file);
	                    break;
	                }
				}
            }

            return (FileInfo[])fileList.ToArray(typeof(FileInfo));
        }

    }
}
