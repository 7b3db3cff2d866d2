/*
 * Parses a site zip built from two per-host zips, one for each folder under
 * Parser/data/WindowsHost, and checks where ParserMagellan places them in the SAN XML. Both hosts
 * are expected under /SAN/EQLHosts/WindowsClusters in cluster HVCLUSTER, with WIN01 as a cluster
 * node and VM01 as a virtual machine, and neither in the flat WindowsHosts lists. Each group of
 * assertions reads values that come from one of the collector's data files, through
 * ParserTestHelper.Text, which fails with the XPath when a node is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;
using static Program.Tests.Parser.ParserTestHelper;

namespace Program.Tests.Parser
{
    public class WindowsHostTests : TempFolderTest
    {
        /// <summary>
        /// Two hosts collected by the Windows host collector for EqualLogic storage (data/WindowsHost):
        /// WIN01, a node of cluster HVCLUSTER, and VM01, a Hyper-V guest that runs on it.
        /// </summary>
        [Fact]
        public void ParsesTheWindowsHostCollectionsIntoTheEqualLogicHostsWithTheirCluster()
        {
            string dir = ProgramRunner.NewTempFolder();
            string collection = Path.Combine(dir, "collection");
            Directory.CreateDirectory(collection);
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parser", "data", "WindowsHost");
            foreach (string host in new[] { "WIN01", "VM01" })
                ParserTestHelper.ZipFolder(Path.Combine(data, host), Path.Combine(collection, "Site_EqualLogic_Windows_" + host + "_dallerix.zip"));

            // ZipFolder returns the zip's path, and Parse looks for site.xml, named after it, in a
            // fresh output folder.
            var run = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(collection, Path.Combine(dir, "site.zip")));

            Assert.NotNull(run.Xml);
            XmlNode hosts = run.Xml.SelectSingleNode("/SAN/EQLHosts");
            // Both counts are 0: hosts that belong to the cluster appear only under
            // WindowsClusters.
            Assert.Equal(0, hosts.SelectNodes("WindowsHosts/WindowsHost").Count);
            Assert.Equal(0, run.Xml.SelectNodes("/SAN/HostCollection/WindowsHosts/WindowsHost").Count);
            XmlNode cluster = hosts.SelectSingleNode("WindowsClusters/Cluster[ClusterName='HVCLUSTER']");
            Assert.NotNull(cluster);
            // SelectSingleNode takes the first match; the cluster has one node and one guest,
            // which are WIN01 and VM01.
            XmlNode node = cluster.SelectSingleNode("ClusterNodes/WindowsHost");
            XmlNode guest = cluster.SelectSingleNode("VirtualMachines/WindowsHost");

            // Server_Data.txt and HyperV_Data.txt
            Assert.Equal("WIN01", Text(node, "Server/HostName"));
            Assert.Equal("Dell Inc.", Text(node, "Server/Make"));
            Assert.Equal("PowerEdge R710", Text(node, "Server/Model"));
            Assert.Equal("Microsoft Windows Server 2008 R2 Enterprise", Text(node, "Server/OperatingSystem"));
            Assert.Equal("6.1.7601", Text(node, "Server/OSVersion"));
            Assert.Equal("Service Pack 1", Text(node, "Server/ServicePackLevel"));
            Assert.Equal("7XK2Q1S", Text(node, "Server/ServiceTag"));
            // The KBs are compared as an ordered array, so their order in the XML is part of the
            // check.
            Assert.Equal(new[] { "KB976902", "KB2506014" },
                node.SelectNodes("Server/AppliedKBs/AppliedKB/HotFixID").Cast<XmlNode>().Select(n => n.InnerText).ToArray());
            Assert.Equal("Yes", Text(node, "Server/IsClusterMember"));
            Assert.Equal("Physical", Text(node, "Server/ServerType"));
            Assert.Equal("Enabled", Text(node, "Server/HyperV"));
            Assert.Equal("VM01", Text(guest, "Server/HostName"));
            Assert.Equal("Virtual", Text(guest, "Server/ServerType"));
            Assert.Equal("No", Text(guest, "Server/IsClusterMember"));
            // The guest reads "Not Enabled", a different wording from WIN01's "Enabled".
            Assert.Equal("Not Enabled", Text(guest, "Server/HyperV"));

            // NIC_Data.txt: the adapter whose address opened an iSCSI session is the iSCSI one;
            // the miniport is no physical adapter.
            Assert.Equal("1", Text(node, "Network/NumOfNICConnectedToISCSI"));
            Assert.Equal("1", Text(node, "Network/NumOfNonIscsiNIC"));
            XmlNode iscsiNic = node.SelectSingleNode("Network/NetworkAdaptors/NetworkAdaptor");
            Assert.Equal("10.10.5.21", Text(iscsiNic, "IPAddress"));
            Assert.Equal("255.255.255.0", Text(iscsiNic, "IPSubnetUtilizedByPort"));
            Assert.Equal("9000", Text(iscsiNic, "MTUSize"));
            Assert.Equal("Connected", Text(iscsiNic, "LinkStatus"));
            Assert.Equal("9.13.41.0", Text(iscsiNic, "DriverVersion"));
            // The initiator address is the adapter's IP joined to a port number by '/'.
            Assert.Equal("10.10.5.21/55623", Text(iscsiNic, "InitiatorAddressByEachPort"));
            Assert.Equal("8086", Text(iscsiNic, "CardManufacturer/VendorID"));
            Assert.Equal("105E", Text(iscsiNic, "CardManufacturer/DeviceID"));
            XmlNode lanNic = node.SelectSingleNode("Network/NonIscsiNetworkAdaptors/NonIscsiNetworkAdaptor");
            Assert.Equal("192.168.1.50", Text(lanNic, "IPAddress"));
            Assert.Equal("Media disconnected", Text(lanNic, "LinkStatus"));
            Assert.Equal("9.13.40.0", Text(lanNic, "DriverVersion"));
            Assert.Equal("105E", Text(lanNic, "CardManufacturer/DeviceID"));

            // iSCSI_Data.txt, and the targets and sessions of NIC_Data.txt
            Assert.Equal("1", Text(node, "iSCSI/NumOfHBAConnectedToISCSI"));
            Assert.Equal("6.1 Build 7601", Text(node, "iSCSI/iSCSIInitiatorVersion"));
            Assert.Equal("60", Text(node, "iSCSI/MaxRequestHoldTime"));
            Assert.Equal("true", Text(node, "iSCSI/HitKitInstalled"));
            Assert.Equal("3.5.1", Text(node, "iSCSI/HitKitVersion"));
            Assert.Equal("20", Text(node, "iSCSI/MPIOHitKitRegistrySettings/PDORemovePeriod"));
            Assert.Equal("0", Text(node, "iSCSI/MPIOHitKitRegistrySettings/PathVerifyEnabled"));
            Assert.Equal("RUNNING", Text(node, "iSCSI/MPIOHitKitRegistrySettings/EHCMServiceStatus"));
            Assert.Equal("AB-CD-00-01", Text(node, "iSCSI/DSMSettings/PersistentReservationKey"));
            Assert.Equal("LQD", Text(node, "iSCSI/MPIOSettings/*[MPIODisk='MPIO Disk0']/LBPolicy"));
            Assert.Equal("Disk 3", Text(node, "iSCSI/MPIOSettings/*[MPIODisk='MPIO Disk1']/SystemDisk"));
            // The '*' step matches any child of iSCSI that holds Target elements; the targets come
            // in document order, the first connected and the second not.
            XmlNodeList targets = node.SelectNodes("iSCSI/*/Target");
            Assert.Equal(2, targets.Count);
            Assert.Equal("Connected", Text(targets[0], "Status"));
            Assert.Equal("iqn.2001-05.com.equallogic:0-8a0906-bb2-vol2", Text(targets[1], "TargetIQNName"));
            Assert.Equal("Disconnected", Text(targets[1], "Status"));
            Assert.Equal("0", Text(guest, "iSCSI/NumOfHBAConnectedToISCSI"));

            // iSCSI_HBA_Data.txt: the ports of "iscli -c" grouped by their HBA, with its model and
            // driver from "iscli -model" and "-dv", its maker and PCI ids from the adapter's registry key.
            XmlNodeList cards = node.SelectNodes("iSCSIHBA/HBACards/HBACard");
            // Two HBA cards: the first holds ports 0 and 1 in that order, and the second holds a
            // single port.
            Assert.Equal(2, cards.Count);
            Assert.Equal("QLogic", Text(cards[0], "Manufacturer"));
            Assert.Equal("QLE4062C", Text(cards[0], "HBAModel"));
            Assert.Equal("3.00.01.57", Text(cards[0], "FirmwareVersion"));
            Assert.Equal("5.01.03.04", Text(cards[0], "DriverVersion"));
            Assert.Equal("4032", Text(cards[0], "CardManufacturer/DeviceID"));
            Assert.Equal(new[] { "0", "1" }, cards[0].SelectNodes("Ports/Port/PortID").Cast<XmlNode>().Select(n => n.InnerText).ToArray());
            XmlNode hbaPort = cards[0].SelectSingleNode("Ports/Port[PortID='1']");
            Assert.Equal("10.10.6.31", Text(hbaPort, "IPAddress"));
            Assert.Equal("iqn.2000-04.com.qlogic:qle4062c.lfc0815.1", Text(hbaPort, "ISCSIName"));
            Assert.Equal("on", Text(hbaPort, "LargeFrames"));
            Assert.Equal("QLE4060C", Text(cards[1], "HBAModel"));
            Assert.Equal("3.00.01.24", Text(cards[1], "FirmwareVersion"));
            hbaPort = cards[1].SelectSingleNode("Ports/Port");
            Assert.Equal(1, cards[1].SelectNodes("Ports/Port").Count);
            Assert.Equal("255.255.254.0", Text(hbaPort, "IPSubnetMask"));
            Assert.Equal("off", Text(hbaPort, "IPARPRedirect"));
            // VM01 has no HBA cards and no HIT kit, and these show as an empty card list and
            // "false", not as missing nodes.
            Assert.Equal(0, guest.SelectNodes("iSCSIHBA/HBACards/HBACard").Count);
            Assert.Equal("false", Text(guest, "iSCSI/HitKitInstalled"));
        }
    }
}
