/*
 * Builds zipped collections of switch command dumps from the sample folders copied beside the test
 * binary, runs the parser on each zip, and checks chosen values in the resulting XML by XPath.
 * ParseSample is the shared entry point: it copies a sample folder, or only some of its files,
 * into a fresh temporary folder, zips that folder, parses the zip and fails at once, showing the
 * run's output, when no XML came back. Several tests then make variants of a sample file by string
 * edits, or set the order of entries in a hand-built zip, parse again and check that the same
 * values still come out. ParseCiscoFCoE applies this edit-and-parse pattern to one sample. The two
 * AssertForce10 helpers hold checks that several samples share, so each sample is checked against
 * the same expectations.
 */
using System;
using System.IO;
using System.Xml;
using Program.Tests.Parser;
using Xunit;
using static Program.Tests.Parser.ParserTestHelper;

namespace Program.Tests.ParserSwitches
{
    /// <summary>
    /// One test per switch and wireless-controller job of ParserMagellan: the hand-made collection under
    /// data/&lt;job&gt; is zipped, parsed by the exe, and the SAN XML is checked for the sample's values.
    /// </summary>
    public class SwitchJobTests : TempFolderTest
    {
        /// <summary>Zips data/&lt;job&gt; (optionally only the named files) and runs ParserMagellan on it.</summary>
        internal static ParserRun ParseSample(string job, params string[] onlyFiles)
        {
            // Sample data is read from the test binary's directory, not from the source tree, so a
            // sample file only takes part once it sits under ParserSwitches/data/<job> in the
            // build output.
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", job);
            // Each call gets its own new temporary folder, so tests that parse the same job
            // several times never write into each other's files.
            string dir = ProgramRunner.NewTempFolder();
            // The copied files go into a subfolder that keeps the job's name, and the zip is later
            // written beside that subfolder in the temporary folder rather than inside it.
            string folder = Path.Combine(dir, job);
            Directory.CreateDirectory(folder);
            // Directory.GetFiles is not recursive, so only files directly in the sample folder are
            // copied and any subfolders are left out.
            foreach (string file in Directory.GetFiles(source))
            {
                // With no names given, onlyFiles is empty and every file is copied. Otherwise a
                // file is copied only when its bare name equals one of the given names exactly, as
                // an ordinal string compare. For example, ParseSample("pcethernet",
                // "EthernetSwitch_PowerConnect_10.100.0.6.txt") copies just that one file and
                // leaves out the rest of the folder.
                if (onlyFiles.Length == 0 || Array.IndexOf(onlyFiles, Path.GetFileName(file)) >= 0)
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            // The archive path is Path.Combine(dir, job + ".zip"), a sibling of the copied folder,
            // and the helper that parses it returns the run with its XML and console output.
            var run = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, Path.Combine(dir, job + ".zip")));
            // A null Xml would otherwise surface later as a NullReferenceException in some XPath
            // call. Asserting here puts the parser's own output into the failure message instead.
            Assert.True(run.Xml != null, run.Output);
            return run;
        }

