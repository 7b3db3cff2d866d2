/*
 * Collects fibre channel adapter data from two vendor command-line tools into FC_HBA_Data.txt in
 * the result folder. Collect opens the file and calls GatherFCHBAInfo, which first locates the
 * scli tool through the registry or PATH and runs its version and full-report commands, then
 * locates hbacmd through the registry, lists adapters and runs eight commands for each port WWN
 * found. Both lookups store their result in the shared installLocation field, so each tool's path
 * is built right after its own lookup. RunCommand captures output the caller parses, while
 * Util.executeCommand runs the rest.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.Management;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;


namespace DalleRix
{
    class GetFCHBAInfo
    {
        /// <summary>
        /// Written by each lookup in turn (GatherInfoForEmulexAdapters clears it first) and read
        /// right after to build the tool path; empty when nothing was found.
        /// </summary>
        string installLocation = String.Empty;
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Filled only on instances returned by RunCommand, holding the child process's complete
        /// standard output.
        /// </summary>
        StringBuilder OutputStream = new StringBuilder();
        public Exception RunExcepiton;

        /// <summary>
        /// Signaled in Collect's finally; the one-shot wait Collect registers on it runs
        /// fcHBAEventAbort.
        /// </summary>
        ManualResetEvent fcHBAEvent;
        /// <summary>
        /// Created by CreateFCHBADataFile and closed in Collect's finally; null if creation failed,
        /// hence the guarded close.
        /// </summary>
        StreamWriter fcHBAWriter;
        #region Public Methods
        /// <summary>
        /// Constructor for the collecting thread; Collect needs this event.
        /// </summary>
        public GetFCHBAInfo(ManualResetEvent fcHBAEvent)
        {
            this.fcHBAEvent = fcHBAEvent;
        }

        /// <summary>
        /// Used by RunCommand for result carriers that have no event or writer.
        /// </summary>
        public GetFCHBAInfo()
        {
        }
        /// <summary>
        /// Thread entry point: names the thread from the context, registers the abort wait, creates
        /// the file, gathers, then closes the writer and sets the event in finally so completion is
        /// signaled even after an exception.
        /// </summary>
        public void Collect(object threadContext)
        {
            try
            {
                Thread.CurrentThread.Name = threadContext.ToString();
            }
            catch (InvalidOperationException)
            {
                // A pool thread named by an earlier collector keeps that name.
            }
            // -1 means no timeout and true means the callback runs once; it gets the collecting
            // thread as state and also runs when the finally below sets the event.
            ThreadPool.RegisterWaitForSingleObject(fcHBAEvent, new WaitOrTimerCallback(fcHBAEventAbort), Thread.CurrentThread, -1, true);
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                CreateFCHBADataFile();
                GatherFCHBAInfo();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + e.Message);
            }
            finally
            {
                if (fcHBAWriter != null)
                {
                    fcHBAWriter.Close();
                }
                fcHBAEvent.Set();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Hands the thread and writer to Util.doCleanUp; timedOut stays false because the wait has
        /// no timeout.
        /// </summary>
        void fcHBAEventAbort(object state, bool timedOut)
        {
            Util.doCleanUp(state, fcHBAWriter);
        }
        /// <summary>
        /// Runs one command, echoing a header, the arguments and the output to the writer and the
        /// log, and returns a new instance carrying the output. On failure it writes and logs the
        /// error and the returned output is usually empty, so the caller's regex loop does nothing.
        /// </summary>
        GetFCHBAInfo RunCommand(string executable, string argument, TextWriter writer)
        {
            GetFCHBAInfo c = new GetFCHBAInfo();
            c.OutputStream = new StringBuilder();
            c.RunExcepiton = null;
            Process p;
            string output = String.Empty;
            try
            {
                p = new Process();
                p.StartInfo.FileName = executable;
                writer.WriteLine();
                writer.WriteLine("---------------------------------------------------------------------------");
                writer.WriteLine("Executing Command :: " + executable);
                debugLog.WriteToLog("\n");
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Executing Command :: " + executable);
                if (argument != null && argument.Length > 0)
                {
                    writer.WriteLine("with argument/s :: " + argument);
                    debugLog.WriteToLog("with argument/s :: " + argument);
                    p.StartInfo.Arguments = argument;
                }
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // pipe.
                output = p.StandardOutput.ReadToEnd();
                c.OutputStream.Append(output);
                writer.WriteLine(output);
                p.StandardOutput.BaseStream.Flush();
                p.WaitForExit();
                p.Close();
            }

            catch (Exception e)
            {
                writer.WriteLine();
                writer.WriteLine("Failed to execute command : " + executable + " with arugments " + argument + " on this host machine.");
                debugLog.WriteToLog("Failed to execute command : " + executable + " with arugments " + argument + " on this host machine. Exception Occurred : " + e.Message);
            }

            return c;
        }
        void CreateFCHBADataFile()
        {
            debugLog.WriteToLog("Inside CreateFCHBAData() function.");
            // FileMode.Create replaces any existing FC_HBA_Data.txt.
            fcHBAWriter = Util.writeToFile("./" + DalleRix.resultFolderName + "/FC_HBA_Data.txt", FileMode.Create);
            debugLog.WriteToLog("Created file " + "FC_HBA_Data.txt");
        }
        /// <summary>
        /// Runs the scli stage, then the hbacmd stage; a failed lookup only writes a note and moves
        /// on. Any exception skips the remaining work of both stages and writes a zero adapter
        /// count line, whatever its cause.
        /// </summary>
        void GatherFCHBAInfo()
        {
            bool execute = true;
            Stopwatch sw = new Stopwatch();

            try
            {
                fcHBAWriter.WriteLine("Gathering information for QLogic FC HBA cards...");
                debugLog.WriteToLog("Inside GatherFCHBAInfo()");
                sw.Start();

                // Besides the result, the lookup fills installLocation as a side effect.
                execute = GatherInfoForQLogicAdapters();
                if (!execute)
                {
                    fcHBAWriter.WriteLine("Qlogic SANsurfer FC CLI is not installed on the host machine. Cannot gather QLogic FC HBA information.");
                    debugLog.WriteToLog("Qlogic SANsurfer FC CLI is not installed on the host machine. Cannot gather QLogic FC HBA information.");
                }
                else
                {
                    string executable = "scli.exe";
                    // A QConvergeConsoleCLI directory, whether from the registry value or from
                    // PATH, is run through scli.bat instead of scli.exe.
                    if (installLocation.Contains("QConvergeConsoleCLI"))
                    {
                       executable = "scli.bat";
                    }
                    string path = Path.Combine(installLocation, executable);
                    debugLog.WriteToLog("Executing scli commands");
                    // Runs the version and "-z all" reports; their output is written but not
                    // parsed.
                    Util.executeCommand(path, "scli -v output", "-v", fcHBAWriter);
                    Util.executeCommand(path, "scli -z all output", "-z all", fcHBAWriter);
                }

                fcHBAWriter.WriteLine("Gathering information for Emulex FC HBA cards...");
                // This lookup clears installLocation first, so the scli directory is never reused
                // for hbacmd.
                execute = GatherInfoForEmulexAdapters();
                if (!execute)
                {
                    fcHBAWriter.WriteLine("Emulex HBAnyware CLI is not installed on the host machine. Cannot gather Emulex FC HBA information.");
                    debugLog.WriteToLog("Emulex HBAnyware CLI is not installed on the host machine. Cannot gather Emulex FC HBA information.");
                }
                else
                {
                    string path = Path.Combine(installLocation, "hbacmd.exe");
                    debugLog.WriteToLog("Executing hbacmd commands");
                    Util.executeCommand(path, "hbacmd version output", "version", fcHBAWriter);
                    GetFCHBAInfo hbaInfoObj = RunCommand(path, "listhba", fcHBAWriter);
                    // Captures the text after "Port WWN :" and one whitespace character to the
                    // line feed, e.g. "Port WWN : 10:00:aa\r" captures "10:00:aa\r"; each match is
                    // one port.
                    MatchCollection portWwnMatch = Regex.Matches(hbaInfoObj.OutputStream.ToString(), @"Port\s+WWN\s+:\s(.*)", RegexOptions.IgnoreCase);
                    if (portWwnMatch.Count > 0)
                    {
                        foreach (Match port in portWwnMatch)
                        {
                            // Trim removes surrounding whitespace, including the trailing carriage
                            // return, before the WWN is used as an argument.
                            string wwn = port.Groups[1].Value.Replace(@"\r", "").Trim();
                            // Eight commands run for each WWN, all writing to the data file.
                            Util.executeCommand(path, "hbacmd hbaattrib " + wwn, "hbaattrib " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd portattrib " + wwn, "portattrib " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd PortStat " + wwn, "PortStat " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd ServerAttrib " + wwn, "ServerAttrib " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd GetVPD " + wwn, "GetVPD " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd GetDriverParams " + wwn, "GetDriverParams " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd LoadList " + wwn, "LoadList " + wwn, fcHBAWriter);
                            Util.executeCommand(path, "hbacmd PciData " + wwn, "PciData " + wwn, fcHBAWriter);
                        }
                    }
                }
                sw.Stop();
                TimeSpan ts = sw.Elapsed;
                string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Finished GatherFCHBAInfo() : " + "Exectution Time : " + elapsedTime);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
            }
            catch (Exception e)
            {
                // Reached for any exception in either stage, not only when no adapter exists.
                fcHBAWriter.WriteLine("Number of FC HBA connected : 0 ");
                debugLog.WriteToLog("Number of FC HBA connected : 0 " + e.Message);
            }
        }

        /// <summary>
        /// Finds the scli directory from the ImagePath value of the CLI's key, trying the
        /// Wow6432Node key first and the native key second. A value containing "scli.exe" after its
        /// first character yields the text before it with quotes removed, e.g. "\"C:\Q\scli.exe\""
        /// gives "C:\Q\"; any other non-empty value is used as is. An empty or missing value leads
        /// to a PATH search instead. Only the registry route writes the found note.
        /// </summary>
        protected bool GatherInfoForQLogicAdapters()
        {
            bool execute = true;
            string baseKey = String.Empty, resultPath = String.Empty, registryKey = "ImagePath";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\QLogic Corporation\SANsurfer FC CLI");
            if (key == null)
            {
                execute = false;
            }
            else
            {
                baseKey = @"SOFTWARE\Wow6432Node\QLogic Corporation\SANsurfer FC CLI";
            }
            // The native key is tried only when the Wow6432Node key is missing.
            if (execute == false)
            {
                key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\QLogic Corporation\SANsurfer FC CLI");
                if (key == null)
                {
                    execute = false;
                }
                else
                {
                    baseKey = @"SOFTWARE\QLogic Corporation\SANsurfer FC CLI";
                }
            }
            if (Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey) != null)
            {
                resultPath = Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey).ToString();
            }
            if (resultPath.Length > 0)
            {
                if (resultPath.IndexOf("scli.exe") > 0)
                {
                    installLocation = resultPath.Substring(0, resultPath.IndexOf("scli.exe")).Replace("\"", "");
                }
                else
                {
                    installLocation = resultPath;
                }
            }
            else
            {
                //Checking for scli.bat path
                string pathVariable = System.Environment.GetEnvironmentVariable("PATH");
                // PATH entries are split on semicolons; the first existing directory whose name
                // contains QConvergeConsoleCLI wins.
                string[] paths = pathVariable.Split(';');
                foreach (String item in paths)
                {
                    if (item.Contains("QConvergeConsoleCLI") && Directory.Exists(item))
                    {
                        installLocation = item;
                        return true;
                    }
                }
                installLocation = string.Empty;
                return false;
            }
            fcHBAWriter.WriteLine("Qlogic SANsurfer FC CLI found installed on the host machine");
            debugLog.WriteToLog("Qlogic SANsurfer FC CLI found installed on the host machine");
            return true;
        }

        /// <summary>
        /// Finds the hbacmd directory from HBAnywareDir, trying the Wow6432Node key then the native
        /// key; a value containing "Util" but not "HBAnyware" gets "HBAnyware\" appended, e.g.
        /// "C:\Util\" gives "C:\Util\HBAnyware\". Otherwise it falls back to OCManagerDir under the
        /// OCManager key with the same rule and "OCManager\". Returns false when neither value is
        /// accepted.
        /// </summary>
        protected bool GatherInfoForEmulexAdapters()
        {
            bool execute = true;
            string baseKey = String.Empty, resultPath = String.Empty, registryKey = "HBAnywareDir";
            installLocation = String.Empty;
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Emulex\HBAnyware");
            if (key == null)
            {
                execute = false;
            }
            else
            {
                baseKey = @"SOFTWARE\Wow6432Node\Emulex\HBAnyware";
            }
            if (execute == false)
            {
                key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Emulex\HBAnyware");
                if (key == null)
                {
                    execute = false;
                }
                else
                {
                    baseKey = @"SOFTWARE\Emulex\HBAnyware";
                }
            }
            // baseKey stays empty when neither HBAnyware key exists; the length check skips the
            // read then.
            if (baseKey.Length > 0 && Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey) != null)
            {
                resultPath = Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey).ToString();
                // The value is joined to the folder name directly, with no separator added.
                if (resultPath.Contains("Util") && !resultPath.Contains("HBAnyware"))
                {
                    installLocation = resultPath + @"HBAnyware\";
                    fcHBAWriter.WriteLine("Emulex HBAnyware CLI found installed on the host machine");
                    debugLog.WriteToLog("Emulex HBAnyware CLI found installed on the host machine");
                    return true;
                }
            }
            //Registry key for Emulex ONECOMMAND MANAGER
            baseKey = @"SOFTWARE\Emulex\OCManager";
            registryKey = "OCManagerDir";
            // Reached when the HBAnyware keys are missing, their value is missing, or the value
            // fails the rule above.
            if (Registry.LocalMachine.OpenSubKey(baseKey) != null)
            {
                if (Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey) != null)
                {
                    resultPath = Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey).ToString();
                    if (resultPath.Contains("Util") && !resultPath.Contains("OCManager"))
                    {
                        installLocation = resultPath + @"OCManager\";
                        // The note keeps the HBAnyware wording even for the OCManager location.
                        fcHBAWriter.WriteLine("Emulex HBAnyware CLI found installed on the host machine");
                        debugLog.WriteToLog("Emulex HBAnyware CLI found installed on the host machine");
                        return true;
                    }
                }
            }
            else
            {
                // Missing OCManager key: returns false with installLocation empty.
                installLocation = string.Empty;
                return false;
            }
            // Key present but value missing or rejected: also false.
            return false;
        }
        #endregion
    }
}
