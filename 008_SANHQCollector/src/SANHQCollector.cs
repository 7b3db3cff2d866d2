/*
 * Console entry point that hides its window, then runs only if no other collector instance is
 * running and exactly one argument was given. It reads group IPs from the log directory and writes
 * the archive settings XML. It then runs the client to produce the .grpx file and finally zips the
 * grpx directory. Outcomes are reported through the shared DebugLogger rather than through an exit
 * code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace SANHQCollector
{
    class SANHQCollector
    {
        [DllImport("user32.dll", SetLastError = false)]
        static extern int ShowWindow(int Handle, int showState);

        [DllImport("kernel32.dll")]
        public static extern int GetConsoleWindow();

        public static void HideWindow()
        {
            int hWnd = GetConsoleWindow();
            // Show state 0 hides the window. The console still exists, so later Console.WriteLine
            // output is written but not seen.
            ShowWindow(hWnd, 0);
        }
        
        public static DebugLogger debugLogger = DebugLogger.DebugLogInstanceCreation;

        public static void Main(string[] Args)
        {
            HideWindow(); //Hide console window
            
            // A running instance, or any argument count other than one, leads to the else branch.
            // That branch only prints to the hidden console.
            if (!SANHQUtil.IsSANHQProcessRunning() && Args.Length==1)
            {
                SANHQUtil.DeleteLassoGrpxDir();
                debugLogger.WriteToLog("Inside Main() of SAN HQ Collector");
                debugLogger.WriteToLog("Checking if SAN HQ installed...");

	            try
	            {
	                if (SANHQUtil.IsSANHQInstalled())
	                {
	                    debugLogger.WriteToLog("SAN HQ Server version installed..continuing");
	                    try
	                    {
	                        // The single argument is the timespan in hours written into the
	                        // archive XML, e.g. "24". A non-numeric value throws FormatException,
	                        // which the catch below logs, and the run ends with no zip.
	                        int timeSpan = Convert.ToInt32(Args[0].ToString());
	                        if (SANHQUtil.CreateSANHQGrpxDir())
	                        {
	                            debugLogger.WriteToLog("LassoGrpx Folder creation done in .. " + SANHQUtil.GetSANHQGrpxDir());
	                            List<String> GroupIPsList = new GetSANHQGroupIPs().GetSANHQManagedGroupIPs(SANHQUtil.GetSANHQLogsDirPath());
	                            // sanArchive is built even when no IPs were found. The zip step
	                            // below therefore still runs and packages whatever is already in
	                            // the grpx directory.
	                            ISANArchive sanArchive = new GetSANArchive(GroupIPsList);
	                            if (GroupIPsList.Count > 0)
	                            {
	                                StringBuilder grpxFilePath = new StringBuilder(SANHQConstants.LASSO_GRPx_ABSOLUTE_DIR_PATH);
	                                grpxFilePath.Append("\\");
	                                grpxFilePath.Append(SANHQConstants.SANHQ_GRPx_FILE_NAME);
	                                grpxFilePath.Append(SANHQConstants.SANHQ_GRPX_EXTN);
	                                
	                                debugLogger.WriteToLog("Grpx File path " + grpxFilePath.ToString());
	                                // The XML is written into LASSO_GRPx_ABSOLUTE_DIR_PATH, and
	                                // the path handed to the client is that same folder plus
	                                // SAN_ARCHIVE_XML, so the two must stay in step.
	                                if (sanArchive.CreateSANArchiveXML(SANHQConstants.SAN_ARCHIVE_XML, grpxFilePath.ToString(), timeSpan))
	                                {
	                                    debugLogger.WriteToLog("SANArchive XML creation success. Executing SANHQClient.exe with TimeSpan of " + timeSpan + " Hrs data to generate Group Archive(.Grpx).");
	                                    if (sanArchive.ExecuteSANHQClient(SANHQConstants.LASSO_GRPx_ABSOLUTE_DIR_PATH + "\\" + SANHQConstants.SAN_ARCHIVE_XML))
	                                    {
	                                        debugLogger.WriteToLog("Grpx File creation Success in path " + SANHQConstants.LASSO_GRPx_ABSOLUTE_DIR_PATH);
	                                    }
	                                    else
	                                    {
	                                        debugLogger.WriteToLog("Grpx File creation Failed.");
	                                    }
	                                }
	                            }
	                            // The zip step runs whether or not the client succeeded. Only
	                            // archive creation is nested under the IP-count and XML checks.
	                            if (sanArchive!=null){
	                                if (sanArchive.CreateSANHQCollectorZip(SANHQUtil.GetSANHQGrpxDir()))
	                                {
	                                    debugLogger.WriteToLog("SANHQCollector.zip Creation Success. Path : " + SANHQConstants.APPLICATION_DATA_DIR);
	                                }
	                                else
	                                {
	                                    debugLogger.WriteToLog("Directory not Found..!");
	                                }
	                            }
	                        }
	                    }
	                    catch(Exception ex)
	                    {
		                    debugLogger.WriteToLog("Exception. Details : " + ex.Message);
	                    }
	                }
	                else
	                {
	                    debugLogger.WriteToLog("Exception in running SANHQ Collector utility. Cause can be :");
	                    debugLogger.WriteToLog("1) SAN HQ is not been Installed.");
	                    debugLogger.WriteToLog("2) SAN HQ Client version been installed.");
	                }
	            }
	            catch(Exception ex)
	            {
		            // Any exception from the install check, or from code outside the inner try,
		            // lands here and is logged with the registry message.
		            debugLogger.WriteToLog("No registry key found for SAN HQ. Exception : " + ex.Message);
	            }
            }
            else{
               Console.WriteLine("Exception in running SANHQ Collector utility as one instance is already in running state.");
            }
        }

    }
}
