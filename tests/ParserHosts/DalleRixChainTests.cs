using System.IO;
using System.Xml;
using Program.Tests.Parser;
using Xunit;
using static Program.Tests.Parser.ParserTestHelper;
using static Program.Tests.ParserHosts.HostSamples;

namespace Program.Tests.ParserHosts
{
    /// <summary>
    /// The Windows host job from end to end: DalleRix (006) collects the Windows host of
    /// tests/DalleRix/data through its stand-ins, and ParserMagellan parses the zip it wrote. It
    /// shares the file system root with the other WindowsHost tests, so it runs in their collection.
    /// </summary>
    [Collection("WindowsHost")]
    public class DalleRixChainTests : TempFolderTest
    {
        [Fact]
        public void TheZipDalleRixWritesIsParsedIntoAWindowsHost()
        {
            using (var windows = new Program.Tests.DalleRix.WindowsHost())
            {
                var collect = windows.RunDalleRix();
                Assert.True(collect.ExitCode == 0, collect.Output);
                string folder = Path.Combine(ProgramRunner.NewTempFolder(), "site");
                Directory.CreateDirectory(folder);
                File.Copy(Path.Combine(windows.Work, "DalleRix.zip"), Path.Combine(folder, "Site_Windows_WINHOST01_dallerix.zip"));

                var run = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, folder + ".zip"));

                Assert.True(run.Xml != null, run.Output);
                XmlNodeList hosts = run.Xml.SelectNodes("/SAN/HostCollection/WindowsHosts/WindowsHost");
                Assert.Equal(1, hosts.Count);
                XmlNode host = hosts[0];
                // The host's Win32_ComputerSystem and Win32_OperatingSystem instances, and the
                // ServiceTag tool's answer.
                Assert.Equal("WINHOST01", Text(host, "Server/HostName"));
                Assert.Equal("Microsoft Windows Server 2012 R2 Standard", Text(host, "Server/OperatingSystem"));
                Assert.Equal("7XK2Q1S", Text(host, "Server/ServiceTag"));
                // One Galvevik adapter per "adapter --query" of BCU_Data.txt, one Broadcom adapter
                // per adapter that BACScli lists in BASP_Data.txt.
                Assert.Equal(2, host.SelectNodes("ConvergedNwkAdapters/GalvevikAdapters/Adapter").Count);
                Assert.Equal("Broadcom BCM5709C NetXtreme II GigE", Text(host, "ConvergedNwkAdapters/BroadcomAdapters/Adapter[2]/AdapterName"));

                // FC_HBA_Data.txt: "scli -v" and the ports of "scli -z all" with their media, matched
                // by WWPN; one port per "hbacmd hbaattrib" and the other queries of its WWN.
                XmlNode qlogic = host.SelectSingleNode("FCHBA/QLogicAdapters");
                Assert.Equal("1.7.3", Text(qlogic, "CLISoftwareVersion"));
                XmlNodeList fcPorts = qlogic.SelectNodes("Ports/Port");
                Assert.Equal(3, fcPorts.Count);
                Assert.Equal("QLE2460", Text(fcPorts[2], "GeneralInformation/Model"));
                Assert.Equal("21-01-00-1B-32-BA-0C-01", Text(fcPorts[1], "GeneralInformation/PortName"));
                Assert.Equal("QLogic Corporation", Text(fcPorts[2], "GeneralInformation/Manufacturer"));
                Assert.Equal("FN0303", Text(fcPorts[2], "MediaInformation/SerialNumber"));
                XmlNode emulex = host.SelectSingleNode("FCHBA/EmulexAdapters");
                Assert.Equal("4.1a35", Text(emulex, "CLISoftwareVersion"));
                XmlNodeList emulexPorts = emulex.SelectNodes("Ports/Port");
                Assert.Equal(2, emulexPorts.Count);
                Assert.Equal("10 00 00 00 c9 12 34 57", Text(emulexPorts[1], "GeneralInformation/PortName"));
                Assert.Equal("4 GBit/sec", Text(emulexPorts[1], "GeneralInformation/ActualDataRate"));
                Assert.Equal("F100", Text(emulexPorts[1], "GeneralInformation/DeviceID"));
                // SASHBA_Data.txt: the SASDevDiag.xml of PediagsDriver, one card per Controller with its ports.
                XmlNodeList sasCards = host.SelectNodes("SASHBA/HBACards/HBACard");
                Assert.Equal(2, sasCards.Count);
                Assert.Equal("SAS 6/E", Text(sasCards[1], "Model"));
                Assert.Equal("Degraded", Text(sasCards[0], "Ports/Port[2]/Status"));
                // BCU_Data.txt: each adapter's number, model and serial number from its "adapter
                // --query", its ports from the "Port n:" blocks there, its type from "adapter --list".
                XmlNode galvevik = host.SelectSingleNode("ConvergedNwkAdapters/GalvevikAdapters/Adapter[2]");
                Assert.Equal("2", Text(galvevik, "ADNumber"));
                Assert.Equal("Galvevik-1010", Text(galvevik, "Model"));
                Assert.Equal("BQB9876543210", Text(galvevik, "SerialNumber"));
                Assert.Equal("CNA", Text(galvevik, "Type"));
                Assert.Equal("10:00:00:05:1e:cc:dd:01", Text(galvevik, "Ports/Port/PortWWN"));
                // NIC_Data.txt: an adapter whose address is the initiator portal of an iSCSI session
                // is an iSCSI adapter; the initiator version of "iscsicli".
                Assert.Equal("2", Text(host, "Network/NumOfNICConnectedToISCSI"));
                Assert.Equal("10.10.2.21/55624", Text(host, "Network/NetworkAdaptors/NetworkAdaptor[2]/InitiatorAddressByEachPort"));
                Assert.Equal("6.3 Build 9600", Text(host, "iSCSI/iSCSIInitiatorVersion"));
                // NIC_Data.txt: the interface's TcpAckFrequency, the netsh states and offloads, the
                // IPv6 address, the adapter settings of its class key and the binding order.
                XmlNode nic = host.SelectSingleNode("Network/NetworkAdaptors/NetworkAdaptor");
                Assert.Equal("1", Text(nic, "TCPAckFrequency"));
                Assert.Equal("enabled", Text(nic, "ReceiveSideScalingState"));
                Assert.Equal("disabled", Text(nic, "TOEEnabled"));
                Assert.Equal("ipv4 transmit checksum supported.", Text(nic, "OffLoadCapabilities"));
                Assert.Equal("fe80::a1b2:c3ff:fe10:1021", Text(nic, "IPv6Address"));
                Assert.Equal("Tx_Rx_Enabled", Text(nic, "FlowControl"));
                Assert.Equal("TCP/IPv6", Text(host, "Network/NICBindings/NICBinding[ConnectionType='Ethernet 2'][2]/ProtocolType"));
            }
        }
    }
}
