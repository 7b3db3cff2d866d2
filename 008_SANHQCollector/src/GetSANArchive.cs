using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Threading;

namespace SANHQCollector
{
    /// <summary>
    /// 
    /// To create SAN Archive XML File and run the SAN HQ Client to produce the Group Archive (.grpx).
    /// 
    /// The SAN HQ installation directory is read from the registry key "SOFTWARE\EqualLogic\PerformanceMonitor",
    /// value "ApplicationInstallDirectory"; SANHQClient.exe is expected in that directory.
    /// 
    /// Sample SAN HQ Archive File:
    /// <SanHQArchive>
    /// 	<Content>Everything</Content>
    /// 	<Path>[LassoGrpx directory]\SANHQ_Archive.grpx</Path>
    /// 	<Timespan>1</Timespan>
    /// 	<Group>[Group IP]</Group>
    /// </SanHQArchive>
    /// 
    /// 1)Create the SAN Archive XML file in the LassoGrpx directory.
    /// 
    /// 2)Run SANHQClient.exe
    /// Example command arguments : SANHQClient.exe -ArchiveSettingsFile=[LassoGrpx directory]\SANArchive.xml
    /// 
    /// 3)Wait for the process to complete and for a .grpx file to appear in the LassoGrpx directory.
    /// 4)Zip the collected files.
    /// 
    /// Class implements interface ISANArchive.
    /// 
    /// </summary>

    public class GetSANArchive : ISANArchive
    {
        
        private List<string> GroupIPsList;

        private Zipper zipper;
        
        public static DebugLogger debugLogger = DebugLogger.DebugLogInstanceCreation;

        public GetSANArchive(List<string> GroupIPsList)
        {
	        debugLogger.WriteToLog("Initializing SAN Archive with List of Group IPs");
            this.GroupIPsList  = GroupIPsList;
            zipper = new Zipper();
        }

        public bool CreateSANArchiveXML(String SANArchiveXMLName, String SANArchiveGrpxFilePath, int TimeSpan)
        {
            bool status = false;

	        try
	        {
	            // The XML file goes into the LassoGrpx directory, which must already exist; the
	            // caller creates it first.
	            XmlTextWriter XMLWriter = new XmlTextWriter(SANHQConstants.LASSO_GRPx_ABSOLUTE_DIR_PATH + "\\" + SANArchiveXMLName, System.Text.Encoding.UTF8); //Create XML File
	            XMLWriter.WriteStartDocument(true);
                XMLWriter.Formatting = Formatting.Indented;
                XMLWriter.Indentation = 2;

	            XMLWriter.WriteStartElement(SANHQConstants.SAN_ARCHIVE_ROOT_HIVE); //SanHQArchive
                CreateContentNode(XMLWriter);
	            CreatePathNode(XMLWriter, SANArchiveGrpxFilePath);
	            CreateTimespanNode(XMLWriter, TimeSpan);
	            // Blank entries are skipped, so an empty list gives an archive file with no Group
	            // elements.
	            foreach (String IPAddress in GroupIPsList)
	            {
	                if (!String.IsNullOrEmpty(IPAddress))
	                    CreateGroupIPNode(XMLWriter, IPAddress);
	            }
	            // WriteEndDocument also closes the open root element.
	            XMLWriter.WriteEndDocument();
	            XMLWriter.Close();
	            status = true;
	        }
	        catch(Exception ex)
	        {
                // Any failure is logged here and reported only as false.
                debugLogger.WriteToLog("Exception while creating SAN GRPx File creation in path " + SANHQConstants.APPLICATION_DATA_DIR + "\\SANArchive.xml Details " + ex.Message);
	        }

            return status;
        }

        private void CreatePathNode(XmlTextWriter XMLWriter, String XMLPath)
        {
	        XMLWriter.WriteStartElement(SANHQConstants.SAN_ARCHIVE_PATH_HIVE);
	        XMLWriter.WriteString(XMLPath);
	        XMLWriter.WriteEndElement();
        }
        
        private void CreateGroupIPNode(XmlTextWriter XMLWriter, String GroupIP)
        {
	        XMLWriter.WriteStartElement(SANHQConstants.SAN_ARCHIVE_GROUP_HIVE);
	        XMLWriter.WriteString(GroupIP);
	        XMLWriter.WriteEndElement();
        }
        
        private void CreateContentNode(XmlTextWriter XMLWriter)
        {
	        XMLWriter.WriteStartElement(SANHQConstants.SAN_ARCHIVE_CONTENT_HIVE);
            XMLWriter.WriteString(SANHQConstants.SAN_ARCHIVE_CONTENT_DEFAULT_VALUE);
	        XMLWriter.WriteEndElement();
        }
        
        private void CreateTimespanNode(XmlTextWriter XMLWriter, int Timespan)
        {
	        XMLWriter.WriteStartElement(SANHQConstants.SAN_ARCHIVE_TIMESPAN);
	        XMLWriter.WriteString(Convert.ToString(Timespan));
	        XMLWriter.WriteEndElement();
        }

