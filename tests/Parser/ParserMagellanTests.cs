/*
 * Runs ParserMagellan.exe on bad arguments and on a zip that holds nothing it recognises. The
 * first test expects each bad call to be refused with a message on its output and to leave the
 * folder with only its two input files. The second expects an empty SAN document and a log that
 * names the collection, and, when a third argument gives an output .xml path, expects that file
 * and Parser.log in that path's folder.
 */
using System.IO;
using Xunit;

namespace Program.Tests.Parser
{
    public class ParserMagellanTests : TempFolderTest
    {
        [Fact]
        public void RejectsAMissingFileAFlagOtherThan0Or1AndAnUnsupportedExtension()
        {
            string dir = ProgramRunner.NewTempFolder();
            string missing = Path.Combine(dir, "missing.zip");
            string log = Path.Combine(dir, "collection.log");
            File.WriteAllText(log, "nothing");
            string csv = Path.Combine(dir, "collection.csv");
            File.WriteAllText(csv, "nothing");

            var run = ProgramRunner.Run(ParserTestHelper.Exe, "\"" + missing + "\" 0", dir);
            Assert.Contains("File path provided is not found", run.Output);

            run = ProgramRunner.Run(ParserTestHelper.Exe, "\"" + log + "\" 2", dir);
            Assert.Contains("2 :the 2nd argument value should be either 1 (or) 0 only", run.Output);

            // "10" has two characters, so the length check answers here, before the 0-or-1 check
            // that "2" reaches.
            run = ProgramRunner.Run(ParserTestHelper.Exe, "\"" + log + "\" 10", dir);
            Assert.Contains("the 2nd argument value shouldn't be more than 1 charector", run.Output);

            // The .csv file exists, so this gets past the not-found check to the extension check.
            run = ProgramRunner.Run(ParserTestHelper.Exe, "\"" + csv + "\" 0", dir);
            Assert.Contains("This File is not supported", run.Output);

            run = ProgramRunner.Run(ParserTestHelper.Exe, "\"" + log + "\"", dir);
            Assert.Contains("Needs atleast 2 parameters", run.Output);
            // Only collection.log and collection.csv remain, so none of the five refused runs
            // wrote output or a log into dir.
            Assert.Equal(2, Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void AZipWithNoRecognisedEntryGivesAnEmptySanXmlAndLogsWhy()
        {
            string dir = ProgramRunner.NewTempFolder();
            string folder = Path.Combine(dir, "collection");
            Directory.CreateDirectory(Path.Combine(folder, "notes"));
            File.WriteAllText(Path.Combine(folder, "notes", "readme.txt"), "no device output here");
            // The zip holds only notes/readme.txt; Parse looks for site42.xml, named after the
            // zip.
            string zip = ParserTestHelper.ZipFolder(folder, Path.Combine(dir, "site42.zip"));

            var run = ParserTestHelper.Parse(zip);

            Assert.NotNull(run.Xml);
            Assert.Equal("SAN", run.Xml.DocumentElement.Name);
            Assert.Equal(0, run.Xml.SelectNodes("/SAN/ARRAYS/*").Count);
            Assert.Equal(0, run.Xml.SelectNodes("/SAN/HostCollection/WindowsHosts/*").Count);
            string log = File.ReadAllText(Path.Combine(run.OutputFolder, "Parser.log"));
            Assert.Contains("Collection to Parse: " + zip, log);
            Assert.Contains("Unable to process the collection", log);

            // An output .xml path whose folder name holds the collection's name.
            string reports = Path.Combine(dir, "site42_reports");
            string temp = Path.Combine(dir, "tmp");
            Directory.CreateDirectory(temp);
            // TMPDIR points inside dir, so the parser's temporary files stay in the test folder;
            // the third argument here is a file path, not a folder ending in '/'.
            ProgramRunner.Run(ParserTestHelper.Exe, "\"" + zip + "\" 0 \"" + Path.Combine(reports, "summary.xml") + "\"", dir,
                new System.Collections.Generic.Dictionary<string, string> { { "TMPDIR", temp } });
            Assert.True(File.Exists(Path.Combine(reports, "summary.xml")));
            Assert.True(File.Exists(Path.Combine(reports, "Parser.log")));
        }
    }
}
