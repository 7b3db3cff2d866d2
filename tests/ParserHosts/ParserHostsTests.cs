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
    /// The host and management-software jobs of ParserMagellan: each hand-made collection is run
    /// through the program and its values are looked up in the SAN XML it writes. The host tests
    /// run one after another in the "ParserHosts" collection.
    /// </summary>
    [Collection("ParserHosts")]
    public class ParserHostsTests : TempFolderTest
    {
        static XmlDocument ParseSample(string sample)
        {
            var run = ParserTestHelper.Parse(HostSamples.Collection(sample));
            Assert.True(run.Xml != null, run.Output);
            return run.Xml;
        }

        [Fact]
        public void HitKitConfigurationAndVersionFilesOfOneApplianceBecomeOneEntry()
        {
            XmlDocument xml = ParseSample("hitkit");

            XmlNodeList kits = xml.SelectNodes("/SAN/ManagementAndMonitoringSoftware/VMWareHITKitCollection/VMHITKit");
            Assert.Equal(1, kits.Count);
            XmlNode kit = kits[0];
            Assert.Equal("3.5.1", Text(kit, "ApplianceVersion"));
            Assert.Equal("2.1.0", Text(kit, "StudioVersion"));
            Assert.Equal("4321", Text(kit, "StudioBuildNumber"));
            Assert.Equal("America/Chicago", Text(kit, "ConfigSummary/Timezone"));
            // The same label in two blocks: each block's value goes to its own section.
            Assert.Equal("10.20.1.15", Text(kit, "ConfigSummary/NetworkConfig/IPAddress"));
            Assert.Equal("10.30.1.15", Text(kit, "ConfigSummary/StorageNetworkConfig/IPAddress"));
            Assert.Equal("10.20.1.3", Text(kit, "ConfigSummary/NetworkConfig/DNSServer2"));
            Assert.Equal("vc01.lab.local", Text(kit, "ConfigSummary/VCenterConfig/VCenterServer"));
            Assert.Equal("psgroup7", Text(kit, "ConfigSummary/PSGroupConfig/Name"));
            Assert.Equal("LAB", Text(kit, "ConfigSummary/ViewConfig/ViewDomain"));
            Assert.Equal("vasauser", Text(kit, "ConfigSummary/VASAConfig/UserName"));
        }

        [Fact]
        public void VCenterExportIsCopiedIntoItsHostsClustersLicencesAndVirtualMachines()
        {
            XmlDocument xml = ParseSample("vcenter");

            XmlNode vc = xml.SelectSingleNode("/SAN/ManagementAndMonitoringSoftware/vCenterCollection/vCenter");
            Assert.NotNull(vc);
            Assert.Equal("vc01.lab.local", Text(vc, "vCenterInfo/HostName"));
            Assert.Equal("6.7.0", Text(vc, "vCenterInfo/vCenterVersion"));
            Assert.Equal(2, vc.SelectNodes("DVSInfo/DVS").Count);
            Assert.Equal("esx02.lab.local", Text(vc, "LicenseInfo/License/AssignedHosts/AssignedHost[2]/HostName"));
            Assert.Equal("ProdCluster", Text(vc, "Clusters/Cluster/Name"));
            Assert.Equal(2, vc.SelectNodes("Clusters/Cluster/Hosts/Host").Count);
            XmlNode host = vc.SelectSingleNode("Hosts/Host");
            Assert.Equal("PowerEdge R640", Text(host, "Model"));
            Assert.Equal("00:50:56:aa:00:02", Text(host, "NetworkInfo/PhysicalNICInfo[2]/MACAddress"));
            Assert.Equal("db01", Text(host, "VMs/VM[2]/Name"));
            Assert.Equal("16384", Text(host, "VMs/VM[2]/MemoryInMB"));
            Assert.Equal("ds-gold", Text(host, "VMs/VM[1]/Datastores/Datastore"));
            Assert.Equal(2, host.SelectNodes("Datastores/Datastore/VMs/VM").Count);
            // The collection's collect.ini fills the client profile.
            Assert.Equal("Lab Site", Text(xml, "/SAN/ClientProfile/Name"));
        }

        [Fact]
        public void ScvmmReportGivesServerHostsWithTheirVmsDisksAndAdapters()
        {
            XmlDocument xml = ParseSample("scvmm");

            XmlNode scvmm = xml.SelectSingleNode("/SAN/ManagementAndMonitoringSoftware/SCVMMCollection/SCVMM");
            Assert.NotNull(scvmm);
            Assert.Equal("sql01.lab.local", Text(scvmm, "Server/DatabaseServerName"));
            // The product version is named from the version table.
            Assert.Equal("SCVMM 2012 R2", Text(scvmm, "Server/ProductAliasName"));
            Assert.Equal("All Hosts", Text(scvmm, "VMMGroup/Name"));
            Assert.Equal(2, scvmm.SelectNodes("OperatingSystems/OperatingSystem").Count);

            XmlNodeList hosts = scvmm.SelectNodes("VMHosts/VMHost");
            Assert.Equal(2, hosts.Count);
            // hv01 is the cluster's available storage node; hv02 is only one of its nodes.
            Assert.Equal("Active", Text(hosts[0], "State"));
            Assert.Equal("Passive", Text(hosts[1], "State"));
            Assert.Equal("2 Ghz", Text(hosts[0], "ProcessorSpeed"));
            Assert.Equal("64 GB", Text(hosts[0], "TotalMemory"));
            Assert.Equal("500 GB", Text(hosts[0], "PhysicalDisksInfo/Disk/Capacity"));
            Assert.Equal("1024 GB", Text(hosts[1], "PhysicalDisksInfo/Disk/Capacity"));
            Assert.Equal("1", Text(hosts[1], "NoOfVMs"));
            Assert.Equal("web02", Text(hosts[1], "VirtualMachines/VirtualMachine/VMName"));
            Assert.Equal("4096 Mb", Text(hosts[0], "VirtualMachines/VirtualMachine/MemoryAssignedMB"));
            Assert.Equal("00:1D:D8:B7:1C:10", Text(hosts[0], "VirtualMachines/VirtualMachine/VirtualNetworks/VirtualNetwork/MACAddress"));
            Assert.Equal("1 Gbps", Text(hosts[1], "HostAdapters/HostAdapter/MaxBandwidth"));
            // Both guests' MAC addresses are gathered under the virtual network they share.
            Assert.Equal("00:1D:D8:B7:1C:10, 00:1D:D8:B7:1C:11", Text(hosts[0], "VMAdapters/VMAdapter/GuestMACAddresses"));
        }

        /// <summary>Parses the SCVMM sample with its report changed by edit.</summary>
        static XmlDocument ParseScvmm(Func<string, string> edit)
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "scvmm");
            HostSamples.CopyFolder(HostSamples.Data("scvmm"), folder);
            string report = Directory.GetFiles(folder)[0];
            File.WriteAllText(report, edit(File.ReadAllText(report)));
            var run = ParserTestHelper.Parse(HostSamples.Pack(folder));
            Assert.True(run.Xml != null, run.Output);
            return run.Xml;
        }

        [Fact]
        public void ScvmmVmsAndDisksStayOnTheirHostWhenAnotherHostsNameStartsWithIt()
        {
            XmlDocument xml = ParseScvmm(report => report.Replace("hv01", "hv1").Replace("hv02", "hv10"));

            XmlNodeList hosts = xml.SelectNodes("/SAN/ManagementAndMonitoringSoftware/SCVMMCollection/SCVMM/VMHosts/VMHost");
            Assert.Equal("hv10.lab.local", Text(hosts[1], "Name"));
            Assert.Equal("1", Text(hosts[1], "NoOfVMs"));
            Assert.Equal(1, hosts[1].SelectNodes("PhysicalDisksInfo/Disk").Count);
            Assert.Equal("4096 Mb", Text(hosts[0], "VirtualMachines/VirtualMachine/MemoryAssignedMB"));
            Assert.Equal("500 GB", Text(hosts[0], "PhysicalDisksInfo/Disk/Capacity"));
        }

        [Fact]
        public void ScvmmStandaloneHostIsNotPassiveWhenAClusterNodesNameStartsWithIt()
        {
            // hv02 is in no cluster; the cluster's nodes are hv01 and hv020.
            XmlDocument xml = ParseScvmm(report => report.Replace(".lab.local", "").Replace("Nodes                : hv01 hv02", "Nodes                : hv01 hv020"));

            XmlNodeList hosts = xml.SelectNodes("/SAN/ManagementAndMonitoringSoftware/SCVMMCollection/SCVMM/VMHosts/VMHost");
            Assert.Equal("hv02", Text(hosts[1], "Name"));
            Assert.Equal("Active", Text(hosts[1], "State"));
        }

        [Fact]
        public void ScvmmVmListedOncePerAdapterKeepsTheNextVmsNetworks()
        {
            // The report lists web01 twice, once for each of its adapters.
            XmlDocument xml = ParseScvmm(report => report.Replace("VM : web02",
                "VM : web01\nVirtualNetwork   : VMNet-Backup\nMACAddress       : 00:1D:D8:B7:1C:12\nVLANEnabled      : False\n" +
                "VLANID           : 0\nComplianceStatus : Compliant\n\nVM : web02"));

            XmlNodeList hosts = xml.SelectNodes("/SAN/ManagementAndMonitoringSoftware/SCVMMCollection/SCVMM/VMHosts/VMHost");
            Assert.Equal("00:1D:D8:B7:1C:11", Text(hosts[1], "VirtualMachines/VirtualMachine/VirtualNetworks/VirtualNetwork/MACAddress"));
            Assert.Equal(2, hosts[0].SelectNodes("VirtualMachines/VirtualMachine/VirtualNetworks/VirtualNetwork").Count);
        }

        [Fact]
        public void StandAloneLinuxHostGivesServerNetworkIscsiMpioAndAdapters()
        {
            XmlDocument xml = ParseSample("linux");

            XmlNodeList hosts = xml.SelectNodes("/SAN/HostCollection/LinuxHosts/LinuxHost");
            Assert.Equal(1, hosts.Count);
            XmlNode host = hosts[0];
            Assert.Equal("linux01.lab.local", Text(host, "Server/HostName"));
            Assert.Equal("7XK2Q12", Text(host, "Server/ServiceTag"));
            Assert.Equal("7.6", Text(host, "Server/OperatingSystemVersion"));
            Assert.Equal("Maipo", Text(host, "Server/Release"));

            XmlNode qlogic = host.SelectSingleNode("FCHBA/QLogicAdapters");
            Assert.Equal("1.1.3", Text(qlogic, "CLISoftwareVersion"));
            Assert.Equal("2", Text(qlogic, "NumberOfFcHBAConnectedToHost"));
            XmlNodeList ports = qlogic.SelectNodes("Ports/Port");
            Assert.Equal(2, ports.Count);
            Assert.Equal("21-00-00-24-FF-31-AA-02", Text(ports[1], "GeneralInformation/PortName"));
            Assert.Equal("4 Gbps", Text(ports[1], "GeneralInformation/ActualDataRate"));
            // The manufacturer comes from the PCI listing of the port's dmesg line.
            Assert.Equal("QLogic Corp.", Text(ports[0], "GeneralInformation/Manufacturer"));
            // Media blocks are matched to the ports by WWPN.
            Assert.Equal("AVAGO", Text(ports[0], "MediaInformation/Vendor"));
            Assert.Equal("FN0202", Text(ports[1], "MediaInformation/SerialNumber"));

            XmlNode card = host.SelectSingleNode("SASHBA/HBACards/HBACard");
            Assert.Equal("PERC H800", Text(card, "Model"));
            Assert.Equal("12.10.6-0001", Text(card, "FirmwareVersion"));
            // Both ports name the card's PCI bus as their parent.
            Assert.Equal(2, card.SelectNodes("Ports/Port").Count);
            Assert.Equal("Degraded", Text(card, "Ports/Port[2]/Status"));

            // iscsihba_info.txt: one adapter per "Port: 0" line, each with two iscli -c port sections;
            // the first section is shorter than the others (its iSCSI name is), and each is cut whole.
            XmlNodeList iscsiHbas = host.SelectNodes("LinuxiSCSIHBASDTO/LinuxiSCSIHBADTO");
            Assert.Equal(2, iscsiHbas.Count);
            Assert.Equal("5.03.00.00.07.06-k", Text(iscsiHbas[0], "Driverversion"));
            Assert.Equal("10.10.8.34", Text(iscsiHbas[1], "Ports/Port[2]/IPAddress"));
            Assert.Equal("on", Text(iscsiHbas[1], "Ports/Port[2]/AFWDelayedAck"));

            // iscsiinitiator_info.txt: version and IQN, rpm lists, ehcmd processes, iscsiadm
            // sessions by target, multipath volumes and node records.
            XmlNode iscsi = host.SelectSingleNode("iSCSIInitiator");
            Assert.Equal("iqn.1994-05.com.redhat:linux01", Text(iscsi, "IntiatorIQN"));
            Assert.Equal("openssl-libs-1.0.2k-16.el7.x86_64", Text(iscsi, "OpenSSLRpmDTO/OpenSSLRpm[2]"));
            Assert.Equal("2013", Text(iscsi, "EhcmProcessDTO/EhcmProcess[2]/ProcessID"));
            Assert.Equal(2, iscsi.SelectNodes("iSCSIADMS/iSCSIADM").Count);
            Assert.Equal("10.10.5.42", Text(iscsi, "iSCSIADMS/iSCSIADM[1]/Interfaces/Interface[2]/IfaceIPaddress"));
            Assert.Equal("500G", Text(iscsi, "Multipaths/Multipath[2]/VolumeSize"));
            Assert.Equal("120", Text(iscsi, "iSCSINodes/iSCSINode[2]/SessionTimeOut"));

            // With the HIT kit installed, MPIO: eql.conf and the ehcmcli -d groups, subnets and ports.
            Assert.Equal("Yes", Text(host, "Server/TorritixHitKitInstalled"));
            XmlNode mpio = host.SelectSingleNode("MPIO");
            Assert.Equal("Least Queue Depth", Text(mpio, "LoadBalanceType"));
            Assert.Equal("10.10.6.10", Text(mpio, "MPIOGroups/MPIOGroup[2]/GroupIP"));
            Assert.Equal("10.10.6.0", Text(mpio, "SubnetIncludeDTO/SubnetInclude[2]/SubnetIP"));
            Assert.Equal("10.20.6.0", Text(mpio, "SubnetExcludeDTO/SubnetExclude/SubnetIP"));
            Assert.Equal("eth2", Text(mpio, "MPIOAutoLoginDTO/Ports[2]/AutoLoginPorts"));

            // network_info.txt: the ifconfig interfaces whose addresses iscsiadm logs in from are
            // the iSCSI ones, each with its ethtool driver, lspci brand and IDs; eth0 is not.
            XmlNode nic = host.SelectSingleNode("NIC");
            Assert.Equal(4, nic.SelectNodes("Initiators/Initiator").Count);
            Assert.Equal("9000", Text(nic, "Initiators/Initiator[InterfaceName='eth2']/MaximumTransmitUnit"));
            Assert.Equal("PCIe Slot 2", Text(nic, "NICSlot/InstalledSlot"));
            Assert.Equal("4", Text(nic, "NICSlot/NumberOfPhysicalNICs"));
            // eth1, eth2, eth4 and eth5 each match one iscsiadm address; only eth0 matches none.
            Assert.Equal("1", Text(nic, "NICSlot/NumberOfNoniSCSIPhysicalNICs"));
            XmlNode eth2 = nic.SelectSingleNode("NICDrivers/NICDriver[IfaceName='eth2']");
            Assert.Equal("ixgbe", Text(eth2, "DriverName"));
            Assert.Equal("7a12", Text(eth2, "SubDeviceID"));
            Assert.Equal("82599ES 10-Gigabit SFI/SFP+ Network Connection", Text(eth2, "NICBrand/ModelOfNIC"));
            Assert.Equal("on", Text(eth2, "FlowControl/TXCheckSumming"));
            Assert.Equal("off", Text(eth2, "Offload/GenericSegmentationOffload"));
            XmlNode eth0 = nic.SelectSingleNode("NonIscsiNICDrivers/NonIscsiNICDriver[IfaceName='eth0']");
            Assert.Equal("Broadcom Limited", Text(eth0, "NICBrand/ManufacturerOfNIC"));
            Assert.Equal("20", Text(eth0, "NICRX/RXUsecs"));
            Assert.Equal("72", Text(eth0, "NICTX/TXUsecs"));
        }

        [Fact]
        public void LinuxHostWithoutIscsiSessionsKeepsAnInterfaceOfAClassAMask()
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "linux");
            HostSamples.CopyFolder(HostSamples.Data("linux"), folder);
            string host = Path.Combine(folder, "lab_Linux_dallerix_linux01.tar.gz", "linux01");
            string initiator = File.ReadAllText(Path.Combine(host, "iscsiinitiator_info.txt"));
            int sessions = initiator.IndexOf("iSCSI Transport Class");
            int rpm = initiator.IndexOf("----------------------------------------------------\n command : rpm -qa | grep iscsi");
            File.WriteAllText(Path.Combine(host, "iscsiinitiator_info.txt"),
                initiator.Substring(0, sessions) + "iscsiadm: No active sessions.\n" + initiator.Substring(rpm));
            string network = Path.Combine(host, "network_info.txt");
            File.WriteAllText(network, File.ReadAllText(network).Replace("inet 10.20.6.40  netmask 255.255.255.0", "inet 10.20.6.40  netmask 255.0.0.0"));

            var run = ParserTestHelper.Parse(HostSamples.Pack(folder));
            Assert.True(run.Xml != null, run.Output);

            // With no iscsiadm session and no portal, every interface but loopback is non-iSCSI.
            XmlNode nic = run.Xml.SelectSingleNode("/SAN/HostCollection/LinuxHosts/LinuxHost/NIC");
            Assert.Equal("5", Text(nic, "NICSlot/NumberOfNoniSCSIPhysicalNICs"));
        }

        [Fact]
        public void VMwareHostIsParsedBesideALinuxHostOnTwoThreads()
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "vmware");
            HostSamples.CopyFolder(HostSamples.Data("vmware"), folder);
            HostSamples.CopyFolder(HostSamples.Data("linux"), folder);
            // A numeric third argument is the thread flag; 0 parses the hosts on two threads.
            XmlDocument xml = HostSamples.ParseWithThreadFlag(HostSamples.Pack(folder), "0");

            XmlNodeList hosts = xml.SelectNodes("/SAN/HostCollection/VMwareHosts/VMwareHost");
            Assert.Equal(2, hosts.Count);
            XmlNode host = xml.SelectSingleNode("/SAN/HostCollection/VMwareHosts/VMwareHost[Server/HostName='esx01.lab.local']");
            Assert.NotNull(host);
            Assert.Equal("8YH3R12", Text(host, "Server/ServiceTag"));
            Assert.Equal("VMware ESXi 5.5.0 build-1331820", Text(host, "Server/OSVersion"));
            // The last update listed is the one installed.
            Assert.Equal("2", Text(host, "Server/UpdateVersion"));
            Assert.Equal("VMware vSphere 5 Enterprise Plus", Text(host, "Server/License"));
            XmlNodeList ports = host.SelectNodes("FCHBA/QLogicAdapters/Ports/Port");
            Assert.Equal(2, ports.Count);
            Assert.Equal("20-00-00-24-FF-31-BB-02", Text(ports[1], "GeneralInformation/NodeName"));
            // The adapter list of the storage file is matched to the ports by WWPN and WWNN.
            Assert.Equal("QLogic Corp", Text(ports[1], "GeneralInformation/Manufacturer"));
            Assert.Equal("FB0202", Text(ports[1], "MediaInformation/SerialNumber"));

            // MEM-VAAI_info.txt and the software list of server_info.txt.
            Assert.Equal("1", Text(host, "Server/VAAIConfiguration/HardwareAcceleratedMove"));
            Assert.Equal("1.2.0-322431", Text(host, "Server/MEMkit/MemKitVersion"));
            Assert.Equal("6", Text(host, "Server/MEMkit/VolumeSessions"));

            // network_info.txt: switches, port groups, VMkernel NICs and vmnics; a vmnic is an
            // iSCSI one when it is an uplink of the switch whose port group holds a VMkernel NIC
            // with an iSCSI session.
            Assert.Equal("vmnic2,vmnic3", Text(host, "NIC/vSwitches/vSwitch[2]/Uplinks"));
            Assert.Equal("True", Text(host, "NIC/vSwitches/vSwitch[2]/IsISCSI"));
            Assert.Equal("12", Text(host, "NIC/vSwitches/vSwitch[2]/PortGroups/PortGroup[2]/VLANID"));
            Assert.Equal("Management Network", Text(host, "NIC/vSwitches/vSwitch[1]/PortGroups/PortGroup[2]/Name"));
            Assert.Equal("dv Switch 2", Text(host, "NIC/DVSwitches/DVSwitch[2]/Name"));
            Assert.Equal("vmk3", Text(host, "NIC/DVSwitches/DVSwitch[1]/DVSPorts/DVSPort[2]/Client"));
            Assert.Equal(4, host.SelectNodes("NIC/KernelNICs/KernelNIC").Count);
            Assert.Equal("Management Network", Text(host, "NIC/KernelNICs/KernelNIC[1]/PortGroup"));
            Assert.Equal("10.10.6.21", Text(host, "NIC/KernelNICs/KernelNIC[3]/IPAddress"));
            Assert.Equal("vmnic3", Text(host, "NIC/VMNICs/VMNIC[2]/Name"));
            Assert.Equal(3, host.SelectNodes("NIC/noniSCSIVMNICs/noniSCSIVMNIC").Count);
            Assert.Equal("82599EB 10-Gigabit SFI/SFP+ Network Connection", Text(host, "NIC/VMNICs/VMNIC[1]/Model"));
            // The ethtool blocks of each vmnic, the host's LRO setting and server_info_network.txt.
            Assert.Equal("3.7.13.7.14iov-NAPI", Text(host, "NIC/VMNICs/VMNIC[1]/DriverVersion"));
            Assert.Equal("on", Text(host, "NIC/noniSCSIVMNICs/noniSCSIVMNIC[1]/Autonegotiate"));
            Assert.Equal("on", Text(host, "NIC/VMNICs/VMNIC[1]/TCPIPLargeReceiveOffload"));
            Assert.Equal("0x10fb", Text(host, "NIC/VMNICs/VMNIC[1]/DeviceID"));

            // iscsiinitiator_info.txt: the iSCSI adapters, their VMFS partitions (the FC one is
            // left out), port bindings and delayed ACK; server_info_storage.txt: PCI ids and the
            // iSCSI paths.
            XmlNodeList software = host.SelectNodes("VMiSCSI/SoftwareiSCSIDTO/SoftwareiSCSI");
            Assert.Equal(2, software.Count);
            Assert.Equal("iqn.1998-01.com.vmware:esx01-5e6f7a8b", Text(software[1], "AdapterUniqueIdentifier"));
            Assert.Equal("0x14e4", Text(software[1], "VendorID"));
            Assert.Equal(2, host.SelectNodes("VMiSCSI/VMFSiSCSIDTO/VMFSiSCSI").Count);
            Assert.Equal("eql vol 2", Text(host, "VMiSCSI/VMFSiSCSIDTO/VMFSiSCSI[2]/VMFSVolume"));
            Assert.Equal("vmk1, vmk2", Text(software[0], "VmKNic"));
            Assert.Equal("true", Text(host, "NIC/KernelNICs/KernelNIC[2]/TSO"));
            Assert.Equal("true", Text(software[0], "DelayedAck"));
            Assert.Equal("20", Text(software[1], "LogoutTimeout"));
            Assert.Equal(2, host.SelectNodes("ISCSIDiskTargets/ISCSIDiskTarget").Count);
            Assert.Equal("iqn.2001-05.com.equallogic:0-8a0906-0e1a7b2d4-e5f6000000000002-vol2", Text(host, "ISCSIDiskTargets/ISCSIDiskTarget[2]/Target"));
            Assert.Equal("No", Text(host, "ISCSIDiskTargets/ISCSIDiskTarget[2]/Paths/Path/Preferred"));

            // iscsihba_info.txt, ESXi 5.1 and later: each adapter's details, parameters and
            // statistics, then the portals, the adapters' SAN view and the devices' VAAI status.
            Assert.Equal("2.72.11.v55.2", Text(host, "VMwareiSCSIHBAs5x/VMwareiSCSIHBA5x[2]/Driverversion"));
            Assert.Equal("DelayedAck", Text(host, "VMwareiSCSIHBAs5x/VMwareiSCSIHBA5x[1]/AdapterParameters/AdapterParameter[2]/Name"));
            Assert.Equal("2", Text(host, "VMwareiSCSIHBAs5x/VMwareiSCSIHBA5x[1]/SanStatistic/TotalSessions"));
            Assert.Equal("vmk2", Text(host, "VMwareiSCSIHBA5xCommonSections/NWPortals/NWPortal[2]/VmkNIC"));
            Assert.Equal("unbound", Text(host, "VMwareiSCSIHBA5xCommonSections/SanIscsis/SanIscsi[2]/State"));
            Assert.Equal("VMW_VAAIP_CX", Text(host, "VMwareiSCSIHBA5xCommonSections/VaaiStatistics/VaaiStatistic[2]/VAAIPluginName"));

            // FC_HBA_info.txt, ESXi 5.1 and later: the adapters with their FC frame counts, the
            // FC ports, the devices and the file systems.
            Assert.Equal("link-down", Text(host, "VMStorageAdapters/Adapters/Adapter[3]/LinkState"));
            Assert.Equal("12", Text(host, "VMStorageAdapters/Adapters/Adapter[3]/RxFrames"));
            Assert.Equal("LINK DOWN", Text(host, "VMStorageAdapters/StorageFCAdapters/StorageFCAdapter[2]/PortState"));
            Assert.Equal("DGC", Text(host, "VMStorageAdapters/StorageDevices/StorageDevice[2]/Vendor"));
            Assert.Equal("200000000000", Text(host, "VMStorageAdapters/FileSystems/FileSystem[2]/Free"));

            // An ESX 3.5 host: its QLogic iSCSI HBAs (iscli), software iSCSI adapter and paths.
            XmlNode esx35 = xml.SelectSingleNode("/SAN/HostCollection/VMwareHosts/VMwareHost[Server/HostName='esx02.lab.local']");
            Assert.NotNull(esx35);
            XmlNodeList hbas = esx35.SelectNodes("VMwareiSCSIHBAs/VMwareiSCSIHBA");
            Assert.Equal(3, hbas.Count);
            Assert.Equal("5.01.03.04", Text(hbas[0], "Driverversion"));
            Assert.Equal("10.10.6.32", Text(hbas[1], "Ports/Port[2]/IPAddress"));
            // The third adapter takes port sections 4 and 5.
            Assert.Equal("10.10.5.33", Text(hbas[2], "Ports/Port[1]/IPAddress"));
            Assert.Equal("10.10.6.33", Text(hbas[2], "Ports/Port[2]/IPAddress"));
            Assert.Equal("on", Text(hbas[2], "Ports/Port[2]/AFWDelayedAck"));
            Assert.Equal("iscsi_vmk", Text(esx35, "VMiSCSI/SoftwareiSCSIDTO/SoftwareiSCSI/AdapterDriver"));
            Assert.Equal("Not Applicable", Text(esx35, "VMiSCSI/SoftwareiSCSIDTO/SoftwareiSCSI/DelayedAck"));
            Assert.Equal("/dev/sdc1", Text(esx35, "VMiSCSI/VMFSiSCSIDTO/VMFSiSCSI[2]/FileSystemPath"));
            Assert.Equal("fixed", Text(esx35, "ISCSIDiskTargets/ISCSIDiskTarget[1]/PathSelectionPolicy"));
            Assert.Equal("Inactive", Text(esx35, "ISCSIDiskTargets/ISCSIDiskTarget[1]/Paths/Path[2]/Status"));

            Assert.Equal("linux01.lab.local", Text(xml, "/SAN/HostCollection/LinuxHosts/LinuxHost/Server/HostName"));
        }

        [Fact]
        public void WindowsHostZipAsDalleRixWritesItGivesAWindowsHost()
        {
            XmlDocument xml = ParseSample("windows");

            XmlNodeList hosts = xml.SelectNodes("/SAN/HostCollection/WindowsHosts/WindowsHost");
            Assert.Equal(1, hosts.Count);
            XmlNode host = hosts[0];
            // The name of the Win32_ComputerSystem instance in Server_Data.txt.
            Assert.Equal("WIN01", Text(host, "Server/HostName"));

            // FC_HBA_Data.txt, with each port's PCI IDs from the DeviceID.txt entry at its bus and device.
            XmlNodeList fcPorts = host.SelectNodes("FCHBA/QLogicAdapters/Ports/Port");
            Assert.Equal(2, fcPorts.Count);
            Assert.Equal("21-00-00-24-FF-31-CC-02", Text(fcPorts[1], "GeneralInformation/PortName"));
            Assert.Equal("015C", Text(fcPorts[0], "GeneralInformation/SubDeviceID"));
            Assert.Equal("015D", Text(fcPorts[1], "GeneralInformation/SubDeviceID"));
            Assert.Equal("FINISAR", Text(fcPorts[1], "MediaInformation/Vendor"));

            // BCU_Data.txt: the adapter query, then each port's fabric statistics and port query
            // joined to the adapter's port of the same number, with its DCB query by hwpath.
            XmlNode galvevik = host.SelectSingleNode("ConvergedNwkAdapters/GalvevikAdapters/Adapter");
            Assert.Equal("1", Text(galvevik, "ADNumber"));
            Assert.Equal("Galvevik-1020", Text(galvevik, "Model"));
            Assert.Equal("CNA", Text(galvevik, "Type"));
            Assert.Equal("3.2.3.0", Text(galvevik, "FirmwareVersion"));
            XmlNodeList cnaPorts = galvevik.SelectNodes("Ports/Port");
            Assert.Equal(2, cnaPorts.Count);
            Assert.Equal("10:00:00:05:1e:aa:00:11", Text(cnaPorts[1], "PortWWN"));
            Assert.Equal("1G", Text(cnaPorts[1], "Speed"));
            Assert.Equal("1001", Text(cnaPorts[1], "FCoEAndEthernetInfo/VLan"));
            Assert.Equal("Down", Text(cnaPorts[1], "FCoEAndEthernetInfo/EthState"));
            Assert.Equal("0016", Text(cnaPorts[1], "FCoEAndEthernetInfo/ETHSubSystemID"));
            Assert.Equal("Linkdown", Text(cnaPorts[1], "DCBInfo/DCBStatus"));
            Assert.Equal("5", Text(cnaPorts[1], "DCBInfo/ISCSIPriorityTable"));
            // The class of service is the priority-table position of the group.
            Assert.Equal("3", Text(cnaPorts[0], "DCBInfo/OperationalDCBMappings/OperationalDCBMapping[PGID='1']/CoS"));

            // BASP_Data.txt: the Broadcom adapter, its ports' functions, PCI IDs and DCBX settings.
            XmlNode broadcom = host.SelectSingleNode("ConvergedNwkAdapters/BroadcomAdapters/Adapter");
            Assert.Equal("Broadcom BCM57810 NetXtreme II 10 GigE", Text(broadcom, "AdapterName"));
            Assert.Equal("7.8.19", Text(broadcom, "FamilyFirmwareVersion"));
            XmlNodeList bcmPorts = broadcom.SelectNodes("Ports/Port");
            Assert.Equal(2, bcmPorts.Count);
            Assert.Equal("0000:03:00.1", Text(bcmPorts[1], "BDF"));
            Assert.Equal("1007", Text(bcmPorts[1], "CardManufacturer/SubDeviceID"));
            Assert.Equal("1000", Text(bcmPorts[1], "DCBXInfo/LinkSpeedMbps"));
            Assert.Equal("Enabled", Text(bcmPorts[1], "Functions/Function[FunctionNo='3']/FCoE"));
            // Functions whose number is a PFC-enabled priority are marked so.
            Assert.Equal("Enabled", Text(bcmPorts[0], "Functions/Function[FunctionNo='2']/PFCStatus"));
            Assert.Equal("Disabled", Text(bcmPorts[0], "Functions/Function[FunctionNo='0']/PFCStatus"));
            Assert.Equal("60", Text(bcmPorts[0], "DCBXInfo/PriorityGroupsMapping/PriorityGroupMapping[PriorityGroupID='1']/BandwidthPerc"));
            Assert.Equal("3,4,5,6,7", Text(bcmPorts[0], "DCBXInfo/PriorityGroupsMapping/PriorityGroupMapping[PriorityGroupID='1']/PriorityGroup"));
        }

        [Fact]
        public void PortsOfASecondGalvevikAdapterTakeTheirOwnAdaptersPCIData()
        {
            XmlDocument xml = ParseSample("windows_twocna");

            XmlNode host = xml.SelectSingleNode("/SAN/HostCollection/WindowsHosts/WindowsHost");
            XmlNodeList adapters = host.SelectNodes("ConvergedNwkAdapters/GalvevikAdapters/Adapter");
            Assert.Equal(2, adapters.Count);
            // Port 1/1 reads its subsystem IDs from adapter 1's PCI block, not adapter 2's.
            Assert.Equal("0016", Text(adapters[0], "Ports/Port[2]/FCoEAndEthernetInfo/ETHSubSystemID"));
            // Port 2/0, the third fabric-stats block, is joined to adapter 2's only port.
            XmlNode port = adapters[1].SelectSingleNode("Ports/Port");
            Assert.Equal("4G", Text(port, "Speed"));
            Assert.Equal("2000", Text(port, "FCoEAndEthernetInfo/VLan"));
            Assert.Equal("0026", Text(port, "FCoEAndEthernetInfo/ETHSubSystemID"));
        }

        [Fact]
        public void LinuxHostsGoToTheListOfTheStorageTheyWereCollectedFor()
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "routing");
            string host = Path.Combine(HostSamples.Data("linux"), "lab_Linux_dallerix_linux01.tar.gz");
            HostSamples.CopyFolder(host, Path.Combine(folder, "lab_EqualLogic_Linux_dallerix_eql01.tar.gz"));
            HostSamples.CopyFolder(host, Path.Combine(folder, "lab_MD Series_Oracle VM Server_dallerix_ovs01.tar.gz"));
            HostSamples.CopyFolder(host, Path.Combine(folder, "lab_Oracle VM Server_dallerix_ovs02.tar.gz"));
            var run = ParserTestHelper.Parse(HostSamples.Pack(folder));
            Assert.True(run.Xml != null, run.Output);

            Assert.Equal(1, run.Xml.SelectNodes("/SAN/EQLHosts/LinuxHosts/LinuxHost").Count);
            Assert.Equal(1, run.Xml.SelectNodes("/SAN/MDSeriesHosts/OracleVMServerHosts/*").Count);
            Assert.Equal(1, run.Xml.SelectNodes("/SAN/HostCollection/OracleVMServerHosts/*").Count);
            Assert.Equal(0, run.Xml.SelectNodes("/SAN/HostCollection/LinuxHosts/*").Count);
            // Only stand-alone and MD Series hosts read the SAS and FC adapter files.
            Assert.Equal("PERC H800", Text(run.Xml, "/SAN/HostCollection/OracleVMServerHosts/*/SASHBA/HBACards/HBACard/Model"));
            Assert.Equal("linux01.lab.local", Text(run.Xml, "/SAN/EQLHosts/LinuxHosts/LinuxHost/Server/HostName"));
        }
    }
}
