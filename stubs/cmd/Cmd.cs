// Stand-in for Windows cmd.exe, as SANHQCollector (008) starts it for its one-instance check:
//     cmd.exe /C tasklist /V /FO CSV | find /i "SANHQCollector.exe" > <file>
// Runs a pipeline of the commands tasklist (the processes really running, read from /proc) and find
// (the lines holding a string), with an optional "> file" redirect. The exit code is the last command's,
// or 1 when the redirect's folder is missing, as cmd gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Stubs
{
    public static class Cmd
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !args[0].Equals("/C", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("Only cmd.exe /C <command> is supported.");
                return 1;
            }
            var words = args.Skip(1).ToList();
            string outputFile = null;
            int redirect = words.IndexOf(">");
            if (redirect == words.Count - 1)
            {
                Console.Error.WriteLine("The syntax of the command is incorrect.");
                return 1;
            }
            if (redirect >= 0)
            {
                outputFile = WindowsArgumentPath.Resolve(words[redirect + 1]);
                words = words.Take(redirect).ToList();
                if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(outputFile))))
                {
                    Console.Error.WriteLine("The system cannot find the path specified.");
                    return 1;
                }
            }

            List<string> lines = new List<string>();
            int exitCode = 0;
            int start = 0;
            while (start <= words.Count)
            {
                int end = words.IndexOf("|", start);
                if (end < 0)
                    end = words.Count;
                exitCode = RunCommand(words.GetRange(start, end - start), ref lines);
                start = end + 1;
            }

            if (outputFile != null)
                File.WriteAllLines(outputFile, lines);
            else
                lines.ForEach(Console.WriteLine);
            return exitCode;
        }

        /// <summary>Runs one command of the pipeline on the lines of the one before; its output replaces them.</summary>
        static int RunCommand(List<string> command, ref List<string> lines)
        {
            string name = command.Count > 0 ? command[0].ToLowerInvariant() : "";
            if (name == "tasklist" || name == "tasklist.exe")
            {
                lines = TaskList();
                return 0;
            }
            if ((name == "find" || name == "find.exe") && command.Count > 1)
            {
                bool ignoreCase = command.Any(word => word.Equals("/i", StringComparison.OrdinalIgnoreCase));
                string text = command.Last();
                var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
                lines = lines.Where(line => line.IndexOf(text, comparison) >= 0).ToList();
                return lines.Count > 0 ? 0 : 1;
            }
            Console.Error.WriteLine("'" + name + "' is not recognized as an internal or external command,");
            Console.Error.WriteLine("operable program or batch file.");
            lines = new List<string>();
            return 1;
        }

        /// <summary>tasklist /V /FO CSV: a header and one line per process in /proc.</summary>
        static List<string> TaskList()
        {
            var lines = new List<string>
            {
                "\"Image Name\",\"PID\",\"Session Name\",\"Session#\",\"Mem Usage\",\"Status\",\"User Name\",\"CPU Time\",\"Window Title\""
            };
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                string pid = Path.GetFileName(dir);
                if (!pid.All(char.IsDigit))
                    continue;
                try
                {
                    string[] stat = File.ReadAllText(dir + "/stat").Split(')')[1].Trim().Split(' ');
                    long ticks = long.Parse(stat[11]) + long.Parse(stat[12]);
                    string rss = File.ReadAllLines(dir + "/status").Where(l => l.StartsWith("VmRSS:"))
                        .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)[1]).FirstOrDefault() ?? "0";
                    string status = "RSD".IndexOf(stat[0][0]) >= 0 ? "Running" : "Unknown";
                    string cpu = TimeSpan.FromSeconds(ticks / 100).ToString(@"h\:mm\:ss");
                    lines.Add(string.Format("\"{0}\",\"{1}\",\"Console\",\"1\",\"{2} K\",\"{3}\",\"N/A\",\"{4}\",\"N/A\"",
                        ImageName(dir), pid, long.Parse(rss).ToString("N0", CultureInfo.InvariantCulture), status, cpu));
                }
                catch (Exception)
                {
                    // The process ended or could not be read.
                }
            }
            return lines;
        }

        /// <summary>The program's file name; for a program run by mono, that of the .exe it runs.</summary>
        static string ImageName(string dir)
        {
            string[] argv = File.ReadAllText(dir + "/cmdline").Split('\0');
            string program = Path.GetFileName(argv[0]);
            if (program.StartsWith("mono") || program == "cli")
            {
                string exe = argv.Skip(1).FirstOrDefault(arg => arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
                if (exe != null)
                    return Path.GetFileName(exe.Replace('\\', '/'));
            }
            return program.Length > 0 ? program : File.ReadAllText(dir + "/comm").Trim();
        }
    }
}
