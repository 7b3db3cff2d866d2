using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Program.Tests
{
    /// <summary>
    /// Starts a built program of the solution under Mono, as its user does, and keeps what it printed.
    /// </summary>
    public class ProgramRunner
    {
        public int ExitCode;
        public string Output;

        /// <summary>The folder that holds Program.sln.</summary>
        public static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Program.sln")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>Path of a built program, e.g. Exe("007_DataProtector", "DataProtector").</summary>
        public static string Exe(string part, string name)
        {
            return Path.Combine(RepoRoot, part, "bin", "Debug", name + ".exe");
        }

        /// <summary>The temp folders made, in order; tests run one at a time.</summary>
        internal static readonly List<string> TempFolders = new List<string>();

        /// <summary>A new empty folder under the system temp folder.</summary>
        public static string NewTempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ptest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            TempFolders.Add(dir);
            return dir;
        }

        public static ProgramRunner Run(string exe, string arguments, string workingDir = null,
            IDictionary<string, string> environment = null, string input = "", int timeoutMs = 120000)
        {
            var start = new ProcessStartInfo("mono", "--debug \"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                WorkingDirectory = workingDir ?? Path.GetDirectoryName(exe)
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (environment != null)
                foreach (var pair in environment)
                    start.EnvironmentVariables[pair.Key] = pair.Value;
            var result = new ProgramRunner();
            using (var process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEndAsync();
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                if (!process.WaitForExit(timeoutMs))
                {
                    process.Kill();
                    throw new TimeoutException(exe + " " + arguments + " did not end");
                }
                result.Output = output.Result + error.Result;
                result.ExitCode = process.ExitCode;
            }
            return result;
        }
    }

    /// <summary>
    /// A test class whose tests each remove, when they end, the temp folders made while they ran
    /// (xunit makes one instance per test and disposes it after the test).
    /// </summary>
    public abstract class TempFolderTest : IDisposable
    {
        readonly int first = ProgramRunner.TempFolders.Count;

        public void Dispose()
        {
            for (int i = ProgramRunner.TempFolders.Count - 1; i >= first; i--)
            {
                if (Directory.Exists(ProgramRunner.TempFolders[i]))
                    Directory.Delete(ProgramRunner.TempFolders[i], true);
                ProgramRunner.TempFolders.RemoveAt(i);
            }
        }
    }
}
