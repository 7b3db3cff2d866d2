/*
 * Collects diagnostic output from the BACScli.exe command-line tool and from the registry into
 * BASP_Data.txt in the result folder. Collect is the entry point. It opens the file, reads the
 * install folder from HKEY_LOCAL_MACHINE into the static path field, and when the folder is found,
 * runs five collectors on their own threads, each filling its own StringWriter. Each collector
 * lists devices with RunExecutable, which starts the tool, captures its standard output and
 * returns it in a new BASPInfo, then picks identifiers out of that listing with a regular
 * expression and runs more per-device commands with them. After all threads have joined, the five
 * buffers are copied into the file in a fixed order, and a ManualResetEvent registered in Collect
 * triggers baspEventAbort, which hands the threads and writers to Util.doCleanUp.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace DalleRix
{
    /// <summary>
    /// An instance either drives one collection run, when built with the event constructor, or is a
    /// result object made by RunExecutable that carries one tool run's captured output and exit
    /// code.
    /// </summary>
    internal class BASPInfo
    {
        /// <summary>
        /// The single shared logger; its WriteToLog locks a file lock, so all five worker threads
        /// can log at the same time.
        /// </summary>
        DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

        private const String userRoot = "Software\\Broadcom";
        private const String subkey = "BACS";
        /// <summary>
        /// Resolves to Software\Broadcom\BACS; Read opens it under HKEY_LOCAL_MACHINE to find the
        /// tool's install folder.
        /// </summary>
        private const String keyName = userRoot + "\\" + subkey;
        /// <summary>
        /// Filled only on instances returned by RunExecutable; each standard output line is
        /// appended followed by a newline.
        /// </summary>
        private StringBuilder Output;
        /// <summary>
        /// Exit code of the tool for a RunExecutable result; it stays 0 when the executable is
        /// missing or starting it fails.
        /// </summary>
        public int ExitCode;

        // any exception that happened during execution
        public Exception RunExcepiton;
        /// <summary>
        /// Install folder set by Read. It is static, so every worker thread and every result object
        /// sees the same value, and Read must run before any collector builds its BACScli.exe path
        /// from it.
        /// </summary>
        private static string path;
        /// <summary>
        /// Writer for BASP_Data.txt, opened by createOrAppendFile and closed in Collect's finally
        /// block; only the collecting thread writes to it, and the section buffers are copied in
        /// only after the workers have joined.
        /// </summary>
        private StreamWriter baspInfoWriter;

        /// <summary>
        /// One buffer per worker thread, so no two threads write to the same writer;
        /// GetBroadcomHBAInfo copies them into the file once all threads have joined.
        /// </summary>
        private StringWriter iscsiWriter;
        private StringWriter ndisWriter;
        private StringWriter adapterPortsWriter;
        private StringWriter iscsiTargetsWriter;
        private StringWriter devconCFGWriter;
        /// <summary>
        /// Set by writeTimeTakenToDebugLog; GetBroadcomHBAInfo keeps its own local of the same name
        /// instead.
        /// </summary>
        private string elapsedTime;

        /// <summary>
        /// Watched by the wait registered in Collect and set in Collect's finally block; setting it
        /// runs baspEventAbort.
        /// </summary>
        private ManualResetEvent baspEvent;

        /// <summary>
        /// Used for a collection run; Collect needs this event, because it registers a wait on it
        /// and sets it when done.
        /// </summary>
        public BASPInfo(ManualResetEvent baspEvent)
        {
            this.baspEvent = baspEvent;
        }

        /// <summary>
        /// Leaves baspEvent null; RunExecutable uses this for result objects that only carry Output
        /// and ExitCode.
        /// </summary>
        public BASPInfo()
        {
        }

        /// <summary>
        /// Kept in fields rather than locals so baspEventAbort can reach each worker thread; they
        /// stay null until GetBroadcomHBAInfo starts them.
        /// </summary>
        Thread iSCSIThread;
        Thread ndisThread;
        Thread adapterPortsThread;
        Thread iSCSITargetThread;
        Thread devconCFGThread;

        /// <summary>
        /// threadContext supplies the thread name and the label in log lines. The method registers
        /// the abort wait, creates or truncates BASP_Data.txt, runs GetBroadcomHBAInfo, and logs
        /// any exception without rethrowing it. The finally block closes the file before setting
        /// the event, so the file is complete before baspEventAbort runs.
        /// </summary>
        public void Collect(Object threadContext)
        {
            try
            {
                Thread.CurrentThread.Name = threadContext.ToString();
            }
            catch (InvalidOperationException)
            {
                // A pool thread named by an earlier collector keeps that name.
            }
            // A timeout of -1 waits forever, and true makes the callback fire at most once. The
            // collecting thread is passed as state so baspEventAbort can hand it to
            // Util.doCleanUp. Because the finally block below sets the same event, the callback
            // also runs after a normal finish.
            ThreadPool.RegisterWaitForSingleObject(
              baspEvent,
              new WaitOrTimerCallback(baspEventAbort),
              Thread.CurrentThread,
              -1,
              true
            );

            debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + " collection started...");
            try
            {
                // Create truncates a file left from an earlier run.
                createOrAppendFile("./" + DalleRix.resultFolderName + "/BASP_Data.txt", FileMode.Create);
                // All collection happens inside this call, which returns only after every worker
                // thread has joined, or after an exception.
                GetBroadcomHBAInfo();
                debugLog.WriteToLog(DalleRix.statusKey + " " + threadContext.ToString() + "collection finished successfully...");
            }
            catch (Exception ex)
            {
                debugLog.WriteToLog("Error while running " + threadContext.ToString() + " collection -" + ex.Message);
            }
            finally
            {
                // Still null when createOrAppendFile threw before assigning it.
                if (baspInfoWriter != null)
                    baspInfoWriter.Close();
                // Signals the wait registered above, so baspEventAbort runs on a pool thread after
                // the file writer is closed.
                baspEvent.Set();
            }
        }

        /// <summary>
        /// Runs on a pool thread once baspEvent is signaled; timedOut is never true here because
        /// the wait has no timeout. Threads that were never started are still null when passed on,
        /// and state is the collecting thread registered in Collect.
        /// </summary>
        private void baspEventAbort(object state, bool timedOut)
        {
            // Each worker thread is paired with the buffer it writes, and the collecting thread
            // with the file writer.
            Util.doCleanUp(iSCSITargetThread, iscsiTargetsWriter);
            Util.doCleanUp(iSCSIThread, iscsiWriter);
            Util.doCleanUp(ndisThread, ndisWriter);
            Util.doCleanUp(devconCFGThread, devconCFGWriter);
            Util.doCleanUp(adapterPortsThread, adapterPortsWriter);
            Util.doCleanUp(state, baspInfoWriter);
        }

        /// Run the executable with the parameters specified. Note that this
        /// method will wait until the executable has exited.
        public BASPInfo RunExecutable(string excutablePath, string arguments, string workingDirectory)
        {
            // Results go into a fresh object rather than this one, so the five worker threads can
            // call RunExecutable at the same time without sharing an output buffer.
            BASPInfo processInfo = new BASPInfo()
            {
                Output = new StringBuilder(),
                RunExcepiton = null
            };

            // Every failure, including the missing-file ArgumentException thrown below, is caught
            // here and only logged, so callers always get an object back: an empty Output and
            // ExitCode 0 when the tool did not run.
            try
            {
                //
                // If the executable does not exist, we cannot do anything.
                //

                if (File.Exists(excutablePath))
                {
                    //
                    // Create and configure the new process.
                    //

                    using (Process executableProcess = new Process())
                    {
                        //
                        // Create handlers to process all output.
                        //

                        executableProcess.StartInfo.FileName = excutablePath;
                        // Arguments pass through unchanged; callers wrap the multi-word BACScli
                        // commands in double quotes, as in "list ndis", so each command arrives as
                        // one argument.
                        executableProcess.StartInfo.Arguments = arguments;
                        executableProcess.StartInfo.WorkingDirectory = workingDirectory;
                        // Redirecting the output streams requires UseShellExecute to be false.
                        executableProcess.StartInfo.UseShellExecute = false;
                        executableProcess.StartInfo.RedirectStandardOutput = true;
                        executableProcess.StartInfo.RedirectStandardError = true;
                        // Each line is appended followed by a newline. The last event at end of
                        // stream carries null Data, which appends no text but still adds one more
                        // newline.
                        executableProcess.OutputDataReceived += (o, e) =>
                        {
                            processInfo.Output.Append(e.Data).Append(Environment.NewLine);
                        };

                        //
                        // Start the process and wait for it to complete.
                        //

                        executableProcess.Start();
                        // Both streams are read asynchronously so neither pipe fills up while the
                        // child runs. Standard error has no handler, so its text is read and
                        // dropped and never reaches Output.
                        executableProcess.BeginOutputReadLine();
                        executableProcess.BeginErrorReadLine();
                        // After BeginOutputReadLine, the parameterless WaitForExit also waits for
                        // the asynchronous output handlers to finish, so Output is complete when
                        // the method returns.
                        executableProcess.WaitForExit();

                        //
                        // Retrieve the process exit code.
                        //

                        processInfo.ExitCode = executableProcess.ExitCode;
                    }
                }
                else
                {
                    // Thrown only to reach the catch below, which logs the message.
                    throw new ArgumentException("Invalid executable path.", "executablePath");
                }
            }
            catch (Exception exception)
            {
                // Printed to the console and logged; processInfo keeps whatever output it had
                // collected before the failure.
                Console.WriteLine(exception.Message);
                debugLog.WriteToLog(exception.Message);
            }

            return processInfo;
        }

        /// <summary>
        /// This method is used to create or append to a log file being used to collect Broadcom logs.
        /// </summary>
        /// <param name="fileName"> This represents the name of the log file created or appended</param>
        /// <param name="operation">This represents the file operation being performed</param>
        void createOrAppendFile(String fileName, FileMode operation)
        {
            debugLog.WriteToLog("Inside createOrAppendFile() function.");
            debugLog.WriteToLog("Creating file " + fileName);
            // Sets the shared baspInfoWriter that Read and GetBroadcomHBAInfo write to, so this
            // must run before them.
            baspInfoWriter = Util.writeToFile(fileName, operation);
            debugLog.WriteToLog("Created or appended file " + fileName);
        }

        /// <summary>
        /// This method is used to create a handler to a log file being created.
        /// </summary>
        /// <param name="fileName"> This represents the name of the file being created</param>
        /// <param name="operation"> This represents the file operation being performed</param>
        /// <returns> This returns the file handler to the log file being created</returns>
        public StreamWriter createHandlerToFile(String fileName, FileMode operation)
        {
            debugLog.WriteToLog("Inside createHandlerToFile() function.");
            // FileAccess.Write with FileMode.Create truncates an existing file. The caller owns
            // the returned writer and must close it to flush buffered text.
            FileStream BASPFileHandler = new FileStream(fileName, operation, FileAccess.Write);
            StreamWriter BASPFileWriter = new StreamWriter(BASPFileHandler);
            debugLog.WriteToLog("Finished creating handler to file " + fileName);
            return BASPFileWriter;
        }

        /// <summary>
        /// Opens KeyName read-only under HKEY_LOCAL_MACHINE, records the InstalledPath value in the
        /// file and in the static path, and returns it. When the key is missing, it returns an
        /// empty string and leaves path unchanged. GetBroadcomHBAInfo ignores the return value and
        /// checks path instead.
        /// </summary>
        public String Read(String KeyName)
        {
            //This area is used to check if driver exists

            // Opening the registry key
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(KeyName, false);

            // If the RegistryKey exists I get its value
            if (rk != null)
            {
                // Writes through baspInfoWriter, so createOrAppendFile must already have run.
                baspInfoWriter.WriteLine("BASP Installed Path" + rk.GetValue("InstalledPath").ToString());
                path = rk.GetValue("InstalledPath").ToString();
                return path;
            }
            // Else if doesn't exists, I return empty
            else
            {
                baspInfoWriter.WriteLine("BASP is not installed");
                return "";
            }
        }

        /// <summary>
        /// This method runs the devcon cfg commands.
        /// </summary>
        private void RunDevconCFGCommand()
        {
            // Thread body: records list devcon once, then runs cfg Resource for every Broadcom row
            // of list VBD, all into devconCFGWriter. A new buffer on each call means
            // GetBroadcomHBAInfo reads only this run's text.
            devconCFGWriter = new StringWriter();

            Stopwatch stopwatchDevconCFG = new Stopwatch();
            stopwatchDevconCFG.Start();

            writeToWriterAndLog(devconCFGWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(devconCFGWriter, "Executing the command BACScli.exe \"list devcon\"");
            // Appending \BACScli.exe to path gives the tool's full path; the working directory "."
            // is the process's current directory.
            BASPInfo bp3 = RunExecutable(path + "\\BACScli.exe", "\"list devcon\"", ".");
            string s3 = bp3.Output.ToString();
            devconCFGWriter.WriteLine(s3);

            stopwatchDevconCFG.Stop();
            writeTimeTakenToDebugLog(stopwatchDevconCFG.Elapsed, "BACScli.exe list devcon command. ");

            Stopwatch stopwatchVBD = new Stopwatch();
            stopwatchVBD.Start();

            //BASP 19
            writeToWriterAndLog(devconCFGWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(devconCFGWriter, "Executing the command BACScli.exe \"list VBD\"");
            BASPInfo VBD = RunExecutable(path + "\\BACScli.exe", "\"list VBD\"", ".");
            string VBDStdOut = VBD.Output.ToString();
            devconCFGWriter.WriteLine(VBDStdOut);

            // Multiline lets the pattern work line by line over the listing. A row with a digit,
            // an identifier, the word VBD, one more token and then Broadcom (case-insensitive)
            // yields the identifier as group 1. With no such row, the loop below is skipped and
            // only the listing is kept.
            MatchCollection VBDMatchCollection = Regex.Matches(
                                                        VBDStdOut,
                                                        "\\d\\s+(\\S+)\\s+VBD\\s+\\S+\\s+Broadcom",
                                                        RegexOptions.IgnoreCase | RegexOptions.Multiline
                                                    );
            // One cfg Resource run per match, with the identifier passed by -f MAC; outputs follow
            // in listing order.
            foreach (Match index in VBDMatchCollection)
            {
                writeToWriterAndLog(devconCFGWriter, "****************************************************************************");
                writeToWriterAndLog(devconCFGWriter, "Executing the command BACScli.exe -t VBD -f MAC -i " + index.Groups[1].Value.ToString() + " \"cfg Resource\"");
                BASPInfo BaspCommandInfo = RunExecutable(path + "\\BACScli.exe", "-t VBD -f MAC -i " + index.Groups[1].Value.ToString() + " \"cfg Resource\"", ".");
                devconCFGWriter.WriteLine(BaspCommandInfo.Output.ToString());
            }

            // This timer covers list VBD and every cfg Resource run, separately from the list
            // devcon timer above.
            stopwatchVBD.Stop();

            writeTimeTakenToDebugLog(stopwatchVBD.Elapsed, "BACScli.exe list VBD and SubCommands: ");
        }

        /// <summary>
        /// This method writes the time taken to the Debug log.
        /// </summary>
        /// <param name="timespan"></param>
        /// <param name="message"></param>
        private void writeTimeTakenToDebugLog(TimeSpan timespan, string message)
        {
            // Formats as hours:minutes:seconds.hundredths. For 1 h 2 min 3.456 s this gives
            // 01:02:03.45, since 456 ms / 10 = 45. Days are not shown, so a span past 24 hours
            // shows only the remainder.
            elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                timespan.Hours, timespan.Minutes, timespan.Seconds,
                timespan.Milliseconds / 10);
            debugLog.WriteToLog("---------------------------------------------------------------------------");
            debugLog.WriteToLog("Execution Time for " + message + elapsedTime);
            debugLog.WriteToLog("---------------------------------------------------------------------------");
        }

        /// <summary>
        /// This method runs the iscsi targets commands.
        /// </summary>
        private void RuniSCSITargetsCommand()
        {
            // Thread body: lists iSCSI targets into iscsiTargetsWriter, then writes each target's
            // info output to a separate file.
            iscsiTargetsWriter = new StringWriter();

            Stopwatch iScsiTargetStopWatch = new Stopwatch();
            iScsiTargetStopWatch.Start();

            writeToWriterAndLog(iscsiTargetsWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(iscsiTargetsWriter, "Executing the command BACScli.exe \"list iscsitargets\"");
            BASPInfo iscsitargets = RunExecutable(path + "\\BACScli.exe", "\"list iscsitargets\"", ".");
            string iscsitargetsOut = iscsitargets.Output.ToString();
            iscsiTargetsWriter.WriteLine(iscsitargetsOut);

            // Group 1 is the leading number and group 2 is everything from iqn to the end of the
            // line. Group 2 is trimmed before use because the line can end with a carriage return,
            // which . matches. The two skipped columns are non-capturing.
            MatchCollection iscsitargetsOutMatchColl = Regex.Matches(iscsitargetsOut, "(\\d+)\\s+(?:\\S+)\\s+(?:\\S+)\\s+(iqn.*)",
                                                    RegexOptions.IgnoreCase | RegexOptions.Multiline);

            if (iscsitargetsOutMatchColl.Count > 0)
            {
                // Created only when at least one target matched, in the current directory rather
                // than the result folder, and truncated on each run. The per-target outputs go to
                // this file, while iscsiTargetsWriter gets only the command lines.
                StreamWriter ISCSITargetFileWriter = createHandlerToFile("./ISCSITargets_Info.txt", FileMode.Create);
                foreach (Match index in iscsitargetsOutMatchColl)
                {
                    writeToWriterAndLog(iscsiTargetsWriter, "****************************************************************************");
                    writeToWriterAndLog(iscsiTargetsWriter, "Executing the command BACScli.exe -t iscsitargets -f Name -i " + index.Groups[2].Value.ToString().Trim() + " \"info\"");
                    BASPInfo BaspCommandInfo = RunExecutable(path + "\\BACScli.exe", "-t iscsitargets -f Name -i " + index.Groups[2].Value.ToString().Trim() + " \"info\"", ".");
                    ISCSITargetFileWriter.WriteLine(BaspCommandInfo.Output.ToString());
                }
                // Closing flushes the buffered per-target text to disk.
                ISCSITargetFileWriter.Close();
            }

            iScsiTargetStopWatch.Stop();

            writeTimeTakenToDebugLog(iScsiTargetStopWatch.Elapsed, "BACScli.exe list iscsitargets and SubCommands: ");
        }

        /// <summary>
        /// This method runs the adapter ports commands.
        /// </summary>
        private void RunAdapterPortsCommand()
        {
            // Thread body: lists physical adapters and ports, then runs info for each adapter. For
            // adapters whose description contains BCM57810, it also collects multi-function and
            // per-port data through CollectBCMCNAInfo.
            adapterPortsWriter = new StringWriter();

            //BASP 17
            Stopwatch stopwatchPhyAdapter = new Stopwatch();
            stopwatchPhyAdapter.Start();

            writeToWriterAndLog(adapterPortsWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(adapterPortsWriter, "Executing the command BACScli.exe \"list phyadapters\"");
            BASPInfo BaspInfo = RunExecutable(path + "\\BACScli.exe", "\"list phyadapters\"", ".");
            string stListPhyAdapterOut = BaspInfo.Output.ToString();
            adapterPortsWriter.WriteLine(stListPhyAdapterOut);
            writeToWriterAndLog(adapterPortsWriter, "Command BACScli.exe \"list phyadapters\" execution completed");

            // Group 1 is the identifier passed with -f BDF, and group 2 is the rest of the row up
            // to the newline, used as the adapter description. Group 2 can end with a carriage
            // return, so the CNA helpers trim it before printing.
            MatchCollection adapterMatches = Regex.Matches(stListPhyAdapterOut, "\\d\\s+(\\S+)\\s+Adapter\\s+(.*)\\n",
                                                        RegexOptions.IgnoreCase | RegexOptions.Multiline);

            writeToWriterAndLog(adapterPortsWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(adapterPortsWriter, "Executing the command BACScli.exe list phyports");
            // list phyports runs once, before the adapter loop, and its text is handed to
            // CollectBCMCNAInfo, which filters it for each adapter's ports.
            BASPInfo BaspInfo6 = RunExecutable(path + "\\BACScli.exe", "\"list phyports\"", ".");
            string strphyPorts = BaspInfo6.Output.ToString();
            adapterPortsWriter.WriteLine(strphyPorts);
            writeToWriterAndLog(adapterPortsWriter, "Command BACScli.exe list phyports execution completed");

            foreach (Match matchAdapter in adapterMatches)
            {
                //BASP 18
                writeToWriterAndLog(adapterPortsWriter, "****************************************************************************");
                writeToWriterAndLog(adapterPortsWriter, "Executing the command BACScli.exe -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString() + " \"info\"");
                BASPInfo listCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString() + " \"info\"", ".");
                // Contains is case-sensitive and ordinal, so the description must hold exactly
                // BCM57810. Both branches write the info output, but only this one goes on to
                // CollectBCMCNAInfo.
                if (matchAdapter.Groups[2].Value.Contains("BCM57810"))
                {
                    // Passing the StringBuilder writes its ToString text.
                    adapterPortsWriter.WriteLine(listCmdInfo.Output);
                    writeToWriterAndLog(adapterPortsWriter, "Command BACScli.exe -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString() + " info execution completed");
                    writeToWriterAndLog(adapterPortsWriter, "Collecting CNA info for Adapter- " + matchAdapter.Groups[2].Value.ToString());
                    CollectBCMCNAInfo(matchAdapter, path, strphyPorts);
                }
                else
                {
                    adapterPortsWriter.WriteLine(listCmdInfo.Output);
                    writeToWriterAndLog(adapterPortsWriter, "Command BACScli.exe -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString() + " info execution completed");
                }
            }

            stopwatchPhyAdapter.Stop();

            writeTimeTakenToDebugLog(stopwatchPhyAdapter.Elapsed, "BACScli.exe list phyadapters and SubCommands: ");
        }

        /// <summary>
        /// This method runs the ndis commands.
        /// </summary>
        private void RunNDISCommands()
        {
            // Thread body: lists NDIS interfaces, then runs info and stats for each Broadcom one,
            // all into ndisWriter.
            ndisWriter = new StringWriter();

            Stopwatch stopWatch1 = new Stopwatch();
            stopWatch1.Start();

            //BASP 14
            writeToWriterAndLog(ndisWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(ndisWriter, "Executing the command BACScli.exe \"list ndis\"");
            BASPInfo BaspInfo = RunExecutable(path + "\\BACScli.exe", "\"list ndis\"", ".");
            String stdOut = BaspInfo.Output.ToString();
            ndisWriter.WriteLine(BaspInfo.Output);

            // Group 1 is a run of letters, digits or underscores after the leading number, passed
            // as -f MAC. The row must then contain ndis and later Broadcom, case-insensitive.
            MatchCollection ndisMatches = Regex.Matches(stdOut, "\\d+\\s+(\\w+)\\s+ndis\\s+.*\\s+Broadcom",
                                                        RegexOptions.IgnoreCase | RegexOptions.Multiline);

            //BASP 15
            //BASP 16
            foreach (Match Match in ndisMatches)
            {
                // For each interface, info runs before stats, so each pair appears together in the
                // buffer.
                writeToWriterAndLog(ndisWriter, "****************************************************************************");
                writeToWriterAndLog(ndisWriter, "Executing the command BACScli.exe -t ndis -f MAC -i " + Match.Groups[1].Value.ToString() + " \"info\"");
                BASPInfo listCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t ndis -f MAC -i " + Match.Groups[1].Value.ToString() + " \"info\"", ".");
                ndisWriter.WriteLine(listCmdInfo.Output);
                writeToWriterAndLog(ndisWriter, "---------------------------------------------------------------------------");
                writeToWriterAndLog(ndisWriter, "Executing the command BACScli.exe -t ndis -f MAC -i " + Match.Groups[1].Value.ToString() + " \"stats\"");
                BASPInfo listStatsCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t ndis -f MAC -i " + Match.Groups[1].Value.ToString() + " \"stats\"", ".");
                ndisWriter.WriteLine(listStatsCmdInfo.Output);
            }
            stopWatch1.Stop();
            writeTimeTakenToDebugLog(stopWatch1.Elapsed, "BACScli.exe list ndis and SubCommands: ");
        }

        /// <summary>
        /// This method writes the string contents to the writer and also to the debugLogger
        /// </summary>
        /// <param name="writer"> This represents the writer to which the data must be written</param>
        /// <param name="message"> This represents the content being written</param>
        private void writeToWriterAndLog(StringWriter writer ,String message)
        {
            // Each buffer is used by just one worker thread, which is why no lock is taken here;
            // the debug log does its own locking.
            writer.WriteLine(message);
            debugLog.WriteToLog(message);
        }

        /// <summary>
        /// This method runs the iSCSI commands.
        /// </summary>
        void RuniSCSICommands()
        {
            // Thread body: lists iSCSI adapters and runs four per-adapter commands for each
            // Broadcom one. It then dumps registry subkeys for the adapters found in the same
            // listing.
            iscsiWriter = new StringWriter();
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            writeToWriterAndLog(iscsiWriter, "---------------------------------------------------------------------------");
            writeToWriterAndLog(iscsiWriter, "Executing the command BACScli.exe \"list iscsi\"");
            BASPInfo BaspInfo = RunExecutable(path + "\\BACScli.exe", "\"list iscsi\"", ".");
            String stdOut = BaspInfo.Output.ToString();
            iscsiWriter.WriteLine(BaspInfo.Output);

            // Same shape as the NDIS pattern, with iSCSI in place of ndis; group 1 is the
            // identifier passed with -f MAC.
            MatchCollection ISCSIMatches = Regex.Matches(stdOut, "\\d+\\s+(\\w+)\\s+iSCSI\\s+.*\\s+Broadcom", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            //BASP 16
            //BASP 05
            //BASP 02
            //BASP 03
            //BASP 04
            foreach (Match Match in ISCSIMatches)
            {
                // Per adapter the order is info, sessions, stats, sessionstats, separated by
                // dashed lines.
                writeToWriterAndLog(iscsiWriter, "****************************************************************************");

                writeToWriterAndLog(iscsiWriter, "Executing the command BACScli.exe -t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"info\"");
                BASPInfo infoCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"info\"", ".");
                iscsiWriter.WriteLine(infoCmdInfo.Output);
                writeToWriterAndLog(iscsiWriter, "---------------------------------------------------------------------------");

                writeToWriterAndLog(iscsiWriter, "Executing the command BACScli.exe -t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"sessions\"");
                BASPInfo sessionsCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"sessions\"", ".");
                iscsiWriter.WriteLine(sessionsCmdInfo.Output);
                writeToWriterAndLog(iscsiWriter, "---------------------------------------------------------------------------");

                writeToWriterAndLog(iscsiWriter, "Executing the command BACScli.exe -t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"stats\"");
                BASPInfo statsCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"stats\"", ".");
                iscsiWriter.WriteLine(statsCmdInfo.Output);
                writeToWriterAndLog(iscsiWriter, "---------------------------------------------------------------------------");

                writeToWriterAndLog(iscsiWriter, "Executing the command BACScli.exe -t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"sessionstats\"");
                BASPInfo sessionStatsCmdInfo = RunExecutable(path + "\\BACScli.exe", "-t iscsi -f MAC -i " + Match.Groups[1].Value.ToString() + " \"sessionstats\"", ".");
                iscsiWriter.WriteLine(sessionStatsCmdInfo.Output);
            }

            //BASP 26
            //BASP 27
            MatchCollection ISCSIDeviceMatches = Regex.Matches(stdOut, "\\d+\\s+\\S+\\w+\\s+\\w+\\s+-\\[(\\S+)\\].*iscsi\\s+Adapter\\s+#(\\S+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            // A second pattern over the same listing takes the text inside -[...] as group 1 and
            // the value after "iscsi Adapter #" as group 2; both become registry subkey names
            // below. Both roots start at HKEY_LOCAL_MACHINE and are then narrowed to two device
            // class keys.
            RegistryKey miniPortRegistry = Registry.LocalMachine;
            RegistryKey netlogonRegistry = Registry.LocalMachine;

            // OpenSubKey returns null when a class key is missing. getRegistryInfo then fails
            // inside its own try and only logs, so the loop carries on.
            miniPortRegistry = miniPortRegistry.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E97B-E325-11CE-BFC1-08002BE10318}");
            netlogonRegistry = netlogonRegistry.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E97D-E325-11CE-BFC1-08002BE10318}");

            foreach (Match Match in ISCSIDeviceMatches)
            {
                // The bracketed text from group 1 is opened directly under the first class key.
                this.getRegistryInfo(miniPortRegistry, Match.Groups[1].Value, iscsiWriter);

                // Device instance subkeys under a class key have four-digit names, so a one- or
                // two-digit adapter number is zero-padded: #7 becomes 0007 and #12 becomes 0012.
                // Longer numbers are used as captured.
                string indexValue = Match.Groups[2].Value.Trim();

                if (Match.Groups[2].Value.Trim().Length == 1)
                {
                    indexValue = "000" + indexValue;
                }
                else if (Match.Groups[2].Value.Trim().Length == 2)
                {
                    indexValue = "00" + indexValue;
                }

                this.getRegistryInfo(netlogonRegistry, indexValue, iscsiWriter);
            }
            stopWatch.Stop();
            writeTimeTakenToDebugLog(stopWatch.Elapsed, "BACScli.exe list iscsi and SubCommands: ");
        }

        /// This method is used to get a list of Broadcom devices on host machine.
        public void GetBroadcomHBAInfo()
        {
            // Read sets the static path. Its return value is unused because the check below reads
            // path directly, so nothing further runs when the BACS key is missing.
            Read(keyName);

            Stopwatch stopWatch = new Stopwatch();
            string elapsedTime = "";

            //error occurs when trying to run Broadcom file collector on a non Broadcom system.
            if (path != "" && path != null)
            {
                // Timer for the whole collection, started only when the install folder was found.
                stopWatch.Start();
                baspInfoWriter.WriteLine("Gathering information for BASP ::");

                try
                {
                    //bas_osdpt_017
                    //BASP 12
                    debugLog.WriteToLog("Gathering TOE Mode Information.");
                    // Both registry dumps go straight into the file before any worker starts, so
                    // they appear ahead of all command output.
                    getRegistryInfo(Registry.LocalMachine, @"SOFTWARE\Broadcom\BACS", baspInfoWriter);
                    getRegistryInfo(Registry.LocalMachine, @"SOFTWARE\EqualLogic\EHCM\HBA\Broadcom Corporation\Broadcom NetXtreme II C-NIC iSCSI Adapter", baspInfoWriter);

                    //BASP 13
                    //BASP 14
                    //BASP 17
                    //BASP 19
                    //BASP 26
                    List<Thread> threadList = new List<Thread>();

                    // Each thread is started before the next is created, so the five collectors
                    // run at the same time, each filling its own buffer through RunExecutable.
                    iSCSIThread = new Thread(new ThreadStart(RuniSCSICommands));
                    iSCSIThread.Start();
                    threadList.Add(iSCSIThread);

                    ndisThread = new Thread(new ThreadStart(RunNDISCommands));
                    ndisThread.Start();
                    threadList.Add(ndisThread);

                    adapterPortsThread = new Thread(new ThreadStart(RunAdapterPortsCommand));
                    adapterPortsThread.Start();
                    threadList.Add(adapterPortsThread);

                    iSCSITargetThread = new Thread(new ThreadStart(RuniSCSITargetsCommand));
                    iSCSITargetThread.Start();
                    threadList.Add(iSCSITargetThread);

                    devconCFGThread = new Thread(new ThreadStart(RunDevconCFGCommand));
                    devconCFGThread.Start();
                    threadList.Add(devconCFGThread);
                    // Joining every thread before reading the buffers makes each buffer complete;
                    // the order of the joins does not change the result.
                    foreach (Thread threadRef in threadList)
                    {
                        threadRef.Join();
                    }

                    // Sections are written in this fixed order whatever order the threads finished
                    // in: iSCSI, NDIS, adapters and ports, iSCSI targets, then devcon and VBD.
                    baspInfoWriter.WriteLine(iscsiWriter.ToString());
                    baspInfoWriter.WriteLine(ndisWriter.ToString());
                    baspInfoWriter.WriteLine(adapterPortsWriter.ToString());
                    baspInfoWriter.WriteLine(iscsiTargetsWriter.ToString());
                    baspInfoWriter.WriteLine(devconCFGWriter.ToString());
                }
                catch (Exception exception)
                {
                    // An exception skips any buffer copies still pending and its message takes
                    // their place in the file; the closing separator and timing below still run.
                    baspInfoWriter.WriteLine(exception.Message);
                    debugLog.WriteToLog(exception.Message);
                }

                baspInfoWriter.WriteLine("---------------------------------------------------------------------------");
                baspInfoWriter.WriteLine();
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;
                // Same hours:minutes:seconds.hundredths format as writeTimeTakenToDebugLog, kept
                // in a local that shadows the field.
                elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    ts.Hours, ts.Minutes, ts.Seconds,
                    ts.Milliseconds / 10);
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog("Finished GetBroadcomHBAInfo() : Exectution Time : " + elapsedTime);
            }
        }

        /// <summary>
        /// This method is used to collect Broadcom CNA information and write it to a file.
        /// </summary>
        /// <param name="matchAdapter"> This represents the adapter being processed</param>
        /// <param name="path"> This represents the path to BACScli</param>
        /// <param name="strphyPorts"> This represents the output of the list phyports command</param>
        private void CollectBCMCNAInfo(Match matchAdapter, string path, string strphyPorts)
        {
            // Runs on the adapters thread for one BCM57810 adapter. It records cfg multi-function,
            // then picks this adapter's rows from the list phyports text and collects each port
            // through CollectBCMCNAPortInfo. Any exception is logged and swallowed, so
            // RunAdapterPortsCommand moves on to its next adapter.
            try
            {
                Stopwatch stopWatch2 = new Stopwatch();
                stopWatch2.Start();

                // A separate timer for the multi-function command alone; its Elapsed is read while
                // it is still running, which Stopwatch allows.
                Stopwatch stopWatchCnaMultiFunc = new Stopwatch();
                stopWatchCnaMultiFunc.Start();

                writeToWriterAndLog(adapterPortsWriter, "****************************************************************************");
                writeToWriterAndLog(adapterPortsWriter, "Collecting function port mapping info for Adapter- " + matchAdapter.Groups[2].Value.ToString().Trim());
                writeToWriterAndLog(adapterPortsWriter, "Executing the command BACScli.exe -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString().Trim() + " \"cfg multi-function\"");
                BASPInfo BaspInfo1 = RunExecutable(path + "\\BACScli.exe", " -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString().Trim() + " \"cfg multi-function\"", ".");
                adapterPortsWriter.WriteLine(BaspInfo1.Output);
                writeToWriterAndLog(adapterPortsWriter, "Command BACScli.exe -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString().Trim() + " \"cfg multi-function\" execution completed");

                writeTimeTakenToDebugLog(stopWatchCnaMultiFunc.Elapsed, "Command BACScli.exe -t phyadapters -f BDF -i " + matchAdapter.Groups[1].Value.ToString().Trim() + " \"cfg multi-function\" ");

                //BASP 23
                MatchCollection PortMatches = Regex.Matches(strphyPorts, "\\d\\s+(" + matchAdapter.Groups[1] + ".\\d+)\\s+(?:Port)\\s+(.*)\\n",
                                                    RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // The port pattern splices the adapter's group 1 into the pattern as regex text,
                // followed by any one character and digits. A port row therefore matches when its
                // identifier is the adapter's identifier plus one separator and a number, and
                // group 2 is the rest of the row. With no matching row no port commands run, but
                // the closing line is still written.
                foreach (Match matchPort in PortMatches)
                {
                    writeToWriterAndLog(adapterPortsWriter, "Collecting ports info for Adapter- " + matchAdapter.Groups[2].Value.ToString().Trim() + " for "+matchPort.Groups[1].Value);
                    // Port output goes into adapterPortsWriter in port order, between the
                    // Collecting line and the collected line.
                    CollectBCMCNAPortInfo(matchPort, path);
                    adapterPortsWriter.WriteLine("Port info for Adapater- " + matchAdapter.Groups[2].Value.ToString().Trim() + " collected");
                    adapterPortsWriter.WriteLine("\n");
                }
                adapterPortsWriter.WriteLine("Function port mapping info for Adapter- " + matchAdapter.Groups[2].Value.ToString().Trim() + " collected");

                stopWatch2.Stop();
                writeTimeTakenToDebugLog(stopWatch2.Elapsed, "GetBroadcomHBAInfo() -> CollectBCMCNAInfo() : ");
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("Exception while parsing Broadcom CNA information " + e.Message);
            }
        }

        /// <summary>
        ///  This method is used to collect Broadcom CNA(adapter card) ports information and write it to a file.
        /// </summary>
        /// <param name="matchPort"> This represents the adapter port being processed</param>
        /// <param name="path"> This represents the path to BACScli</param>
        private void CollectBCMCNAPortInfo(Match matchPort, string path)
        {
            // Runs four BACScli commands for the port identifier in group 1, passed with -f BDF:
            // info, info vitalsigns, info dcbx -a, then stats, each timed and logged separately.
            // An exception stops the remaining commands for this port only; it is logged, and
            // CollectBCMCNAInfo goes on to the next port.
            try
            {
                Stopwatch stopWatch5 = new Stopwatch();
                stopWatch5.Start();

                //BASP 26
                writeToWriterAndLog(adapterPortsWriter, "Executing info for " + matchPort.Groups[1].Value.ToString());
                BASPInfo BaspInfo7 = RunExecutable(path + "\\BACScli.exe", " -t phyports -f BDF -i " + matchPort.Groups[1].Value.ToString() + " \"info\"", ".");
                string outport = BaspInfo7.Output.ToString();
                adapterPortsWriter.WriteLine(outport);
                writeToWriterAndLog(adapterPortsWriter, "Command info execution finished for " + matchPort.Groups[1].Value.ToString());

                stopWatch5.Stop();
                writeTimeTakenToDebugLog(stopWatch5.Elapsed, "Command info for  BDF " + matchPort.Groups[1].Value.ToString());

                Stopwatch stopWatch6 = new Stopwatch();
                stopWatch6.Start();

                //BASP 28
                writeToWriterAndLog(adapterPortsWriter, "Executing info vitalsigns for " + matchPort.Groups[1].Value.ToString());
                BASPInfo BaspInfo8 = RunExecutable(path + "\\BACScli.exe", " -t phyports -f BDF -i " + matchPort.Groups[1].Value.ToString() + " \"info vitalsigns\"", ".");
                string outvitalports = BaspInfo8.Output.ToString();
                adapterPortsWriter.WriteLine(outvitalports);
                writeToWriterAndLog(adapterPortsWriter, "Command info vitalsigns execution finished for " + matchPort.Groups[1].Value.ToString());

                stopWatch6.Stop();
                writeTimeTakenToDebugLog(stopWatch6.Elapsed, "Command info vitalsigns for  BDF " + matchPort.Groups[1].Value.ToString());

                Stopwatch stopWatch7 = new Stopwatch();
                stopWatch7.Start();

                //BASP 29
                writeToWriterAndLog(adapterPortsWriter, "Executing info dcbx -a for " + matchPort.Groups[1].Value.ToString());
                BASPInfo BaspInfo9 = RunExecutable(path + "\\BACScli.exe", " -t phyports -f BDF -i " + matchPort.Groups[1].Value.ToString() + " \"info dcbx -a\"", ".");
                string outinfodcbxa = BaspInfo9.Output.ToString();
                adapterPortsWriter.WriteLine(outinfodcbxa);
                writeToWriterAndLog(adapterPortsWriter, "Command info dcbx -a execution finished for " + matchPort.Groups[1].Value.ToString());

                stopWatch7.Stop();
                writeTimeTakenToDebugLog(stopWatch7.Elapsed, "Command info dcbx -a execution for " + matchPort.Groups[1].Value.ToString());

                Stopwatch stopWatch8 = new Stopwatch();
                stopWatch8.Start();

                //BASP 30
                writeToWriterAndLog(adapterPortsWriter, "Executing stats command for " + matchPort.Groups[1].Value.ToString());
                BASPInfo BaspInfo10 = RunExecutable(path + "\\BACScli.exe", " -t phyports -f BDF -i " + matchPort.Groups[1].Value.ToString() + " \"stats\"", ".");
                string outstats = BaspInfo10.Output.ToString();
                adapterPortsWriter.WriteLine(outstats);
                writeToWriterAndLog(adapterPortsWriter, "Command stats execution finished for " + matchPort.Groups[1].Value.ToString());

                stopWatch8.Stop();
                writeTimeTakenToDebugLog(stopWatch8.Elapsed, "Command stats execution for " + matchPort.Groups[1].Value.ToString());
            }
            catch (Exception ex)
            {
                debugLog.WriteToLog("Exception while parsing Braodcom Ports information " + ex.Message);
            }
        }

        /// <summary>
        /// This method is used to get regsitry information for a given registry key and write it to a file
        /// </summary>
        /// <param name="registryKey"> This represents the registry key to locate</param>
        /// <param name="registrySubkey"> This represents the registry sub key to be located </param>
        /// <param name="writer"> This represents the text writer to which the data is to be written</param>
        private void getRegistryInfo(RegistryKey registryKey, String registrySubkey, TextWriter writer)
        {
            // Opens registrySubkey read-only under registryKey and passes the opened key to
            // Util.registryTraversal along with writer. A missing subkey or any exception,
            // including a null registryKey, is only logged, so callers never see a failure.
            try
            {
                RegistryKey rk = registryKey;
                debugLog.WriteToLog("Trying to open subkey: "+ registrySubkey);
                rk = rk.OpenSubKey(registrySubkey);
                if (rk != null)
                {
                    Util.registryTraversal(rk, rk, writer);
                }
                else
                {
                    debugLog.WriteToLog("---------------------------------------------------------------------------");
                    // Concatenating a RegistryKey uses its ToString, which gives the key's full
                    // name, such as HKEY_LOCAL_MACHINE.
                    debugLog.WriteToLog(registryKey + @"\" + registrySubkey);
                    debugLog.WriteToLog(" This Registry Key is not available on this host machine");
                }
            }
            catch (Exception e)
            {
                debugLog.WriteToLog("---------------------------------------------------------------------------");
                debugLog.WriteToLog(registryKey + @"\" + registrySubkey + " : ");
                debugLog.WriteToLog(e.Message);
            }
        }
    }
}
