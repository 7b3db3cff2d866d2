using System;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip;			
using System.IO;
namespace zipper
{
	public class zipperClass
	{
        public static DalleRix.DebugLogger debugLog = DalleRix.DebugLogger.DebugLogIntanceCreation;		
        /// <summary>Name of the zip that createZip makes and AddFileToZip adds the debug log to.</summary>
        string fileName = null;
		public void createZip(String curDir)
		{
            FileStream fs = null;
			ZipOutputStream zipOut = null;
			String parentName = null;
			try
			{
                
                debugLog.WriteToLog("Inside createZip function");
                ArrayList filelist = GenerateFileList(curDir); // Generate filas in the filelist' ArrayList
                debugLog.WriteToLog("List of Files collected successfully");
                // The parent path plus one separator is cut from each file path, so entry names
                // start with the folder's own name, for example "Result\Server_Data.txt".
                int TrimLength = (Directory.GetParent(curDir)).ToString().Length; 
                // trimLength is the full path of the directory without the filename
				TrimLength++; //remove '\'
				
				
                ZipEntry ZipEn = null;

                // Whatever the flags, one of these three branches always runs; only a QLogic host
                // without SANSurfer gets the different file name.
                if (DalleRix.GetIscsiHBAInfo.isQLogic && !DalleRix.GetIscsiHBAInfo.SANSurfer)
                {
                    fileName = "DalleRix_No_SANSurfer.zip";
                    zipOut = new ZipOutputStream(
                        File.Create(curDir + "\\" + fileName));
                }
                else if(DalleRix.GetIscsiHBAInfo.isQLogic && DalleRix.GetIscsiHBAInfo.SANSurfer)
                {
                    fileName = "DalleRix.zip";
                    zipOut = new ZipOutputStream(
                       File.Create(curDir + "\\" + fileName));
                }
                else if (!DalleRix.GetIscsiHBAInfo.isQLogic)
                {
                    fileName = "DalleRix.zip";
                    zipOut = new ZipOutputStream(
                       File.Create(curDir + "\\" + fileName));
                }

				if (zipOut != null)
				{

					zipOut.SetLevel(9);
					// Zip64 is off, so entries or archives too large for the classic zip limits
					// cause an error.
					zipOut.UseZip64=UseZip64.Off;
                    debugLog.WriteToLog("Adding Files to zip file");

					//THIS LOOP COLLECTS ALL THE FILES, ADDS THEM TO THE FILESTREAM AND COMPRESSES THEM
					foreach (string file in filelist) 
					{
						try 
						{
							// The zip is created inside curDir, so if it is listed it can be added
							// to itself; the error it gives is caught here.
							ZipEn = new ZipEntry(file.Remove(0,TrimLength)); //remove all parent directories 
							zipOut.PutNextEntry(ZipEn);// prepare the ZipEntry for adding new file
							using (fs = File.OpenRead(file))
							{
                                debugLog.WriteToLog("Adding " + file + "to Zip File");
								byte[] content = new byte[4096];//buffer into which to read the file content to be compressed 
								int bytesToZip;
								while ( (bytesToZip = fs.Read(content,0,content.Length)) > 0) // keep reading untill reach EOF
								{
									zipOut.Write(content,0,bytesToZip);
								}
							}// end of using
						}//end of try
						catch(Exception e)
						{
                            debugLog.WriteToLog("An error occurred while zipping " + file);
                            debugLog.WriteToLog("Exception: " + e.Message);
						}
					}

					System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(curDir);
					// The parent path is set only after the zip is written; if an earlier step
					// throws, it stays null and the move below is skipped.
					parentName = di.Parent.FullName;

					zipOut.Finish();
				}

			}
			catch (ZipException e)
			{
				Console.OpenStandardError();
				Console.WriteLine("An error occurred while zipping the output: "+ e.Message);
				Console.OpenStandardOutput();
                debugLog.WriteToLog("An error occurred while zipping the output: " + e.Message);
			}
			catch (IOException e)
			{
				Console.OpenStandardError();
				Console.WriteLine("An IO error occurred: "+e.Message);
				Console.OpenStandardOutput();
                debugLog.WriteToLog("An IO error occurred: " + e.Message);
			}
			catch (InvalidOperationException e)
			{
				Console.OpenStandardError();
				Console.WriteLine("Invalid Operation Exception: "+e.Message);
				Console.OpenStandardOutput();
                debugLog.WriteToLog("Invalid Operation Exception: " + e.Message);
			}
			catch (Exception e)
			{
				Console.OpenStandardError();
				Console.WriteLine("Exception: "+e.Message);
				Console.OpenStandardOutput();
                debugLog.WriteToLog("Exception: " + e.Message);
			}
            
			finally
			{
                if (zipOut != null)
                {
                    zipOut.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
                // The finished zip is moved up one level, out of the folder it archives; an
                // existing file of that name there is replaced.
                if (fileName != null && parentName != null)
                {
                    if (File.Exists(parentName + "\\" + fileName))
                        File.Delete(parentName + "\\" + fileName);
                    File.Move(curDir + "\\" + fileName, parentName + "\\" + fileName);
                    debugLog.WriteToLog("Copy Torritix collection from " + curDir + "\\" + fileName + " to "
                        + parentName + "\\" + fileName);
                }
			}
		
		}
	
		//============================================================================================================
		//THIS METHOD GENERATES FILES NAMES WITH ARRAYLIST RETURN TYPE
		//============================================================================================================
		
        static System.Collections.ArrayList GenerateFileList(string Dir)
		{
            System.Collections.ArrayList fils = new System.Collections.ArrayList();
		    debugLog.WriteToLog("Getting list of files to be added to zip");
            // Only the top level is listed; files in subfolders are not added.
            foreach (string file in Directory.GetFiles(Dir)) // add only files, there will be no directories
				fils.Add(file);
			
			return fils;
		}

        /// <summary>
        /// The debug log is added last, so its contents reflect the run up to this point; this
        /// expects the zip that createZip made in curDir and logs a failure when it is not there.
        /// </summary>
        public void AddFileToZip(string curDir)
        {
            ZipFile zipFile = null;
            string zipFileName = curDir + "\\" + fileName;

            try
            {
                debugLog.WriteToLog("dallerix zip file: " + zipFileName);
                zipFile = new ZipFile(zipFileName);
                zipFile.BeginUpdate();

                FileInfo info = new FileInfo(debugLog.DebugLogFile);
                // This archive path has a leading backslash, unlike the entries made by createZip.
                zipFile.Add(debugLog.DebugLogFile, @"\NonRENRILIO_Attached_Windows_Hosts\" + info.Name);

                zipFile.CommitUpdate();

            }
            catch (Exception e)
            {
                debugLog.WriteToLog(e.Message);
            }
            finally
            {
                if (zipFile != null)
                {
                    zipFile.Close();
                }
            }
        }
	}
}
