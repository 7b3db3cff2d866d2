using System;
using System.IO;
using System.Xml;
using Program.Tests.ParserHosts;
using Xunit;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// ParserMagellan's second argument 1 strips the IP addresses of the switches in fabrics, the
    /// arrays' storage processors and the hosts from the XML it writes.
    /// </summary>
    public class IpStripTests : TempFolderTest
    {
        [Fact]
        public void StripArgumentRemovesSwitchArrayAndHostAddressesAndKeepsTheRest()
        {
            // The EMC array and Windows host samples of the host jobs, the Galvevik switch sample of
            // the switch jobs and the SNC tape library, in one collection.
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "strip");
            HostSamples.CopyFolder(HostSamples.Data("emcarray"), folder);
            HostSamples.CopyFolder(HostSamples.Data("emcwindows"), folder);
            HostSamples.CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", "galvevik"), folder);
            HostSamples.CopyFolder(ChassisSample.Data("tapelibrary"), folder);
            string zip = HostSamples.Pack(folder);

            XmlDocument xml = ChassisSample.Parse(zip, "1");
            // The switch's and the SPs' addresses are gone everywhere; a host loses its own address
            // and its network cards' (the cluster interfaces it lists are not among the stripped parts).
            foreach (string address in new[] { "10.60.0.4", "10.5.5.10" })
                Assert.DoesNotContain(address, xml.OuterXml);
            XmlNode sw = xml.SelectSingleNode("/SAN/FABRICS/FABRIC/SWITCHES/SWITCH[Name='fcsw-a']");
            Assert.Equal("**Restricted**", sw.Text("Ip"));
            Assert.Equal("**Restricted**", sw.Text("SubnetMask"));
            XmlNode array = xml.SelectSingleNode("/SAN/ARRAYS/ARRAY");
            Assert.Equal("**Restricted**", array.Text("SPA/IpAddress"));
            Assert.Equal("**Restricted**", array.Text("SPA/Gateway"));
            XmlNode host = xml.SelectSingleNode("/SAN/HOSTS/*[ServerName='WIN01']");
            Assert.Equal("**Restricted**", host.Text("ServerIPAddress"));
            Assert.Equal("**Restricted**", host.Text("NetworkCards/NetworkCard[1]/IPAddress"));
            Assert.Equal("**Restricted**", host.Text("NetworkCards/NetworkCard[2]/Subnet"));

            // The rest stays, tape libraries among it: they are not among the stripped parts.
            Assert.Equal("ALJ0612F00Y", sw.Text("SerialNumber"));
            Assert.Equal("CX4-Hosts", array.Text("Name"));
            Assert.Equal("Microsoft Windows Server 2008 R2 Enterprise", host.Text("OS"));
            Assert.Equal("10.0.0.8", xml.Text("/SAN/TAPELIBRARIES/TAPELIBRARY/IPAddress"));
        }
    }
}
