/*
 * Collects adapter data by running the bcu.exe command-line tool and writing each command it runs,
 * with its output, to BCU_Data.txt in the result folder. Collect is the thread entry point: it
 * opens the output file, then GatherFCHBAInfo looks up the tool's directory in the registry, runs
 * "adapter --list" and "port --list", parses their output with regular expressions, and runs
 * further commands for each adapter, hwpath and port found. RunCommand returns a fresh GetBCUInfo
 * that only carries the captured output back to the caller, while Util.executeCommand runs the
 * commands whose output is not parsed. The writer, install location and completion event belong to
 * the instance built with the event constructor.
 */
using Microsoft.Win32;
using System.Management;
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace DalleRix
{
    class GetBCUInfo
    {
        /// <summary>
        /// Shared logger instance; every step of the run is traced here separately from the data
        /// file.
        /// </summary>
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        /// <summary>
        /// Set by CheckForBCUInstallation and read by GatherFCHBAInfo to build the bcu.exe path, so
        /// the check must run first; it holds a directory ending in a separator, e.g. C:\T\.
        /// </summary>
        string installLocation;

        /// <summary>
        /// Filled only on the instances that RunCommand returns, where it holds the tool's full
        /// standard output for the caller to parse.
        /// </summary>
        StringBuilder OutputStream = new StringBuilder();
        public Exception RunExcepiton;

        /// <summary>
        /// Set in Collect's finally to signal completion; Collect also registers a one-shot wait on
        /// it that runs bcuEventAbort once it is signaled.
        /// </summary>
        ManualResetEvent bcuInfoEvent;
        /// <summary>
        /// Created by CreateBCUDataFile and closed in Collect's finally; it stays null if the file
        /// could not be created, which is why the close is guarded.
        /// </summary>
        StreamWriter bcuInfoWriter;
        #region Public Methods
        /// <summary>
        /// Constructor for the collecting thread; Collect needs the event passed here.
        /// </summary>
        public GetBCUInfo(ManualResetEvent bcuInfoEvent)
        {
            this.bcuInfoEvent = bcuInfoEvent;
        }

        /// <summary>
        /// Used by RunCommand to build result carriers, which have no event or writer of their own.
        /// </summary>
        public GetBCUInfo()
        {
        }

        /// <summary>
        /// Runs one executable with optional arguments, echoing a header and the output to the
        /// writer and the log, and returns a new instance whose OutputStream holds the output. On
        /// failure the error is written and logged and the returned OutputStream holds only what
        /// was read before the failure, usually nothing, so the caller's regex finds no matches and
        /// its loops do no work.
        /// </summary>
        GetBCUInfo RunCommand(string executable, string argument, TextWriter writer)
        {
            GetBCUInfo c = new GetBCUInfo();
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
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Executing Command :: " + executable);
                if (argument != null && argument.Length > 0)
                {
                    bcuInfoWriter.WriteLine("with argument/s :: " + argument);
                    p.StartInfo.Arguments = argument;
                }
                // Redirecting standard output requires UseShellExecute to be false.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // Reading to the end before WaitForExit keeps the child from blocking on a full
                // output pipe while this thread waits for it to exit.
                output = p.StandardOutput.ReadToEnd();
                c.OutputStream.Append(output);
                p.StandardOutput.BaseStream.Flush();
                writer.WriteLine(output);
                p.WaitForExit();
                p.Close();
                debugLog.WriteToLog("Executing Command :: " + executable + "Finished");
            }

            catch (Exception e)
            {
                writer.WriteLine();
                writer.WriteLine("Failed to execute command : " + executable + " with arugments " + argument + " on this host machine.");
                debugLog.WriteToLog("Failed to execute command : " + executable + " with arugments " + argument + " on this host machine. Exception Occurred : " + e.Message);
            }

            return c;
        }

        /// <summary>
        /// Thread entry point taking the collector name as context. Order: register the abort wait,
        /// create the data file, gather, then close the writer and set the event in finally, so the
        /// event is signaled even when file creation or gathering throws.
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
            // A timeout of -1 means no timeout and true means the callback runs once, on a pool
            // thread, when the event is signaled, including by the Set in the finally below; it
            // receives this collecting thread as its state.
            ThreadPool.RegisterWaitForSingleObject(bcuInfoEvent, new WaitOrTimerCallback(bcuEventAbort), Thread.CurrentThread, -1, true);
            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                // If the file cannot be created the exception goes to the catch below and
                // gathering is skipped.
                CreateBCUDataFile();
                GatherFCHBAInfo();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + e.Message);
            }
            finally
            {
                if (bcuInfoWriter != null)
                {
                    bcuInfoWriter.Close();
                }
                bcuInfoEvent.Set();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Callback for the registered wait; hands the thread and the writer to Util.doCleanUp.
        /// timedOut cannot be true because the wait has no timeout.
        /// </summary>
        void bcuEventAbort(object state, bool timedOut)
        {
            Util.doCleanUp(state, bcuInfoWriter);
        }
        void CreateBCUDataFile()
        {
            debugLog.WriteToLog("Inside CreateBCUDataFile() function.");
            // FileMode.Create replaces any existing BCU_Data.txt.
            bcuInfoWriter = Util.writeToFile("./" + DalleRix.resultFolderName + "/BCU_Data.txt", FileMode.Create);
            debugLog.WriteToLog("Created file " + "BCU_Data.txt");
        }
        /// <summary>
        /// Runs the tool only when CheckForBCUInstallation finds it, in stages: adapter numbers
        /// from "adapter --list", their hwpaths from "adapter --query", and port ids from "port
        /// --list". Exceptions are logged here and not rethrown, so Collect still logs success
        /// afterwards.
        /// </summary>
        void GatherFCHBAInfo()
        {
            bool execute = CheckForBCUInstallation();
            debugLog.WriteToLog("Inside GatherFCHBAInfo() for Galvevik");
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                if (execute)
                {
                    string path = Path.Combine(installLocation, "bcu.exe");
                    debugLog.WriteToLog("Executing commands to gather Galvevik CNA card information...");
                    GetBCUInfo bcuInfoObj = RunCommand(path, "adapter --list", bcuInfoWriter);
                    // Captures the first of two whitespace-separated numbers that are followed by
                    // text up to a carriage return, e.g. "1   2   x\r" captures "1"; text with no
                    // carriage return after it does not match.
                    MatchCollection adapterListMatch = Regex.Matches(bcuInfoObj.OutputStream.ToString(), @"(\d+)\s+\d+\s+.*\r", RegexOptions.IgnoreCase);
                    if (adapterListMatch.Count > 0)
                    {
                        foreach (Match adapterID in adapterListMatch)
                        {
                            // Trim strips surrounding whitespace, including a carriage return,
                            // before the adapter number becomes the query argument.
                            GetBCUInfo bcuInfoObj1 = RunCommand(path, "adapter --query " + adapterID.Groups[1].Value.Replace(@"\r", "").Trim(), bcuInfoWriter);
                            // Captures everything after "hwpath:" and its spaces up to the line
                            // feed, e.g. "hwpath:   0/0\r" captures "0/0\r", which is trimmed to
                            // "0/0" below.
                            MatchCollection adapterQueryMatch = Regex.Matches(bcuInfoObj1.OutputStream.ToString(), @"hwpath:\s+(.*)", RegexOptions.IgnoreCase);
                            if (adapterQueryMatch.Count > 0)
                            {
                                foreach (Match port in adapterQueryMatch)
                                {
                                    // Each hwpath gets a dcb query and a dcb stats run;
                                    // Util.executeCommand receives the bcu-prefixed text and the
                                    // bare argument.
                                    Util.executeCommand(path, "bcu dcb --query " + port.Groups[1].Value.Replace(@"\r", "").Trim(), "dcb --query " + port.Groups[1].Value.Replace(@"\r", "").Trim(), bcuInfoWriter);
                                    Util.executeCommand(path, "bcu dcb --stats " + port.Groups[1].Value.Replace(@"\r", "").Trim(), "dcb --stats " + port.Groups[1].Value.Replace(@"\r", "").Trim(), bcuInfoWriter);
                                }
                            }
                        }
                    }
                    // Runs whether or not the first stage found any adapter.
                    GetBCUInfo bcuInfoObjL = RunCommand(path, "port --list", bcuInfoWriter);
                    // Captures slash-separated port ids followed by a number or dash and three
                    // more fields, e.g. "1/0  2  a  b  c" captures "1/0"; the capture is used as
                    // is, without trimming.
                    MatchCollection portListMatch = Regex.Matches(bcuInfoObjL.OutputStream.ToString(), @"(\d+\/\d+)\s+(?:\d+|-)\s+\S+\s+\S+\s+(?:\S+|-+)", RegexOptions.IgnoreCase);
                    if (portListMatch.Count > 0)
                    {
                        foreach (Match portID in portListMatch)
                        {
                            // Seven commands run for each port, each adding its output to the data
                            // file.
                            Util.executeCommand(path, "bcu fabric --stats " + portID.Groups[1].Value.ToString(), "fabric --stats " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                            Util.executeCommand(path, "bcu lport --query " + portID.Groups[1].Value.ToString(), "lport --query " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                            Util.executeCommand(path, "bcu vhba --query " + portID.Groups[1].Value.ToString(), "vhba --query " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                            Util.executeCommand(path, "bcu ratelim --query " + portID.Groups[1].Value.ToString(), "ratelim --query " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                            Util.executeCommand(path, "bcu rport --list " + portID.Groups[1].Value.ToString(), "rport --list " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                            Util.executeCommand(path, "bcu vhba --stats " + portID.Groups[1].Value.ToString(), "vhba --stats " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                            Util.executeCommand(path, "bcu port  --query " + portID.Groups[1].Value.ToString(), "port  --query " + portID.Groups[1].Value.ToString(), bcuInfoWriter);
                        }
                    }
                }
                else
                {
                    // The not-installed case is written into the data file itself, so the file
                    // states why it holds no tool output.
                    bcuInfoWriter.WriteLine("Galvevik Command-Line Utility BCU, is not Installed. Cannot gather information for Galvevik CNA cards.");
                    debugLog.WriteToLog("Galvevik Command-Line Utility BCU, is not Installed. Cannot gather information for Galvevik CNA cards.");
                }
                sw.Stop();
                TimeSpan ts = sw.Elapsed;
                // Milliseconds / 10 gives hundredths: 1 minute 5.437 seconds formats as
                // "00:01:05.43". Hours leaves out whole days.
                string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Finished GatherFCHBAInfo() for Galvevik: " + "Exectution Time : " + elapsedTime);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Failed to collect data for Galvevik Adapters " + e.Message);
            }
        }


        /// <summary>
        /// Derives the tool's directory from the ImagePath value of the hcmagent service under
        /// ControlSet001: the text before "hbaagent\" with quotes removed, e.g.
        /// "\"C:\T\hbaagent\x.exe\"" gives "C:\T\". Returns false if the service key is missing
        /// (installLocation left as is) or if the value is missing or lacks "hbaagent\" after its
        /// first character (installLocation cleared).
        /// </summary>
        protected bool CheckForBCUInstallation()
        {
            string baseKey = string.Empty, resultPath = string.Empty, registryKey = "ImagePath";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\ControlSet001\Services\hcmagent");
            if (key == null)
            {
                return false;
            }
            else
            {
                baseKey = @"SYSTEM\ControlSet001\Services\hcmagent";
            }
            // The key is opened again for each read rather than reusing key.
            if (Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey) != null)
            {
                resultPath = Registry.LocalMachine.OpenSubKey(baseKey).GetValue(registryKey).ToString();
            }
            // IndexOf > 0 also rejects a value that begins with "hbaagent\", since no directory
            // would precede it.
            if (resultPath.Length > 0 && resultPath.IndexOf("hbaagent\\") > 0)
            {
                debugLog.WriteToLog("Galvevik Command-Line Utility installed on the host! ");
                installLocation = (resultPath.Substring(0, resultPath.IndexOf("hbaagent\\"))).Replace("\"", "");
                debugLog.WriteToLog("Install location for BCU.exe : " + installLocation);
            }
            else
            {
                installLocation = string.Empty;
                return false;
            }
            return true;
        }
        #endregion
    }
}
