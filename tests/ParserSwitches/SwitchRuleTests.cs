/*
 * Tests the switch parser on collections built during the test. Each test takes a job's sample
 * text from the test data folder and may cut, rewrite or replace parts of it. It writes the text
 * under a file name that carries a device type and an IP, then parses that file or a zip of its
 * folder through ParserTestHelper. Assertions query the resulting XML by XPath, and one also reads
 * Parser.log from the run's output folder. Temp folders come from ProgramRunner.NewTempFolder, and
 * the TempFolderTest base removes them after each test.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using Program.Tests.Parser;
using Xunit;

namespace Program.Tests.ParserSwitches
{
    /// <summary>
    /// The rules the switch jobs rest on that the job tests do not reach: plain text collections,
    /// the declared device type and its fallback, the unknown file, the Galvevik keep and IP rules,
    /// the Force10 definitions choice and the wireless controller's IP rule.
    /// </summary>
    public class SwitchRuleTests : TempFolderTest
    {
        static string Sample(string job)
        {
            // The data folder is copied beside the test assembly, so the path is built from
            // BaseDirectory rather than the working folder.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserSwitches", "data", job);
            // Takes the first .txt that Directory.GetFiles returns; a job folder with no .txt file
            // throws IndexOutOfRangeException here.
            return File.ReadAllText(Directory.GetFiles(folder, "*.txt")[0]);
        }

        /// <summary>Writes the given (name, content) pairs into a new folder, zips and parses it.</summary>
        static ParserRun ParseFiles(params string[] namesAndContents)
        {
            string dir = ProgramRunner.NewTempFolder();
            string folder = Path.Combine(dir, "collection");
            Directory.CreateDirectory(folder);
            // Arguments alternate name, content: four arguments give two files. An odd count
            // throws at i + 1.
            for (int i = 0; i < namesAndContents.Length; i += 2)
                File.WriteAllText(Path.Combine(folder, namesAndContents[i]), namesAndContents[i + 1]);
            // The zip is written in dir, next to the collection folder rather than inside it.
            return ParserTestHelper.Parse(ParserTestHelper.ZipFolder(folder, Path.Combine(dir, "collection.zip")));
        }

        [Fact]
        public void ASwitchDumpGivenAsPlainTextIsDetectedByItsText()
        {
            // The .txt path itself is parsed, with no zip and no type or IP in its name, so only
            // the text can identify the switch.
            string dir = ProgramRunner.NewTempFolder();
            string txt = Path.Combine(dir, "mds-a.txt");
            File.WriteAllText(txt, Sample("cisco"));

            XmlDocument xml = ParserTestHelper.Parse(txt).Xml;

            Assert.Equal("mds-a", ParserTestHelper.Text(xml, "/SAN/CiscoCollection/Cisco/Name"));
            Assert.Equal(2, xml.SelectNodes("/SAN/CiscoCollection/Cisco/VSANS/VSAN").Count);
        }

        [Fact]
        public void AnUnknownDeclaredTypeFallsBackToTheTextAndAnUnknownFileIsReported()
        {
            // The first file's first line declares a type that does not match its Force10 name or
            // content, yet Force10 output is expected: the unrecognised declaration falls back to
            // the text. The second file's name says Cisco, but its content matches no parser.
            ParserRun run = ParseFiles(
                "EthernetSwitch_Force10_10.110.0.4.txt", "Lasso_Device_Type:Ethernet Switch_Juniper\r\n" + Sample("force10"),
                "Switch_Cisco_10.0.0.99.txt", "nothing a parser knows\r\n");

            Assert.Equal("HADL123456789", ParserTestHelper.Text(run.Xml, "/SAN/Force10StackMembers/Force10StackMember/FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']/SerialNumber"));
            Assert.Empty(run.Xml.SelectNodes("/SAN/CiscoCollection/Cisco"));
            // The unidentified file is not fatal; it leaves only a line in Parser.log.
            Assert.Contains("Unable to determine the file type", File.ReadAllText(Path.Combine(run.OutputFolder, "Parser.log")));
        }

        [Fact]
        public void GalvevikTakesTheFileNameIpAndDropsASwitchWithoutSerialServiceTagOrType()
        {
            string galvevik = Sample("galvevik");
            // Cuts the sample at the first "ipaddrshow", dropping that section and all after it,
            // so the Ip can only come from the file name 10.60.0.40.
            string withoutIp = galvevik.Substring(0, galvevik.IndexOf("ipaddrshow"));
            // Only the version section: no serial number, service tag or switch type.
            string anonymous = "supportShow\r\nversion\r\nKernel:     2.6.14.2\r\nFabric OS:  v7.1.0\r\n";

            ParserRun run = ParseFiles(
                "Switch_galvevik_10.60.0.40.txt", withoutIp,
                "Switch_galvevik_10.60.0.41.txt", anonymous);

            Assert.Equal("10.60.0.40", ParserTestHelper.Text(run.Xml, "/SAN/FABRICS/FABRIC/SWITCHES/SWITCH[Name='fcsw-a']/Ip"));
            // One SWITCH in the whole document means the version-only file produced none.
            Assert.Single(run.Xml.SelectNodes("//SWITCH"));
            Assert.Empty(run.Xml.SelectNodes("//SWITCH[FabricOs='v7.1.0']"));
        }

        [Fact]
        public void GalvevikDefinedZonesAreKeptWithoutAnEffectiveConfiguration()
        {
            string galvevik = Sample("galvevik");
            // Drops the text from "Effective configuration:" up to "nsshow" and keeps the rest,
            // including the defined configuration.
            string withoutEffective = galvevik.Substring(0, galvevik.IndexOf("Effective configuration:")) + galvevik.Substring(galvevik.IndexOf("nsshow"));

            ParserRun run = ParseFiles("Switch_galvevik_10.60.0.4.txt", withoutEffective);

            // cfg_A still lists its three defined zones with no effective configuration present.
            Assert.Equal(3, run.Xml.SelectNodes("//SWITCH[Name='fcsw-a']/Cfgs/SwitchCfg[Name='cfg_A']/DefinedZones/SwitchDefinedZone").Count);
        }

        [Fact]
        public void AMcDataSwitchJoinsTheFabricOfItsGroupedNeighbourNotTheNewestFabric()
        {
            // Two fabrics: the chain edge-a, core-b, edge-e, and edge-c with an uncollected switch.
            // Each switch lists the topology of its fabric; edge-e comes after edge-c's fabric.
            string mcdata = Sample("mcdata");
            // Everything before the topology command; each switch file reuses it with the name
            // edge-mc1 and the WWN ending :01 replaced.
            string head = mcdata.Substring(0, mcdata.IndexOf("Root> show fabric topology"));
            string chain = "Root> show fabric topology\r\n" +
                "Switch WWN: 10:00:08:00:88:a0:00:0a\r\n  Neighbor WWN: 10:00:08:00:88:a0:00:0b\r\n" +
                "Switch WWN: 10:00:08:00:88:a0:00:0b\r\n  Neighbor WWN: 10:00:08:00:88:a0:00:0a\r\n  Neighbor WWN: 10:00:08:00:88:a0:00:0e\r\n" +
                "Switch WWN: 10:00:08:00:88:a0:00:0e\r\n  Neighbor WWN: 10:00:08:00:88:a0:00:0b\r\n";
            // The second fabric: 0c and 0d point only at each other, and no file is written for
            // 0d.
            string other = "Root> show fabric topology\r\n" +
                "Switch WWN: 10:00:08:00:88:a0:00:0c\r\n  Neighbor WWN: 10:00:08:00:88:a0:00:0d\r\n" +
                "Switch WWN: 10:00:08:00:88:a0:00:0d\r\n  Neighbor WWN: 10:00:08:00:88:a0:00:0c\r\n";
            string dir = ProgramRunner.NewTempFolder();
            string zipPath = Path.Combine(dir, "collection.zip");
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                // File order is edge-a, edge-c, edge-e, core-b. Edge-e, the third file, comes
                // right after edge-c's fabric, so it must be grouped with edge-a through its
                // neighbour 0b.
                string[][] switches = { new[] { "edge-a", "0a", chain }, new[] { "edge-c", "0c", other }, new[] { "edge-e", "0e", chain }, new[] { "core-b", "0b", chain } };
                for (int i = 0; i < switches.Length; i++)
                {
                    // Entries go straight into the zip. For i = 2 the entry is
                    // Switch_mcdata_10.70.0.3.txt, holding edge-e with WWN ending :0e and the
                    // chain topology.
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Switch_mcdata_10.70.0." + (i + 1) + ".txt").Open()))
                        writer.Write(head.Replace("edge-mc1", switches[i][0]).Replace("10:00:08:00:88:a0:00:01", "10:00:08:00:88:a0:00:" + switches[i][1]) + switches[i][2]);
                }
            }

            XmlDocument xml = ParserTestHelper.Parse(zipPath).Xml;

            XmlNode fabric = xml.SelectSingleNode("/SAN/FABRICS/FABRIC[SWITCHES/SWITCH/Name='edge-e']");
            // Three switches: edge-a, core-b and edge-e, with edge-c kept out.
            Assert.Equal(3, fabric.SelectNodes("SWITCHES/SWITCH").Count);
            Assert.NotNull(fabric.SelectSingleNode("SWITCHES/SWITCH[Name='edge-a']"));
        }

        [Fact]
        public void ALassoBuildAbove43KeepsTheCurrentForce10Definitions()
        {
            // Version 4.10 is above 4.3 only when its parts are compared as numbers (10 > 3), not
            // as a decimal.
            ParserRun run = ParseFiles(
                "Lasso.cfg", "Lasso version : 4.10.1 build 7\r\n",
                "EthernetSwitch_Force10_10.110.0.4.txt", Sample("force10"));

            XmlNode unit0 = run.Xml.SelectSingleNode("/SAN/Force10StackMembers/Force10StackMember/FORCE10SWITCHES/FORCE10SWITCH[UnitNo='0']");
            Assert.Equal("HADL123456789", ParserTestHelper.Text(unit0, "SerialNumber"));
            Assert.Equal("servers", ParserTestHelper.Text(unit0, "VLANs/VLAN[VLANID='10']/VLANName"));
        }

        [Fact]
        public void AWirelessControllerNeedsAnIpAddressInItsXmlButNoTextFile()
        {
            // Its only IP is the IPAddress element, matching the .6 in the name; no .txt file goes
            // with it.
            string xmlOnly = "<xml><ControllerPropertiesList><ControllerProperties><IPAddress>10.30.0.6</IPAddress>"
                + "<Name>wlc-2</Name><Temperature>12:00 C</Temperature></ControllerProperties></ControllerPropertiesList></xml>";
            // No IPAddress element, so this controller is expected to be dropped.
            string noIp = "<xml><ControllerPropertiesList><ControllerProperties><Name>wlc-3</Name>"
                + "<Temperature>30 degrees Celsius</Temperature></ControllerProperties></ControllerPropertiesList></xml>";

            ParserRun run = ParseFiles(
                "WirelessController_PowerConnect Controller_10.30.0.6.xml", xmlOnly,
                "WirelessController_PowerConnect Controller_10.30.0.7.xml", noIp);

            XmlNodeList controllers = run.Xml.SelectNodes("/SAN/WirelessControllerCollection/PowerConnectController");
            // Only wlc-2 is kept.
            Assert.Equal(1, controllers.Count);
            Assert.Equal("wlc-2", ParserTestHelper.Text(controllers[0], "ControllerProperties/Name"));
            // A temperature with a colon but no Celsius unit is not kept.
            Assert.Equal("Not Available", ParserTestHelper.Text(controllers[0], "ControllerProperties/Temperature"));
            // With no text file, no firewall policies are expected.
            Assert.Empty(controllers[0].SelectNodes("GlobalFirewallPolicies/FirewallPolicy"));
        }
        [Fact]
        public void GalvevikPortsCanComeFromThePortTableWithNpivAndDeviceDetails()
        {
            string galvevik = Sample("galvevik");
            // Start of the sample's port table; the table is removed up to "fabricshow" and
            // replaced by a portshow table.
            int ports = galvevik.IndexOf("Index Port Address");
            string text = galvevik.Substring(0, ports) + galvevik.Substring(galvevik.IndexOf("fabricshow"));
            // Replace acts on every "fabricshow" left in the text, putting the new sections before
            // each one.
            text = text.Replace("fabricshow", "portshow\r\n"
                + "Index Port Media Speed State     Proto\r\n"
                + "  0   0   id    N8   Online      FC  F-Port  10:00:00:05:1e:aa:bb:01\r\n"
                + "  3   3   id    N4   Online      FC  F-Port  1 N Port + 2 NPIV public\r\n"
                + "portflagsshow\r\n"
                + "Port 3: Device: NPIV\r\n"
                + "fabricshow");

            ParserRun run = ParseFiles("Switch_galvevik_10.60.0.4.txt", text);

            XmlNode sw = run.Xml.SelectSingleNode("/SAN/FABRICS/FABRIC/SWITCHES/SWITCH[Name='fcsw-a']");
            Assert.Equal(2, sw.SelectNodes("SwitchPorts/SwitchPort").Count);
            // The Proto and following columns are joined with a space: "FC" and "F-Port" give "FC
            // F-Port".
            Assert.Equal("FC F-Port", ParserTestHelper.Text(sw, "SwitchPorts/SwitchPort[ID='0']/Type"));
            Assert.Equal("N8", ParserTestHelper.Text(sw, "SwitchPorts/SwitchPort[ID='0']/OpSpeed"));
            Assert.Equal("10:00:00:05:1e:aa:bb:01", ParserTestHelper.Text(sw, "SwitchPorts/SwitchPort[ID='0']/Wwn"));
            // When the trailing column is not a WWN, the whole rest of the row is kept as Wwn.
            Assert.Equal("1 N Port + 2 NPIV public", ParserTestHelper.Text(sw, "SwitchPorts/SwitchPort[ID='3']/Wwn"));
            // The Device value comes from the portflagsshow line "Port 3: Device: NPIV".
            Assert.Equal("NPIV", ParserTestHelper.Text(sw, "SwitchPorts/SwitchPort[ID='3']/Device"));
        }
    }
}
