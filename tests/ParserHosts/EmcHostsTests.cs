using System;
using System.IO;
using System.Xml;
using Program.Tests.Parser;
using Xunit;
using static Program.Tests.Parser.ParserTestHelper;
using static Program.Tests.ParserHosts.HostSamples;

namespace Program.Tests.ParserHosts
{
    /// <summary>
    /// The EMC host jobs of ParserMagellan (Windows report, Unix grab, ESX support bundle): each
    /// host collection is run beside the SP A collection of emcarray, whose HBA list names the
    /// hosts, and the host's values are looked up under the array's HOSTS.
    /// </summary>
    [Collection("ParserHosts")]
    public class EmcHostsTests : TempFolderTest
    {
        /// <summary>EMC host collections are read only beside an array: the sample's hosts come with the SP A collection of emcarray.</summary>
        /// <param name="prepare">Changes the copied collection folder before it is packed.</param>
        static XmlDocument ParseWithArray(string sample, string stripIps = "0", Action<string> prepare = null)
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), sample);
            HostSamples.CopyFolder(HostSamples.Data("emcarray"), folder);
            HostSamples.CopyFolder(HostSamples.Data(sample), folder);
            if (prepare != null)
                prepare(folder);
            var run = ParserTestHelper.Parse(HostSamples.Pack(folder), stripIps);
            Assert.True(run.Xml != null, run.Output);
            return run.Xml;
        }

        static XmlNode Host(XmlDocument xml, string name)
        {
            XmlNode host = xml.SelectSingleNode("/SAN/HOSTS/*[ServerName='" + name + "']");
            Assert.True(host != null, "host " + name + " is missing");
            return host;
        }

        [Fact]
        public void EmcWindowsHostReportFillsTheArraysHost()
        {
            XmlDocument xml = ParseWithArray("emcwindows");

            // The array's host is named from winmsd's System Name, the line that holds its IP.
            XmlNode host = Host(xml, "WIN01");
            Assert.Equal("Microsoft Windows Server 2008 R2 Enterprise", Text(host, "OS"));
            Assert.Equal("6.1.7601 Service Pack 1 Build 7601", Text(host, "OSVersion"));
            Assert.Equal("PowerEdge R710", Text(host, "Model"));
            Assert.Equal("x64-based PC", Text(host, "Architecture"));
            Assert.Equal("6.28.20.1.40", Text(host, "NavisphereAgent"));
            // host_win01_windows_<ip>.svctag.txt reaches the host by its IP; cfgchk.htm of the
            // ermer tar gives the installed EMC software.
            Assert.Equal("9ZQ4W12", Text(host, "ServiceTag"));
            Assert.Equal("1.6.0_20", Text(host, "JavaVersion"));
            Assert.Equal("7.30.15.0.44", Text(host, "NaviCLIVersion"));
            Assert.Equal("hvcluster.lab.local", Text(host, "ClusterReverseDNS"));

            // The cluster files: nodes, groups with the node and status of each resource, networks
            // with their priorities, and the disks, whose drive letter comes from the disk key and
            // whose offset comes from the winmsd drive of the same serial number and letter.
            XmlNode cluster = host.SelectSingleNode("ClusterInfo");
            Assert.Equal("HVCLUSTER", Text(cluster, "Name"));
            Assert.Equal(2, cluster.SelectNodes("ClusteredNodes/ClusteredNode").Count);
            XmlNode sql = cluster.SelectSingleNode("ClusteredGroups/ClusteredGroup[Name='SQL Group']/Resources/ClusteredGroupResource[Name='SQL Server (MSSQLSERVER)']");
            Assert.Equal("SQL Server", Text(sql, "Type"));
            Assert.Equal("WIN02", Text(sql, "Node").Trim());
            Assert.Equal("Failed", Text(sql, "Status"));
            Assert.Equal("1", Text(cluster, "ClusteredNetworks/ClusteredNetwork[Name='Heartbeat']/Priority"));
            Assert.Equal("InternalUse", Text(cluster, "ClusteredNetworks/ClusteredNetwork[Name='Heartbeat']/Role"));
            Assert.Equal("10.20.4.22", Text(cluster, "ClusteredNetworkInterfaceCollection/ClusteredNetworkInterface[NodeName='WIN02']/IPAddress"));
            XmlNode diskE = cluster.SelectSingleNode("ClusteredDisks/ClusteredDisk[DiskSignature='7E11C0DE']");
            XmlNode diskF = cluster.SelectSingleNode("ClusteredDisks/ClusteredDisk[DiskSignature='5C6D7E8F']");
            Assert.Equal("E:", Text(diskE, "DriveLetter"));
            Assert.Equal("65,536 bytes", Text(diskE, "StartOffset"));
            Assert.Equal("63", Text(diskE, "DriveSectorsPerTrack"));
            Assert.Equal("F:", Text(diskF, "DriveLetter"));
            Assert.Equal("32256", Text(diskF, "StartOffset"));
            Assert.Equal(2, host.SelectNodes("NetworkCards/NetworkCard").Count);
            Assert.Equal("10.20.4.1", Text(host, "NetworkCards/NetworkCard[1]/Gateway"));
            Assert.Equal("2", Text(host, "NetworkCards/NetworkCard[2]/Name"));
            Assert.Equal("255.255.0.0", Text(host, "NetworkCards/NetworkCard[2]/Subnet"));

            // E: is a FIBRE volume of LUN 0: its logical ID comes from PowerPath's device of LUN 0.
            Assert.Equal("false", Text(host, "WinmsdDrives/WinmsdDrive[1]/IsLun"));
            Assert.Equal("true", Text(host, "WinmsdDrives/WinmsdDrive[2]/IsLun"));
            Assert.Equal("60:06:01:60:1A:2B:00:00:C0:FF:EE:00:00:00:00:01", Text(host, "WinmsdDrives/WinmsdDrive[2]/LogicalId"));
            Assert.Equal("7E11C0DE", Text(host, "WinmsdDrives/WinmsdDrive[2]/VolumeSerialNumber"));

            Assert.Equal("5.5 SP 1", Text(host, "PwrPath/ProductVersion"));
            Assert.Equal("B3P3-HB43-CFMR-Q2A6-MX9V-O9P3", Text(host, "PwrPath/Key"));
            Assert.Equal(2, host.SelectNodes("PwrPath/DevAll/PowerPathDevAll").Count);
            XmlNode device = host.SelectSingleNode("PwrPath/DevAll/PowerPathDevAll[2]");
            Assert.Equal("harddisk2", Text(device, "PseudoName"));
            Assert.Equal("1", Text(device, "LUNID"));
            Assert.Equal("SP B", Text(device, "OwnerDefault"));
            Assert.Equal("c3t1d1", Text(device, "HostPathCollection/HostPath[2]/IOPaths"));

            // The HBAs of the array's host get the host's adapter report, the second one also the
            // Emulex attributes, which are read last.
            XmlNode hba1 = host.SelectSingleNode("HBAs/HBA[HBAUID='20:00:00:00:C9:AA:BB:01:10:00:00:00:C9:AA:BB:01']");
            XmlNode hba2 = host.SelectSingleNode("HBAs/HBA[HBAUID='20:00:00:00:C9:AA:BB:02:10:00:00:00:C9:AA:BB:02']");
            Assert.Equal("LPe12002-M8", Text(hba1, "ModelDescription"));
            Assert.Equal("VM12340001", Text(hba1, "SerialNumber"));
            Assert.Equal("Enabled 5.12a2", Text(hba1, "BIOS"));
            Assert.Equal("2.01A12", Text(hba1, "FirmwareVersion"));
            Assert.Equal("2.02A0", Text(hba2, "FirmwareVersion"));
            Assert.Equal("2.74.214.005", Text(hba2, "DriverVersion"));
        }

        [Fact]
        public void ErmerTarWithoutConfigCheckerMarksTheHostAsHostBasedWhenOtherEntriesFollowIt()
        {
            // The ermer tar comes before the mps and winmsd entries of the report zip.
            XmlDocument xml = ParseWithArray("emcwindows", "0", folder =>
            {
                string tar = Path.Combine(folder, "hosts", "EMCRPT_win01.zip", "win01_ermer.tar");
                File.Move(Path.Combine(tar, "cfgchk.htm"), Path.Combine(tar, "rm_version.txt"));
            });

            Assert.StartsWith("Replication Manager is installed on this host", Text(Host(xml, "WIN01"), "HostBasedInfo"));
        }

        [Fact]
        public void ClusterGroupWithParenthesesInItsNameGivesItsResourcesNodeAndStatus()
        {
            // The SQL Server setup names its cluster group after the instance.
            XmlDocument xml = ParseWithArray("emcwindows", "0", folder =>
            {
                string report = Path.Combine(folder, "hosts", "EMCRPT_win01.zip");
                string mps = Path.Combine(report, "win01_mps_information.txt");
                File.WriteAllText(mps, File.ReadAllText(mps).Replace("Group: SQL Group", "Group: SQL Server (MSSQLSERVER)"));
                File.WriteAllText(Path.Combine(report, "win01_cluster_resources.txt"),
                    "Resource                    Group                     Node     Status\r\n" +
                    "--------------------------- ------------------------- -------- ------\r\n" +
                    "Cluster IP Address          Cluster Group             WIN01    Online\r\n" +
                    "Cluster Name                Cluster Group             WIN01    Online\r\n" +
                    "Disk E:                     SQL Server (MSSQLSERVER)  WIN02    Online\r\n" +
                    "SQL Server (MSSQLSERVER)    SQL Server (MSSQLSERVER)  WIN02    Failed\r\n");
            });

            XmlNode sql = Host(xml, "WIN01").SelectSingleNode("ClusterInfo/ClusteredGroups/ClusteredGroup[Name='SQL Server (MSSQLSERVER)']/Resources/ClusteredGroupResource[Name='SQL Server (MSSQLSERVER)']");
            Assert.Equal("WIN02", Text(sql, "Node").Trim());
            Assert.Equal("Failed", Text(sql, "Status"));
        }

        [Fact]
        public void EachHbaOfTheReportMeetsTheQLogicBlockOfItsOwnPort()
        {
            XmlDocument xml = ParseWithArray("emcwindows", "0", folder =>
            {
                string block = "--------------------------------------------------\r\n" +
                    "Host Name           : win01\r\n" +
                    "Adapter Type        : QLE2562\r\n" +
                    "Node Name           : 20-00-00-00-C9-AA-BB-0{0}\r\n" +
                    "Port Name           : 10-00-00-00-C9-AA-BB-0{0}\r\n" +
                    "Serial Number       : RFC0901B00{0}\r\n" +
                    "Driver Version      : 9.1.8.19\r\n" +
                    "BIOS Version        : 2.16\r\n" +
                    "Firmware Version    : 4.03.01\r\n";
                File.WriteAllText(Path.Combine(folder, "hosts", "EMCRPT_win01.zip", "qlogic_info.txt"),
                    string.Format(block, 1) + string.Format(block, 2));
            });

            // Each adapter of hba_info.txt fills its own HBA, not the first QLogic block's.
            XmlNode host = Host(xml, "WIN01");
            Assert.Equal("VM12340001", Text(host, "HBAs/HBA[HBAUID='20:00:00:00:C9:AA:BB:01:10:00:00:00:C9:AA:BB:01']/SerialNumber"));
            Assert.Equal("VM12340002", Text(host, "HBAs/HBA[HBAUID='20:00:00:00:C9:AA:BB:02:10:00:00:00:C9:AA:BB:02']/SerialNumber"));
        }

        [Fact]
        public void EmcUnixHostGrabFillsTheArraysHost()
        {
            XmlDocument xml = ParseWithArray("emcunix");

            XmlNode host = Host(xml, "lnx01");
            Assert.Equal("lnx01_emcgrab_20261130.tar.gz", Text(host, "HostFileNameFromCollection"));
            Assert.Equal("Linux", Text(host, "OS"));
            Assert.Equal("2.6.32-431.el6.x86_64", Text(host, "OSVersion"));
            Assert.Equal("x86_64", Text(host, "Architecture"));
            Assert.Equal("2.2.5", Text(host, "BIOS"));
            Assert.Equal("5KQ3W12", Text(host, "ServiceTag"));
            // uname -M is read after dmidecode and names the maker and model.
            Assert.Equal("Torritix", Text(host, "Manufacturer"));
            Assert.Equal("PowerEdge-R620", Text(host, "Model"));
            Assert.Equal(2, host.SelectNodes("NetworkCards/NetworkCard").Count);
            Assert.Equal("255.255.254.0", Text(host, "NetworkCards/NetworkCard[2]/Subnet"));

            // df -k rows, one with its numbers on the next line; inq adds the LUN of each
            // CLARiiON device, and a row for the one df does not list.
            XmlNodeList disks = host.SelectNodes("DiskFreeDTOs/DiskFreeDTO");
            Assert.Equal(4, disks.Count);
            Assert.Equal("/data", Text(disks[1], "MountedOn"));
            Assert.Equal("3", Text(disks[1], "LunID"));
            Assert.Equal("206424640", Text(disks[2], "KBlocks"));
            Assert.Equal("/archive", Text(disks[2], "MountedOn"));
            Assert.Equal("/dev/emcpowerb", Text(disks[3], "FileSystem"));
            Assert.Equal("600601601A2B0000C0FFEE0000000014", Text(disks[3], "LogicalID"));

            Assert.Equal("5.7 SP 3", Text(host, "PwrPath/ProductVersion"));
            Assert.Equal("BDPB-AB4E-FFRP-QEOB-MX9V-O9P3", Text(host, "PwrPath/Key"));
            Assert.Equal(2, host.SelectNodes("PwrPath/DevAll/PowerPathDevAll").Count);
            Assert.Equal("sde", Text(host, "PwrPath/DevAll/PowerPathDevAll[2]/HostPathCollection/HostPath[2]/IOPaths"));

            // The QLogic report names each HBA by its node WWN.
            XmlNode hba = host.SelectSingleNode("HBAs/HBA[HBAUID='20:00:00:1B:32:AA:CC:02:21:00:00:1B:32:AA:CC:02']");
            Assert.Equal("QLogic", Text(hba, "VendorDescription"));
            Assert.Equal("QLE2462", Text(hba, "ModelDescription"));
            Assert.Equal("RFC0801A002", Text(hba, "SerialNumber"));

            // The same grab with the uname -a line of a Solaris host: the SunOS pattern names the
            // OS and joins the system name to its release.
            xml = ParseWithArray("emcunix", "0", folder => File.WriteAllText(
                Path.Combine(folder, "lnx01_emcgrab_20261130.tar.gz", "emcgrab", "uname_-a.txt"),
                "SunOS lnx01 5.10 Generic_147440-01 sun4u sparc SUNW,Sun-Fire-V490\n"));
            host = Host(xml, "lnx01");
            Assert.Equal("Solaris", Text(host, "OS"));
            Assert.Equal("SunOS 5.10", Text(host, "OSVersion"));
        }

        [Fact]
        public void EsxHostSupportBundleFillsTheArraysHost()
        {
            XmlDocument xml = ParseWithArray("emcesx");

            XmlNode host = Host(xml, "esx02");
            Assert.Equal("esx02-vm-support.tgz", Text(host, "HostFileNameFromCollection"));
            Assert.Equal("VMware ESX", Text(host, "OS"));
            Assert.Equal("4.1.0 build-260247", Text(host, "OSVersion"));
            Assert.Equal("x86_64", Text(host, "Architecture"));
            Assert.Equal("PowerEdge R710", Text(host, "Model"));
            Assert.Equal("4c4c4544-0044-5210-8031-b2c04f4e3132", Text(host, "SystemUUID"));
            Assert.Equal("esxEnterprise", Text(host, "Licenses/VMWareLicense/VMWareLicenseItems/VMWareLicenseItem[Name='edition']/Value"));
            Assert.Equal(2, host.SelectNodes("VirtualServers/ServerName").Count);
            Assert.Equal("db02", Text(host, "VirtualServers/ServerName[2]"));

            XmlNodeList disks = host.SelectNodes("VMWareDisks/VMWareDiskInfo");
            Assert.Equal(2, disks.Count);
            Assert.Equal("51200MB", Text(disks[1], "Size"));
            Assert.Equal("active preferred", Text(disks[0], "Multipaths/VMWareMultipath[1]/Status"));
            Assert.Equal("Standby", Text(disks[1], "Multipaths/VMWareMultipath[2]/State"));

            // Each /proc/scsi/qla2xxx file is matched to its HBA by node and port WWN.
            XmlNode hba = host.SelectSingleNode("HBAs/HBA[HBAUID='20:00:00:1B:32:DD:EE:02:21:00:00:1B:32:DD:EE:02']");
            Assert.Equal("2.10", Text(hba, "BIOS"));
            Assert.Equal("8.02.01-vmw", Text(hba, "DriverVersion"));
            Assert.Equal("QLE2462", Text(hba, "ModelDescription"));
        }

        [Fact]
        public void StrippingIpAddressesRestrictsTheHostAddressesButKeepsTheHost()
        {
            XmlDocument xml = ParseWithArray("emcwindows", "1");

            // The host is still found by its IP while parsing; only the saved values are restricted.
            XmlNode host = Host(xml, "WIN01");
            Assert.Equal("**Restricted**", Text(host, "ServerIPAddress"));
            Assert.Equal(2, host.SelectNodes("NetworkCards/NetworkCard").Count);
            foreach (XmlNode card in host.SelectNodes("NetworkCards/NetworkCard"))
            {
                Assert.Equal("**Restricted**", Text(card, "IPAddress"));
                Assert.Equal("**Restricted**", Text(card, "Subnet"));
                Assert.Equal("**Restricted**", Text(card, "Gateway"));
            }
            Assert.Equal("Broadcom BCM5709C NetXtreme II GigE #2", Text(host, "NetworkCards/NetworkCard[2]/Description"));
            Assert.Equal("9ZQ4W12", Text(host, "ServiceTag"));
        }
    }
}
