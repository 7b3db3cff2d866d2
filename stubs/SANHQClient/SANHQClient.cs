// Stand-in for SANHQClient.exe, the SAN HQ client that SANHQCollector (008) starts as
//     SANHQClient.exe -ArchiveSettingsFile=<folder>\SANArchive.xml
// It reads the settings file (SanHQArchive with Content, Path, Timespan and one Group per group IP) and
// writes the archive named in Path: an XML file holding the content kind, the timespan asked for as the
// hours up to now, and the groups. It gives 0 once the archive is written, else 1.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs
{
    public static class SANHQClient
    {
        const string SettingsArgument = "-ArchiveSettingsFile=";

        public static int Main(string[] args)
        {
            string argument = args.FirstOrDefault(arg => arg.StartsWith(SettingsArgument, StringComparison.OrdinalIgnoreCase));
            if (argument == null)
            {
                Console.Error.WriteLine("Usage: SANHQClient.exe " + SettingsArgument + "<settings file>");
                return 1;
            }
            string settingsFile = WindowsArgumentPath.Resolve(argument.Substring(SettingsArgument.Length));
            try
            {
                XElement settings = XDocument.Load(settingsFile).Root;
                int hours = (int)settings.Element("Timespan");
                string archive = ((string)settings.Element("Path")).Replace('\\', Path.DirectorySeparatorChar);
                DateTime to = DateTime.UtcNow;
                new XElement("SanHQGroupArchive",
                    new XAttribute("Content", (string)settings.Element("Content")),
                    new XAttribute("Timespan", hours),
                    new XAttribute("From", to.AddHours(-hours)),
                    new XAttribute("To", to),
                    settings.Elements("Group").Select(group => new XElement("Group", new XAttribute("IPAddress", group.Value.Trim()))))
                    .Save(archive);
                Console.WriteLine("Archive written: " + archive);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Archive not written: " + ex.Message);
                return 1;
            }
        }
    }
}
