using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;
using Xunit;

namespace Program.Tests.Parser
{
    /// <summary>What one run of ParserMagellan left: its exit code, what it printed and the SAN XML.</summary>
    public class ParserRun
    {
        public int ExitCode;
        public string Output;
        public string OutputFolder;
        /// <summary>The SAN XML it wrote (&lt;OutputFolder&gt;/&lt;collection name&gt;.xml), or null if none.</summary>
        public XmlDocument Xml;
    }

    /// <summary>
    /// Builds collections and runs ParserMagellan (005) on them, for the parser job tests.
    /// </summary>
    public static class ParserTestHelper
    {
        internal static string Exe { get { return ProgramRunner.Exe("005_ParserMagellan", "ParserMagellan"); } }

        /// <summary>The text of the node at xpath under node; fails the test when there is none.</summary>
        public static string Text(XmlNode node, string xpath)
        {
            XmlNode found = node.SelectSingleNode(xpath);
            Assert.True(found != null, xpath + " is missing");
            return found.InnerText;
        }

        /// <summary>Zips the files under folder (entry names relative, '/'-separated) into zipPath.</summary>
        public static string ZipFolder(string folder, string zipPath)
        {
            if (File.Exists(zipPath))
                File.Delete(zipPath);
            string root = Path.GetFullPath(folder).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                    zip.CreateEntryFromFile(file, Path.GetFullPath(file).Substring(root.Length).Replace('\\', '/'));
            }
            return zipPath;
        }

        /// <summary>
        /// Runs `mono ParserMagellan.exe &lt;collection&gt; &lt;stripIps&gt; &lt;outputFolder&gt;/ [extraArgs]` with a fresh
        /// output folder; the parser's temp folder (TMPDIR) lies beside it, so nothing is left outside.
        /// </summary>
        public static ParserRun Parse(string collectionPath, string stripIps = "0", string extraArgs = "")
        {
            string root = ProgramRunner.NewTempFolder();
            string output = Path.Combine(root, "out");
            string temp = Path.Combine(root, "tmp");
            Directory.CreateDirectory(output);
            Directory.CreateDirectory(temp);
            var run = ProgramRunner.Run(Exe, string.Format("\"{0}\" {1} \"{2}/\" {3}", collectionPath, stripIps, output, extraArgs),
                null, new Dictionary<string, string> { { "TMPDIR", temp } });
            var result = new ParserRun { ExitCode = run.ExitCode, Output = run.Output, OutputFolder = output };
            string xmlPath = Path.Combine(output, Path.GetFileNameWithoutExtension(collectionPath) + ".xml");
            if (File.Exists(xmlPath))
            {
                result.Xml = new XmlDocument();
                result.Xml.Load(xmlPath);
            }
            return result;
        }
    }
}
