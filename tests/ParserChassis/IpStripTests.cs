using System;
using System.IO;
using System.Xml;
using Xunit;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// ParserMagellan's second argument 1 strips the IP addresses of the switches in fabrics, the
    /// arrays' storage processors and the hosts from the XML it writes.
    /// </summary>
    public class IpStripTests
    {
        [Fact]
        public void StripArgumentRemovesSwitchAddressesAndKeepsTheRest()
        {
            // The Galvevik switch sample of the switch jobs, with the SNC tape library beside it.
            string folder = ProgramRunner.NewTempFolder();
            string switches = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", "galvevik");
            foreach (string file in Directory.GetFiles(switches))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            File.Copy(Path.Combine(ChassisSample.Data("tapelibrary"), "10.0.0.8-snc.txt"), Path.Combine(folder, "10.0.0.8-snc.txt"));
            string zip = ChassisSample.Zip(folder);
            Directory.Delete(folder, true);

            XmlDocument xml = ChassisSample.Parse(zip, "1");
            XmlNode sw = xml.SelectSingleNode("/SAN/FABRICS/FABRIC/SWITCHES/SWITCH[Name='fcsw-a']");
            Assert.Equal("**Restricted**", sw.Text("Ip"));
            Assert.Equal("**Restricted**", sw.Text("SubnetMask"));
            Assert.Equal("**Restricted**", sw.Text("Gateway"));
            Assert.DoesNotContain("10.60.0.4", xml.OuterXml);

            Assert.Equal("ALJ0612F00Y", sw.Text("SerialNumber"));
            Assert.Equal(3, sw.Count("SwitchPorts/SwitchPort"));
            // Tape libraries are not among the stripped parts.
            Assert.Equal("10.0.0.8", xml.Text("/SAN/TAPELIBRARIES/TAPELIBRARY/IPAddress"));
            Assert.Equal("Scalar SNC 5100", xml.Text("/SAN/TAPELIBRARIES/TAPELIBRARY/DeviceType"));
        }
    }
}