        [Fact]
        public void CiscoMdsSwitchGivesPortsVsansAndZoneSets()
        {
            // Only the XML of the run is needed here, so the rest of the returned run is
            // discarded.
            XmlDocument xml = ParseSample("cisco").Xml;

            // The collection is expected to hold this one switch, so selecting the first Cisco
            // element under the collection reaches it.
            XmlNode cisco = xml.SelectSingleNode("/SAN/CiscoCollection/Cisco");
            Assert.Equal("mds-a", Text(cisco, "Name"));
            Assert.Equal("5.2(8c)", Text(cisco, "Firmware"));
            Assert.Equal("MDS 9148", Text(cisco, "Model"));
            Assert.Equal("10.20.0.11", Text(cisco, "IPAddress"));
            Assert.Equal("JAF1234ABCD", Text(cisco, "Servicetag"));
            // The path runs through every blade, so the count is the total number of ports on the
            // switch, not the ports of one blade.
            Assert.Equal(2, cisco.SelectNodes("Blades/Blade/Ports/Port").Count);
            // The predicate [ID='fc1/2'] compares the text of the port's ID child, so the port is
            // found by its interface name and not by its position.
            Assert.Equal("21:00:00:24:ff:00:00:02", Text(cisco, "Blades/Blade/Ports/Port[ID='fc1/2']/PortName"));
            Assert.Equal("20", Text(cisco, "Blades/Blade/Ports/Port[ID='fc1/2']/VSANID"));
            // The VSAN is picked by its ID child, so the interop mode is checked on VSAN 20
            // whatever order the VSANs are written in.
            Assert.Equal("interop3", Text(cisco, "VSANS/VSAN[ID='20']/InteropMode"));
            // zoneSetA is the first CiscoZoneSet under VSAN 10. The checks below then read its
            // name, its active flag and its zones relative to this node.
            XmlNode zoneSetA = cisco.SelectSingleNode("VSANS/VSAN[ID='10']/ZoneSets/CiscoZoneSet");
            Assert.Equal("ZS_A", Text(zoneSetA, "Name"));
            Assert.Equal("true", Text(zoneSetA, "BoolActive"));
            Assert.Equal("21:00:00:24:ff:00:00:01", Text(zoneSetA, "Zones/CiscoZone[Name='Z_alpha']/ZoneMembers/ZoneMember/PWWN"));
            // A zone holds just its own members, an fcalias member with its alias name.
            Assert.Equal(2, zoneSetA.SelectNodes("Zones/CiscoZone[Name='Z_alpha']/ZoneMembers/ZoneMember").Count);
            // ZoneMember[2] is the second member in document order. The fcalias member is
            // therefore expected to come after the member given by its port WWN.
            Assert.Equal("host_a", Text(zoneSetA, "Zones/CiscoZone[Name='Z_alpha']/ZoneMembers/ZoneMember[2]/Alias"));
            Assert.Equal("false", Text(cisco, "VSANS/VSAN[ID='20']/ZoneSets/CiscoZoneSet[Name='ZS_B']/BoolActive"));
            // The path has no predicate on the zone set or the zone, so this check rests on Z_beta
            // being the first zone of the first zone set listed under VSAN 20.
            Assert.Equal("Z_beta", Text(cisco, "VSANS/VSAN[ID='20']/ZoneSets/CiscoZoneSet/Zones/CiscoZone/Name"));
            // ZS_B names Z_alpha2 but not Z_alpha.
            Assert.Equal(2, cisco.SelectNodes("VSANS/VSAN[ID='20']/ZoneSets/CiscoZoneSet/Zones/CiscoZone").Count);

            // With bare line feeds, or with show vsan lacking VSAN 20, ZS_A still gets its zone.
            string dump = File.ReadAllText(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", "cisco"))[0]);
            // The second variant below cuts the text from "vsan 20 information" up to the start of
            // "mds-a# show zone". Both markers must be in the dump, with the first one earlier. If
            // either is missing, IndexOf returns -1 and String.Remove throws
            // ArgumentOutOfRangeException.
            int vsan20 = dump.IndexOf("vsan 20 information");
            // The two variants are parsed one at a time: the whole dump with CRLF turned into LF,
            // and the dump with the VSAN 20 block of show vsan removed. Each one must still give
            // ZS_A its zone.
            foreach (string variant in new[] { dump.Replace("\r\n", "\n"), dump.Remove(vsan20, dump.IndexOf("mds-a# show zone") - vsan20) })
            {
                // Every variant gets a new temporary folder named cisco, so the two runs never
                // share an input file or an output.
                string folder = Path.Combine(ProgramRunner.NewTempFolder(), "cisco");
                Directory.CreateDirectory(folder);
                // The variant is always saved under this fixed name, whatever the sample file was
                // called. The file name therefore keeps the device kind and management address
                // that a switch dump file is named with.
                File.WriteAllText(Path.Combine(folder, "Switch_Cisco_10.20.0.11.txt"), variant);
                // The folder is zipped to a sibling path, folder + ".zip", and only the XML of the
                // run is kept.
                XmlDocument other = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, folder + ".zip")).Xml;
                // Only the zone name under ZS_A is checked for each variant. Any other difference
                // between the two runs does not fail the test.
                Assert.Equal("Z_alpha", Text(other, "/SAN/CiscoCollection/Cisco/VSANS/VSAN[ID='10']/ZoneSets/CiscoZoneSet[Name='ZS_A']/Zones/CiscoZone/Name"));
            }
        }

        [Fact]
        public void WirelessControllerJoinsItsXmlAndTextFiles()
        {
            XmlDocument xml = ParseSample("wireless").Xml;

            // Two controllers are in the same collection, so this one is chosen by its management
            // address. A plain first-match path could land on either controller.
            XmlNode wc = xml.SelectSingleNode("/SAN/WirelessControllerCollection/PowerConnectController[ControllerProperties/IPAddress='10.30.0.5']");
            Assert.Equal("10.30.0.5", Text(wc, "ControllerProperties/IPAddress"));
            Assert.Equal("WC0012345", Text(wc, "ControllerProperties/SerialNumber"));
            // The temperature is kept as the full text with its unit, not as a bare number.
            Assert.Equal("41 degrees Celsius", Text(wc, "ControllerProperties/Temperature"));
            Assert.Equal("10.30.1.22", Text(wc, "AccessPoints/AccessPoint[Name='ap-floor2']/IPAddress"));
            Assert.Equal("Failed", Text(wc, "Fans/Fan[Name='Fan2']/Status"));
            // The tables come from the .txt file of the same controller.
            Assert.Equal("200", Text(wc, "GlobalFirewallPolicies/FirewallPolicy[Policy='Prohibit-IP-spoofing']/Rate"));
            // Licensed features are picked by the text of their Feature child, so this check does
            // not depend on the row order of the feature table.
            Assert.Equal("Disabled", Text(wc, "LicensedFeatures/Feature[Feature='RFProtect']/Status"));
            Assert.Equal("5", Text(wc, "AAAAuthMethodStatistics/AuthMethod[Method='Mac']/Failures"));
            Assert.Equal("Inactive", Text(wc, "AAAProfileList/AAAProfile[Name='guest-prof']/ProfileStatus"));
            // A pool mapped to several VLANs gives one VLANIds value with the IDs joined by commas
            // and no spaces, here "10,11".
            Assert.Equal("10,11", Text(wc, "VLANMappingTable/VLANMapping[VLANName='corp-pool']/VLANIds"));
            Assert.Equal("Enabled", Text(wc, "VLANMappingTable/VLANMapping[VLANName='corp-pool']/PoolStatus"));

            // A second controller lists its firewall policies in the "Slot/Port" layout.
            XmlNode slotPort = xml.SelectSingleNode("/SAN/WirelessControllerCollection/PowerConnectController[ControllerProperties/IPAddress='10.30.0.6']");
            // In the Slot/Port layout each firewall row also carries a port, and the controller is
            // expected to list exactly two policies.
            Assert.Equal(2, slotPort.SelectNodes("GlobalFirewallPolicies/FirewallPolicy").Count);
            // The Port value keeps the slot/port form as written, "1/1".
            Assert.Equal("1/1", Text(slotPort, "GlobalFirewallPolicies/FirewallPolicy[Policy='Prohibit-IP-spoofing']/Port"));
        }

        [Fact]
        public void PowerConnectFCoEAndGalvevikEthernetSwitchesGoToTheirOwnLists()
        {
            XmlDocument xml = ParseSample("pcfcoe").Xml;

            // Switches of this kind are nested under a stack member,
            // STACKMEMBERS/STACKMEMBER/PCFCOESWITCHES, and are not listed at the top of SAN.
            XmlNode sw = xml.SelectSingleNode("/SAN/STACKMEMBERS/STACKMEMBER/PCFCOESWITCHES/PCFCOESWITCH");
            Assert.Equal("CN0FCOE42", Text(sw, "SerialNumber"));
            Assert.Equal("10.40.0.7", Text(sw, "IPAddress"));
            Assert.Equal("Enabled", Text(sw, "SpanningTree"));
            Assert.Equal("ROOT", Text(sw, "RootPort/Role"));
            Assert.Equal("8", Text(sw, "FCPorts"));
            Assert.Equal("00:05:1e:aa:00:01", Text(sw, "BurnedInMAC"));
            Assert.Equal("ENCL123S1", Text(sw, "SupplierSerialNumber"));
            Assert.Equal("ENCL123", Text(sw, "ServiceTag"));
            // The VLAN node is picked by VlanID, so the interface count below covers only VLAN
            // 1002 and no other VLAN.
            XmlNode fcoeVlan = sw.SelectSingleNode("VLANs/VLAN[VlanID='1002']");
            Assert.Equal(2, fcoeVlan.SelectNodes("Interfaces/Interface").Count);
            Assert.Equal("9208", Text(fcoeVlan, "Interfaces/Interface[Name='TengigabitEthernet 0/2']/MTU"));
            Assert.Equal("Converged", Text(fcoeVlan, "Interfaces/Interface[Name='TengigabitEthernet 0/2']/Hardware"));
            // The MAC address keeps the dotted form of the switch's address table.
            Assert.Equal("0050.5600.0001", Text(fcoeVlan, "Interfaces/Interface[Name='TengigabitEthernet 0/2']/MACAddresses/MACAddress"));
            Assert.Equal("No_Light", Text(sw, "FC/SwitchPorts/FCSwitchPortDTO[PortID='9']/State"));
            // The zone config is chosen by its zone name and the member by its alias, so the WWN
            // must belong to the alias host1_hba.
            Assert.Equal("10:00:00:05:1e:aa:bb:01", Text(sw, "FC/Cfgs/FCSwitchCfgDTO[ZoneName='Z_host1']/Zones/FCZoneDTO[AliasName='host1_hba']/WWN"));
            // A member that sits on several ports gives one PortID value with the port numbers
            // joined by commas, here "1,3".
            Assert.Equal("1,3", Text(sw, "FC/Cfgs/FCSwitchCfgDTO/Zones/FCZoneDTO[AliasName='array_spa']/PortID"));
            Assert.Equal(2, sw.SelectNodes("PortChannels/PortChannel[PortChannel='Po 1']/Interfaces/Interface").Count);
            Assert.Equal("Receive/Transmit", Text(sw, "GlobalLldpInfo/Mode"));
            Assert.Equal("Strict", Text(sw, "DCBInterfaces/DCBInterface[Name='TengigabitEthernet 0/2']/QueueStratergy"));
            Assert.Equal("802.3x", Text(sw, "InterfaceQosItems/InterfaceQoSItem[Name='TengigabitEthernet 0/2']/FlowControlMode"));
            Assert.Equal("60", Text(sw, "CEEMaps/CeeMap[MapName='default']/CEEMapPGIDS/CEEMapPGID[PGID='2']/Weight"));
            // The Identifier value keeps the run of spaces from the media table, "3    SFP".
            // Trimming or squeezing whitespace inside a field would change it and fail this check.
            Assert.Equal("3    SFP", Text(sw, "InterfaceMediaList/InterfaceMedia[SerialNo='FNS5678']/Identifier"));

            // The second switch of the sample goes to its own top-level list,
            // GALVEVIKFCOESWITCHES, and not into a stack member.
            XmlNode beth = xml.SelectSingleNode("/SAN/GALVEVIKFCOESWITCHES/GALVEVIKFCOESWITCH");
            Assert.Equal("BRCB8000X1", Text(beth, "SerialNumber"));
            Assert.Equal("10.40.0.8", Text(beth, "IPAddress"));
            // Assert.Single shows that only the first switch makes a stack member. The switch in
            // the other list adds none.
            Assert.Single(xml.SelectNodes("/SAN/STACKMEMBERS/STACKMEMBER"));
        }

        [Fact]
        public void CiscoEthernetStackGivesOneSwitchPerUnit()
        {
            XmlDocument xml = ParseSample("ciscoeth").Xml;

            // The stack is chosen as the member that holds a switch with unit number 2. The same
            // stack also holds unit 1, which is read as master below.
            XmlNode stack = xml.SelectSingleNode("/SAN/CiscoSTACKMEMBERS/CiscoSTACKMEMBER[CiscoEthernetswitches/CiscoEthernetswitch/UnitNo='2']");
            Assert.Equal("GREEN", Text(stack, "Temperature"));
            Assert.Equal("NOT_PRESENT", Text(stack, "Fans/Fan[Name='2']/State"));
            // The allowed VLANs of a trunk port are joined by commas, here "20,30".
            Assert.Equal("20,30", Text(stack, "TrunkPorts/TrunkPort[Port='Gi2/0/48']/AllowedVLan"));
            XmlNode master = stack.SelectSingleNode("CiscoEthernetswitches/CiscoEthernetswitch[UnitNo='1']");
            XmlNode member = stack.SelectSingleNode("CiscoEthernetswitches/CiscoEthernetswitch[UnitNo='2']");
            Assert.Equal("Master", Text(master, "ManagementStatus"));
            Assert.Equal("FOC1111A001", Text(master, "SerialNumber"));
            Assert.Equal("WS-C3750X-24T", Text(member, "Model"));
            Assert.Equal("FOC2222B002", Text(member, "SerialNumber"));
            // The uptime is kept as written in the dump, commas included.
            Assert.Equal("1 week, 4 days", Text(member, "UpTime"));
            XmlNode port = master.SelectSingleNode("VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Gi1/0/1']");
            Assert.Equal("9000", Text(port, "MTU"));
            Assert.Equal("7", Text(port, "RXPause"));
            Assert.Equal("0022.5566.0001", Text(port, "MACAddresses/MACAddress"));
            Assert.Equal("err-disabled", Text(master, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Gi1/0/3']/Status"));
            // Port lists are kept per unit, so VLAN 20 on the master shows only the two ports that
            // are on the master.
            Assert.Equal(2, master.SelectNodes("VLANs/VLAN[VLANID='20']/Ports/Port").Count);
            Assert.Equal("a-half", Text(member, "VLANs/VLAN[VLANID='20']/Interfaces/Interface[PortName='Gi2/0/2']/Duplex"));
            XmlNode channel = master.SelectSingleNode("EtherChannels/EtherChannel[PortChannel='Po1']");
            Assert.Equal("LACP", Text(channel, "Protocol"));
            Assert.Equal(2, channel.SelectNodes("Ports/Port").Count);
            Assert.Equal("0022.5566.0003", Text(channel, "MACAddresses/MACAddress"));
            // The port channel is recorded on the master only. The member switch has no
            // EtherChannel element at all.
            Assert.Empty(member.SelectNodes("EtherChannels/EtherChannel"));
            // Gi1/0/48 is listed for two VLANs but gives one root-port entry.
            Assert.Equal(2, master.SelectNodes("RootPorts/RootPort").Count);
            // The root-port entry for the unit 2 port Gi2/0/48 is listed under the master, which
            // is why the member has no root ports below.
            Assert.Equal("BLK", Text(master, "RootPorts/RootPort[Interface='Gi2/0/48']/Sts"));
            Assert.Empty(member.SelectNodes("RootPorts/RootPort"));

            // A standalone 2960 with FastEthernet and GigabitEthernet N/N ports, and a Catalyst 4948,
            // each a stack of its own.
            XmlNode standalone = xml.SelectSingleNode("/SAN/CiscoSTACKMEMBERS/CiscoSTACKMEMBER/CiscoEthernetswitches/CiscoEthernetswitch[Model='WS-C2960-24TT-L']");
            // This switch is chosen by model rather than by serial number, so the serial number
            // check here also confirms that the right record was found.
            Assert.Equal("FOC3333C003", Text(standalone, "SerialNumber"));
            Assert.Equal(2, standalone.SelectNodes("VLANs/VLAN[VLANID='1']/Ports/Port").Count);
            XmlNode fastPort = standalone.SelectSingleNode("VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Fa0/1']");
            Assert.Equal("desired", Text(fastPort, "ReceiveFlowControl/Admin"));
            Assert.Equal("12", Text(fastPort, "RXPause"));
            // "../../" goes up from the switch to its stack member, where trunk ports are kept,
            // since each standalone switch forms a stack of its own.
            Assert.Equal("desirable", Text(standalone, "../../TrunkPorts/TrunkPort[Port='Gi0/1']/Mode"));
            // Po2 is a channel of the standalone switch, and its two member ports are counted
            // under that switch.
            Assert.Equal(2, standalone.SelectNodes("EtherChannels/EtherChannel[PortChannel='Po2']/Ports/Port").Count);
            Assert.Equal("BLK", Text(standalone, "RootPorts/RootPort[Interface='Gi0/1']/Sts"));
            XmlNode c4948 = xml.SelectSingleNode("/SAN/CiscoSTACKMEMBERS/CiscoSTACKMEMBER/CiscoEthernetswitches/CiscoEthernetswitch[Model='WS-C4948-10GE']");
            Assert.Equal("12.2(54)SG1", Text(c4948, "DetectedCodeVersion"));
            // For this switch the fan value sits on the stack member as one Fan element, not as a
            // Fans list.
            Assert.Equal("failed", Text(c4948, "../../Fan"));
            Assert.Equal("32 degrees Celsius", Text(c4948, "../../Temperature"));
            // The port is reached through VLAN 1 of this switch, so its MTU is read from that
            // switch's copy of the port.
            Assert.Equal("9198", Text(c4948, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Te1/49']/MTU"));
            Assert.Equal("Root", Text(c4948, "RootPorts/RootPort[Interface='Te1/49']/Role"));
        }

        [Fact]
        public void GalvevikSwitchGivesPortsZonesLoginsAndKeepsItsRawText()
        {
            // The whole run is kept, not only its XML, because OutputFolder is needed below to
            // find the raw text file.
            ParserRun run = ParseSample("galvevik");

            XmlNode sw = run.Xml.SelectSingleNode("/SAN/FABRICS/FABRIC/SWITCHES/SWITCH[Name='fcsw-a']");
            Assert.Equal("Galvevik 300 Switch", Text(sw, "GalvevikType"));
            Assert.Equal("ALJ0612F00Y", Text(sw, "SerialNumber"));
            Assert.Equal("10.60.0.4", Text(sw, "Ip"));
            Assert.Equal("1", Text(sw, "DomainId"));
            Assert.Equal("v7.0.2c", Text(sw, "FabricOs"));
            Assert.Equal("HEALTHY", Text(sw, "State"));
            // The switch is expected to have exactly three ports, so extra rows from other command
            // outputs would fail this count.
            Assert.Equal(3, sw.SelectNodes("SwitchPorts/SwitchPort").Count);
            Assert.Equal("10:00:00:05:1e:aa:bb:02", Text(sw, "SwitchPorts/SwitchPort[ID='2']/Wwn"));
            Assert.Equal("2", Text(sw, "SwitchLoginServers/SwitchLoginServer[PortName='10:00:00:05:1e:aa:bb:02']/PortID"));
            // The wildcard counts every child element of RemoteWWNs, whatever the children are
            // named.
            Assert.Equal(2, sw.SelectNodes("RemoteWWNs/*").Count);
            XmlNode cfg = sw.SelectSingleNode("Cfgs/SwitchCfg[Name='cfg_A']");
            // "1,2" names port 2, whose WWN belongs to the alias array_spa.
            Assert.Equal("2", Text(cfg, "DefinedZones/SwitchDefinedZone[Name='Z_host1']/Aliases/SwitchAlias[Name='array_spa']/Ports/Port/PortIndex"));
            // A zone whose alias cannot be named gets the alias name "Not Available", rather than
            // losing the alias or the zone.
            Assert.Equal("Not Available", Text(cfg, "DefinedZones/SwitchDefinedZone[Name='Z_host2']/Aliases/SwitchAlias/Name"));
            // Z_host0 names an alias that the table lacks; the zones after it are still read.
            Assert.Equal("old_hba", Text(cfg, "DefinedZones/SwitchDefinedZone[Name='Z_host0']/Aliases/SwitchAlias/Name"));
            Assert.Equal("10:00:00:05:1e:aa:bb:01", Text(cfg, "EffectiveZones/SwitchEffectiveZone[Name='Z_host1']/EffectiveZoneAliases/EffectiveZoneAlias[Name='host1_hba']/Wwns/Wwn"));
            // portflagsshow: a block without "Device:" gives its protocol, and the next block is still read.
            Assert.Equal("FCP", Text(sw, "SwitchPorts/SwitchPort[ID='0']/Device"));
            Assert.Equal("Target", Text(sw, "SwitchPorts/SwitchPort[ID='2']/Device"));

            // The raw copy is looked for next to the output folder, under tmp/Wrangler/RawFiles,
            // and is named after the switch's own name, fcsw-a, not after the input file.
            string raw = Path.Combine(Path.GetDirectoryName(run.OutputFolder), "tmp", "Wrangler", "RawFiles", "fcsw-a.txt");
            // The check keeps the original spacing after the colon, so the raw file must be the
            // collected text as it was written, not a rebuilt version of it.
            Assert.Contains("switchName:     fcsw-a", File.ReadAllText(raw));
        }

        [Fact]
        public void McDataSwitchJoinsItsPortTables()
        {
            // This sample has a single switch, checked below through its name, address, ports,
            // FRUs, login servers and zones.
            XmlDocument xml = ParseSample("mcdata").Xml;

            XmlNode sw = xml.SelectSingleNode("/SAN/FABRICS/FABRIC/SWITCHES/SWITCH[Name='edge-mc1']");
            Assert.Equal("MCDATA", Text(sw, "SwitchType"));
            Assert.Equal("MC4500X123", Text(sw, "ServiceTag"));
            Assert.Equal("10.70.0.9", Text(sw, "Ip"));
            // Port 1 gets its name, state, WWN and media from separate port tables, and the checks
            // below show that all of them end up on one SwitchPort.
            XmlNode port1 = sw.SelectSingleNode("SwitchPorts/SwitchPort[ID='1']");
            Assert.Equal("array-b", Text(port1, "Name"));
            Assert.Equal("Offline", Text(port1, "State"));
            Assert.Equal("20:01:08:00:88:a0:00:01", Text(port1, "Wwn"));
            Assert.Equal("SM", Text(port1, "Media"));
            Assert.Equal("1234", Text(sw, "SwitchFRUs/SwitchFRU[Name='CTP']/PwrOnHrs"));
            Assert.Equal("2112", Text(sw, "SwitchLoginServers/SwitchLoginServer/RxFldSz"));
            // The path selects any child of RemoteWWNs, so only the first WWN's text is compared
            // here.
            Assert.Equal("10:00:08:00:88:a0:00:77", Text(sw, "RemoteWWNs/*"));
            XmlNode cfg = sw.SelectSingleNode("Cfgs/SwitchCfg[Name='ZS_prod']");
            // Both WWNs of zone Z_host_a are kept as separate SwitchEffectiveWwn entries.
            Assert.Equal(2, cfg.SelectNodes("EffectiveZones/SwitchEffectiveZone[Name='Z_host_a']/Wwns/SwitchEffectiveWwn").Count);
            Assert.Equal("10:00:00:00:c9:aa:bb:02", Text(cfg, "EffectiveZones/SwitchEffectiveZone[Name='Z_host_b']/Wwns/SwitchEffectiveWwn/Name"));
        }

        [Fact]
        public void McDataBladeGivesABladeInItsOwnFabric()
        {
            XmlDocument xml = ParseSample("mcdatablade").Xml;

            // The blade is found under SwitchBlades by its name, inside whichever fabric holds it.
            XmlNode blade = xml.SelectSingleNode("/SAN/FABRICS/FABRIC/SwitchBlades/SwitchBlade[Name='blade-a']");
            Assert.Equal("10:00:00:c0:dd:00:aa:01", Text(blade, "WWN"));
            Assert.Equal("5", Text(blade, "DomainID"));
            Assert.Equal("CH0123456", Text(blade, "ChassisSerialNumber"));
            Assert.Equal("Rack 4", Text(blade, "Location"));
            Assert.Equal("10.80.0.12", Text(blade, "IPAddress"));
            Assert.Equal("Online", Text(blade, "State"));
            // The link speed keeps its unit, "4Gb/s".
            Assert.Equal("4Gb/s", Text(blade, "SwitchBladePorts/SwitchBladePortDTO[PortID='1']/LinkSpeed"));
            Assert.Equal("10:00:00:05:1e:00:00:02", Text(blade, "SwitchBladeLoginServers/SwitchBladeLoginServerDTO[PortID='1']/RemoteNodeWWN"));

            // Beside the McDATA switch it logs into, the blade joins that switch's fabric once,
            // whichever switch comes first in the zip.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data");
            // The switch file comes from another sample folder, so it is not one of the files that
            // ParseSample("mcdatablade") copies.
            string mcdata = Path.Combine(data, "mcdata", "Switch_mcdata_10.70.0.9.txt");
            string other = Path.Combine(data, "mcdatablade", "Switch_mcdata_10.70.0.8.txt");
            string bladeFile = Path.Combine(data, "mcdatablade", "Switch_mcdatablade_10.80.0.12.txt");
            // In the two orders only the two switch files swap places, and the blade file is last
            // in both. The test therefore checks that the blade finds its fabric whichever switch
            // is read first.
            foreach (string[] order in new[] { new[] { mcdata, other, bladeFile }, new[] { other, mcdata, bladeFile } })
            {
                string dir = ProgramRunner.NewTempFolder();
                string zip = Path.Combine(dir, "fabric.zip");
                // The zip is built by hand, not with ZipFolder, so the order of the entries is
                // exactly the order of the array. The using block closes the archive before Parse
                // reads it.
                using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
                    foreach (string file in order)
                        System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(archive, file, Path.GetFileName(file));
                ParserRun run = ParserTestHelper.Parse(zip);
                // The fabric is found through its blade, and exactly one fabric may hold blade-a.
                // A second fabric for the blade would raise this count above one.
                XmlNodeList fabrics = run.Xml.SelectNodes("/SAN/FABRICS/FABRIC[SwitchBlades/SwitchBlade/Name='blade-a']");
                Assert.Equal(1, fabrics.Count);
                // The fabric holding the blade must also hold edge-mc1 exactly once. This shows
                // that the blade joined that switch's fabric and did not bring a duplicate of the
                // switch with it.
                Assert.Equal(1, fabrics[0].SelectNodes("SWITCHES/SWITCH[Name='edge-mc1']").Count);
            }
        }
        [Fact]
        public void CiscoNexusFCoESwitchGivesInterfacesVlansVsansAndZones()
        {
            // This test checks the unedited sample. The next two tests edit it through
            // ParseCiscoFCoE.
            XmlDocument xml = ParseSample("ciscofcoe").Xml;

            XmlNode sw = xml.SelectSingleNode("/SAN/CiscoFCoESwitches/CiscoFCoESwitch");
            Assert.Equal("10.90.0.2", Text(sw, "IPAddress"));
            Assert.Equal("nx5k-a", Text(sw, "Hostname"));
            Assert.Equal("7.0(8)N1(1)", Text(sw, "System"));
            Assert.Equal("Mon Dec  7 10:00:00 2026", Text(sw, "SystemStartTime"));
            Assert.Equal(2, sw.SelectNodes("SwitchEnabledFeatures/EnabledFeature").Count);
            // Feature[3] is the third feature in document order, so this check depends on the
            // feature list keeping the order of the dump.
            Assert.Equal("cfs eth distribute", Text(sw, "SwitchFeatures/Feature[3]"));
            XmlNode port = sw.SelectSingleNode("Vlans/Vlan[VlanID='100']/Interfaces/Interface[Port='Eth1/2']");
            Assert.Equal("Link not connected", Text(port, "Reason"));
            Assert.Equal("auto", Text(port, "Duplex"));
            Assert.Equal("array-b spa", Text(port, "Name"));
            Assert.Equal("0025.b500.0002", Text(port, "MACAddresses/MACAddress"));
            Assert.Equal(2, sw.SelectNodes("Vlans/Vlan[VlanID='100']/Interfaces/Interface").Count);
            // LACPNeighborInfo[2] is taken by position, so the neighbors must keep the order of
            // the dump.
            Assert.Equal("Eth1/4", Text(sw, "Lacp/LACPNeighbors/LACPNeighborInfo[2]/Port"));
            // The system identifier keeps the priority and the address joined by a comma, just as
            // in the dump.
            Assert.Equal("0x8000,0-5-73-f1-00-01", Text(sw, "Lacp/LacpPortChannels/PortChannel/LocalSystemIdentifier"));
            Assert.Equal("20:00:54:7f:ee:00:00:01", Text(sw, "FC/VSans/VSan[VSanID='100']/Interfaces/Interface/WWN"));
            Assert.Equal("down", Text(sw, "FC/VSans/VSan[VSanID='1']/OperState"));
            Assert.Equal(2, sw.SelectNodes("FC/Zones/Zone[ZoneName='Z_esx1']/Pwwns/Pwwn").Count);
            Assert.Equal("N55-M16UP", Text(sw, "Modules/Module[ModuleNumber='2']/Model"));
            XmlNode channel = sw.SelectSingleNode("PortChannels/PortChannel[PortChannelName='Po10']");
            Assert.Equal("trunk", Text(channel, "PortMode"));
            Assert.Equal("untagged 2", Text(channel, "CoSValue"));
            Assert.Equal("0025.b500.0003", Text(channel, "MACAddresses/MACAddress"));
            XmlNode member = channel.SelectSingleNode("Interfaces/Interface[Port='Eth1/1']");
            Assert.Equal("CISCO-TYCO", Text(member, "Transceiver/Name"));
            Assert.Equal("on", Text(member, "FlowControl/ReceiveFlowControl/Admin"));
            // The element name is matched exactly as it stands. XPath names are case-sensitive, so
            // another spelling would find nothing here.
            Assert.Equal("On", Text(member, "PriorityFlowCOntrol/Oper"));
            Assert.Equal("untagged 3", Text(member, "CoSValue"));
            Assert.Equal("enabled", Text(channel, "Interfaces/Interface[Port='Eth1/2']/UnknownUnicastBlocked"));
            Assert.Equal("fcoe-default-in-policy", Text(sw, "PolicyMapUsed/ServicePolicy"));
            Assert.Equal("core-2", Text(sw, "LLDP/LLDPNeighbors/LLDPNeighbor[LocalPortID='Eth1/2']/SystemName"));
            Assert.Equal(2, sw.SelectNodes("LLDP/TLVs/TLV").Count);
            // The active VLANs of the virtual port channel are joined by commas, here "1,100".
            Assert.Equal("1,100", Text(sw, "VirtualPortChannels/VirtualPortChannel/ActiveVlans"));
            Assert.Equal("0005.73f1.0009", Text(sw, "SpanningTreeSessions/Session[Protocol='rstp']/BridgeID/Address"));
            // The MST session takes its VLANs from the MST instance whose root it shares.
            Assert.Equal("100-200", Text(sw, "SpanningTreeSessions/Session[Protocol='mstp']/VlansIncluded"));
            // The interface of the MST session gets its type from the session's own interface
            // table.
            Assert.Equal("Edge", Text(sw, "SpanningTreeSessions/Session[Protocol='mstp']/Interfaces/Interface/Type"));
            Assert.Equal("Eth1/1", Text(sw, "FabricExtenders/FabricExtender[FexNumber='100']/FabricPort"));
            // No FexNumber predicate is given here, so the serial number is checked on the first
            // fabric extender listed.
            Assert.Equal("SSI1234ABCD", Text(sw, "FabricExtenders/FabricExtender/FexSerialNumber"));
            Assert.Equal("1", Text(sw, "PolicyMap/QosPolicyMaps/QosPolicyMap/ClassTypes/ClassType[Type='class-fcoe']/SetQos"));
            Assert.Equal("50", Text(sw, "PolicyMap/QueuingPolicyMaps/QueuingPolicyMap/ClassTypes/ClassType[Type='class-default']/Bandwidth"));
            Assert.Equal("1500", Text(sw, "PolicyMap/NetworkPolicyMaps/NetworkPolicyMap/ClassTypes/ClassType[Type='class-default']/MTU"));
        }
        /// <summary>Parses the Cisco Nexus FCoE sample with one text replacement, as ParseSample does.</summary>
        static XmlNode ParseCiscoFCoE(string oldText, string newText)
        {
            // The folder is named ciscofcoe inside a new temporary folder, and the edited file is
            // the only file in it.
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "ciscofcoe");
            Directory.CreateDirectory(folder);
            // The sample is the first file that Directory.GetFiles returns for the ciscofcoe
            // folder.
            string sample = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", "ciscofcoe"))[0];
            string text = File.ReadAllText(sample);
            // String.Replace returns the text unchanged when oldText is missing. This assert stops
            // a test from passing on a sample that was never edited.
            Assert.Contains(oldText, text);
            // The edited text keeps the sample's file name, so only the content differs from the
            // unedited sample.
            File.WriteAllText(Path.Combine(folder, Path.GetFileName(sample)), text.Replace(oldText, newText));
            XmlDocument xml = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, folder + ".zip")).Xml;
            // The helper returns the switch node and not the document, and the node is null when
            // the parser wrote no switch.
            return xml.SelectSingleNode("/SAN/CiscoFCoESwitches/CiscoFCoESwitch");
        }

        [Fact]
        public void CiscoNexusFCoERoutedPortKeepsTheLaterPortsDetails()
        {
            // A routed port has no VLAN in show interface brief, so it is no interface of its own,
            // while the status, flow control and switchport tables still list it first.
            XmlNode sw = ParseCiscoFCoE("Eth1/1        1       eth  access up      none                       10G(D) --",
                                        "Eth1/1        --      eth  routed up      none                       10G(D) --");
            // The two brief rows are the same length: "1" plus seven spaces and "--" plus six
            // spaces are both eight characters, and "access" and "routed" are both six, so every
            // column stays in place. Eth1/2 must still get its own duplex, RX pause and unicast
            // settings, which shows that the rows of the dropped Eth1/1 do not shift onto it.
            XmlNode port = sw.SelectSingleNode("Vlans/Vlan[VlanID='100']/Interfaces/Interface[Port='Eth1/2']");
            Assert.Equal("auto", Text(port, "Duplex"));
            Assert.Equal("12", Text(port, "FlowControl/RxPause"));
            Assert.Equal("enabled", Text(port, "UnknownUnicastBlocked"));
        }

        [Fact]
        public void CiscoNexusFCoEPortChannelWithoutMembersKeepsTheNextChannelsPorts()
        {
            // The edit adds a Po5 row with no members ("--") before the Po10 row, and puts a show
            // interface port-channel5 block just after the Po10 row. The line ends are CRLF, so
            // the Assert.Contains in the helper also needs the sample to use CRLF.
            XmlNode sw = ParseCiscoFCoE("10    Po10(SU)    Eth      LACP      Eth1/1(P)    Eth1/2(D)\r\n",
                "5     Po5(SD)     Eth      NONE      --\r\n" +
                "10    Po10(SU)    Eth      LACP      Eth1/1(P)    Eth1/2(D)\r\n" +
                "nx5k-a# show interface port-channel5\r\n" +
                "port-channel5 is down\r\n" +
                "  MTU 1500 bytes\r\n" +
                "  auto-duplex, auto-speed\r\n" +
                "  Port mode is access\r\n");
            // The channel with no members still shows up, but with zero interfaces.
            Assert.Equal(0, sw.SelectNodes("PortChannels/PortChannel[PortChannelName='Po5']/Interfaces/Interface").Count);
            // The mode of Po5 comes from the port-channel5 block that was added, "Port mode is
            // access".
            Assert.Equal("access", Text(sw, "PortChannels/PortChannel[PortChannelName='Po5']/PortMode"));
            XmlNode channel = sw.SelectSingleNode("PortChannels/PortChannel[PortChannelName='Po10']");
            Assert.Equal("trunk", Text(channel, "PortMode"));
            // Po10 keeps its trunk mode and both member ports, even though the empty Po5 row now
            // comes first in the summary table.
            Assert.Equal(2, channel.SelectNodes("Interfaces/Interface").Count);
        }

        [Fact]
        public void PowerConnectEthernetStackMapsPortsToVlansPerUnit()
        {
            XmlDocument xml = ParseSample("pcethernet").Xml;

            // The two units of the stack are picked by serial number and not by unit number.
            XmlNode master = xml.SelectSingleNode("/SAN/STACKMEMBERS/STACKMEMBER/ETHERNETSWITCHES/ETHERNETSWITCH[SerialNumber='CN0PC6248A']");
            XmlNode member = xml.SelectSingleNode("/SAN/STACKMEMBERS/STACKMEMBER/ETHERNETSWITCHES/ETHERNETSWITCH[SerialNumber='CN0PC6248B']");
            Assert.Equal("pc6248-a", Text(master, "SwitchName"));
            Assert.Equal("10.100.0.6", Text(master, "IPAddress"));
            Assert.Equal("4X1ABC2", Text(master, "ServiceTag"));
            Assert.Equal("1", Text(master, "UnitNo"));
            Assert.Equal("A02", Text(master, "HWVersion"));
            Assert.Equal("PCT6248", Text(master, "Model"));
            // The one-line spanning-tree header gives only the state.
            Assert.Equal("Enabled", Text(master, "SpanningTree"));
            Assert.Equal("Root", Text(master, "RootPort/Role"));
            // The master lists the other unit's serial number under Members.
            Assert.Equal("CN0PC6248B", Text(master, "Members/Member"));
            // 1/g1-1/g3 expands to three ports of the master; 2/g1 belongs to unit 2.
            Assert.Equal(3, master.SelectNodes("VLANs/VLAN[VLANID='1']/Interfaces/Interface").Count);
            // A range such as 1/g1-1/g3 is expanded into one interface per port, and 1/g3 is the
            // last port of that range.
            XmlNode port = master.SelectSingleNode("VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='1/g3']");
            Assert.Equal("Half", Text(port, "Duplex"));
            Assert.Equal("Down", Text(port, "LinkState"));
            Assert.Equal("9000", Text(port, "MTU"));
            Assert.Equal("Static", Text(master, "VLANs/VLAN[VLANID='10']/VLANType"));
            Assert.Equal("2", Text(member, "UnitNo"));
            Assert.Equal("Active", Text(member, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='2/g1']/FlowControl"));
            Assert.Equal("2/g2", Text(member, "VLANs/VLAN[VLANID='10']/Interfaces/Interface/PortName"));
            Assert.Equal("10", Text(master, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='1/g2']/McastLevel"));
            // The path goes from 1/g3 up to VLAN 1's Interfaces and picks the sibling 1/g1, so
            // both ports are checked in the same VLAN copy.
            Assert.Equal("Enable", Text(port.SelectSingleNode("../Interface[PortName='1/g1']"), "BcastMode"));
            // A VLAN with no name gets the value "Not Available".
            Assert.Equal("Not Available", Text(master, "VLANs/VLAN[VLANID='30']/VLANName"));
            Assert.Equal("38", Text(master, "TemperatureSensors/TemperatureSensor/Celsius"));
            Assert.Equal("Failure", Text(member, "PowerSupplies/PowerSupply/State"));
            Assert.Equal("NoPower", Text(member, "Fans/Fan/State"));
            Assert.Equal("Yes", Text(member, "StandByStatus"));
            Assert.Equal("Enabled", Text(member, "FlowControl"));
            Assert.Equal("46", Text(master, "iSCSI/DSCP"));
            Assert.Equal("core-sw", Text(master, "LldpRemotePorts/LldpRemotePort[LocalInterfaceName='1/g1']/SystemName"));
            // "../../" goes up from the switch to its stack member, where stack ports are kept.
            XmlNode stackPort = master.SelectSingleNode("../../StackPorts/StackPort[InterfaceName='2/xg1']");
            Assert.Equal("Link Down", Text(stackPort, "LinkStatus"));
            // The link speed is kept as the bare number "10".
            Assert.Equal("10", Text(stackPort, "LinkSpeed"));
            XmlNode channel = master.SelectSingleNode("PortChannels/PortChannel[ChannelGroup='ch1']");
            Assert.Equal("7", Text(channel, "HashAlgoType"));
            Assert.Equal(2, channel.SelectNodes("Interfaces/Interface").Count);
            Assert.Equal("0050.5600.0009", Text(channel, "MACAddresses/MACAddress"));
            // Port MAC addresses are placed per unit, so the MAC on 1/g1 shows up under the
            // master.
            Assert.Equal("0050.5600.0001", Text(master, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='1/g1']/MACAddresses/MACAddress"));
            // The MAC on 2/g2 shows up under the member's copy of VLAN 10.
            Assert.Equal("0050.5600.0002", Text(member, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='2/g2']/MACAddresses/MACAddress"));
            Assert.Equal("Down", Text(master, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='1/xg1']/LinkState"));
            Assert.Equal("9216", Text(master, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='1/g2']/MTU"));
            Assert.Equal("4X1ABC3", Text(member, "ServiceTag"));
            Assert.Equal("10G SFP+ Module", Text(master, "SlotInformation/Slot[SlotName='1/1']/CCMI"));
            Assert.Equal("Disabled", Text(master, "BPDUFlooding"));

            // The other files of the folder are switches of the other families and layouts, one file each.
            string path = "/SAN/STACKMEMBERS/STACKMEMBER/ETHERNETSWITCHES/ETHERNETSWITCH[SerialNumber='{0}']";
            // A 55xx stack: units, models, health and serial numbers come from its own tables.
            XmlNode pc5524 = xml.SelectSingleNode(string.Format(path, "CN0P5524A"));
            // path is a format string with the serial number as its one placeholder, so each
            // switch of the folder is picked by serial number.
            XmlNode pc5524Member = xml.SelectSingleNode(string.Format(path, "CN0P5524B"));
            Assert.Equal("Member", Text(pc5524Member, "ManagementStatus"));
            Assert.Equal("CN0P5524B", Text(pc5524, "Members/Member"));
            Assert.Equal("PowerConnect 5524", Text(pc5524Member, "Model"));
            Assert.Equal("Failure", Text(pc5524Member, "PowerSupplies/PowerSupply[Name='Redundant Power Supply']/State"));
            Assert.Equal("41", Text(pc5524Member, "TemperatureSensors/TemperatureSensor/Celsius"));
            Assert.Equal("00.00.02", Text(pc5524, "HWVersion"));
            XmlNode pc5524Channel = pc5524.SelectSingleNode("PortChannels/PortChannel[ChannelGroup='ch1']");
            // Ports of a port channel are checked under that channel, with their own MTU and link
            // state.
            Assert.Equal("9216", Text(pc5524Channel, "Interfaces/Interface[PortName='1/0/1']/MTU"));
            Assert.Equal("Down", Text(pc5524Channel, "Interfaces/Interface[PortName='1/0/2']/LinkState"));
            // A simple-mode DCB switch: ports reach the XML through aggregator groups (group 2 has none).
            XmlNode m8024 = xml.SelectSingleNode(string.Format(path, "CN0M8024A"));
            // The mode comes from the switch's own output and is kept as "Simple".
            Assert.Equal("Simple", Text(m8024, "Mode"));
            XmlNode group = m8024.SelectSingleNode("PortAggregatorGroups/PortAggregatorGroup[GroupId='1']");
            // Only one aggregator group is written, because group 2 has no ports.
            Assert.Single(m8024.SelectNodes("PortAggregatorGroups/PortAggregatorGroup"));
            // The VLANs of a group are joined by commas, here "1,20".
            Assert.Equal("1,20", Text(group, "GroupVLAN"));
            Assert.Equal("storage-b", Text(group, "Interfaces/Interface[PortName='Te1/0/2']/Description"));
            Assert.Equal("Down", Text(group, "Interfaces/Interface[PortName='Te1/0/2']/LinkState"));
            // The description is free text: several words, or none.
            Assert.Equal("esx4 vmnic4", Text(group, "Interfaces/Interface[PortName='Te1/0/3']/Description"));
            Assert.Equal("Up", Text(group, "Interfaces/Interface[PortName='Te1/0/4']/LinkState"));
            Assert.Equal("No", Text(m8024, "LldpTlvPorts/LldpTlvPort[InterfaceName='Te1/0/2']/ETSConfig"));
            Assert.Equal("IEEE", Text(m8024, "LldpRemotePorts/LldpRemotePort[LocalInterfaceName='Te1/0/2']/PeerDCBxVersion"));
            Assert.Equal("mstp", Text(m8024, "SpanningMode"));
            // Its header is the two-line form.
            Assert.Equal("Enabled", Text(m8024, "SpanningTree"));
            // The MST instance is picked by MSTID, and its root port and port roles are checked
            // within it.
            XmlNode mst1 = m8024.SelectSingleNode("SpanningTrees/SpanningTree[MSTID='1']");
            Assert.Equal("Te1/0/1", Text(mst1, "RootIDRootPort"));
            Assert.Equal("Altn", Text(mst1, "SpanningTreePorts/SpanningTreePort[Name='Te1/0/2']/Role"));
            // The DCB tables are kept on the stack member, two levels above the switch.
            XmlNode dcb = m8024.SelectSingleNode("../../DCB");
            Assert.Equal("2", Text(dcb, "COSMapping/COSMapping[UserPriority='3']/TrafficClass"));
            // The inner element repeats the name of the list around it, and the predicate chooses
            // the entry for traffic class 2.
            Assert.Equal("1", Text(dcb, "COSTrafficClassGroup/COSTrafficClassGroup[COSTrafficClass='2']/COSTrafficClassGroup"));
            Assert.Equal("60", Text(dcb, "TrafficClassGroup/TrafficClassGroup[TrafficClassGroup='1']/Weight"));
            Assert.Equal("Inactive", Text(dcb, "PriorityFlowControl/PriorityFlowControl[Port='Te1/0/2']/OperationalStatus"));
            // An N-series unit: its number from show switch 1 after the summary table of show switch,
            // the mode from the one-line spanning-tree header, and the instance of the root switch.
            XmlNode n3024 = xml.SelectSingleNode(string.Format(path, "CN0N3024A"));
            // The unit number comes from show switch 1, which follows the summary table.
            Assert.Equal("1", Text(n3024, "UnitNo"));
            Assert.Equal("N3024", Text(n3024, "Model"));
            Assert.Equal("mstp", Text(n3024, "SpanningMode"));
            // The root ID address is kept in the dotted form with capital letters.
            Assert.Equal("001E.C970.8132", Text(n3024, "SpanningTrees/SpanningTree[MSTID='0']/RootIDAddress"));
            // Its show vlan has no Authorization column; its port descriptions are blank or several words.
            Assert.Equal("esx-b14 vmnic4", Text(n3024, "VLANs/VLAN[VLANID='20']/Interfaces/Interface[PortName='Gi1/0/2']/Description"));
            // Gi1/0/3 has a blank description, and its link state must still come from its own
            // row.
            Assert.Equal("Down", Text(n3024, "VLANs/VLAN[VLANID='20']/Interfaces/Interface[PortName='Gi1/0/3']/LinkState"));
            // A 55xx stack whose show version is a table, one row per unit.
            Assert.Equal("00.00.03", Text(xml, string.Format(path, "CN0P5548A") + "/HWVersion"));
            // A 5448: uptime, main power supply and fans from its system lines; g ports.
            XmlNode pc5448 = xml.SelectSingleNode(string.Format(path, "CN0PC5448A"));
            // The uptime keeps all four of its fields in the words of the dump.
            Assert.Equal("5 days 10 hrs 20 mins 30 secs", Text(pc5448, "UpTime"));
            Assert.Equal("OK", Text(pc5448, "PowerSupplies/PowerSupply[Name='Main']/State"));
            Assert.Equal("Failure", Text(pc5448, "Fans/Fan[Name='Fan 2']/State"));
            XmlNode g2 = pc5448.SelectSingleNode("VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='g2']");
            Assert.Equal("Enabled", Text(g2, "BackPressure"));
            Assert.Equal("Down", Text(g2, "LinkState"));
            // Unit/port tables without the MDIX column, and unit/slot/port tables with the link state last.
            XmlNode xg1 = xml.SelectSingleNode(string.Format(path, "CN0M6220A") + "/VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='1/xg1']");
            // The speed is kept as a bare number, "10000".
            Assert.Equal("10000", Text(xg1, "Speed"));
            Assert.Equal("Inactive", Text(xg1, "FlowControl"));
            // This port is reached through its port channel, so its link state must come from the
            // unit/slot/port table where that state is the last column.
            Assert.Equal("Down", Text(xml, string.Format(path, "CN0PC7024A") + "/PortChannels/PortChannel/Interfaces/Interface[PortName='1/0/2']/LinkState"));
            // A 62xx whose Type column reads "Gigabit - Level".
            XmlNode levelPort = xml.SelectSingleNode(string.Format(path, "CN0PC6224A") + "/VLANs/VLAN[VLANID='20']/Interfaces/Interface[PortName='1/g2']");
            // Port 1/g2 in VLAN 20 of this switch is read with a Type column of several words. The
            // checks below show that the columns after it are not shifted.
            Assert.Equal("Half", Text(levelPort, "Duplex"));
            Assert.Equal("100", Text(levelPort, "Speed"));
            Assert.Equal("Down", Text(levelPort, "LinkState"));
            Assert.Equal("Inactive", Text(levelPort, "FlowControl"));
        }

        [Fact]
        public void PowerConnectEthernetStackMemberVlanKeepsTypeAndPorts()
        {
            // Only the one stack file is copied, so the member's VLAN data below comes from that
            // file alone, with no other switch of the folder in the zip.
            XmlDocument xml = ParseSample("pcethernet", "EthernetSwitch_PowerConnect_10.100.0.6.txt").Xml;

            XmlNode member = xml.SelectSingleNode("/SAN/STACKMEMBERS/STACKMEMBER/ETHERNETSWITCHES/ETHERNETSWITCH[SerialNumber='CN0PC6248B']");
            // The member's copy of VLAN 10 keeps the type and port list of show vlan, and only its own port.
            Assert.Equal("Static", Text(member, "VLANs/VLAN[VLANID='10']/VLANType"));
            // The Ports value keeps the whole port list of show vlan, ports of both units
            // included, joined by commas.
            Assert.Equal("1/g2,2/g2,1/xg1", Text(member, "VLANs/VLAN[VLANID='10']/Ports/Port"));
            // The member's copy of VLAN 10 has exactly one interface, its own port.
            Assert.Single(member.SelectNodes("VLANs/VLAN[VLANID='10']/Interfaces/Interface"));
        }

        [Fact]
        public void Force10StackGivesOneSwitchPerOnlineUnit()
        {
            XmlDocument xml = ParseSample("force10").Xml;

            XmlNode stack = xml.SelectSingleNode("/SAN/Force10StackMembers/Force10StackMember");
            // Unit 2 is not present, so only units 0 and 1 are kept.
            Assert.Equal(2, stack.SelectNodes("FORCE10SWITCHES/FORCE10SWITCH").Count);
            // Units are picked by UnitNo, starting at 0.
            XmlNode unit0 = stack.SelectSingleNode("FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']");
            XmlNode unit1 = stack.SelectSingleNode("FORCE10SWITCHES/FORCE10SWITCH[UnitNo='1']");
            Assert.Equal("HADL123456789", Text(unit0, "SerialNumber"));
            Assert.Equal("4X5Y6Z7", Text(unit0, "ServiceTag"));
            Assert.Equal("10.110.0.4", Text(unit0, "IPAddress"));
            Assert.Equal("Yes", Text(unit0, "StackStatus"));
            Assert.Equal("f10-a", Text(unit0, "Name"));
            Assert.Equal("Enabled", Text(unit0, "SpanningTree"));
            // The members list of unit 0 holds the serial number of the other present unit.
            Assert.Equal("HADL987654321", Text(unit0, "Members/Member"));
            Assert.Equal("Standby Unit", Text(unit1, "ManagementStatus"));
            Assert.Equal("00:01:e8:8b:00:02", Text(unit1, "BurnedInMAC"));
            Assert.Equal("servers", Text(unit0, "VLANs/VLAN[VLANID='10']/VLANName"));
            Assert.Equal("Untagged", Text(unit0, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Te 0/0']/Type"));
            Assert.Equal("Down", Text(unit0, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='Te 0/1']/Status"));
            // Te 1/0 lies on unit 1 and is listed in that unit's copy of both VLANs.
            Assert.Equal("Tagged", Text(unit1, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='Te 1/0']/Type"));
            // Unit 1 has its own copy of both VLANs, since its port Te 1/0 is in each of them.
            Assert.Equal(2, unit1.SelectNodes("VLANs/VLAN").Count);
            Assert.Equal("45", Text(unit0, "TemperatureSensors/TemperatureSensor/Celsius"));
            Assert.Equal("normal-reload", Text(unit0, "ReloadType"));
            Assert.Equal("192.168.10.1", Text(unit0, "VLANs/VLAN[VLANID='10']/IPAddress"));
            // Only the management port with an address is kept.
            Assert.Equal("10.110.0.4", Text(unit0, "OOBInterfaces/Interface/IPAddress"));
            // Assert.Single shows that a management port without an address is left out.
            Assert.Single(unit0.SelectNodes("OOBInterfaces/Interface"));
            Assert.Equal("10.110.0.1", Text(unit0, "ConfigManagement/Route/DefaultGateway"));
            Assert.Equal("NTP", Text(unit0, "NtpInfo/ClockSynchronization"));
            Assert.Equal("12:01:33 UTC Sun Dec 13 2026", Text(unit0, "NtpInfo/Time"));
            Assert.Equal("177", Text(unit0, "NtpAssociations/NtpAssociation[Remote='10.110.0.51']/Reach"));
            Assert.Equal("events debugging is on", Text(unit0, "DebugInfos/DebugInfo[Protocol='LACP']/Status"));
            Assert.Equal("2 days", Text(unit0, "MinorAlarms/MinorAlarm/Duration"));
            Assert.Equal("Unit 1 fan tray 0 failed", Text(unit0, "MajorAlarms/MajorAlarm/AlarmType"));
            Assert.Equal("7590009602", Text(unit0, "Inventories/Inventory[Unit='1']/PartNumber"));
            // Only media that are not qualified are listed.
            Assert.Equal(2, unit0.SelectNodes("InventoryMediaInfo/Media").Count);
            // The media are picked by MediaType, here the QSFP entry.
            Assert.Equal("QS0000000003", Text(unit0, "InventoryMediaInfo/Media[MediaType='QSFP']/SerialNumber"));
            XmlNode rstp = unit0.SelectSingleNode("SpanningTreeNode/RSTP");
            Assert.Equal("0001.e88b.0002", Text(rstp, "BasicAttributes/BridgeIdAddress"));
            Assert.Equal("Shared", Text(rstp, "Interfaces/Interface[Name='Te 0/1']/LinkType"));
            Assert.Equal("DIS", Text(rstp, "Interfaces/Interface[Name='Te 0/1']/Status"));
            // The LACP entry is chosen by port-channel number, and its ports and counters are
            // checked per port below.
            XmlNode lacp = unit0.SelectSingleNode("LACP/LACPInfo[PortChannelNo='128']");
            Assert.Equal("130", Text(lacp, "PartnerOperKey"));
            Assert.Equal("disabled", Text(lacp, "LACPPorts/LACPPortInfo[PortNumber='Te 1/0']/PortState"));
            Assert.Equal("4", Text(lacp, "LACPCounters/Counter[PortNumber='Te 1/0']/IllegalPktsRx"));
            Assert.Equal("9216", Text(unit0, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Te 0/0']/MTU"));
            Assert.Equal("on", Text(unit1, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Te 1/0']/Tx"));
            Assert.Equal("core-2", Text(unit0, "LLDPNeighbors/LLDPNeighbor[LocalPortID='Te 1/0']/RemoteHostName"));
            Assert.Equal("Ring", Text(stack, "Force10StackPortInfo/Topology"));
            Assert.Equal("down", Text(stack, "Force10StackPortInfo/Force10StackPortInterfaces/Interface[Interface='1/56']/LinkStatus"));
            Assert.Equal("down", Text(unit1, "PowerSupplies/PowerSupply/State"));
            Assert.Equal("down", Text(unit1, "Fans/Fan[Name='Fan1']/State"));
            XmlNode channel = unit0.SelectSingleNode("PortChannels/PortChannel[ChannelName='128']");
            // The port channel, named by its number 128, holds two interfaces.
            Assert.Equal(2, channel.SelectNodes("Interfaces/Interface").Count);
            Assert.Equal("00:01:e8:8b:00:bb", Text(channel, "MACAddresses/MACAddress"));
            Assert.Equal("00:01:e8:8b:00:aa", Text(unit0, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Te 0/0']/MACAddresses/MACAddress"));
            // The same helper is later used for the older-format sample, so both samples must give
            // these values.
            AssertForce10DetailsRead(stack);

            // A management unit whose inventory type the section3 row pattern does not know takes its serial
            // from the section49 fallback.
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), "force10mxl");
            // The variant gets a new temporary folder named force10mxl, holding the edited copy
            // alone.
            Directory.CreateDirectory(folder);
            string sample = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", "force10"))[0];
            // Unlike ParseCiscoFCoE, this edit has no Assert.Contains guard. If the replacement
            // did not happen, the expected serial number would simply be missing and the next
            // assert would fail.
            File.WriteAllText(Path.Combine(folder, Path.GetFileName(sample)), File.ReadAllText(sample).Replace("* 0   S4810-01-64F   HADL123456789", "* 0   MXL-10/40GbE   HADL000000049"));
            XmlDocument mxl = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, folder + ".zip")).Xml;
            // The serial number must be the one put in by the edit, which shows it was read
            // through the fallback.
            Assert.Equal("HADL000000049", Text(mxl, "/SAN/Force10StackMembers/Force10StackMember/FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']/SerialNumber"));

            // A chassis (show version names a Chassis Type) gives one chassis switch record.
            AssertForce10ChassisRead(ParseSample("force10chassis").Xml);
        }

        /// <summary>
        /// Checks one value of each part that both Force10 samples hold alike: show interfaces, a fortyGigE port,
        /// a third fan, DCB (DCBX, PFC, ETS, port configurations), alarm thresholds, thermal sensors, storm
        /// control, security, protocols, and the MSTP, PVST and STP outputs.
        /// </summary>
        private static void AssertForce10DetailsRead(XmlNode stack)
        {
            // The checks below mostly read unit 0, with a few read from the stack itself.
            XmlNode unit0 = stack.SelectSingleNode("FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']");
            // Te 0/1 has no running-config block: its description and MTU come from show interfaces.
            Assert.Equal("spare", Text(unit0, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='Te 0/1']/Description"));
            // With no running-config block for Te 0/1, this MTU comes from show interfaces.
            Assert.Equal("12000", Text(unit0, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='Te 0/1']/MTU"));
            Assert.Equal("9000", Text(unit0, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Fo 0/48']/MTU"));
            Assert.Equal("up", Text(stack, "FORCE10SWITCHES/FORCE10SWITCH[UnitNo='1']/Fans/Fan[Name='Fan2']/State"));
            Assert.Equal("Disabled", Text(stack, "Force10DCB/DCBPFC/Interface[PortName='TenGigabitEthernet 0/1']/DCBXOperationlStatus"));
            Assert.Equal("0x10", Text(stack, "Force10DCB/DCBPFC/Interface[PortName='TenGigabitEthernet 0/0']/LocalISCSIPriorityMap"));
            // The priorities of a traffic-class group are joined by commas, here "3,4".
            Assert.Equal("3,4", Text(stack, "Force10DCB/DCBETS/Port[InterfaceName='TenGigabitEthernet 0/0']/TCGroups/TCGroup[TCGrp='1']/Priority"));
            Assert.Equal("SFP+ - 10GBASE-SR", Text(stack, "Force10DCB/DCBPortConfigurations/Port[InterfaceName='TenGigabitEthernet 0/0']/MediaType"));
            Assert.Equal("86", Text(unit0, "AlarmThresholds/AlarmThreshold[Particulars='Unit1']/Shutdown"));
            // The two predicates must both hold, so the sensor is picked by unit and by name
            // together.
            Assert.Equal("43", Text(unit0, "ThermalSensors/ThermalSensor[Unit='1'][SensorName='Sensor1']/SensorValue"));
            Assert.Equal("20", Text(unit0, "StormControlData/StormControl[Type='Multicast'][PortName='Fo 0/48']/Percentage"));
            Assert.Equal("15mins 30secs", Text(unit0, "Security/Lines/Line[Type='vty 0 9']/ExecTimeout"));
            Assert.Equal("enabled", Text(unit0, "Security/SnmpNotification"));
            Assert.Equal("disabled", Text(unit0, "ProtocolInfo/Telnet"));
            Assert.Equal("2", Text(unit0, "ProtocolInfo/RIPVersion"));
            // Protocol[2] is the second configured protocol in document order.
            Assert.Equal("bgp", Text(unit0, "ProtocolInfo/ConfiguredProtocols/Protocol[2]"));
            XmlNode spanningTree = unit0.SelectSingleNode("SpanningTreeNode");
            Assert.Equal("10", Text(spanningTree, "MSTPs/MSTP[MSTID='1']/VLANSMapped"));
            Assert.Equal("Discarding", Text(spanningTree, "MSTPs/MSTP[MSTID='0']/Interfaces/Interface[Name='TenGigabitEthernet 0/1']/Status"));
            Assert.Equal("4106", Text(spanningTree, "PVSTs/PVST[VLANID='10']/BasicAttributes/RootIdPriority"));
            Assert.Equal("BLK", Text(spanningTree, "STP/Interfaces/Interface[Name='Te 1/0']/Status"));
            // The brief STP output names the ids "Root ID    Priority ..." and "Bridge ID  Priority ...".
            Assert.Equal("0001.e800.0a5c", Text(spanningTree, "STP/BasicAttributes/RootIdAddress"));
            // The bridge ID priority is read from the brief STP output, from the line that starts
            // with "Bridge ID".
            Assert.Equal("8192", Text(spanningTree, "STP/BasicAttributes/BridgeIdPriority"));
        }

        /// <summary>
        /// Checks one value of each part of a Force10 chassis sample: the chassis record with its manufacturing
        /// info (show chassis), line, RPM and SFM cards, power supplies, fan trays and the cards' temperatures
        /// (show environment).
        /// </summary>
        private static void AssertForce10ChassisRead(XmlDocument xml)
        {
            // A UnitNo of "-1" marks the one chassis record, set apart from the stack units, which
            // are numbered from 0.
            XmlNode chassis = xml.SelectSingleNode("/SAN/Force10StackMembers/Force10StackMember/FORCE10SWITCHES/FORCE10SWITCH[UnitNo='-1']");
            Assert.Equal("Chassis Switch", Text(chassis, "ManagementStatus"));
            Assert.Equal("FX0000000601", Text(chassis, "SerialNumber"));
            Assert.Equal("8CHAS01", Text(chassis, "ChassisInfo/MfgInfo/ServiceTag"));
            // The chassis holds exactly two line cards.
            Assert.Equal(2, chassis.SelectNodes("ChassisInfo/LineCardsInfo/LineCard").Count);
            Assert.Equal("90", Text(chassis, "ChassisInfo/LineCardsInfo/LineCard[LineCardNo='Line card 1']/NoPorts"));
            Assert.Equal("power cycle", Text(chassis, "ChassisInfo/RPMCardsInfo/RPMCard[RPMCardNo='RPM card 1']/LastRestart"));
            Assert.Equal("down", Text(chassis, "ChassisInfo/SFMCardsInfo/SFMCard[SFMCardNo='SFM card 1']/Status"));
            Assert.Equal("PS0000000602", Text(chassis, "ChassisInfo/PowerSupplies/PowerSupply[Bay='1']/SerialNumber"));
            Assert.Equal("down", Text(chassis, "ChassisInfo/FanTrays/FanTray[TrayNumber='1']/Fans/Fan[Name='3']/State"));
            // The fan-tray speed keeps its range and unit as written, "1500-1800 RPM".
            Assert.Equal("1500-1800 RPM", Text(chassis, "ChassisInfo/FanTrays/FanTray[TrayNumber='1']/Speed"));
            Assert.Equal("41C", Text(chassis, "ChassisInfo/LineCardsInfo/LineCard[LineCardNo='Line card 1']/Temperature"));
            // A voltage status that cannot be read is kept as "unknown".
            Assert.Equal("unknown", Text(chassis, "ChassisInfo/SFMCardsInfo/SFMCard[SFMCardNo='SFM card 1']/VoltageStatus"));
        }

        [Fact]
        public void Force10FromALasso43CollectionIsReadWithTheOlderDefinitions()
        {
            // This sample uses the older section headings, and the test checks that they lead to
            // the same structure as the newer sample.
            XmlDocument xml = ParseSample("force10_43").Xml;

            XmlNode stack = xml.SelectSingleNode("/SAN/Force10StackMembers/Force10StackMember");
            XmlNode unit0 = xml.SelectSingleNode("/SAN/Force10StackMembers/Force10StackMember/FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']");
            Assert.Equal("DL2H1000001", Text(unit0, "SerialNumber"));
            Assert.Equal("S60", Text(unit0, "Model"));
            Assert.Equal("8.3.3.7", Text(unit0, "DetectedCodeVersion"));
            // The members list of unit 0 holds the serial number of unit 1.
            Assert.Equal("DL2H1000002", Text(unit0, "Members/Member"));
            // The other sections, in the 4.3 output's "===== show ... =====" headings.
            Assert.Equal("7K2L9M2", Text(stack, "FORCE10SWITCHES/FORCE10SWITCH[UnitNo='1']/ServiceTag"));
            Assert.Equal("f10-a", Text(unit0, "SwitchName"));
            Assert.Equal("Enabled", Text(unit0, "SpanningTree"));
            Assert.Equal("f10-a", Text(unit0, "Name"));
            Assert.Equal("47", Text(stack, "FORCE10SWITCHES/FORCE10SWITCH[UnitNo='1']/TemperatureSensors/TemperatureSensor/Celsius"));
            Assert.Equal("DC", Text(stack, "FORCE10SWITCHES/FORCE10SWITCH[UnitNo='1']/PowerSupplies/PowerSupply/Name"));
            Assert.Equal("off", Text(unit0, "VLANs/VLAN[VLANID='1']/Interfaces/Interface[PortName='Te 0/0']/Tx"));
            Assert.Equal("Tagged", Text(unit0, "VLANs/VLAN[VLANID='10']/Interfaces/Interface[PortName='Te 0/1']/Type"));
            Assert.Equal("servers", Text(unit0, "VLANs/VLAN[VLANID='10']/VLANName"));
            Assert.Equal("00:01:e8:8b:00:bb", Text(unit0, "PortChannels/PortChannel[ChannelName='128']/MACAddresses/MACAddress"));
            Assert.Equal("Daisy chain", Text(stack, "Force10StackPortInfo/Topology"));
            Assert.Equal("0/52", Text(stack, "Force10StackPortInfo/Force10StackPortInterfaces/Interface[Interface='1/56']/Connection"));
            Assert.Equal("normal-reload", Text(unit0, "ReloadType"));
            Assert.Equal("10.110.0.4", Text(unit0, "OOBInterfaces/Interface/IPAddress"));
            Assert.Equal("192.168.10.1", Text(unit0, "VLANs/VLAN[VLANID='10']/IPAddress"));
            Assert.Equal("10.110.0.1", Text(unit0, "ConfigManagement/Route/DefaultGateway"));
            Assert.Equal("core-1", Text(unit0, "LLDPNeighbors/LLDPNeighbor[LocalPortID='Te 0/0']/RemoteHostName"));
            Assert.Equal("12:01:33 UTC Sun Dec 13 2026", Text(unit0, "NtpInfo/Time"));
            Assert.Equal("NTP", Text(unit0, "NtpInfo/ClockSynchronization"));
            Assert.Equal("0.61", Text(unit0, "NtpAssociations/NtpAssociation[Remote='10.110.0.51']/Delay"));
            Assert.Equal("packet debugging is on", Text(unit0, "DebugInfos/DebugInfo[Protocol='OSPF']/Status"));
            Assert.Equal("Unit 1 PSU 0 absent", Text(unit0, "MinorAlarms/MinorAlarm/AlarmType"));
            Assert.Equal("5 min", Text(unit0, "MajorAlarms/MajorAlarm/Duration"));
            Assert.Equal("S60-44T", Text(unit0, "Inventories/Inventory[Unit='0']/Type"));
            Assert.Equal("XY9999000001", Text(unit0, "InventoryMediaInfo/Media[MediaType='SFP+']/SerialNumber"));
            Assert.Equal("P2P", Text(unit0, "SpanningTreeNode/RSTP/Interfaces/Interface[Name='Te 0/0']/LinkType"));
            // The port state flags are checked as the exact string from the dump.
            Assert.Equal("BDEHJLMP", Text(unit0, "LACP/LACPInfo[PortChannelNo='128']/LACPPorts/LACPPortInfo[PortNumber='Te 1/0']/PortOperState"));
            Assert.Equal("120", Text(unit0, "LACP/LACPInfo[PortChannelNo='128']/LACPCounters/Counter[PortNumber='Te 0/1']/LacpPDUTx"));
            // The shared checks must also hold for this sample, so both forms of the output give
            // these values.
            AssertForce10DetailsRead(stack);
            // The chassis sample in the older format is checked with the same chassis assertions.
            AssertForce10ChassisRead(ParseSample("force10chassis_43").Xml);
        }

        [Fact]
        public void TorritixNetworkingSwitchesGoToThePowerConnectOrForce10Parser()
        {
            // The folder is named torritixnet in a new temporary folder, and the zip is written
            // beside it.
            string dir = ProgramRunner.NewTempFolder();
            string folder = Path.Combine(dir, "torritixnet");
            Directory.CreateDirectory(folder);
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data");
            // The PowerConnect and Force10 samples, declared as Torritix Networking switches.
            File.WriteAllText(Path.Combine(folder, "EthernetSwitch_Torritix Networking_PowerConnect_10.120.0.6.txt"),
                "Lasso_Device_Type:Ethernet Switch_Torritix Networking_PowerConnect\r\n" + File.ReadAllText(Path.Combine(data, "pcethernet", "EthernetSwitch_PowerConnect_10.100.0.6.txt")));
            // Each sample gets one device-type line with a CRLF put in front of it. The test shows
            // that this line alone decides which parser reads the file.
            File.WriteAllText(Path.Combine(folder, "EthernetSwitch_Torritix Networking_Force10_10.120.0.7.txt"),
                "Lasso_Device_Type:Ethernet Switch_Torritix Networking_Force10\r\n" + File.ReadAllText(Directory.GetFiles(Path.Combine(data, "force10"))[0]));

            // Both edited files go through a single parse, so the two switches come out in the
            // same document.
            XmlDocument xml = ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, Path.Combine(dir, "torritixnet.zip"))).Xml;

            XmlNodeList switches = xml.SelectNodes("/SAN/TorritixNetworkingSwitches/TorritixNetworkingSwitch");
            // Each of the two files gives one entry in the TorritixNetworkingSwitches list.
            Assert.Equal(2, switches.Count);
            // The stack sample appears wrapped in its STACKMEMBER structure under the new list
            // entry, and its unit 1 keeps the same serial number.
            Assert.Equal("CN0PC6248A", Text(xml, "/SAN/TorritixNetworkingSwitches/TorritixNetworkingSwitch/STACKMEMBER/ETHERNETSWITCHES/ETHERNETSWITCH[UnitNo='1']/SerialNumber"));
            Assert.Equal("HADL123456789", Text(xml, "/SAN/TorritixNetworkingSwitches/TorritixNetworkingSwitch/Force10StackMember/FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']/SerialNumber"));
            // Neither switch shows up in the ordinary stack lists, so each switch is written only
            // once, under the new list.
            Assert.Empty(xml.SelectNodes("/SAN/STACKMEMBERS/STACKMEMBER"));
            Assert.Empty(xml.SelectNodes("/SAN/Force10StackMembers/Force10StackMember"));
        }
    }
}
