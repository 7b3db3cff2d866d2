/*
 * Gathers host configuration data into a result folder under the current directory and then zips
 * that folder. Main reads an optional timeout in minutes from args[0] and passes the parse outcome
 * through a static flag to doCollect. doCollect creates the folder and queues eleven collector
 * objects on the thread pool, each holding its own ManualResetEvent from getNewManualResetEvent.
 * It then waits on all of those events up to the timeout; if time runs out, it sets every event
 * itself, which fires the cleanup callbacks of collectors that registered a wait on their event.
 * Afterwards it writes PCI vendor and device IDs read from the registry to DeviceID.txt and zips
 * the folder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using zipper;
using Microsoft.Win32;
using System.Diagnostics;

namespace DalleRix
{
    public class DalleRix
    {
        /// <summary>
        /// Native imports used by HideWindow: the handle from GetConsoleWindow is what ShowWindow
        /// hides.
        /// </summary>
        [DllImport("user32.dll")]
        static extern int ShowWindow(int Handle, int showState);

        // Get a handle to the console window of the current process
        [DllImport("kernel32.dll")]
        public static extern int GetConsoleWindow();
        /// <summary>
        /// Prefix the shown collectors put on their start and finish log lines, so progress lines
        /// share one searchable key.
        /// </summary>
        public static string statusKey = "STATUS";
        /// <summary>
        /// doCollect creates this folder under curDir, and the collectors write into it through
        /// relative './' paths; both resolve to the same place only while the process's current
        /// directory stays unchanged.
        /// </summary>
        public static string resultFolderName = "NonRENRILIO_Attached_Windows_Hosts";
        /// <summary>
        /// Fallback wait in minutes, used when no argument is given or the argument fails to parse.
        /// </summary>
        static long exeDefaultTimeOutMinutes = 30;
        /// <summary>
        /// Effective wait for all collectors; it is set from args[0] in Main or replaced by the
        /// default in doCollect, and is 0 until then.
        /// </summary>
        static long exeTimeOutMinutes = 0;
        /// <summary>
        /// Carries the outcome of parsing args[0] from static Main to the instance method
        /// doCollect; it stays false when no argument is given.
        /// </summary>
        private static bool conversionSuccessfull;
        /// <summary>
        /// Completion events of the queued collectors; doCollect waits on this list as a whole, so
        /// a collector whose event was not created through getNewManualResetEvent is not waited
        /// for.
        /// </summary>
        private List<ManualResetEvent> sectionsCompleted = new List<ManualResetEvent>();
        /// <summary>
        /// Captured when the DalleRix instance is built; both the result folder and the zip step
        /// use this path.
        /// </summary>
        string curDir = Directory.GetCurrentDirectory();

        //function to hide the console window
        public void HideWindow()
        {
            int getconsoleWindow = GetConsoleWindow();
            ShowWindow(getconsoleWindow, 0); //0 = SW_HIDE
        }

        /// <summary>
        /// This method gets the new ManualResetEvent object
        /// on each call and adds the created EventHandler 
        /// to sectionsCompleted list.
        /// </summary>
        /// <returns>ManualResetEvent</returns>
        private ManualResetEvent getNewManualResetEvent()
        {
            // Created unsignaled so that WaitAll in doCollect blocks until the collector calls Set
            // or the timeout path sets it.
            ManualResetEvent mre = new ManualResetEvent(false);
            sectionsCompleted.Add(mre);
            return mre;
        }

        ///<summary>
        /// Entry point: reads the optional timeout argument and starts the collection.
        /// </summary>
        ///
        public static void Main(string[] args)
        {
            conversionSuccessfull = false;
            // With no argument the flag stays false, and doCollect falls back to the default
            // timeout.
            if (args.Length > 0)
            {
                exeTimeOutMinutes = exeDefaultTimeOutMinutes;
                // TryParse always assigns its out argument: for "45" the wait becomes 45 minutes
                // and the flag true; for "abc" it becomes 0 and the flag false, and doCollect then
                // restores the 30-minute default.
                conversionSuccessfull = Int64.TryParse(args[0], out exeTimeOutMinutes);      
            }
            

            // Main is static, so the per-run state (the event list and curDir) lives in this
            // instance.
            DalleRix dalleRix = new DalleRix();
            dalleRix.doCollect();
        }

        /// <summary> This method invokes all the threads to gather information,
        ///  waits for them within the timeout and zips the result folder.
        /// </summary>
        private void doCollect()
        {

            // The default is applied here, after Main has parsed, so a failed parse that left the
            // value at 0 does not reach WaitAll.
            if (!conversionSuccessfull)
            {
                exeTimeOutMinutes = exeDefaultTimeOutMinutes;
                debugLog.WriteToLog("Incorrect/No timeout value passed to DalleRix , using default timeout value - " +exeTimeOutMinutes + " minutes");
            }
            else
            {
                debugLog.WriteToLog("Timeout value passed to dallerix exe is - " + exeTimeOutMinutes);
            }

            debugLog.WriteToLog("Inside doCollect() function of DalleRix");
            HideWindow();

            String resultFolder = curDir + "\\" + resultFolderName;
            // CreateDirectory does nothing if the folder already exists; the folder must exist
            // before any collector is queued, because each collector opens its output file inside
            // it.
            Directory.CreateDirectory(resultFolder);
            debugLog.WriteToLog("Created folder " + resultFolder + "successfully");

                /// -------server info thread started-----
                GetServerInfo getServerInfo = new GetServerInfo(getNewManualResetEvent());
                // Each collector gets its event before it is queued, so the event is already in
                // sectionsCompleted when WaitAll copies the list; the collectors use the string
                // state as their thread name and log label.
                ThreadPool.QueueUserWorkItem(getServerInfo.Collect, "ServerInfo ");

                /// -------BASP  thread started----------

                BASPInfo basp = new BASPInfo(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(basp.Collect, "BASP ");

                /// ---------NIC thread started

                GetNicInfo getNic = new GetNicInfo(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getNic.Collect, "NIC ");

                ///----------------------iSCSI HBA started-------------------------------

                GetIscsiHBAInfo getIscsiHBA = new GetIscsiHBAInfo(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getIscsiHBA.Collect, "iSCSI HBA ");


            ///---------------------iSCSI started-------------------------

            GetISCSIInfo getISCSI = new GetISCSIInfo(getNewManualResetEvent());
            ThreadPool.QueueUserWorkItem(getISCSI.Collect, "iSCSI ");

            ///-----------Hyper -V thread started---------------------------------------

            debugLog.WriteToLog("Checking whether HyperV is enabled using WMI query Win32_ServerFeature.");

            GetHyperVInfo getHyperV = new GetHyperVInfo(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getHyperV.Collect, "HyperV ");

                //collecting FC-HBA information
                GetFCHBAInfo getFCHBA = new GetFCHBAInfo(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getFCHBA.Collect, "FC-HBA ");

                //collecting BCU information
                GetBCUInfo getBCUInfo = new GetBCUInfo(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getBCUInfo.Collect, "BCU ");

                //collecting backupLog information 
                GetBackupLogs getBUlogs = new GetBackupLogs(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getBUlogs.Collect, "BackUp Log ");

                //collecting MSInfo32 information 
                GetMsInfo32 getMsInfo32 = new GetMsInfo32(getNewManualResetEvent());
                ThreadPool.QueueUserWorkItem(getMsInfo32.Collect, "MSInfo32 ");

                //collecting SAS HBA information 
                GetSASHBAInfo getSASHBA = new GetSASHBAInfo(getNewManualResetEvent());
                // Eleven events are now in the list, which is within the 64-handle limit of
                // WaitHandle.WaitAll.
                ThreadPool.QueueUserWorkItem(getSASHBA.Collect, "SASHBA ");

            ///--------check whether all threads finished execution or not--------------
            //ThreadPool is waiting for all threads,
            //if within the timeout the threads are not completed then
            //it will move further.
            if (!WaitHandle.WaitAll(sectionsCompleted.ToArray(), TimeSpan.FromMinutes(exeTimeOutMinutes)))
                {
                    //this will happen when we will receive the time out
                    foreach (ManualResetEvent mre in sectionsCompleted)
                    {
                        // After a timeout every event is set, whether its collector finished or
                        // not; for collectors that registered a wait on their event, this fires
                        // their abort callback, and the main thread moves on to the device ID step
                        // without waiting further.
                        mre.Set();
                    }
                }
            

            // FileMode.Create replaces any DeviceID.txt already in the folder; the writer may be
            // null, which the check below handles before Close.
            StreamWriter writer = Util.writeToFile("./" + resultFolderName + "/DeviceID.txt", FileMode.Create);
            //-----------Collect the Device ID Information using Registry tool ----------------
            detectVendorAndDeviceId(writer);
            if (writer != null)
                writer.Close();
            

            //zip the entire folder
            zipperClass zipper = new zipperClass();
            // Zipping runs only after the wait and after DeviceID.txt is closed, so whatever the
            // collectors wrote before finishing or timing out, and the device list, are on disk
            // when the folder is archived.
            zipper.createZip(resultFolder);

            zipper.AddFileToZip(curDir);

        }
        /// <summary>
        /// Static so that static detectVendorAndDeviceId and the instance code log through the same
        /// DebugLogger obtained from DebugLogIntanceCreation.
        /// </summary>
        static public DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        
        /// <summary>
        /// Detects the vendor and device id.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <returns>Boolean</returns>
        public static bool detectVendorAndDeviceId(TextWriter writer)
        {

            // Any exception during the scan, including a malformed hardware ID below, is logged by
            // the catch and turns into a false result.
            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                RegistryKey pciKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\PCI");
                // OpenSubKey returns null when the key is absent, and the method then returns
                // false without writing anything.
                if (pciKey == null)
                    return false;
                string[] subKeyNames = pciKey.GetSubKeyNames();
                if (subKeyNames == null || subKeyNames.Length == 0)
                {
                    writer.WriteLine("There are no subkeys found for " + pciKey);
                    return false;
                }
                // Each child of Enum\PCI is a hardware ID such as
                // VEN_1AB2&DEV_3C4D&SUBSYS_5E6F7A8B&REV_01, and each of that key's children is one
                // device instance.
                foreach (string key in subKeyNames)
                {
                    RegistryKey subkey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\PCI\\" + key);
                    if (subkey == null)
                    {
                        writer.WriteLine("There is no value found for nested key of SYSTEM\\CurrentControlSet\\Enum\\PCI\\" + key);
                        // A missing or empty hardware-ID key stops the whole scan with false,
                        // leaving only the devices written so far.
                        return false;
                    }
                    string[] subKeySubKeyNames = subkey.GetSubKeyNames();
                    if (subKeySubKeyNames == null || subKeySubKeyNames.Length == 0)
                    {
                        writer.WriteLine("There is no value found for nested key of SYSTEM\\CurrentControlSet\\Enum\\PCI\\" + key);
                        return false;
                    }

                    foreach (string _key in subKeySubKeyNames)
                    {

                        // Only instances that carry a DeviceDesc value are reported; the others
                        // are skipped without output.
                        if (Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\PCI\\" + key + @"\" + _key).GetValue("DeviceDesc") != null)
                        {

                            //get details from Registry Key
                            RegistryKey pciSubKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\PCI\\" + key + @"\" + _key);
                            string tmp = Convert.ToString(pciSubKey.GetValue("DeviceDesc"));
                            String locationInformation = Convert.ToString(pciSubKey.GetValue("LocationInformation"));

                            //extract Additional Details
                            string[] devDetails = key.Split('&');
                            // Worked example for VEN_1AB2&DEV_3C4D&SUBSYS_5E6F7A8B&REV_01:
                            // vendorId is 1AB2 and deviceId is 3C4D; a part without the expected
                            // prefix yields an empty string.
                            string vendorId = ((devDetails[0].Split('_')[0] == "VEN") ? devDetails[0].Split('_')[1] : "");
                            string deviceId = ((devDetails[1].Split('_')[0] == "DEV") ? devDetails[1].Split('_')[1] : "");
                            // The SUBSYS value is split by position: its first four characters
                            // give subSystemId (5E6F) and the next four give subVendorId (7A8B); a
                            // key with fewer than three '&' parts, or a shorter SUBSYS value,
                            // throws and ends the scan through the catch.
                            string subSystemId = (devDetails[2].Split('_')[0] == "SUBSYS") ? devDetails[2].Split('_')[1].Substring(0, 4) : "";
                            string subVendorId = (devDetails[2].Split('_')[0] == "SUBSYS") ? devDetails[2].Split('_')[1].Substring(4, 4) : "";

                            //Write to the file
                            writer.WriteLine("Device Id and Vendor Id");
                            writer.WriteLine("-----------------------");

                            writer.WriteLine("Device Description:" + tmp);
                            writer.WriteLine("LocationInformation:" + locationInformation);
                            writer.WriteLine("Vendor ID: " + vendorId);
                            writer.WriteLine("Device ID: " + deviceId);
                            writer.WriteLine("Sub System ID: " + subSystemId);
                            writer.WriteLine("Sub Vendor ID: " + subVendorId);
                            writer.WriteLine();
                        }
                    }
                }
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;           
                // Hundredths of a second come from Milliseconds / 10, so 1 minute 5.437 seconds
                // prints as 00:01:05.43.
                String executionTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
                debugLog.WriteToLog("Finished deviceid() : Exectution Time : " + executionTime);
                Console.WriteLine("Finished deviceid() : Exectution Time : " + executionTime);
                return true;
            }
            catch (Exception ex)
            {
                debugLog.WriteToLog(ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

    }
}
