/*
 * Packages every file in the grpx directory except the settings XML into SANHQCollector.zip using
 * SharpZipLib. It moves that zip up to the parent directory, then reopens it to add the current
 * debug log. CreateZip gets the list from GenerateFileList and streams each file into its own
 * entry. In its finally block it does the move and calls AddFileToZip, so the log goes in only
 * after the zip is closed. A file that fails to read is logged and skipped, and the rest are still
 * zipped.
 */
using System;
using System.IO;
using System.Collections;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;

namespace SANHQCollector
{
    /// <summary>
    /// Zipper is used to zip the collected GRPx files from SAN HQ and add logs of the operation.
    /// 
    /// CreateZip(String Dir) Input -> Directory path of SAN HQ Grpx File.
    ///                          Output -> true once the zip file has been moved to the parent directory.
    /// 
    /// Zipper also has GenerateFileList(String Dir) - Generate all files in the Grpx directory
    /// Zipper has AddFileToZip(String curDir)        - Add log files created into zip file.
    /// 
    /// </summary>
    public class Zipper
    {
        public static DebugLogger debugLogger = DebugLogger.DebugLogInstanceCreation;
        public bool CreateZip(String CurrentDir)
        {
            FileStream FileStrmReader = null;
            ZipOutputStream ZipStreamObj = null;
            String CurrentToParentDir = null;
            String ZippedFileName = null;

            bool status = false;
            try
            {
                debugLogger.WriteToLog("Inside CreateZip function");
                ArrayList GrpxZipFileList = GenerateFileList(CurrentDir);
                debugLogger.WriteToLog("List of Files collected successfully");
                
                // Entry names are the path after the LassoGrpx folder, e.g.
                // C:\temp\Torritix\Lasso\LassoGrpx\SANHQ_Archive.grpx gives SANHQ_Archive.grpx.
                int TrimLength = CurrentDir.IndexOf("LassoGrpx") + "LassoGrpx".Length + 1; // Use this to trim the name till LassoGrpx to get the name
                ZipEntry ZipEntryObj = null;
                
                // The zip is opened only when all three directory lookups return non-null.
                // Otherwise ZipStreamObj stays null, nothing is written, the move in finally is
                // skipped, and the method returns false.
                if(SANHQUtil.GetSANHQGrpxDir()!=null && SANHQUtil.GetSANHQInstallDirPath()!=null && SANHQUtil.GetSANHQLogsDirPath()!=null)
                {
                    ZippedFileName = SANHQConstants.SANHQ_COLLECTOR_ZIP_NAME;
                    ZipStreamObj = new ZipOutputStream(File.Create(CurrentDir + "\\" + ZippedFileName)); //Create Zip Stream Output
                }

                if (ZipStreamObj != null)
                {
                    // Level 9 is SharpZipLib's strongest compression. With Zip64 off, only classic
                    // zip headers are written, and these cannot describe entries of 4 GB or more.
                    ZipStreamObj.SetLevel(9);
                    ZipStreamObj.UseZip64 = UseZip64.Off;
                    debugLogger.WriteToLog("Adding Files to zip file");
                    foreach (string fileName in GrpxZipFileList)
                    {
                        try
                        {
                        ZipEntryObj = new ZipEntry(fileName.Substring(TrimLength));
                        ZipStreamObj.PutNextEntry(ZipEntryObj);

                        using (FileStrmReader = File.OpenRead(fileName))
                        {
	                        debugLogger.WriteToLog("Adding " + fileName + " to Zip File");
	                        int bufferSize;
	                        // Each chunk is written before its size is tested, so the last pass
	                        // writes zero bytes. A fresh 4096-byte buffer is allocated on every
	                        // pass.
	                        do
	                        {
		                        byte[] buffer = new byte[4096];
		                        bufferSize =  FileStrmReader.Read(buffer, 0, buffer.Length);
		                        ZipStreamObj.Write(buffer, 0, bufferSize);
	                        } while (bufferSize > 0);
                        }
                        }
                        catch(Exception ex)
                        {
	                        debugLogger.WriteToLog("An error occurred while zipping " + fileName);
	                        debugLogger.WriteToLog("Exception: " + ex.Message);
                        }
                    }

                    DirectoryInfo directoryInfo = new DirectoryInfo(CurrentDir);
                    // CurrentToParentDir is set only after every entry has been attempted. An
                    // exception before this point leaves it null, which blocks the move in
                    // finally.
                    CurrentToParentDir = directoryInfo.Parent.FullName;
                    // Finish writes the zip's central directory. The Close in finally then
                    // releases the file so it can be moved.
                    ZipStreamObj.Finish();
                }
            } 
            catch (ZipException ex)
            {
                Console.OpenStandardError();
                Console.WriteLine("An error occurred while zipping the output: " + ex.Message);
                Console.OpenStandardOutput();
                debugLogger.WriteToLog("An error occurred while zipping the output: " + ex.Message);
            }
            catch (IOException ex)
            {
                Console.OpenStandardError();
                Console.WriteLine("An IO error occurred: " + ex.Message);
                Console.OpenStandardOutput();
                debugLogger.WriteToLog("An IO error occurred: " + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                Console.OpenStandardError();
                Console.WriteLine("Invalid Operation Exception: " + ex.Message);
                Console.OpenStandardOutput();
                debugLogger.WriteToLog("Invalid Operation Exception: " + ex.Message);
            }
            catch (Exception ex)
            {
                Console.OpenStandardError();
                Console.WriteLine("Exception: " + ex.Message);
                Console.OpenStandardOutput();
                debugLogger.WriteToLog("Exception: " + ex.Message);
            }
            finally
            {
                if (ZipStreamObj != null)
                    ZipStreamObj.Close();
                
                if (FileStrmReader != null)
                    FileStrmReader.Close();

                // The five-second pause runs on every path, failures included, before the move is
                // tried.
                Thread.Sleep(5000); //Wait a while :<. Riskier though.

                // The move runs only when the zip was created and the parent directory is known.
                if (CurrentToParentDir != null && ZippedFileName != null && File.Exists(CurrentDir + "\\" + ZippedFileName))
                {
                // An older zip in the parent is deleted first, because File.Move throws when the
                // destination already exists.
                if(File.Exists(CurrentToParentDir + "\\" + ZippedFileName))
                {
                    File.Delete(CurrentToParentDir + "\\" + ZippedFileName);
                }
                File.Move(CurrentDir + "\\" + ZippedFileName, CurrentToParentDir + "\\" + ZippedFileName);
                // The log is added after the move. It holds messages up to this point but not the
                // move message written just below.
                AddFileToZip(CurrentToParentDir); //Add sanhq collector log file to zip.
                status = true;
                debugLogger.WriteToLog("Move SAN HQ collection from " +  CurrentDir + "\\" + ZippedFileName + " to " + CurrentToParentDir + "\\" + ZippedFileName);
                }
            }
            return status;
        }

        private ArrayList GenerateFileList(String Dir)
        {
            ArrayList ZipEntries = new ArrayList();

            debugLogger.WriteToLog("Getting list of files to be added to zip");
            foreach (String filePath in Directory.GetFiles(Dir))
            {
                // The comparison is on the full path string, so Dir must be spelled exactly as
                // Directory.GetFiles echoes it back in each path.
                if (!filePath.Equals(Dir + "\\" + SANHQConstants.SAN_ARCHIVE_XML))
                    ZipEntries.Add(filePath);
            }
            return ZipEntries;
        }

        private void AddFileToZip(String curDir)
        {
            ZipFile zipFile = null;
            String FileName = curDir + "\\SANHQCollector.zip";

            try
            {
                debugLogger.WriteToLog("san hq collector zip file: " + FileName);
                // BeginUpdate and CommitUpdate rewrite the existing archive, adding the log as one
                // more entry next to the ones already there.
                zipFile = new ZipFile(FileName);
                zipFile.BeginUpdate();
                
                FileInfo logFile = new FileInfo(debugLogger.DebugLogFile);
                zipFile.Add(debugLogger.DebugLogFile,"\\"+logFile.Name);
                zipFile.CommitUpdate();
            }
            catch(Exception ex)
            {
                // Failures are only logged, so CreateZip still returns true when the log could not
                // be added.
                debugLogger.WriteToLog(ex.Message);
            }
            finally
            {
                if(zipFile!=null)
                    zipFile.Close();
            }
        }

    }
}
