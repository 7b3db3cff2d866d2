/*
 * Checks the line HyperVRecognize.exe prints for four states of the WMI class Win32_ServerFeature,
 * which is served from MOF-style instance files under root/cimv2 in the folder named by
 * WMI_INSTANCE_PATH.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Program.Tests.HyperVRecognize
{
    public class HyperVRecognizeTests : TempFolderTest
    {
        /// <summary>Runs HyperVRecognize.exe with Win32_ServerFeature holding the given instances, or no class file.</summary>
        static string Recognize(string instances)
        {
            string dir = ProgramRunner.NewTempFolder();
            string cimv2 = Path.Combine(dir, "root", "cimv2");
            Directory.CreateDirectory(cimv2);
            // A null argument leaves root/cimv2 empty, so the class itself is missing, while ""
            // writes an empty file, which is a class with no instances.
            if (instances != null)
                File.WriteAllText(Path.Combine(cimv2, "Win32_ServerFeature.mof"), instances);
            var run = ProgramRunner.Run(ProgramRunner.Exe("004_HyperVRecognize", "HyperVRecognize"), "", dir,
                new Dictionary<string, string> { { "WMI_INSTANCE_PATH", dir } });
            Assert.Equal(0, run.ExitCode);
            return run.Output.Trim();
        }

        static string Feature(string name)
        {
            return "instance of Win32_ServerFeature\n{\n\tID = 1;\n\tName = " + name + ";\n};\n";
        }

        [Fact]
        public void ReportsWhetherAServerFeatureIsHyperV()
        {
            // A Name equal to "Hyper-V" in any case enables it, even after a NULL Name, while
            // "Hyper-V Tools" alone does not, so the whole name has to match.
            Assert.Equal("Hyper-V: Enabled", Recognize(Feature("NULL") + Feature("\"File Services\"") + Feature("\"HYPER-v\"")));
            Assert.Equal("Hyper-V is not enabled", Recognize(Feature("\"File Services\"") + Feature("\"Hyper-V Tools\"")));
            Assert.Equal("No attributes present under Win32_ServerFeature", Recognize(""));
            Assert.Equal("Error occurred while quering name: Invalid class", Recognize(null));
        }
    }
}
