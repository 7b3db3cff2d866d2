using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Program.Tests.DalleRix
{
    /// <summary>
    /// Lays out a Windows host for a collector run under Mono, in a working folder: Mono's registry
    /// (MONO_REGISTRY_PATH) filled from a .reg-like file, the WMI instance files (WMI_INSTANCE_PATH),
    /// the host description (WINDOWS_HOST_FILE) and the tool stand-in copied where the code looks.
    /// Dispose removes what it put outside the working folder.
    /// </summary>
    public class WindowsHost : IDisposable
    {
        /// <summary>The tools the code starts from Environment.SystemDirectory, which is "" under Mono.</summary>
        static readonly string[] SystemTools =
        {
            "ipconfig.exe", "systeminfo.exe", "driverquery.exe", "cluster.exe", "netsh.exe ", "iscsicli.exe",
            "iscsicli.exe ", "mpclaim.exe", "sc.exe", "msinfo32.exe"
        };

        public readonly string Work;
        public readonly string Tools;
        public readonly Dictionary<string, string> Environment = new Dictionary<string, string>();
        readonly List<string> outside = new List<string>();

        /// <summary>
        /// One file per WindowsHost in use on this machine, named by its process: the tools at the
        /// root of the file system are shared with the test runs of other checkouts, and the last
        /// WindowsHost to end removes them.
        /// </summary>
        static readonly string Users = Path.Combine(Path.GetTempPath(), "WindowsHost_users");
        readonly string user;

        static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalleRix", "data", name);
        }

        public static string ToolExe
        {
            get { return ProgramRunner.Exe(Path.Combine("stubs", "WindowsTools"), "WindowsTool"); }
        }

        public WindowsHost()
        {
            Work = ProgramRunner.NewTempFolder();
            Tools = Path.Combine(Work, "tools");
            WriteRegistry(File.ReadAllText(Data("registry.txt")).Replace("{tools}", Tools));
            CopyFolder(Data("wmi"), Path.Combine(Work, "wmi"));
            File.Copy(Data("host.txt"), Path.Combine(Work, "host.txt"));
            Environment["MONO_REGISTRY_PATH"] = Path.Combine(Work, "registry");
            Environment["WMI_INSTANCE_PATH"] = Path.Combine(Work, "wmi");
            Environment["WINDOWS_HOST_FILE"] = Path.Combine(Work, "host.txt");
            Environment["PROCESSOR_ARCHITECTURE"] = "AMD64";

            // "\ipconfig.exe": Mono looks for the name as written in the working folder, then starts
            // it with the backslash read as "/", from the root of the file system.
            user = Path.Combine(Users, Process.GetCurrentProcess().Id + "_" + Path.GetFileName(Work));
            for (int attempt = 0; !File.Exists(user); attempt++)
            {
                try
                {
                    Directory.CreateDirectory(Users);
                    File.WriteAllText(user, "");
                }
                catch (DirectoryNotFoundException) when (attempt < 5)
                {
                    // The last user of another run removed the folder in between.
                }
            }
            foreach (string tool in SystemTools)
            {
                PlaceTool(Work, "\\" + tool);
                PlaceTool("/", tool);
            }
            foreach (string tool in new[] { "ServiceTag.exe", "PediagsDriver.exe", "BackupEventLog.exe" })
                PlaceTool(Work, tool);
            foreach (string tool in new[] { "BACS/BACScli.exe", "iscli/iscli.exe", "qlogic/scli.exe", "Util/HBAnyware/hbacmd.exe", "bcu/bcu.exe" })
                PlaceTool(Path.Combine(Tools, Path.GetDirectoryName(tool)), Path.GetFileName(tool));
        }

        [DllImport("libc")]
        static extern int rename(string from, string to);

        [DllImport("libc")]
        static extern int unlink(string path);

        [DllImport("libc")]
        static extern int chmod(string path, uint mode);

        /// <summary>
        /// Copies the tool stand-in into a folder under the tool's name, which is taken as it is:
        /// the file is renamed by libc, as Mono's file calls read a backslash as a separator under
        /// MONO_IOMAP. Mono starts a tool found by name only when it is executable.
        /// </summary>
        public void PlaceTool(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string copy = Path.Combine(folder, "WindowsTool.tmp");
            File.Copy(ToolExe, copy, true);
            chmod(copy, Convert.ToUInt32("755", 8));
            rename(copy, folder.TrimEnd('/') + "/" + name);
        }

        /// <summary>Removes a tool stand-in placed by PlaceTool.</summary>
        public void RemoveTool(string folder, string name)
        {
            unlink(folder.TrimEnd('/') + "/" + name);
        }

        /// <summary>Runs DalleRix.exe in the working folder; notes its debug log to remove it later.</summary>
        public ProgramRunner RunDalleRix()
        {
            var run = ProgramRunner.Run(ProgramRunner.Exe("006_DalleRix", "DalleRix"), "5", Work, Environment);
            Match log = Regex.Match(run.Output, @"Log file path: (.*\.txt)");
            if (log.Success)
                outside.Add(log.Groups[1].Value.Replace('\\', '/'));
            return run;
        }

        public string Result(string file)
        {
            return File.ReadAllText(Path.Combine(Work, "NonRENRILIO_Attached_Windows_Hosts", file));
        }

        /// <summary>
        /// Writes Mono's registry files: a folder per key, its name in lower case as Mono keeps it,
        /// holding values.xml.
        /// </summary>
        public void WriteRegistry(string text)
        {
            XElement values = null;
            string valuesFile = null;
            foreach (string line in text.Split('\n').Select(l => l.TrimEnd('\r')))
            {
                if (line.StartsWith("["))
                {
                    string folder = Path.Combine(Work, "registry", "LocalMachine",
                        line.Trim('[', ']').ToLowerInvariant().Replace('\\', '/'));
                    Directory.CreateDirectory(folder);
                    valuesFile = Path.Combine(folder, "values.xml");
                    values = File.Exists(valuesFile) ? XElement.Load(valuesFile) : new XElement("values");
                    File.WriteAllText(valuesFile, values.ToString());
                    continue;
                }
                Match value = Regex.Match(line, "^\"([^\"]+)\"=(?:(dword|multi|hex):)?(.*)$");
                if (!value.Success)
                    continue;
                XElement element = new XElement("value", new XAttribute("name", value.Groups[1].Value));
                string data = value.Groups[3].Value;
                switch (value.Groups[2].Value)
                {
                    case "dword":
                        element.Add(new XAttribute("type", "int"), Convert.ToInt32(data, 16).ToString());
                        break;
                    case "multi":
                        element.Add(new XAttribute("type", "string-array"),
                            Regex.Matches(data, "\"([^\"]*)\"").Cast<Match>().Select(m => new XElement("string", m.Groups[1].Value)));
                        break;
                    case "hex":
                        element.Add(new XAttribute("type", "bytearray"),
                            Convert.ToBase64String(data.Split(',').Select(b => Convert.ToByte(b, 16)).ToArray()));
                        break;
                    default:
                        element.Add(new XAttribute("type", "string"), data.Substring(1, data.Length - 2));
                        break;
                }
                values.Add(element);
                File.WriteAllText(valuesFile, values.ToString());
            }
        }

        /// <summary>Removes a key and its subkeys.</summary>
        public void DeleteKey(string key)
        {
            Directory.Delete(Path.Combine(Work, "registry", "LocalMachine", key.ToLowerInvariant().Replace('\\', '/')), true);
        }

        static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from))
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        /// <summary>Whether a WindowsHost of a live process other than this one is in use.</summary>
        static bool OtherUsers()
        {
            foreach (string file in Directory.GetFiles(Users))
            {
                if (Directory.Exists("/proc/" + Path.GetFileName(file).Split('_')[0]))
                    return true;
                File.Delete(file);
            }
            return false;
        }

        public void Dispose()
        {
            foreach (string file in outside)
                unlink(file);
            File.Delete(user);
            if (!OtherUsers())
            {
                foreach (string tool in SystemTools)
                    unlink("/" + tool);
                try
                {
                    Directory.Delete(Users);
                }
                catch (IOException)
                {
                    // Another run has just begun to use the tools.
                }
            }
            foreach (string tool in SystemTools)
                RemoveTool(Work, "\\" + tool);
            Directory.Delete(Work, true);
        }
    }
}
