using System;
using System.IO;
using System.Xml;
using Program.Tests.ParserHosts;
using Xunit;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// Service tag files and array resumes, which ParserMagellan.exe attaches to the hosts and
    /// arrays of the same collection (the EMC host and CLARiiON samples of the host and array
    /// jobs, with data/servicetags or data/resume beside them).
    /// </summary>
    public class ServiceTagTests : TempFolderTest
    {
        /// <summary>
        /// A service tag file named for an address that is not the host's own is attached through
        /// the network card holding that address.
        /// </summary>
        [Fact]
        public void ServiceTagReachesItsHostThroughANetworkCardAddress()
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "servicetags");
            HostSamples.CopyFolder(HostSamples.Data("emcarray"), folder);
            HostSamples.CopyFolder(HostSamples.Data("emcwindows"), folder);
            foreach (string file in Directory.GetFiles(folder, "*.svctag.txt"))
                File.Delete(file);
            HostSamples.CopyFolder(ChassisSample.Data("servicetags"), folder);
            string zip = HostSamples.Pack(folder);

            XmlNode host = ChassisSample.Parse(zip).SelectSingleNode("/SAN/HOSTS/*[ServerName='WIN01']");
            Assert.NotEqual("10.20.5.21", host.Text("ServerIPAddress"));
            Assert.Equal("10.20.5.21", host.Text("NetworkCards/NetworkCard[2]/IPAddress"));
            Assert.Equal("6NIC5T2", host.Text("ServiceTag"));
        }

        [Fact]
        public void ResumeFillsTheEnclosuresOfTheArrayWithItsSpAAddress()
        {
            // The CLARiiON sample of the array jobs, its SP folders packed as the SP collections.
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "resume");
            foreach (string sp in new[] { "spa", "spb" })
                HostSamples.CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserArrays", "data", "clariion", sp, "sus"),
                    Path.Combine(folder, "APM00071234567_" + sp + "_20140303.zip", "APM00071234567_" + sp + "_sus.zip"));
            HostSamples.CopyFolder(ChassisSample.Data("resume"), folder);
            string zip = HostSamples.Pack(folder);

            XmlNode array = ChassisSample.Parse(zip).SelectSingleNode("/SAN/ARRAYS/ARRAY[SPA/IpAddress='10.5.5.10']");
            XmlNode spe = array.SelectSingleNode("Enclosures/Enclosure[Name='Bus 0 Enclosure 0']");
            XmlNode dae = array.SelectSingleNode("Enclosures/Enclosure[Name='Bus 0 Enclosure 1']");
            Assert.Equal("FCNJ2026001", spe.Text("ServiceTag"));
            Assert.Equal("RS-0001", spe.Text("RENRILIOSerialNumber"));
            Assert.Equal("CX3-20c SPE Chassis", spe.Text("AssemblyName"));
            Assert.Equal("FCNJ2026002", dae.Text("ServiceTag"));
            Assert.Equal("DAE3P 15 Drive Shelf", dae.Text("AssemblyName"));
            // "N/A" in the resume keeps the serial number the array collection gave.
            Assert.Equal("FCNBD0767890", dae.Text("RENRILIOSerialNumber"));
        }
    }
}
