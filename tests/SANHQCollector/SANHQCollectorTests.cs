/*
 * Runs the built SANHQCollector program under Mono, with a fresh temp folder as its SystemDrive.
 * Run lays out install, work and registry folders under that drive and writes the registry values
 * Mono reads. It copies the two helper programs built under stubs, starts the exe, and returns its
 * debug log followed by its console output. The tests then check the archive settings file, the
 * zip holding the log and archive, and the output left by a refused run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Program.Tests.SANHQCollector
{
    /// <summary>
    /// Runs SANHQCollector.exe with a temp folder as its SystemDrive, Mono's registry filled in a temp
    /// folder, the cmd.exe stand-in in its working folder and the SANHQClient.exe stand-in in its install folder.
    /// </summary>
    public class SANHQCollectorTests : TempFolderTest
    {
        static string Exe { get { return ProgramRunner.Exe("008_SANHQCollector", "SANHQCollector"); } }
        static string Logs { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SANHQCollector", "data", "logs"); } }

        /// <summary>
        /// Made when the instance is constructed; xunit builds one instance per test, so each test
        /// gets its own drive and registry.
        /// </summary>
        string drive = ProgramRunner.NewTempFolder();
        string Lasso { get { return Path.Combine(drive, "temp", "Torritix", "Lasso"); } }

        /// <summary>Runs the collector; returns its debug log, which it writes beside the exe and which is removed here.</summary>
        string Run(string installType, string arguments)
        {
            string install = Path.Combine(drive, "install");
            string work = Path.Combine(drive, "work");
            // Mono keeps each registry key as a folder, here under MONO_REGISTRY_PATH, with its
            // values in values.xml.
            string key = Path.Combine(drive, "registry", "LocalMachine", "software", "equallogic", "performancemonitor");
            Directory.CreateDirectory(install);
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(key);
            // The application data folder exists, as the collector's caller keeps it.
            Directory.CreateDirectory(Lasso);
            File.Copy(ProgramRunner.Exe("stubs/SANHQClient", "SANHQClient"), Path.Combine(install, "SANHQClient.exe"));
            File.Copy(ProgramRunner.Exe("stubs/cmd", "cmd"), Path.Combine(work, "cmd.exe"));
            new XElement("values",
                Value("installType", installType), Value("ApplicationInstallDirectory", install), Value("logDirectory", Logs))
                .Save(Path.Combine(key, "values.xml"));

            var run = ProgramRunner.Run(Exe, arguments, work, new Dictionary<string, string>
            {
                { "SystemDrive", drive }, { "MONO_REGISTRY_PATH", Path.Combine(drive, "registry") }
            });
            // First throws if no "Log file path: " line was printed. The backslashes are turned
            // into slashes so the path opens on Unix.
            string logFile = run.Output.Split('\n').First(line => line.StartsWith("Log file path: "))
                .Substring("Log file path: ".Length).Trim().Replace('\\', '/');
            string log = File.Exists(logFile) ? File.ReadAllText(logFile) : "";
            // The log is written beside the exe, outside the drive, so it is deleted here rather
            // than with the temp folders.
            File.Delete(logFile);
            // Even a refused run is expected to exit with 0.
            Assert.Equal(0, run.ExitCode);
            return log + run.Output;
        }

        static XElement Value(string name, string value)
        {
            return new XElement("value", new XAttribute("name", name), new XAttribute("type", "string"), value);
        }

        [Fact]
        public void ArchivesTheDescribedGroupsForTheHoursAskedAndZipsTheArchiveWithTheLog()
        {
            Run("full", "5");

            var settings = XElement.Load(Path.Combine(Lasso, "LassoGrpx", "SANArchive.xml"));
            Assert.Equal("Everything", (string)settings.Element("Content"));
            // The collector builds this path as the drive followed by backslash-separated parts.
            Assert.Equal(drive + @"\temp\Torritix\Lasso\LassoGrpx\SANHQ_Archive.grpx", (string)settings.Element("Path"));
            Assert.Equal("5", (string)settings.Element("Timespan"));
            // Sorted first, since the order of the groups is not fixed.
            Assert.Equal(new[] { "10.20.1.5", "10.20.2.6" }, settings.Elements("Group").Select(g => g.Value).OrderBy(ip => ip));

            using (var zip = ZipFile.OpenRead(Path.Combine(Lasso, "SANHQCollector.zip")))
            {
                var log = zip.Entries.Single(e => e.Name.StartsWith("SANHQ_DebugLog_"));
                using (var reader = new StreamReader(log.Open()))
                    Assert.Contains("SANHQ Client Process Exited.", reader.ReadToEnd());
                XElement archive;
                using (var stream = zip.GetEntry("SANHQ_Archive.grpx").Open())
                    archive = XElement.Load(stream);
                Assert.Equal("5", (string)archive.Attribute("Timespan"));
                // From and To span exactly the hours asked: an argument of 5 gives 5 hours.
                Assert.Equal(TimeSpan.FromHours(5), (DateTime)archive.Attribute("To") - (DateTime)archive.Attribute("From"));
                Assert.Equal(new[] { "10.20.1.5", "10.20.2.6" },
                    archive.Elements("Group").Select(g => (string)g.Attribute("IPAddress")).OrderBy(ip => ip));
            }
            // The zip is expected in Lasso itself, not in LassoGrpx.
            Assert.False(File.Exists(Path.Combine(Lasso, "LassoGrpx", "SANHQCollector.zip")));
            Directory.Delete(drive, true);
        }

        [Fact]
        public void RefusesAClientOnlyInstall()
        {
            // installType "clientonly" is read from the registry values Run writes.
            string log = Run("clientonly", "5");

            Assert.Contains("2) SAN HQ Client version been installed.", log);
            Assert.False(Directory.Exists(Path.Combine(Lasso, "LassoGrpx")));
            Assert.False(File.Exists(Path.Combine(Lasso, "SANHQCollector.zip")));
            Directory.Delete(drive, true);
        }

        [Fact]
        public void RunsNothingWithoutTheHoursArgument()
        {
            string output = Run("full", "");

            // Without the hours argument, this message is expected even though no other instance
            // was started.
            Assert.Contains("Exception in running SANHQ Collector utility as one instance is already in running state.", output);
            Assert.False(Directory.Exists(Path.Combine(Lasso, "LassoGrpx")));
            Directory.Delete(drive, true);
        }
    }
}