        public bool ExecuteSANHQClient(String SANArchiveXMLFilePath)
        {
            Stopwatch sw = Stopwatch.StartNew();
	        bool status = false;
	        if (IsSANHQClientExeExist()) //Check if SANHQClient.exe exist in the SANHQ Installation directory.
	        {
	            using(Process SANHQProcess = new Process())
	            {
		            SANHQProcess.StartInfo.FileName = GetSANHQClientExe(); //SANHQClient.exe
		            SANHQProcess.StartInfo.Arguments = BuildSANHQProcessArgs(SANArchiveXMLFilePath); // -ArchiveSettingsFile=[LassoGrpx directory]\SANArchive.xml
		            SANHQProcess.StartInfo.CreateNoWindow = true;
		            SANHQProcess.StartInfo.UseShellExecute = false;
		            SANHQProcess.StartInfo.WindowStyle =  ProcessWindowStyle.Hidden;
		            SANHQProcess.StartInfo.RedirectStandardOutput = false;
		            SANHQProcess.StartInfo.RedirectStandardError = false;
		            
		            try
		            {
		                SANHQProcess.Start(); 
		                debugLogger.WriteToLog("Processing SAN HQ .GRPX....");
		                // The wait is bounded by TIMEOUT_VALUE, 90000 ms, so a stuck client does
		                // not hold the collector for more than 90 seconds here.
		                if (SANHQProcess.WaitForExit(SANHQConstants.TIMEOUT_VALUE))
		                    debugLogger.WriteToLog("Successfully processed GRPX.");
		                else
		                    debugLogger.WriteToLog("Process timed out.");
		                
		                // HasExited is checked first because reading ExitCode from a process still
		                // running throws.
		                status = (SANHQProcess.HasExited && SANHQProcess.ExitCode == 0) ? true : false; //return true if exited and exit value is 0.
		                if(status)
			                debugLogger.WriteToLog("SANHQ Client Process Exited.");
		                else if (SANHQProcess.HasExited)
		                	debugLogger.WriteToLog("SANHQ Client Process Exited with errorcode " + SANHQProcess.ExitCode);
		                else
		                	debugLogger.WriteToLog("SANHQ Client Process is still running.");
		            }
		            finally
		            {
		                SANHQProcess.Close();
		                SANHQProcess.Dispose();
		            }
	            }

	            // The polling below is bounded by TIMEOUT_VALUE, so it stops when a .grpx file
	            // appears in the directory or when that limit passes.
	            WaitTillGrpxProcessCompletes(); //This is a hack to check if the grpx file is created. Then add that file into zip.
            }
            else
            {
                debugLogger.WriteToLog("SAN HQ Client Executable not Found in SAN HQ Installation directory. Not able to create Grpx File.");
            }
            sw.Stop();
            debugLogger.WriteToLog("Time taken to process Grpx { " + sw.ElapsedMilliseconds + " ms }");
            return status;
        }

        private String BuildSANHQProcessArgs(String SANArchiveXML)
        {
	        // The leading space and the prefix give, e.g., "
	        // -ArchiveSettingsFile=C:\temp\Torritix\Lasso\LassoGrpx\SANArchive.xml"; the path is not
	        // quoted.
	        StringBuilder args = new StringBuilder(" " + SANHQConstants.SANHQ_CLIENT_PROCESS_ARGS);
	        args.Append(SANArchiveXML);
	        return args.ToString();
        }

        private void WaitTillGrpxProcessCompletes()
        {
            DirectoryInfo targetDirectoryInfo = new DirectoryInfo(SANHQConstants.LASSO_GRPx_ABSOLUTE_DIR_PATH);
            FileInfo[] grpxFilesCollection;
            Stopwatch waitTimer = Stopwatch.StartNew();
            
            do
            {
	            // The directory is polled without a pause between reads.
	            grpxFilesCollection = targetDirectoryInfo.GetFiles("*" + SANHQConstants.SANHQ_GRPX_EXTN); //Get all .grpx files
            }
            while (grpxFilesCollection.Length == 0 && waitTimer.ElapsedMilliseconds < SANHQConstants.TIMEOUT_VALUE); //Wait till we get the grpx file and reading of file is over

            // A file can appear before the client has finished writing it, so this fixed
            // five-second pause gives it time to finish before zipping.
            Thread.Sleep(5000); //Check for file completion. Riskier though.
        }

        private bool IsSANHQClientExeExist()
        {
	        return File.Exists(GetSANHQClientExe());
        }
        
        private string GetSANHQClientExe()
        {
	        return SANHQUtil.GetSANHQInstallDirPath() + "\\" + SANHQConstants.SANHQ_CLIENT_EXE;
        }

        public List<string> GetSANHQGroupIPs()
        {
	        return GroupIPsList;
        }

        public bool CreateSANHQCollectorZip(String CurrentDir)
        {
            return zipper.CreateZip(CurrentDir);
        }

    }
}
