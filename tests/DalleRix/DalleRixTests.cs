/*
 * Runs DalleRix.exe against a simulated Windows host and checks the per-area text files it writes,
 * the zip it packs from them, and how it behaves on a rerun or when a tool, registry key or WMI
 * class is missing. Each test opens a WindowsHost in a using block and may first change its
 * registry, its wmi/ files, host.txt, its tools or its environment. It then calls RunDalleRix and
 * reads the output through host.Result, through files in host.Work and from the zip. Assertions
 * match exact output text, so spacing and line breaks in the expected strings are significant.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests.DalleRix
{
    /// <summary>
    /// DalleRix.exe run in a working folder on the Windows host of data/ (registry.txt, wmi/,
    /// host.txt), its tools answered by the stand-in. Tests that use a WindowsHost share the root of
    /// the file system, where the system tools are placed, so they run one after another in the
    /// "WindowsHost" collection.
    /// </summary>
    [Collection("WindowsHost")]
    public class DalleRixTests : TempFolderTest
    {
        /// <summary>
        /// The two port WWNs expected from listhba; the first test crosses them with every
        /// HbacmdQueries entry, giving 2 × 8 = 16 required command lines.
        /// </summary>
        static readonly string[] Wwns = { "10:00:00:00:c9:12:34:56", "10:00:00:00:c9:12:34:57" };
        static readonly string[] HbacmdQueries =
            { "hbaattrib", "portattrib", "PortStat", "ServerAttrib", "GetVPD", "GetDriverParams", "LoadList", "PciData" };

        /// <summary>
        /// Regex.Escape makes part match literally, so the '.' in "ServiceTag.exe" matches only a
        /// dot; Regex.Matches counts non-overlapping hits, so Count("aaaa", "aa") is 2.
        /// </summary>
        static int Count(string text, string part)
        {
            return Regex.Matches(text, Regex.Escape(part)).Count;
        }

        [Fact]
        public void CollectsEachAreaIntoItsFileAndZipsTheFolder()
        {
            // The using block disposes the host even when an assertion throws, so the next test in
            // the collection starts after it.
            using (var host = new WindowsHost())
            {
                // An MPIO device key without DeviceDesc.
                host.WriteRegistry("[SYSTEM\\ControlSet001\\Enum\\Root\\MPIO\\0001]\n\"ConfigFlags\"=dword:00000020\n");
                // A card whose ServiceName is in upper case and its interface key in lower case.
                host.WriteRegistry("[SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\NetworkCards\\9]\n\"ServiceName\"=\"{9A3C5E71-4B2D-4F8A-A1C6-3E5D7B9F0A12}\"\n\"Description\"=\"Intel(R) Ethernet 10G 2P X520 Adapter\"\n" +
                    "[SYSTEM\\CurrentControlSet\\Services\\Tcpip\\Parameters\\Interfaces\\{9a3c5e71-4b2d-4f8a-a1c6-3e5d7b9f0a12}]\n\"IPAddress\"=multi:\"10.10.3.21\"\n\"SubnetMask\"=multi:\"255.255.255.0\"\n");
                // Runs only after the registry writes above, so the program reads the extra MPIO
                // key and network card.
                var run = host.RunDalleRix();

                // Passing run.Output as the message shows the program's own output when the exit
                // code is not 0.
                Assert.True(run.ExitCode == 0, run.Output);
                string server = host.Result("Server_Data.txt");
                Assert.Contains("Caption = \"Microsoft Windows Server 2012 R2 Standard\";", server);
                Assert.Equal(2, Count(server, "instance of Win32_Processor"));
                Assert.Contains("HotFixID = \"KB2919355\";", server);
                Assert.Contains("NodeName : WINHOST01", server);
                Assert.Contains("HostName : HVHOST02", server);
                Assert.Contains("Host Name . . . . . . . . . . . . : WINHOST01", server);
                Assert.Contains("Network Card(s):           2 NIC(s) Installed.", server);
                Assert.Contains("msiscsi       Microsoft iSCSI Initiator", server);
                Assert.Contains("Virtual Machine VM01", server);
                Assert.Contains("Service Tag: 7XK2Q1S", server);

                // Only the BCM57810 adapter has its function mapping and ports queried.
                string basp = host.Result("BASP_Data.txt");
                // The label and the tool path are expected with no separator between them, so a
                // space or colon after "Path" would fail this check.
                Assert.Contains("BASP Installed Path" + host.Tools + "/BACS", basp);
                Assert.Contains("cfg multi-function of phyadapters 05:00:", basp);
                Assert.Contains("info dcbx -a of phyports 05:00.1:", basp);
                Assert.Contains("info of phyadapters 09:00:", basp);
                Assert.DoesNotContain("cfg multi-function of phyadapters 09:00", basp);
                Assert.DoesNotContain("phyports 09:00.0:", basp);
                Assert.Contains("stats of ndis 001018A1B2C3:", basp);
                Assert.Contains("sessionstats of iscsi 001018A1B2C5:", basp);
                Assert.Contains("DriverDesc : Broadcom iSCSI offload bus driver", basp);
                Assert.Contains("cfg Resource of VBD 001018A1B2C3:", basp);
                // This file is read from the working folder itself, not through host.Result.
                Assert.Contains("info of iscsitargets iqn.2001-05.com.equallogic:0-8a0906-vol1:",
                    File.ReadAllText(Path.Combine(host.Work, "ISCSITargets_Info.txt")));

                string nic = host.Result("NIC_Data.txt");
                Assert.Contains("Active = TRUE;", nic);
                Assert.Contains("*JumboPacket : 9014", nic);
                Assert.Contains("Receive-Side Scaling State          : enabled", nic);
                Assert.Contains("Address and Socket   : 10.10.1.100 3260", nic);
                Assert.Contains("TcpAckFrequency : 1", nic);
                // The three lines must be adjacent and separated by a bare "\n", so a "\r\n" line
                // end would fail the match.
                Assert.Contains("Adapter Name: Intel(R) 82599 10 Gigabit Dual Port Network Connection\nConnection Type: Ethernet 2\nProtocol Name: TCP/IPv6", nic);

                string iscsiHba = host.Result("iSCSI_HBA_Data.txt");
                Assert.Contains("SANsurfer CLI found.", iscsiHba);
                Assert.Contains("*** Displaying Port inst=1 ***\nHBA: 0 Port: 1 HBA Model: QLE4062C", iscsiHba);
                Assert.Contains("iSCSI_Name         : iqn.2000-04.com.qlogic:qle4062c.lfc0815.1", iscsiHba);
                Assert.Contains("HBA Instance 0: Driver Version 5.01.03.04", iscsiHba);
                Assert.DoesNotContain("using config", iscsiHba);

                string iscsi = host.Result("iSCSI_Data.txt");
                Assert.Contains("InstanceName = \"ROOT\\\\ISCSIPRT\\\\0000_0\";", iscsi);
                Assert.Contains("PathVerifyEnabled : 1", iscsi);
                Assert.Contains("iqn.1991-05.com.microsoft:winhost01", iscsi);
                Assert.Contains("MPIO Disk0   Disk 2       RR", iscsi);
                Assert.Contains("STATE              : 4  RUNNING", iscsi);
                Assert.Contains("DriverDesc : Microsoft Multi-Path Device Specific Module", iscsi);
                Assert.Contains("IP Address -- 10.10.1.21\nSubnet Mask -- 255.255.255.0\nIP Address -- 10.10.2.21", iscsi);
                // The card added above has an upper-case ServiceName and a lower-case interface
                // key, so its address appears only if that lookup ignores case.
                Assert.Contains("IP Address -- 10.10.3.21\nSubnet Mask -- 255.255.255.0", iscsi);

                string hyperV = host.Result("HyperV_Data.txt");
                Assert.StartsWith("Hyper-V: Enabled", hyperV);
                Assert.Contains("Cluster Version: 6.3.9600", hyperV);
                // The switch list is expected to be empty after its label, with the switch name on
                // the following line.
                Assert.Contains("SwitchList : \nExternal Switch", hyperV);

                // Every Port WWN that listhba gives is queried eight times.
                string fc = host.Result("FC_HBA_Data.txt");
                Assert.Contains("HBA Instance 2: QLE2460 Port 1 WWPN 21-00-00-E0-8B-1C-2D-3E PortID 02-01-00", fc);
                foreach (string wwn in Wwns)
                    foreach (string query in HbacmdQueries)
                        Assert.Contains("with argument/s :: " + query + " " + wwn + "\n", fc);

                // Each adapter's hardware paths get the dcb queries; each listed port gets seven.
                string bcu = host.Result("BCU_Data.txt");
                Assert.Contains("dcb --stats of 05:00.1 (port 1/1): Linkdown", bcu);
                Assert.Contains("dcb --query of 07:00.0 (port 2/0): Linkup", bcu);
                Assert.Contains("rport --list of port 2/0: PWWN 10:00:00:05:1e:cc:dd:01", bcu);
                // Evaluates to 1 + 2 + 6 + 1 + 21 = 31. Because Count gives an exact total, one
                // extra or missing bcu command fails the test.
                Assert.Equal(1 + 2 + 3 * 2 + 1 + 3 * 7, Count(bcu, "Executing Command ::"));

                Assert.Contains("Backed up 2 events of the system log", host.Result("BackupLog_Events.txt"));
                Assert.Contains("Security Event Logs gathered successfully", host.Result("BackupLog_Events.txt"));
                Assert.Contains("Tcpip: The system detected an address conflict.", host.Result("SystemLog.EVT"));
                // The argument is the Unix working folder followed by a backslash-joined folder
                // and file name, quoted, with two spaces after "::".
                Assert.Contains("with argument/s ::  /nfo \"" + host.Work + "\\NonRENRILIO_Attached_Windows_Hosts\\MsInfo32.nfo\"",
                    host.Result("MsInfo32_Log.txt"));
                Assert.Contains("<Value>WINHOST01</Value>", host.Result("MsInfo32.nfo"));
                Assert.Contains("<Name>PERC H810 Adapter</Name>", host.Result("SASHBA_Data.txt"));
                // Only SASHBA_Data.txt keeps the controller data; no SASDevDiag.xml stays in the
                // working folder.
                Assert.False(File.Exists(Path.Combine(host.Work, "SASDevDiag.xml")));
                Assert.Contains("Device Description:Intel(R) 82599 10 Gigabit Dual Port Network Connection\nLocationInformation:PCI bus 3, device 0, function 0",
                    host.Result("DeviceID.txt"));

                string folder = Path.Combine(host.Work, "NonRENRILIO_Attached_Windows_Hosts");
                // The zip is expected at the top of the working folder, beside the collected
                // folder rather than inside it.
                using (var zip = ZipFile.OpenRead(Path.Combine(host.Work, "DalleRix.zip")))
                {
                    var names = zip.Entries.Select(e => e.FullName).ToList();
                    // Every file in the folder must appear in the zip under the folder name with a
                    // '/' separator.
                    foreach (string file in Directory.GetFiles(folder))
                        Assert.Contains("NonRENRILIO_Attached_Windows_Hosts/" + Path.GetFileName(file), names);
                    // The exact count of 17, together with the loop above, leaves no room for
                    // entries beyond the expected set.
                    Assert.Equal(17, names.Count);
                    // The debug log name carries a suffix after its prefix; Assert.Single requires
                    // exactly one such entry.
                    Assert.Single(names, n => n.StartsWith("NonRENRILIO_Attached_Windows_Hosts/DalleRix_DebugLog_"));
                    // Comparing the zipped NIC_Data.txt with the folder copy shows the zip holds
                    // the finished file.
                    using (var reader = new StreamReader(zip.GetEntry("NonRENRILIO_Attached_Windows_Hosts/NIC_Data.txt").Open()))
                        Assert.Equal(host.Result("NIC_Data.txt"), reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void ARerunInTheSameFolderReplacesTheZipOfTheLastRun()
        {
            using (var host = new WindowsHost())
            {
                // The first run's result is not checked; it only leaves its files and zip for the
                // second run to meet.
                host.RunDalleRix();
                // Without this WMI class the second run's server report has no KB2919355, so
                // finding that hotfix in the zip would mean the zip still holds first-run data.
                File.Delete(Path.Combine(host.Work, "wmi", "root", "cimv2", "Win32_QuickFixEngineering.mof"));
                // The PERC H810's firmware is updated between the runs.
                string hostFile = Path.Combine(host.Work, "host.txt");
                // The new firmware string gives a second check that SASHBA_Data.txt in the zip
                // comes from the second run.
                File.WriteAllText(hostFile, File.ReadAllText(hostFile).Replace("21.3.0-0009", "21.3.2-0001"));

                var run = host.RunDalleRix();

                Assert.True(run.ExitCode == 0, run.Output);
                // No zip may be left inside the collected folder, where it would be packed into
                // the next zip.
                Assert.False(File.Exists(Path.Combine(host.Work, "NonRENRILIO_Attached_Windows_Hosts", "DalleRix.zip")));
                Assert.False(File.Exists(Path.Combine(host.Work, "SASDevDiag.xml")));
                using (var zip = ZipFile.OpenRead(Path.Combine(host.Work, "DalleRix.zip")))
                {
                    using (var reader = new StreamReader(zip.GetEntry("NonRENRILIO_Attached_Windows_Hosts/Server_Data.txt").Open()))
                        Assert.DoesNotContain("KB2919355", reader.ReadToEnd());
                    using (var reader = new StreamReader(zip.GetEntry("NonRENRILIO_Attached_Windows_Hosts/SASHBA_Data.txt").Open()))
                        Assert.Contains("<Firmware>21.3.2-0001</Firmware>", reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void ARerunAfterAHotfixIsRemovedLeavesNoTailOfTheLastServerReport()
        {
            using (var host = new WindowsHost())
            {
                // The first run writes a server report that includes the hotfix, so it is longer
                // than the one that follows.
                host.RunDalleRix();
                File.Delete(Path.Combine(host.Work, "wmi", "root", "cimv2", "Win32_QuickFixEngineering.mof"));

                var run = host.RunDalleRix();

                Assert.True(run.ExitCode == 0, run.Output);
                string server = host.Result("Server_Data.txt");
                // With the hotfix gone the new report is shorter than the first. Text from the
                // first report left past the end of the new one would bring back KB2919355.
                Assert.DoesNotContain("KB2919355", server);
                // A second ServiceTag.exe command would show that content from the first run
                // survived in the file.
                Assert.Equal(1, Count(server, "Executing Command :: ServiceTag.exe"));
            }
        }

        [Fact]
        public void AMissingToolOrWmiClassShowsInItsCollectorOnly()
        {
            using (var host = new WindowsHost())
            {
                // With bcu.exe gone, only its own collector should report failures; the checks
                // further down confirm that other areas are unchanged.
                host.RemoveTool(Path.Combine(host.Tools, "bcu"), "bcu.exe");
                File.Delete(Path.Combine(host.Work, "wmi", "root", "wmi", "MSiSCSI_HBAInformation.mof"));
                // Overwriting the feature list with a single feature (ID 41) leaves no Hyper-V
                // entry, which the HyperV_Data.txt check relies on.
                File.WriteAllText(Path.Combine(host.Work, "wmi", "root", "cimv2", "Win32_ServerFeature.mof"),
                    "instance of Win32_ServerFeature\n{\n\tID = 41;\n\tName = \"Failover Clustering\";\n};\n");
                // The QLogic adapter without SANsurfer: found through its driver class instead.
                host.DeleteKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
                // With the uninstall key deleted, this driver-class key under
                // {4D36E97B-E325-11CE-BFC1-08002BE10318} is the only way the adapter can be found.
                host.WriteRegistry("[SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E97B-E325-11CE-BFC1-08002BE10318}\\0006]\n\"DriverDesc\"=\"QLogic iSCSI Adapter\"\n");

                var run = host.RunDalleRix();

                Assert.True(run.ExitCode == 0, run.Output);
                string bcu = host.Result("BCU_Data.txt");
                Assert.Contains("Failed to execute command : " + host.Tools + "/bcu/bcu.exe with arugments adapter --list on this host machine.", bcu);
                Assert.Contains("Failed to execute command : " + host.Tools + "/bcu/bcu.exe with arugments port --list on this host machine.", bcu);
                string iscsi = host.Result("iSCSI_Data.txt");
                // With MSiSCSI_HBAInformation deleted, no iSCSI NIC or HBA is reported, while the
                // service state on the next check is still collected.
                Assert.Contains("Number of NIC's or HBA connected to iSCSI storage : There are no NIC's or HBA connected to iSCSI storage", iscsi);
                Assert.Contains("STATE              : 4  RUNNING", iscsi);
                Assert.Equal("HyperV is not enabled", host.Result("HyperV_Data.txt").Trim());

                string iscsiHba = host.Result("iSCSI_HBA_Data.txt");
                Assert.Contains("QLogic HBA found.", iscsiHba);
                // The key path is expected in lower case, although it was written in mixed case.
                Assert.Contains("Registry key found: HKEY_LOCAL_MACHINE\\system\\currentcontrolset\\control\\class\\{4d36e97b-e325-11ce-bfc1-08002be10318}\\0006", iscsiHba);
                // Without the CLI tool, none of its commands may be run.
                Assert.DoesNotContain("iscli", iscsiHba);
                Assert.Contains("QLogic SANsurfer software is not found on this machine.",
                    File.ReadAllText(Path.Combine(host.Work, "SANSurfer_NotPresent.txt")));

                // These three results come from collectors that are untouched by the removals and
                // must still be complete.
                Assert.Contains("Receive-Side Scaling State          : enabled", host.Result("NIC_Data.txt"));
                Assert.Contains("PCI Data for 10:00:00:00:c9:12:34:57", host.Result("FC_HBA_Data.txt"));
                Assert.Contains("Service Tag: 7XK2Q1S", host.Result("Server_Data.txt"));
                // In this case the zip gets a different name, and the default name must not be
                // created.
                Assert.False(File.Exists(Path.Combine(host.Work, "DalleRix.zip")));
                using (var zip = ZipFile.OpenRead(Path.Combine(host.Work, "DalleRix_No_SANSurfer.zip")))
                {
                    var names = zip.Entries.Select(e => e.FullName).ToList();
                    Assert.Contains("NonRENRILIO_Attached_Windows_Hosts/BCU_Data.txt", names);
                    Assert.Single(names, n => n.StartsWith("NonRENRILIO_Attached_Windows_Hosts/DalleRix_DebugLog_"));
                }
            }
        }

        [Fact]
        public void FindsTheFcToolsThroughTheirOtherInstallPlaces()
        {
            using (var host = new WindowsHost())
            {
                // QLogic: no SANsurfer FC CLI key, a QConvergeConsoleCLI folder in PATH (split at ';').
                host.DeleteKey(@"SOFTWARE\QLogic Corporation");
                string qcc = Path.Combine(host.Tools, "QConvergeConsoleCLI");
                host.PlaceTool(qcc, "scli.bat");
                // The host's own PATH is kept and the tool folder is appended after a ';'.
                host.Environment["PATH"] = System.Environment.GetEnvironmentVariable("PATH") + ";" + qcc;
                // Emulex: an HBAnyware folder not under Util is passed over for OCManager's Util folder.
                host.WriteRegistry("[SOFTWARE\\Emulex\\HBAnyware]\n\"HBAnywareDir\"=\"" + host.Tools + "/Emulex\\\"\n" +
                    "[SOFTWARE\\Emulex\\OCManager]\n\"OCManagerDir\"=\"" + host.Tools + "/Util\\\"\n");
                // hbacmd.exe is placed only under the second registry folder and removed from the
                // first, so listhba can only come from Util/OCManager.
                host.PlaceTool(Path.Combine(host.Tools, "Util", "OCManager"), "hbacmd.exe");
                host.RemoveTool(Path.Combine(host.Tools, "Util", "HBAnyware"), "hbacmd.exe");

                var run = host.RunDalleRix();

                Assert.True(run.ExitCode == 0, run.Output);
                string fc = host.Result("FC_HBA_Data.txt");
                // The tool is expected to be started from the PATH folder with "-z all".
                Assert.Contains("Executing Command :: " + Path.Combine(qcc, "scli.bat") + "\nwith argument/s :: -z all", fc);
                Assert.Contains("HBA Instance 0: QLE2562 Port 1 WWPN 21-00-00-1B-32-9A-0C-01", fc);
                // The expected path keeps host.Tools' '/' and joins the rest with backslashes, the
                // same mix the registry value plus the program's own separators produce.
                Assert.Contains("Executing Command :: " + host.Tools + "/Util\\OCManager\\hbacmd.exe\nwith argument/s :: listhba", fc);
                // This proves the second WWN was queried through the relocated tool.
                Assert.Contains("PCI Data for 10:00:00:00:c9:12:34:57", fc);
            }
        }
    }
}
