/*
 * Runs DataProtector.exe as a separate process on XML and settings files written into a fresh temp
 * folder, then checks what it leaves on disk: a tokenized copy of the input, a mapping table from
 * tokens back to the original values, and DataProtector.log. The first test picks values through
 * an attributes file (a yes or no per attribute name) and an XPath file grouped under bracketed
 * attribute headers. The second passes an XPath file path that does not exist and expects nothing
 * written and the input left as it was.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Program.Tests.DataProtector
{
    public class DataProtectorTests : TempFolderTest
    {
        static string Exe { get { return ProgramRunner.Exe("007_DataProtector", "DataProtector"); } }

        [Fact]
        public void TokenizesTheSelectedValuesIntoACopyAndWritesTheMappingTable()
        {
            string dir = ProgramRunner.NewTempFolder();
            File.WriteAllText(Path.Combine(dir, "san.xml"),
                "<SAN><Host><Name>alpha</Name><IP>10.0.0.1</IP></Host><Host><Name>beta</Name><IP>10.0.0.2</IP></Host>" +
                "<Host><Name>alpha</Name><IP>10.0.0.3</IP></Host><Array Serial=\"SN42\"><Model>PS6000</Model></Array></SAN>");
            // "HostName=yes" and "Serial=Yes" differ in case, yet both are expected to be
            // tokenized below; "Model=no" keeps PS6000 as it is.
            File.WriteAllText(Path.Combine(dir, "attributes.txt"), "HostName=yes\nSerial=Yes\nModel=no\n");
            // The HostName XPath ends with ';', and all three Name nodes are still expected to be
            // tokenized.
            File.WriteAllText(Path.Combine(dir, "xpaths.txt"),
                "[HostName]\n/SAN/Host/Name;\n[Serial]\n/SAN/Array/@Serial\n[Model]\n/SAN/Array/Model\n");

            // The input is given relative to dir, which is the working folder, and the two
            // settings files as absolute paths; the last argument is 0 here and 1 in the other
            // test.
            var run = ProgramRunner.Run(Exe, string.Format("san.xml \"{0}/attributes.txt\" \"{0}/xpaths.txt\" 0", dir), dir);

            Assert.Equal(0, run.ExitCode);
            var copy = new XmlDocument();
            copy.Load(Path.Combine(dir, "Tokenized_Copy_san.xml"));
            var names = copy.SelectNodes("/SAN/Host/Name");
            string serialToken = copy.SelectSingleNode("/SAN/Array/@Serial").Value;
            Assert.StartsWith("$[TOKENIZEDVALUE", names[0].InnerText);
            // names[0] and names[2] both held "alpha", so an equal value gets an equal token,
            // while "beta" in names[1] gets another.
            Assert.Equal(names[0].InnerText, names[2].InnerText);
            Assert.NotEqual(names[0].InnerText, names[1].InnerText);
            Assert.StartsWith("$[TOKENIZEDVALUE", serialToken);
            Assert.Equal("PS6000", copy.SelectSingleNode("/SAN/Array/Model").InnerText);
            Assert.Equal("10.0.0.2", copy.SelectNodes("/SAN/Host/IP")[1].InnerText);
            // The original san.xml still holds "alpha", so tokens go only into the copy.
            Assert.Contains("alpha", File.ReadAllText(Path.Combine(dir, "san.xml")));

            var mapping = new XmlDocument();
            mapping.Load(Path.Combine(dir, "MappingTable.xml"));
            // Three tokens for "alpha", "beta" and "SN42": the repeated "alpha" adds no second
            // entry.
            Assert.Equal(3, mapping.SelectNodes("//Token").Count);
            Assert.Equal("alpha", mapping.SelectSingleNode("//*[Token='" + names[0].InnerText + "']/Data").InnerText);
            Assert.Equal("SN42", mapping.SelectSingleNode("//*[Token='" + serialToken + "']/Data").InnerText);
            Assert.Contains("Process completed successfully.", File.ReadAllText(Path.Combine(dir, "DataProtector.log")));
        }

        [Fact]
        public void LogsAMissingSettingsFileAndWritesNothing()
        {
            string dir = ProgramRunner.NewTempFolder();
            string input = Path.Combine(dir, "san.xml");
            File.WriteAllText(input, "<SAN><Host><Name>alpha</Name></Host></SAN>");
            File.WriteAllText(Path.Combine(dir, "attributes.txt"), "HostName=yes\n");
            string missing = Path.Combine(dir, "missing.txt");

            var run = ProgramRunner.Run(Exe, "\"" + input + "\" \"" + Path.Combine(dir, "attributes.txt") + "\" \"" + missing + "\" 1", dir);

            Assert.Equal(0, run.ExitCode);
            // The exit code is still 0, so the missing file shows up only in the log.
            Assert.Contains("File does not exist. " + missing, File.ReadAllText(Path.Combine(dir, "DataProtector.log")));
            Assert.False(File.Exists(Path.Combine(dir, "MappingTable.xml")));
            Assert.False(File.Exists(Path.Combine(dir, "Tokenized_Copy_san.xml")));
            Assert.Equal("<SAN><Host><Name>alpha</Name></Host></SAN>", File.ReadAllText(input));
        }
    }
}
