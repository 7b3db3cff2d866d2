using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using Program.Tests.Parser;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// Zips a sample folder of tests/ParserChassis/data into a new temp folder and parses the zip
    /// with ParserMagellan.exe.
    /// </summary>
    static class ChassisSample
    {
        /// <summary>Path of a sample folder copied beside the test assembly.</summary>
        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserChassis", "data", name);
        }

        /// <summary>
        /// Zips the sample folder as "name.zip" in a new temp folder and adds one entry per extra
        /// name (e.g. a DSET report page "EnclosureBlade_Idrac_1.2.3.4\dsetreport.html", whose
        /// name keeps its backslash as the collector writes it).
        /// </summary>
        public static string Zip(string folder, params string[] extraEntries)
        {
            string dir = ProgramRunner.NewTempFolder();
            string zip = Path.Combine(dir, Path.GetFileName(folder) + ".zip");
            ParserTestHelper.ZipFolder(folder, zip);
            if (extraEntries.Length > 0)
            {
                using (var archive = new ZipArchive(File.Open(zip, FileMode.Open), ZipArchiveMode.Update))
                {
                    foreach (string name in extraEntries)
                    {
                        using (var stream = archive.CreateEntry(name).Open())
                        {
                            byte[] page = Encoding.ASCII.GetBytes("<html>" + name + "</html>");
                            stream.Write(page, 0, page.Length);
                        }
                    }
                }
            }
            return zip;
        }

        /// <summary>Parses the collection and returns the SAN XML it wrote.</summary>
        public static XmlDocument Parse(string collection, string stripIps = "0")
        {
            var result = ParserTestHelper.Parse(collection, stripIps);
            if (result.Xml == null)
                throw new InvalidOperationException("no XML written: " + result.Output);
            return result.Xml;
        }

        public static string Text(this XmlNode node, string xpath)
        {
            return ParserTestHelper.Text(node, xpath);
        }

        public static int Count(this XmlNode node, string xpath)
        {
            return node.SelectNodes(xpath).Count;
        }
    }
}
