/*
 * Runs the array parser end to end on sample collections and checks the SAN XML it writes. Data
 * finds each job's sample folder. Collection, ParseNX4, Tar and SPZips then pack those files into
 * the zip, gzip and tar.gz layouts the parser takes in; some tests first edit the sample text in a
 * fresh folder from ProgramRunner.NewTempFolder. Parse hands the finished package to
 * ParserTestHelper.Parse and returns the XML, and can let a test look into the parser's tmp folder
 * first. Assertions read the XML by XPath, through Values here and Text from the helper, in
 * document order.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using Program.Tests.Parser;
using Xunit;
using static Program.Tests.Parser.ParserTestHelper;

namespace Program.Tests.ParserArrays
{
    /// <summary>
    /// Storage-array jobs of ParserMagellan.exe: each test zips a hand-made collection from
    /// data/&lt;job&gt;, parses it as a user does and checks the SAN XML for the sample's values.
    /// </summary>
    public class ParserArraysTests : TempFolderTest
    {
        /// <summary>
        /// Maps a job name to its sample folder under ParserArrays/data next to the test binaries,
        /// so "eql" gives &lt;base&gt;/ParserArrays/data/eql. Path.Combine discards the earlier
        /// parts when a later one is rooted, so a full path passed as job comes back unchanged. The
        /// tests that edit a temp copy of the samples rely on this to feed that copy through
        /// SPZips.
        /// </summary>
        private static string Data(string job)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserArrays", "data", job);
        }

        /// <summary>Zips the job's data folder into a new temp folder and returns the zip path.</summary>
        private static string Collection(string job, string tempFolder)
        {
            // The zip is named after the job and placed in the caller's folder, so job "galnoren"
            // gives <tempFolder>/galnoren_collection.zip. It lies outside the data folder being
            // zipped, so the archive never contains itself.
            string zip = Path.Combine(tempFolder, job + "_collection.zip");
            ParserTestHelper.ZipFolder(Data(job), zip);
            return zip;
        }

        /// <summary>Runs ParserMagellan on the collection and returns the SAN XML.</summary>
        private static XmlDocument Parse(string collection, string stripIps = "0", Action<string> inspectTemp = null)
        {
            // The helper runs the parser on the collection and returns the run with its output
            // folder and XML. stripIps is passed through as text: the tests use "0" to keep
            // addresses and "1" to mask them, as StrippingIPsHidesTheSPAddresses checks.
            ParserRun run = ParserTestHelper.Parse(collection, stripIps);
            // The parent of the output folder is the run's root, and its tmp child is the folder
            // handed to inspectTemp.
            string root = Path.GetDirectoryName(run.OutputFolder);
            // The parser's own temp folder (TMPDIR) lies beside the output folder.
            if (inspectTemp != null)
                inspectTemp(Path.Combine(root, "tmp"));
            // The callback runs only after the parse call has returned, so it sees whatever the
            // parser left in tmp. The clariion test reads its raw files there before its XML
            // checks. With no callback the XML is returned straight away.
            return run.Xml;
        }

        /// <summary>Gzips the NX4 log_config sample, changed by edit, into a collection's
        /// log_config.gz entry, as the NX4 collects it, and parses that collection.</summary>
        private static XmlDocument ParseNX4(Func<string, string> edit)
        {
            // Each call builds its own temp folder with an nx4 subfolder, so edited samples from
            // different tests never share files.
            string temp = ProgramRunner.NewTempFolder();
            string folder = Path.Combine(temp, "nx4");
            Directory.CreateDirectory(folder);
            // The gzip stream is nested inside the file stream, so it is disposed first and writes
            // the gzip trailer before the file closes. The zip step below must read a complete
            // log_config.gz.
            using (FileStream output = File.Create(Path.Combine(folder, "log_config.gz")))
            using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
            {
                // The sample text is edited before compression and then encoded as ASCII, so each
                // character becomes one byte and anything outside ASCII turns into '?'. An
                // identity edit reproduces the sample as it stands.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(edit(File.ReadAllText(Path.Combine(Data("nx4"), "log_config.txt"))));
                gzip.Write(bytes, 0, bytes.Length);
            }
            // ZipFolder returns the path of the zip it wrote, so the collection holding only
            // log_config.gz goes straight into Parse with addresses kept.
            return Parse(ParserTestHelper.ZipFolder(folder, Path.Combine(temp, "nx4_collection.zip")));
        }

        /// <summary>
        /// Parses the unchanged nx4 sample and checks its scalars and lists. Values keeps document
        /// order, so each array also fixes the order of licenses and disks.
        /// </summary>
        [Fact]
        public void NX4LogConfigIsParsed()
        {
            // The NX4 log_config entry is a gzip of the command output and the report XML.
            XmlDocument xml = ParseNX4(text => text);

            Assert.NotNull(xml);
            Assert.Equal("NX4SN0042", Text(xml, "/SAN/NX4Collection/NX4/CelerraSerialNumber"));
            Assert.Equal("5.6.47-11", Text(xml, "/SAN/NX4Collection/NX4/CSNASVersion"));
            Assert.Equal("10.20.30.40", Text(xml, "/SAN/NX4Collection/NX4/ControlStation/ManagementIP"));
            Assert.Equal(new[] { "snapsure", "replicatorV2" }, Values(xml, "/SAN/NX4Collection/NX4/Licenses/*/Name"));
            Assert.Equal(new[] { "enabled", "disabled" }, Values(xml, "/SAN/NX4Collection/NX4/Licenses/*/Status"));
            // Names and sizes are read in the same order, so root_disk pairs with 11263 and d7
            // with 549623.
            Assert.Equal(new[] { "root_disk", "d7" }, Values(xml, "/SAN/NX4Collection/NX4/Disks/*/DiskName"));
            Assert.Equal(new[] { "11263", "549623" }, Values(xml, "/SAN/NX4Collection/NX4/Disks/*/SizeMb"));
        }

        /// <summary>
        /// Replaces the closing root tag with server and export blocks followed by that same tag.
        /// The new blocks become the last children of the report XML, and the document stays well
        /// formed.
        /// </summary>
        [Fact]
        public void NX4ExportOptionsWithoutAValueKeepTheirServer()
        {
            // Data mover server_2 exports /fs1 read-only ("ro") and with root access for one host.
            XmlDocument xml = ParseNX4(text => text.Replace("</CelerraSYR_XMLData>",
                "  <ServerData>\n    <server>\n      <id>1</id>\n      <name>server_2</name>\n      <slot>2</slot>\n    </server>\n  </ServerData>\n" +
                "  <ExportData>\n    <serverExport>\n      <serverName>server_2</serverName>\n      <export>\n        <path>/fs1</path>\n" +
                "        <options>\n          <option>ro</option>\n          <option>root=10.20.30.50</option>\n        </options>\n      </export>\n" +
                "    </serverExport>\n  </ExportData>\n</CelerraSYR_XMLData>"));

            Assert.NotNull(xml);
            string server = "/SAN/NX4Collection/NX4/Servers/*[1]";
            Assert.Equal("server_2", Text(xml, server + "/ServerName"));
            Assert.Equal(new[] { "ro", "root" }, Values(xml, server + "/Exports/*/Options/*/Option"));
            // The bare "ro" option has no value, so its value element reads as an empty string
            // instead of being left out. The two arrays therefore line up one to one with the
            // options above.
            Assert.Equal(new[] { "", "10.20.30.50" }, Values(xml, server + "/Exports/*/Options/*/value"));
        }

        /// <summary>
        /// Adds getresume command output for two enclosures ahead of the report XML. It then checks
        /// that enclosure 2's resume is filed under enclosure number 2, not under the second
        /// enclosure in the list.
        /// </summary>
        [Fact]
        public void NX4EnclosureResumeLandsUnderItsEnclosureNumber()
        {
            // Resume output for enclosures 0 and 2; there is no enclosure 1.
            XmlDocument xml = ParseNX4(text => text.Replace("<?xml",
                "command: /nas/sbin/navicli -h spa getresume -all\n" +
                "Bus 0 Enclosure 0  Chassis/Midplane\nRENRILIO Part Number:        100-562-712\n" +
                "RENRILIO Serial Number:      FCNMM0833010\nAssembly Name:               NX4 DPE Chassis\n\n" +
                "Bus 0 Enclosure 2  LCC A\nRENRILIO Part Number:        100-561-622\n" +
                "RENRILIO Serial Number:      FCNBD0833012\nAssembly Name:               DAE LCC\n\n<?xml"));

            // The replacement text ends with "<?xml" again, so the command output lands in front
            // of the report XML and its declaration stays intact. String.Replace does this at
            // every "<?xml" in the sample.
            Assert.NotNull(xml);
            string enclosure2 = "/SAN/NX4Collection/NX4/Enclosures/*[EnclosureNumber='2']";
            // Only the LCC A block carries serial FCNBD0833012. A one-element array shows that the
            // chassis block of enclosure 0 did not also land here.
            Assert.Equal(new[] { "FCNBD0833012" }, Values(xml, enclosure2 + "/EnclosureResumes/*/VendorSerialNumber"));
        }

        /// <summary>
        /// Zips the galnoren sample folder as it stands. It checks the system, controller, license,
        /// enclosure and alert tables, and how rows of one table join rows of another.
        /// </summary>
        [Fact]
        public void GalnorenAllTablesIsParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            // Collection writes galnoren_collection.zip into this test's temp folder, and Parse
            // reads that zip.
            XmlDocument xml = Parse(Collection("galnoren", temp));

            Assert.NotNull(xml);
            // g is the base XPath for every lookup in this test.
            string g = "/SAN/GalnorenCollection/Galnoren";
            Assert.Equal("SC-Lab-07", Text(xml, g + "/System/Name"));
            Assert.Equal("64012", Text(xml, g + "/System/StorageCenterId"));
            // Cache status 2 reads Down, any other Up; cache setting 1 reads Enabled.
            Assert.Equal("Down", Text(xml, g + "/System/ReadCacheStatus"));
            Assert.Equal("Up", Text(xml, g + "/System/WriteCacheStatus"));
            Assert.Equal("Enabled", Text(xml, g + "/System/ReadCacheSetting"));
            // One controller per platform target row, joined to its System/Controller row.
            Assert.Equal(new[] { "SN 64013", "SN 64014" }, Values(xml, g + "/Controllers/Controller/Name"));
            Assert.Equal(new[] { "10.11.12.14", "10.11.12.15" }, Values(xml, g + "/Controllers/Controller/IPAddress"));
            Assert.Equal(new[] { "CT-SC040", "CT-SC030" }, Values(xml, g + "/Controllers/Controller/Model"));
            Assert.Equal(new[] { "8 GB", "4 GB" }, Values(xml, g + "/Controllers/Controller/Memory"));
            Assert.Equal(new[] { "6.3.10", "6.3.10" }, Values(xml, g + "/Controllers/Controller/Version"));
            // Leader and Status follow the controller names in order: SN 64013 is the leader and
            // Up, while SN 64014 is not the leader and is Down.
            Assert.Equal(new[] { "True", "False" }, Values(xml, g + "/Controllers/Controller/Leader"));
            Assert.Equal(new[] { "Up", "Down" }, Values(xml, g + "/Controllers/Controller/Status"));
            // Present fans and power supplies join their controller; a fan inside its normal
            // range reads Normal.
            Assert.Equal(new[] { "Fan A1", "Fan A2" }, Values(xml, g + "/Controllers/Controller[1]/Fans/Fan/Name"));
            // Fan A2 gets a Status element with no text, which Values returns as an empty string,
            // keeping the array aligned with the fan names.
            Assert.Equal(new[] { "Normal", "" }, Values(xml, g + "/Controllers/Controller[1]/Fans/Fan/Status"));
            Assert.Equal(new[] { "Fan B1" }, Values(xml, g + "/Controllers/Controller[2]/Fans/Fan/Name"));
            // Failure values follow controller 1's power supplies in document order: the first
            // reports 0 and the second 1.
            Assert.Equal(new[] { "0", "1" }, Values(xml, g + "/Controllers/Controller[1]/PowerSupplies/PowerSupply/Failure"));
            Assert.Equal(new[] { "PSU B1" }, Values(xml, g + "/Controllers/Controller[2]/PowerSupplies/PowerSupply/Name"));
            Assert.Equal(new[] { "Replication", "DataProgression" }, Values(xml, g + "/Licenses/License/Feature"));
            Assert.Equal(new[] { "Yes", "No" }, Values(xml, g + "/Licenses/License/Enabled"));
            // Values returns a zero-based C# array, so [1] is the Expiry of the second license,
            // DataProgression.
            Assert.Equal("NA", Values(xml, g + "/Licenses/License/Expiry")[1]);
            // Enclosure names lose their ";"-suffix; condition flags read Yes/No.
            Assert.Equal(new[] { "Enclosure - 1", "Enclosure - 2", "Enclosure - 7" }, Values(xml, g + "/Enclosures/Enclosure/Name"));
            // The flags follow the enclosure names above, so only Enclosure - 2 reads Yes.
            Assert.Equal(new[] { "No", "Yes", "No" }, Values(xml, g + "/Enclosures/Enclosure/CriticalCondition"));
            Assert.Equal(new[] { "PowerSupplyDown", "PortDown" }, Values(xml, g + "/Alerts/Alert/Name"));
            Assert.Equal(new[] { "Down", "Degraded" }, Values(xml, g + "/Alerts/Alert/Status"));

            // Cache cards join their controller; enclosure power supplies, disks (vendor from
            // the DiskManager table) and I/O modules join their enclosure by name.
            Assert.Equal(new[] { "1234", "1235" }, Values(xml, g + "/Controllers/Controller/CacheCard/FirmwareVer"));
            Assert.Equal(new[] { "1-1", "1-2" }, Values(xml, g + "/Enclosures/Enclosure[1]/PowerSupplies/PowerSupply/Name"));
            Assert.Equal(new[] { "SEAGATE", "TOSHIBA" }, Values(xml, g + "/Enclosures/Enclosure[1]/Disks/Disk/Vendor"));
            Assert.Equal(new[] { "1-A", "1-B" }, Values(xml, g + "/Enclosures/Enclosure[1]/IOModules/IOModule/Name"));
            // An SBOD shelf keeps its power supplies and disks as a JBOD shelf does.
            Assert.Equal(new[] { "7-1", "7-2" }, Values(xml, g + "/Enclosures/Enclosure[3]/PowerSupplies/PowerSupply/Name"));
            // Enclosure[3] is Enclosure - 7, the third enclosure by position, and its single disk
            // has Disk value 0.
            Assert.Equal(new[] { "0" }, Values(xml, g + "/Enclosures/Enclosure[3]/Disks/Disk/Disk"));
        }

        /// <summary>
        /// Parses the zipped mdseries sample. AssertMDSample holds the checks shared with the
        /// plain-file test below.
        /// </summary>
        [Fact]
        public void MDSeriesProfileIsParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            XmlDocument xml = Parse(Collection("mdseries", temp));
            AssertMDSample(xml);
        }

        /// <summary>
        /// Feeds profile text files straight to Parse: first the sample with host groups, then one
        /// without, each under a name unlike the original.
        /// </summary>
        [Fact]
        public void PlainMDProfileTextFileIsParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            // A profile given on its own, not in a zip, is recognised by its header.
            string profile = Path.Combine(temp, "md_profile.txt");
            // The copy gets the new name md_profile.txt, so the parser cannot rely on the
            // StorageArray_... file name to pick the format.
            File.Copy(Path.Combine(Data("mdseries"), "StorageArray_MD Series_10.0.0.5.txt"), profile);
            XmlDocument xml = Parse(profile);
            AssertMDSample(xml);

            // A profile without host groups lists each host once, with its own mapping.
            string plain = Path.Combine(temp, "md_profile_nogroups.txt");
            File.Copy(Path.Combine(Data("mdseries_nogroups"), "StorageArray_MD Series_10.0.0.7.txt"), plain);
            // The same temp folder is reused with a different file, and xml is replaced by the
            // second parse result.
            xml = Parse(plain);
            string md = "/SAN/MD3000V2Collection/MD3000V2";
            Assert.Equal(new[] { "web01", "mail01", "backup01" }, Values(xml, md + "/Hosts/*/HostName"));
            // Assert.Single passes only when exactly one host carries this initiator. A host
            // repeated once per group or mapping would fail here.
            Assert.Single(Values(xml, md + "/Hosts/*[Initiator='21:00:00:e0:8b:11:22:02']"));
            // The controller values are gathered from every host's controller list in document
            // order.
            Assert.Equal(new[] { "0", "1" }, Values(xml, md + "/Hosts/*/V2HostGroupsInfo/Controller/*"));
        }

        /// <summary>
        /// Zips the eql sample, whose group file repeats some blocks, and checks the group, pools,
        /// members, volumes, rules and appliances. The last part repackages the group file as two
        /// bundles.
        /// </summary>
        [Fact]
        public void EqualLogicGroupIsParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            XmlDocument xml = Parse(Collection("eql", temp));

            Assert.NotNull(xml);
            string g = "/SAN/EQLCollection/EQLArray/Groups/Group";
            Assert.Equal("EQLGrp01", Text(xml, g + "/GroupName"));
            Assert.Equal("10.1.1.10", Text(xml, g + "/GroupIPAddress"));
            Assert.Equal("2", Text(xml, g + "/NumberOfMembers"));
            // The second address keeps a leading space, so list items are stored as they appear,
            // without trimming.
            Assert.Equal(new[] { "10.1.0.5", " 10.1.0.6" }, Values(xml, g + "/NTPServerAddressList/*"));
            string pool = g + "/Pools/*";
            Assert.Equal("default", Text(xml, pool + "/PoolName"));
            Assert.Equal("7.10TB", Text(xml, pool + "/FreeSpace"));
            // Members join their pool by name; disks join their member by name. The pool block
            // and the member01 block are each listed twice; their disks, enclosures and volumes
            // are read once.
            string members = pool + "/Members/*";
            Assert.Equal(new[] { "member01", "member02" }, Values(xml, members + "/MemberName"));
            Assert.Equal(new[] { "7XYZ001", "7XYZ002" }, Values(xml, members + "/ServiceTag"));
            Assert.Equal(new[] { "ok", "expanding" }, Values(xml, members + "/RaidStatus"));
            // XPath applies [1] to the member step, so this reads the first member's disks; the
            // second member's single disk is checked next. Two serials here, although member01 is
            // listed twice, show that the repeated block added no disks.
            Assert.Equal(new[] { "6SL1A0001", "6SL1A0002" }, Values(xml, members + "[1]/Disk/*/SerialNumber"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, members + "[1]/Disk/*/DiskNumber"));
            Assert.Equal(new[] { "6XS2B0003" }, Values(xml, members + "[2]/Disk/*/SerialNumber"));
            string volumes = pool + "/Volumes/*";
            Assert.Equal(new[] { "vol-sql", "vol-exch" }, Values(xml, volumes + "/VolumeName"));
            Assert.Equal(new[] { "500GB", "1TB" }, Values(xml, volumes + "/Size"));
            // Snapshot counts follow the volume names: vol-sql has 3 and vol-exch 0.
            Assert.Equal(new[] { "3", "0" }, Values(xml, volumes + "/NumberOfSnapshots"));
            // Network ports and controllers join their member by name; ACLs and connections
            // their volume; storage containers their pool.
            Assert.Equal(new[] { "10.1.1.11", "10.1.1.12" }, Values(xml, members + "[1]/NetworkInfo/*/IPAddress"));
            Assert.Equal(new[] { "up" }, Values(xml, members + "[2]/NetworkInfo/*/Status"));
            Assert.Equal(new[] { "CM0001A", "CM0001B" }, Values(xml, members + "[1]/Enclosures/*/ControllerSerialNumber"));
            Assert.Equal(new[] { "CM0002A" }, Values(xml, members + "[2]/Enclosures/*/ControllerSerialNumber"));
            Assert.Equal(new[] { "read-write", "read-only" }, Values(xml, volumes + "/ACL"));
            Assert.Equal("iqn.1991-05.com.example:dbhost01", Text(xml, volumes + "[1]/InitiatorNames"));
            // Empty ACL fields read as the placeholders, not as the next line.
            Assert.Equal(new[] { "sqlchap", "No CHAP User/s" }, Values(xml, volumes + "/ChapUsers"));
            // The second volume's empty initiator field gives the fixed text instead of a value
            // taken from the line after it.
            Assert.Equal("No Initiator Name/s", Text(xml, volumes + "[2]/InitiatorNames"));
            Assert.Equal(new[] { "10.7.7.21", "10.7.7.22" }, Values(xml, volumes + "[1]/Connections/*/IPAddressConnectedFrom"));
            Assert.Equal(new[] { "iqn.1991-05.com.example:mail01" }, Values(xml, volumes + "[2]/Connections/*/InitiatorNameConnectedFrom"));
            Assert.Equal(new[] { "sc-vvol-1" }, Values(xml, pool + "/StorageContainers/*/SCName"));
            Assert.Equal(new[] { "esx-cluster", "backup", "dr-site" }, Values(xml, g + "/AccessRules/*/AccessRuleName"));
            Assert.Equal("enabled", Text(xml, g + "/RepPartners/*/Outbound"));
            // The inter-array ping test: results read upper case.
            Assert.Equal("member01", Text(xml, g + "/PingTest/GroupLead"));
            Assert.Equal(new[] { "SUCCESS", "FAILED" }, Values(xml, g + "/PingTest/PingTestResults/*/PingResult"));
            Assert.Equal(new[] { "10.1.1.13", "10.1.1.12" }, Values(xml, g + "/PingTest/PingTestResults/*/DestinationInterfaceIPAddress"));

            // Access rules' volume and host lists, the monitoring servers, a port's DCB and
            // SFP, and the file appliance with its networks, IP addresses and nodes.
            string rules = g + "/AccessRules/*";
            // rules + "[1]" is the first access rule, esx-cluster. The [3] below is dr-site, whose
            // two volume blocks give one association each.
            Assert.Equal(new[] { "volume-and-snapshots", "volume-only" }, Values(xml, rules + "[1]/VolToRuleTypeAssociations/*/RuleTypeAssoc"));
            // A rule with two volume blocks pairs each block's volumes with its own rule types.
            Assert.Equal(new[] { "volume-only", "snapshots-only" }, Values(xml, rules + "[3]/VolToRuleTypeAssociations/*/RuleTypeAssoc"));
            // A single host needs no pipe.
            Assert.Equal(new[] { "esx01, esx02", "Not Applicable", "esx03" }, Values(xml, rules + "/HostRulesAssociated"));
            Assert.Equal(new[] { "sanhq01", "sanhq02" }, Values(xml, g + "/MonitoringDetails/*/ServerName"));
            Assert.Equal(new[] { "100", "200" }, Values(xml, members + "/NetworkInfo/*/DCB/DCBVlanId"));
            Assert.Equal(new[] { "AQC0A1B", "AQC0C3D" }, Values(xml, members + "/NetworkInfo/*/SFP/SFPSerialNumber"));
            string appliance = g + "/Appliances/Appliance[1]";
            Assert.Equal("fs-cluster01", Text(xml, appliance + "/Name"));
            Assert.Equal("example.local", Text(xml, appliance + "/ActiveDirectory/Domain"));
            Assert.Equal("mixed", Text(xml, appliance + "/Configuration/FileSecurity"));
            Assert.Equal(new[] { "ALB", "none" }, Values(xml, appliance + "/Networks/Network/BondingMode"));
            // Network[2] is the appliance's second network, the one with bonding mode none, and
            // its single listed address is down.
            Assert.Equal(new[] { "down" }, Values(xml, appliance + "/Networks/Network[2]/IPStatusList/IPStatus/Status"));
            Assert.Equal(new[] { "fs-node-a", "fs-node-b" }, Values(xml, appliance + "/Nodes/Node/Name"));
            Assert.Equal(new[] { "10.1.4.21", "10.1.1.51" }, Values(xml, appliance + "/Nodes/Node[1]/Networks/Network/IPStatusList/IPStatus/IPAddress"));
            // Each appliance gets its own networks.
            Assert.Equal(new[] { "802.3ad" }, Values(xml, g + "/Appliances/Appliance[2]/Networks/Network/BondingMode"));
            // Its san IP line names no network of the appliance; the client line after it is kept.
            Assert.Equal(new[] { "10.1.5.11" }, Values(xml, g + "/Appliances/Appliance[2]/Networks/Network/IPStatusList/IPStatus/IPAddress"));
            // The file ends right after the last network's End line.
            Assert.Equal(new[] { "ALB", "none" }, Values(xml, g + "/Appliances/Appliance[3]/Networks/Network/BondingMode"));

            // A second bundle's group of the same name at other addresses is kept as a group of its own.
            // Bundles are told apart by the address in entry names that follow a backslash.
            string group = Path.Combine(Data("eql"), "StorageArray_EQL_10.1.1.10_Group.txt");
            // A second zip is built by hand. It holds the real group file and an edited copy, both
            // under entry names with a backslash, which the parser uses to tell the bundles apart.
            string two = Path.Combine(temp, "eql2.zip");
            using (ZipArchive zip = ZipFile.Open(two, ZipArchiveMode.Create))
            {
                // CreateEntryFromFile copies the sample unchanged under the EQL\ entry name.
                zip.CreateEntryFromFile(group, @"EQL\StorageArray_EQL_10.1.1.10_Group.txt");
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry(@"EQL\StorageArray_EQL_10.1.9.10_Group.txt").Open()))
                    writer.Write(File.ReadAllText(group).Replace("10.1.1.10", "10.1.9.10").Replace("10.1.2.10", "10.1.9.20"));
            }
            xml = Parse(two);
            // Two Group nodes result, one per bundle, even though both carry the same group name.
            Assert.Equal(2, xml.SelectNodes(g).Count);
            Assert.Equal("10.1.9.10", Text(xml, g + "[ManagementIPAddress='10.1.9.20']/GroupIPAddress"));
        }

        /// <summary>
        /// Packs data/nas as a tar.gz entry inside a zip and parses it. The run is then repeated
        /// with a copy that lacks smb.conf.
        /// </summary>
        [Fact]
        public void FluidFSNASDiagnosticsAreParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            // The NAS entry is a tar.gz of one folder per storage node.
            string folder = Path.Combine(temp, "nas");
            Directory.CreateDirectory(folder);
            // Tar archives only node0 and node1 from data/nas. The entry name carries the device
            // kind token and an address.
            Tar(Data("nas"), Path.Combine(folder, "NAS_PV FluidFS NAS_10.2.2.20.tar.gz"));

            string zip = Path.Combine(temp, "nas_collection.zip");
            // ZipFolder wraps the folder, which holds only the tar.gz, into nas_collection.zip.
            ParserTestHelper.ZipFolder(folder, zip);

            XmlDocument xml = Parse(zip);

            Assert.NotNull(xml);
            // "PV" in the entry name files the device under PowerVault.
            string nas = "/SAN/NASCollection/PowerVaultNAS/PVDSFSNAS";
            Assert.Equal("PowerVault NX3600", Text(xml, nas + "/ProductName"));
            Assert.Equal("FluidNAS01", Text(xml, nas + "/ClusterName"));
            Assert.Equal("3.0.7110", Text(xml, nas + "/InstallVersion"));
            Assert.Equal("2", Text(xml, nas + "/NumberOfStorageNodes"));
            Assert.Equal("Optimal", Text(xml, nas + "/SystemHealth"));
            Assert.Equal(new[] { "node0", "node1" }, Values(xml, nas + "/StorageNodes/StorageNode/NodeId"));
            Assert.Equal(new[] { "9NAS000", "9NAS001" }, Values(xml, nas + "/StorageNodes/StorageNode/ServiceTag"));
            Assert.Equal(new[] { "12 days,  3:04", "40 days, 22:51" }, Values(xml, nas + "/StorageNodes/StorageNode/NodeUptime"));
            // The other device-kind branch stays empty, so the PV token alone chose where the
            // device went.
            Assert.Equal(0, xml.SelectNodes("/SAN/NASCollection/EqualLogicNAS/*").Count);
            Assert.Equal(new[] { "10.2.2.30", "10.2.3.30" }, Values(xml, nas + "/StorageNodes/StorageNode[NodeId='node0']/NetworkInterfaces/*/IPAddress"));
            Assert.Equal(new[] { "9000", "1500" }, Values(xml, nas + "/StorageNodes/StorageNode[NodeId='node1']/NetworkInterfaces/*/MTUSize"));
            Assert.Equal(new[] { "global", "finance", "hr" }, Values(xml, nas + "/CIFSShares/*/ShareName"));
            Assert.Equal("/fs1/hr", Text(xml, nas + "/CIFSShares/*[3]/Path"));
            Assert.Equal("FLUIDNAS01", Text(xml, nas + "/ActiveDirctory/NetBiosName"));
            Assert.Equal("Joined", Text(xml, nas + "/ActiveDirctory/ErrorDescription"));
            Assert.Equal("12.50 TB", Text(xml, nas + "/SystemOverallSpace/SystemAllocated"));
            Assert.Equal("7NASSYS", Text(xml, nas + "/ServiceTag"));
            Assert.Equal("10.2.1.5", Text(xml, nas + "/DNSHost"));
            Assert.Equal("equal", Text(xml, nas + "/NetworkConfiguration/ClientEths"));
            Assert.Equal("not equal", Text(xml, nas + "/NetworkConfiguration/InterEths"));

            string node0 = nas + "/StorageNodes/StorageNode[NodeId='node0']";
            Assert.Equal("adaptive load balancing", Text(xml, node0 + "/ClientBondStatus/BondingMode"));
            Assert.Equal(new[] { "0", "2" }, Values(xml, node0 + "/ClientBondStatus/Interfaces/*/LinkFailureCount"));
            Assert.Equal(new[] { "eth20", "eth21" }, Values(xml, node0 + "/ICBondStatus/Interfaces/*/InterfaceName"));
            // node1 reports four interfaces, and only the third has no link.
            Assert.Equal(new[] { "yes", "yes", "no", "yes" }, Values(xml, nas + "/StorageNodes/StorageNode[NodeId='node1']/NetworkInterfacesStatus/*/LinkDetected"));
            Assert.Equal("3", Text(xml, node0 + "/NetworkInterfacesStatus/*[2]/TotalTXCollisions"));
            Assert.Equal(new[] { "LAB.EXAMPLE", "NODE0" }, Values(xml, node0 + "/AuthenticationProviders/*/Domain"));
            Assert.Equal(new[] { "node0", "node1" }, Values(xml, node0 + "/ArperClientAssignments/*/AssignedNIC"));
            Assert.Equal("Critical", Text(xml, node0 + "/OMSystemReport/HardwareLogStatus"));
            Assert.Equal("Not Reachable", Text(xml, node0 + "/NetworkServices/LDAPService"));
            Assert.Equal(new[] { "LOGGED_IN", "FAILED" }, Values(xml, node0 + "/iSCSISessions/*/SCSISessionState"));
            Assert.Equal(new[] { "sdb", "sdc" }, Values(xml, node0 + "/iSCSISessions/*[1]/NASSCSILuns/*/AttachedSCSIDiskName"));
            Assert.Equal(new[] { "Optimal", "Degraded" }, Values(xml, node0 + "/ControllerLUNStatus/*/LUNStatus"));
            Assert.Equal("Running", Text(xml, node0 + "/FMSRunLevels/FSD"));
            Assert.Equal("Failed", Text(xml, node0 + "/ProblematicServices/SRVFSStopPairstatus"));
            Assert.Equal("OK", Text(xml, node0 + "/CDBconfStatus/CDBConfCheckStatus"));
            // Offsets are kept as text with their sign and three decimals.
            Assert.Equal(new[] { "0.123", "-0.250" }, Values(xml, node0 + "/NTPNodes/*/Offset"));
            Assert.Equal("10.2.1.6", Text(xml, node0 + "/NTPHost"));
            Assert.Equal(new[] { "up", "down" }, Values(xml, node0 + "/NALNICNodes/*/Stat"));
            Assert.Equal(new[] { "full", "half" }, Values(xml, nas + "/StorageNodes/StorageNode[NodeId='node1']/NALNICNodes/*/Duplex"));
            // The second NAL state entry has no allocation, so it reads as an empty string; its
            // Details is then checked by position [2].
            Assert.Equal(new[] { "node0", "" }, Values(xml, node0 + "/NALStateNodes/*/Allocation"));
            Assert.Equal("no node available", Text(xml, node0 + "/NALStateNodes/*[2]/Details"));
            // top: the summary lines, and the %CPU of each fsd line summed.
            Assert.Equal("182 total,   1 running, 181 sleeping,   0 stopped,   0 zombie", Text(xml, node0 + "/Processes/TaskStatus"));
            // With two fsd lines, ProcessCount is 2 and CPUPercentage holds their summed %CPU, 16.
            Assert.Equal("16", Text(xml, node0 + "/Processes/FSD/CPUPercentage"));
            Assert.Equal("2", Text(xml, node0 + "/Processes/FSD/ProcessCount"));
            Assert.Equal(new[] { "14.00", "7.00" }, Values(xml, node0 + "/IBMonitorStatus/*/Total"));

            // Without smb.conf the shares come from the node's share list.
            string noConf = Path.Combine(temp, "nas_noconf");
            // Copies every file of data/nas except smb.conf into nas_noconf, keeping relative
            // paths, so node0 and node1 still exist for Tar.
            foreach (string file in Directory.GetFiles(Data("nas"), "*", SearchOption.AllDirectories))
            {
                // Substring drops the data/nas path and the separator after it, so
                // <data>/nas/node0/f becomes node0/f, which is then rooted at noConf.
                string copy = Path.Combine(noConf, file.Substring(Data("nas").Length + 1));
                // The directory is created even for smb.conf, so every copied file's folder exists
                // before File.Copy runs; only the copy of smb.conf is skipped.
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                if (Path.GetFileName(file) != "smb.conf")
                    File.Copy(file, copy);
            }
            string noConfFolder = Path.Combine(temp, "nas_noconf_zip");
            Directory.CreateDirectory(noConfFolder);
            // The tar.gz gets the same entry name as the first run, so the missing smb.conf is the
            // only difference between the two runs.
            Tar(noConf, Path.Combine(noConfFolder, "NAS_PV FluidFS NAS_10.2.2.20.tar.gz"));
            xml = Parse(ParserTestHelper.ZipFolder(noConfFolder, Path.Combine(temp, "nas_noconf.zip")));
            // The share list now lacks the global entry that came from smb.conf, and the share
            // path is read from Resource, where [2] is hr.
            Assert.Equal(new[] { "finance", "hr" }, Values(xml, nas + "/CIFSShares/*/ShareName"));
            Assert.Equal("/fs1/hr", Text(xml, nas + "/CIFSShares/*[2]/Resource"));
        }

        /// <summary>
        /// Two tar.gz entries of the same node data differ only in the kind token and address of
        /// their names. Each must land in its own branch.
        /// </summary>
        [Fact]
        public void NASDeviceKindIsTakenFromTheEntryName()
        {
            string temp = ProgramRunner.NewTempFolder();
            string folder = Path.Combine(temp, "nas");
            Directory.CreateDirectory(folder);
            Tar(Data("nas"), Path.Combine(folder, "NAS_EQL FluidFS NAS_10.2.2.21.tar.gz"));
            Tar(Data("nas"), Path.Combine(folder, "NAS_Galnoren FluidFS NAS_10.2.2.22.tar.gz"));
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(folder, Path.Combine(temp, "nas_kinds.zip")));

            Assert.NotNull(xml);
            // No entry name carries the PV token, so that branch is empty.
            Assert.Equal(0, xml.SelectNodes("/SAN/NASCollection/PowerVaultNAS/*").Count);
            Assert.Equal("FluidNAS01", Text(xml, "/SAN/NASCollection/EqualLogicNAS/EQLDSFSNAS/ClusterName"));
            Assert.Equal("FluidNAS01", Text(xml, "/SAN/NASCollection/GalnorenNAS/GALNORENDSFSNAS/ClusterName"));
        }

        /// <summary>
        /// Parses a lone SP getall text file with stripIps "1". The address and mask are masked,
        /// while the network name is kept.
        /// </summary>
        [Fact]
        public void StrippingIPsHidesTheSPAddresses()
        {
            string temp = ProgramRunner.NewTempFolder();
            string getall = Path.Combine(temp, "spa_getall.txt");
            File.Copy(Path.Combine(Data("clariion"), "spa", "sus", "APM00071234567_spa_navi_getall.txt"), getall);

            XmlDocument xml = Parse(getall, "1");

            Assert.NotNull(xml);
            string sp = "/SAN/ARRAYS/ARRAY/SPA";
            Assert.Equal("**Restricted**", Text(xml, sp + "/IpAddress"));
            Assert.Equal("**Restricted**", Text(xml, sp + "/SubnetMask"));
            Assert.Equal("spa-lab", Text(xml, sp + "/NetName"));
        }

        /// <summary>Writes folder's node folders into a gzipped tar with the system tar.</summary>
        private static void Tar(string folder, string tarGz)
        {
            // Runs the system tar inside folder, so the archive holds node0 and node1 as relative
            // paths. The output path is quoted because the NAS entry names contain spaces.
            // UseShellExecute false starts tar directly, which needs tar on the PATH.
            var start = new System.Diagnostics.ProcessStartInfo("tar", "-czf \"" + tarGz + "\" node0 node1")
            {
                UseShellExecute = false,
                WorkingDirectory = folder
            };
            using (var process = System.Diagnostics.Process.Start(start))
            {
                // WaitForExit blocks until the archive is written. A non-zero exit code fails the
                // test before a broken archive reaches the parser.
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>
        /// Writes the SP zips of data/&lt;job&gt;/&lt;sp&gt;/&lt;inner&gt;/ into folder: each inner folder becomes
        /// the SP zip's "&lt;serial&gt;_&lt;sp&gt;_&lt;inner&gt;.zip" and each SP folder "&lt;serial&gt;_&lt;sp&gt;_&lt;date&gt;.zip".
        /// </summary>
        private static void SPZips(string job, string serial, string temp, string folder, string leaveOut = null)
        {
            // Builds two zip levels per SP folder of the job. For clariion/spa/sus with serial
            // APM00071234567, the copy of sus is zipped into stage_spa as
            // APM00071234567_spa_sus.zip, and stage_spa is then zipped into folder as
            // APM00071234567_spa_<suffix>.zip.
            Directory.CreateDirectory(folder);
            // Each subfolder of the job folder is one SP. Data returns a full path unchanged, so
            // job may also be an edited temp copy.
            foreach (string sp in Directory.GetDirectories(Data(job)))
            {
                string spName = Path.GetFileName(sp);
                // Staging folders are named by SP only. Two calls for jobs with the same SP names
                // therefore need different temp folders, which the celerra test arranges.
                string stage = Path.Combine(temp, "stage_" + spName);
                Directory.CreateDirectory(stage);
                foreach (string inner in Directory.GetDirectories(sp))
                {
                    // A copy of the inner folder without the file left out, if any.
                    string copy = Path.Combine(temp, "copy_" + spName + "_" + Path.GetFileName(inner));
                    // A fresh copy per inner folder lets leaveOut drop a file without touching the
                    // samples. With leaveOut null, all files are copied.
                    Directory.CreateDirectory(copy);
                    // leaveOut is compared with the bare file name using case-sensitive Equals, so
                    // a name with other casing stays in the zip.
                    foreach (string file in Directory.GetFiles(inner))
                        if (leaveOut == null || !Path.GetFileName(file).Equals(leaveOut))
                            File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
                    ParserTestHelper.ZipFolder(copy, Path.Combine(stage, serial + "_" + spName + "_" + Path.GetFileName(inner) + ".zip"));
                }
                // The SP zips land in folder, which the caller then zips again as the collection.
                ParserTestHelper.ZipFolder(stage, Path.Combine(folder, serial + "_" + spName + "_20140303.zip"));
            }
        }

        /// <summary>
        /// Packs both clariion SPs in nested zips, parses them once, and checks the merged array
        /// and the raw log files the parser left behind.
        /// </summary>
        [Fact]
        public void ClariionSPCollectionsAreParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            string top = Path.Combine(temp, "top");
            SPZips("clariion", "APM00071234567", temp, top);
            string spaLog = null, spbLog = null;
            // The callback copies both raw logs into locals while the parser's tmp folder is
            // available, and the assertions on them run after Parse returns. The file names are
            // the SP addresses that are also asserted as SPA and SPB IpAddress.
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(top, Path.Combine(temp, "clariion_collection.zip")), "0", tmp =>
            {
                // Each SP's getlog is kept as a raw file named after the SP's address.
                spaLog = File.ReadAllText(Path.Combine(tmp, "Wrangler", "RawFiles", "10.5.5.10.txt"));
                spbLog = File.ReadAllText(Path.Combine(tmp, "Wrangler", "RawFiles", "10.5.5.11.txt"));
            });

            Assert.NotNull(xml);
            string a = "/SAN/ARRAYS/ARRAY";
            // A single ARRAY node shows that the two SP zips merged into one array.
            Assert.Equal(1, xml.SelectNodes(a).Count);
            Assert.Equal("CX3-Lab", Text(xml, a + "/Name"));
            Assert.Equal("50:06:01:60:C1:E0:12:34", Text(xml, a + "/UniqueID"));
            Assert.Contains("SP A: Fan B faulted", spaLog);
            Assert.Contains("SP B: Port 1 link down", spbLog);
            // Both SPs land on one array, paired by their signatures.
            Assert.Equal("A", Text(xml, a + "/SPA/SPID"));
            Assert.Equal("B", Text(xml, a + "/SPB/SPID"));
            Assert.Equal("10.5.5.10", Text(xml, a + "/SPA/IpAddress"));
            Assert.Equal("10.5.5.11", Text(xml, a + "/SPB/IpAddress"));
            Assert.Equal("CX3-20c", Text(xml, a + "/SPA/Model"));
            Assert.Equal("6.28.21 (0.48)", Text(xml, a + "/SPB/AgentRevision"));
            Assert.Equal("Enabled", Text(xml, a + "/SPA/ReadCacheState"));
            Assert.Equal("8", Text(xml, a + "/SPA/CachePagingSize"));
            // The cfg info is read after the getall: its subnet mask and gateway win.
            Assert.Equal("255.255.252.0", Text(xml, a + "/SPA/SubnetMask"));
            Assert.Equal("10.5.4.1", Text(xml, a + "/SPB/Gateway"));
            // The SP A system date sets the collection version.
            Assert.Equal("2014.3.3", Text(xml, "/SAN/Version"));
            Assert.Equal(new[] { "Base", "Navisphere" }, Values(xml, a + "/NDUCollection/*/Software"));
            Assert.Equal(new[] { "3LN1AB01", "3LN1AB02" }, Values(xml, a + "/Disks/Disk/SerialNumber"));
            Assert.Equal(new[] { "274845", "938727" }, Values(xml, a + "/Disks/Disk/Size"));
            // The TLA part number from the cfg info picks the drive reference entry.
            Assert.Equal(new[] { "FC", "SATA II" }, Values(xml, a + "/Disks/Disk/DriveType"));
            Assert.Equal(new[] { "15K", "7.2K" }, Values(xml, a + "/Disks/Disk/RotationalSpeed"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, a + "/LUNs/LUN/Name"));
            // Capacities follow the LUN names: LUN 0 has 10240 and LUN 1 has 20480.
            Assert.Equal(new[] { "10240", "20480" }, Values(xml, a + "/LUNs/LUN/CapacityM"));
            // Disks and LUNs are joined through the disk's LUN list and the RAID group.
            Assert.Equal(new[] { "Bus 0 Enclosure 0 Disk 0", "Bus 0 Enclosure 0 Disk 1" }, Values(xml, a + "/LUNs/LUN[2]/Disks/*"));
            Assert.Equal(new[] { "60:06:01:60:A0:B1:1C:00:00:00:00:00:00:00:00:11" }, Values(xml, a + "/Disks/Disk[2]/LUNs/*"));
            Assert.Equal(new[] { "0", "0" }, Values(xml, a + "/LUNs/LUN/RaidGroup"));
            Assert.Equal(new[] { "0", "0" }, Values(xml, a + "/Disks/Disk/RaidGroup"));
            Assert.Equal("r5", Text(xml, a + "/RaidGroups/RaidGroup/Type"));
            string sg = a + "/StorageGroups/StorageGroup[1]";
            Assert.Equal("SG_host01", Text(xml, sg + "/Name"));
            Assert.Equal(new[] { "SP A", "SP B" }, Values(xml, sg + "/HBAUIDs/HBAUID/SP"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, sg + "/HLUALUs/HLUALU/ALU"));
            // An iSCSI initiator (iqn UID) in a storage group joins it and gets its LUN.
            Assert.Equal(new[] { "SG_host01", "SG_host01", "SG_app02" }, Values(xml, a + "/LUNs/LUN/StorageGroups/*"));
            Assert.Equal("apphost02", Text(xml, a + "/StorageGroups/StorageGroup[Name='SG_app02']/Hosts/Host/ServerName"));
            // Each ArrayLuns entry joins a LUN's unique ID and the array name with ';'.
            Assert.Equal(new[] { "60:06:01:60:A0:B1:1C:00:00:00:00:00:00:00:00:11;CX3-Lab" }, Values(xml, "/SAN/HOSTS/HOST[ServerName='apphost02']/ArrayLuns/*"));
            // Enclosures of any kind with their fans, power supplies and standby power
            // supplies; the PROM info gives each its serial number and service tag; the
            // drives' sizes are summed per enclosure.
            Assert.Equal(new[] { "Bus 0 Enclosure 0", "Bus 0 Enclosure 1", "Bus 1 Enclosure 0" }, Values(xml, a + "/Enclosures/Enclosure/Name"));
            Assert.Equal(new[] { "SPE3 (Storage Processor Enclosure)", "DAE3P (Disk Array Enclosure)", "DAE2P (Disk Array Enclosure)" }, Values(xml, a + "/Enclosures/Enclosure/EnclosureType"));
            Assert.Equal(new[] { "Present", "Faulted" }, Values(xml, a + "/Enclosures/Enclosure[1]/Fans/*/State"));
            Assert.Equal(new[] { "A", "B" }, Values(xml, a + "/Enclosures/Enclosure[2]/PowerSupplies/*/Name"));
            Assert.Equal(new[] { "Present", "Faulted" }, Values(xml, a + "/Enclosures/Enclosure[1]/SPSs/*/State"));
            Assert.Equal(new[] { "SVC-TAG-0701", "SVC-TAG-0702", "SVC-TAG-0703" }, Values(xml, a + "/Enclosures/Enclosure/ServiceTag"));
            Assert.Equal("1x292;1x997;", Text(xml, a + "/Enclosures/Enclosure[1]/SizeOfDrives"));
            // Meta LUNs and their component LUNs from the metalun info.
            Assert.Equal("2", Text(xml, a + "/MetaLuns/NumMetaLuns"));
            Assert.Equal(new[] { "META_SQL", "META_LOG" }, Values(xml, a + "/MetaLuns/MetaLunCollection/*/Name"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, a + "/MetaLuns/MetaLunCollection/*[1]/Components/*/*/Name"));
            // Pools, thin pools and disk pools from the array configuration.
            Assert.Equal(new[] { "Pool 0", "Pool 1" }, Values(xml, a + "/PoolProvisioning/*/Pools/*/Name"));
            Assert.Equal(new[] { "OK", "Faulted" }, Values(xml, a + "/PoolProvisioning/*/Pools/*/Status"));
            Assert.Equal("240", Text(xml, a + "/PoolProvisioning/*/Pools/*[1]/RAIDGroups/*/ID"));
            Assert.Equal("Thin Pool 5", Text(xml, a + "/ThinProvisioning/*/ThinPools/*/Name"));
            Assert.Equal("TLU 1", Text(xml, a + "/ThinProvisioning/*/ThinPools/*/ThinLUs/*/Name"));
            Assert.Equal("Disk Pool 0", Text(xml, a + "/Diskpools/*/Name"));
            // Hosts from the HBA section: joined to the storage group by HBA UID and given its
            // LUNs; a SAN Copy initiator goes to the array initiators; SP ports per SP.
            string host = "/SAN/HOSTS/HOST[ServerName='dbhost01']";
            Assert.Equal(new[] { "apphost02", "dbhost01" }, Values(xml, "/SAN/HOSTS/HOST/ServerName"));
            Assert.Equal("10.7.7.21", Text(xml, host + "/ServerIPAddress"));
            Assert.Equal("LPe11002", Text(xml, host + "/HBAs/HBA/ModelDescription"));
            Assert.Equal(new[] { "SP A", "SP B" }, Values(xml, host + "/HBAs/HBA/Ports/*/SP"));
            Assert.Equal(new[] { "YES", "NO" }, Values(xml, host + "/HBAs/HBA/Ports/*/LoggedIn"));
            Assert.Equal(new[] { "60:06:01:60:A0:B1:1C:00:00:00:00:00:00:00:00:10;CX3-Lab", "60:06:01:60:A0:B1:1C:00:00:00:00:00:00:00:00:11;CX3-Lab" }, Values(xml, host + "/ArrayLuns/*"));
            Assert.Equal("dbhost01", Text(xml, a + "/StorageGroups/StorageGroup/Hosts/Host/ServerName"));
            Assert.Equal("CX3-Remote", Text(xml, "/SAN/ArrayInitiators/Host/ServerName"));
            Assert.Equal("1Gbps, 2Gbps, 4Gbps", Text(xml, a + "/SPA/SPPorts/SPPort/AvailableSpeeds"));
            Assert.Equal("Down", Text(xml, a + "/SPB/SPPorts/SPPort/LinkStatus"));
            // Each SP's reserved LUN pool, its LUN lists joined to the array's LUNs; the
            // getall's resume information names the enclosures' assemblies.
            Assert.Equal("10.000", Text(xml, a + "/ReservedLUNPoolA/UnallocatedGB"));
            Assert.Equal("2", Text(xml, a + "/ReservedLUNPoolB/TotalLUNCount"));
            Assert.Equal(new[] { "LUN 0" }, Values(xml, a + "/ReservedLUNPoolA/AllocatedLUNs/*/Name"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, a + "/ReservedLUNPoolB/UnallocatedLUNs/*/Name"));
            // SP B's pool has no allocated LUNs, so no child nodes are written there at all.
            Assert.Equal(0, xml.SelectNodes(a + "/ReservedLUNPoolB/AllocatedLUNs/*").Count);
            Assert.Equal(new[] { "CX3-20c DPE Chassis", "DAE3P Chassis", "DAE2P Chassis" }, Values(xml, a + "/Enclosures/Enclosure/AssemblyName"));
            // Replication: MirrorView (sync) with its mirrorable LUNs, write intent log, mirrored
            // systems and images, SAN Copy sessions, SnapView sessions and snapshots (reserved
            // ones too), clone groups.
            string mv = a + "/MirrorViewsList/*";
            Assert.Equal("Sync", Text(xml, mv + "/ConfigType"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, mv + "/LunsPrimaryMirrored/*/Name"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, mv + "/LunsMirrorable/*/Name"));
            Assert.Equal("21", Text(xml, mv + "/LUN2"));
            Assert.Equal("SP B", Text(xml, mv + "/SP2"));
            Assert.Equal(new[] { "Enabled", "Disabled" }, Values(xml, mv + "/MirroredUIDs/*/Status"));
            Assert.Equal(new[] { "MV_SQL", "MV_LOG" }, Values(xml, mv + "/MirrorViewList/*/Name"));
            Assert.Equal(new[] { "1", "2" }, Values(xml, mv + "/MirrorViewList/*[1]/MirrorImages/*/IsPrimary"));
            Assert.Equal(new[] { "N/A", "Synchronized", "N/A" }, Values(xml, mv + "/MirrorViewList/*/MirrorImages/*/ImageState"));
            Assert.Equal("8", Text(xml, a + "/SanCopies/*/MaxCurrentSessions"));
            Assert.Equal(new[] { "SC_DB_nightly", "SC_LOG_hourly" }, Values(xml, a + "/SanCopies/*/Sessions/*/Name"));
            Assert.Equal(new[] { "100", "42" }, Values(xml, a + "/SanCopies/*/Sessions/*/PCTComplete"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, a + "/Snap/SnapableLuns/*"));
            Assert.Equal(new[] { "SQL_Backup", "LOG_Backup" }, Values(xml, a + "/Snap/SnapSessions/*/Name"));
            Assert.Equal(new[] { "Active", "Inactive" }, Values(xml, a + "/Snap/Snapshots/*/State"));
            Assert.Equal(new[] { "MV_SQL_Reserved", "SC_LOG_Reserved" }, Values(xml, a + "/Snap/RsrvdSessions/*/RsrvdName"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, a + "/Snap/RsrvdSnapshots/*/TrgtLU"));
            Assert.Equal("Yes", Text(xml, a + "/CloneInfo/CanCreate"));
            Assert.Equal(new[] { "CG_SQL", "CG_LOG" }, Values(xml, a + "/CloneInfo/CloneGroups/*/Name"));
            Assert.Equal(new[] { "Consistent", "Synchronizing" }, Values(xml, a + "/CloneInfo/CloneGroups/*/Clones/*/CloneState"));
        }

        /// <summary>
        /// Adds a missing enclosure, with only a header and a state line, to a temp copy of both
        /// SPs' getalls and checks that it is kept in place.
        /// </summary>
        [Fact]
        public void AnEnclosureWithOnlyAStateLineIsKept()
        {
            string temp = ProgramRunner.NewTempFolder();
            // A missing DAE shows only its header and state line in the getall of both SPs.
            string data = Path.Combine(temp, "clariion");
            // The samples are copied first, so the edit below never changes the shared data
            // folder.
            Program.Tests.ParserHosts.HostSamples.CopyFolder(Data("clariion"), data);
            // Every *_navi_getall.txt under the copy gets the new block, inserted just before the
            // Bus 1 Enclosure 0 header with CRLF line ends.
            foreach (string getall in Directory.GetFiles(data, "*_navi_getall.txt", SearchOption.AllDirectories))
                File.WriteAllText(getall, File.ReadAllText(getall).Replace("DAE2P Bus 1 Enclosure 0",
                    "DAE2P Bus 1 Enclosure 1  (Disk Array Enclosure)\r\nBus 1 Enclosure 1 State:              Missing\r\n\r\nDAE2P Bus 1 Enclosure 0"));
            string top = Path.Combine(temp, "top");
            // data is a full path, so Data inside SPZips returns it unchanged and the edited copy
            // is the one zipped.
            SPZips(data, "APM00071234567", temp, top);
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(top, Path.Combine(temp, "clariion_collection.zip")));

            Assert.NotNull(xml);
            string a = "/SAN/ARRAYS/ARRAY";
            // The new enclosure appears third, between the two already listed, following its place
            // in the getall.
            Assert.Equal(new[] { "Bus 0 Enclosure 0", "Bus 0 Enclosure 1", "Bus 1 Enclosure 1", "Bus 1 Enclosure 0" }, Values(xml, a + "/Enclosures/Enclosure/Name"));
            // StateA holds the value from the state line, Missing.
            Assert.Equal("Missing", Text(xml, a + "/Enclosures/Enclosure[Name='Bus 1 Enclosure 1']/StateA"));
        }

        /// <summary>
        /// Leaves SP A's getall out of its inner zip, so SP A is built from its cfg info while SP B
        /// still comes from its getall.
        /// </summary>
        [Fact]
        public void SPCfgInfoStandsInForAMissingGetAll()
        {
            string temp = ProgramRunner.NewTempFolder();
            // SP A's getall is missing: SP A is read from its cfg info, SP B from its getall.
            string top = Path.Combine(temp, "top");
            // leaveOut drops this exact file name from whichever inner folder holds it.
            SPZips("clariion", "APM00071234567", temp, top, "APM00071234567_spa_navi_getall.txt");
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(top, Path.Combine(temp, "cfg_collection.zip")));

            Assert.NotNull(xml);
            string a = "/SAN/ARRAYS/ARRAY";
            Assert.Equal(1, xml.SelectNodes(a).Count);
            Assert.Equal("CX3-Lab", Text(xml, a + "/Name"));
            Assert.Equal("50:06:01:60:C1:E0:12:34", Text(xml, a + "/UniqueID"));
            Assert.Equal("A", Text(xml, a + "/SPA/SPID"));
            Assert.Equal("1234567", Text(xml, a + "/SPA/SPSignature"));
            Assert.Equal("10.5.5.10", Text(xml, a + "/SPA/IpAddress"));
            Assert.Equal("spa-lab", Text(xml, a + "/SPA/NetName"));
            Assert.Equal("8", Text(xml, a + "/SPA/CachePagingSize"));
            Assert.Equal("2014.3.3", Text(xml, "/SAN/Version"));
            Assert.Equal("10.5.5.11", Text(xml, a + "/SPB/IpAddress"));
            Assert.Equal(new[] { "Base", "Navisphere" }, Values(xml, a + "/NDUCollection/*/Software"));
            Assert.Equal(new[] { "Bus 0 Enclosure 0", "Bus 0 Enclosure 1", "Bus 1 Enclosure 0" }, Values(xml, a + "/Enclosures/Enclosure/Name"));
            Assert.Equal(new[] { "3LN1AB01", "3LN1AB02" }, Values(xml, a + "/Disks/Disk/SerialNumber"));
            Assert.Equal(new[] { "FC", "SATA II" }, Values(xml, a + "/Disks/Disk/DriveType"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, a + "/LUNs/LUN/Name"));
            Assert.Equal(new[] { "Bus 0 Enclosure 0 Disk 0", "Bus 0 Enclosure 0 Disk 1" }, Values(xml, a + "/LUNs/LUN[2]/Disks/*"));
            Assert.Equal(new[] { "0", "0" }, Values(xml, a + "/Disks/Disk/RaidGroup"));
            Assert.Equal("SG_host01", Text(xml, a + "/StorageGroups/StorageGroup/Name"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, a + "/StorageGroups/StorageGroup[1]/HLUALUs/HLUALU/HLU"));
            Assert.Equal("apphost02", Text(xml, a + "/StorageGroups/StorageGroup[Name='SG_app02']/Hosts/Host/ServerName"));
            // The cfg info's HBAs and SP ports; each SP port takes its settings block (section
            // 21) by position, and an iSCSI port (iqn UID) its address from the isc.zip's
            // iSCSI_info block of the same SP and port ID.
            string h = "/SAN/HOSTS/HOST[ServerName='apphost02']/HBAs/HBA";
            Assert.Equal("iqn.1991-05.com.microsoft:apphost02", Text(xml, h + "/HBAUID"));
            Assert.Equal(new[] { "SP A", "SP B" }, Values(xml, h + "/Ports/*/SP"));
            Assert.Equal(new[] { "YES", "NO" }, Values(xml, h + "/Ports/*/LoggedIn"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, a + "/SPA/SPPorts/SPPort/ID"));
            Assert.Equal(new[] { "4Gbps", "1Gbps" }, Values(xml, a + "/SPA/SPPorts/SPPort/Speed"));
            // The first port reads Unknown, and the second, the one with an iSCSI alias, gets
            // 10.9.9.10.
            Assert.Equal(new[] { "Unknown", "10.9.9.10" }, Values(xml, a + "/SPA/SPPorts/SPPort/IPAddress"));
            Assert.Equal("1234567.a1", Text(xml, a + "/SPA/SPPorts/SPPort[2]/iSCSIAlias"));
            string b = a + "/SPB/SPPorts/SPPort";
            Assert.Equal("Faulted", Text(xml, b + "/SFPState"));
            Assert.Equal("10.9.9.11", Text(xml, b + "/IPAddress"));
            Assert.Equal("255.255.254.0", Text(xml, b + "/SubnetMask"));
            Assert.Equal("10.9.8.1", Text(xml, b + "/GatewayAddress"));
            Assert.Equal("true", Text(xml, b + "/InitiatorAuthentication"));
        }

        /// <summary>
        /// Leaves SPA_cfg_info.txt out and checks that both SP addresses and the later snap
        /// sessions are still read.
        /// </summary>
        [Fact]
        public void SPBIsParsedWhenSPACfgInfoIsMissing()
        {
            string temp = ProgramRunner.NewTempFolder();
            // SP A has its getall but no cfg info: SP B and the later sections are still read.
            string top = Path.Combine(temp, "top");
            SPZips("clariion", "APM00071234567", temp, top, "SPA_cfg_info.txt");
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(top, Path.Combine(temp, "nocfg_collection.zip")));

            Assert.NotNull(xml);
            string a = "/SAN/ARRAYS/ARRAY";
            Assert.Equal("10.5.5.10", Text(xml, a + "/SPA/IpAddress"));
            Assert.Equal("10.5.5.11", Text(xml, a + "/SPB/IpAddress"));
            Assert.Equal(new[] { "SQL_Backup", "LOG_Backup" }, Values(xml, a + "/Snap/SnapSessions/*/Name"));
        }

        /// <summary>
        /// Removes the SP B port's Available Speeds line from a temp copy and checks that its
        /// AvailableSpeeds falls back to Unknown.
        /// </summary>
        [Fact]
        public void SPPortWithoutAvailableSpeedsKeepsItsDefault()
        {
            string temp = ProgramRunner.NewTempFolder();
            // A copy of the sample whose SP B port lists no speeds (Port Status is the line before).
            string data = Path.Combine(temp, "clariion");
            // Mirrors the sample's folder tree under temp by swapping the data path prefix for the
            // copy's path.
            foreach (string dir in Directory.GetDirectories(Data("clariion"), "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(Data("clariion"), data));
            // Each file is rewritten without the speeds line, and the match includes the trailing
            // LF, so only a line with this exact text and spacing goes. SP A's list, which also
            // names 1Gbps, does not match and stays.
            foreach (string file in Directory.GetFiles(Data("clariion"), "*", SearchOption.AllDirectories))
                File.WriteAllText(file.Replace(Data("clariion"), data), File.ReadAllText(file).Replace("Available Speeds:    2Gbps 4Gbps\n", ""));
            string top = Path.Combine(temp, "top");
            // SPZips receives the full temp path, which Data returns unchanged.
            SPZips(data, "APM00071234567", temp, top);
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(top, Path.Combine(temp, "speeds_collection.zip")));

            Assert.NotNull(xml);
            string a = "/SAN/ARRAYS/ARRAY";
            Assert.Equal("1Gbps, 2Gbps, 4Gbps", Text(xml, a + "/SPA/SPPorts/SPPort/AvailableSpeeds"));
            Assert.Equal("Disabled", Text(xml, a + "/SPB/SPPorts/SPPort/PortStatus"));
            Assert.Equal("Unknown", Text(xml, a + "/SPB/SPPorts/SPPort/AvailableSpeeds"));
        }

        /// <summary>
        /// Nests the celerra SP zips in an SPCOLLECT zip next to the clariion SP zips and checks
        /// that each array's parts stay apart.
        /// </summary>
        [Fact]
        public void CelerraSPCollectIsParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            // The Celerra's back-end SP collections come inside an SPCOLLECT zip.
            string spcollect = Path.Combine(temp, "spcollect");
            // The celerra SP zips go into spcollect, with temp used for staging.
            SPZips("celerra", "APM00083300123", temp, spcollect);
            // A CLARiiON collected beside it keeps its own parts.
            string top = Path.Combine(temp, "top");
            // The clariion SP zips go straight into top. A separate staging folder under
            // temp/clariion keeps their stage_ and copy_ folders from mixing with the celerra
            // ones.
            SPZips("clariion", "APM00071234567", Path.Combine(temp, "clariion"), top);
            // The spcollect zip is written into top beside the clariion SP zips, so the collection
            // holds both.
            ParserTestHelper.ZipFolder(spcollect, Path.Combine(top, "NS20-SPCOLLECT.zip"));
            XmlDocument xml = Parse(ParserTestHelper.ZipFolder(top, Path.Combine(temp, "celerra_collection.zip")));

            Assert.NotNull(xml);
            // Only one array name appears, so the celerra back end was not counted as a second
            // array.
            Assert.Equal(new[] { "CX3-Lab" }, Values(xml, "/SAN/ARRAYS/ARRAY/Name"));
            string c = "/SAN/CelerraCollection/Celerra";
            Assert.Equal(1, xml.SelectNodes(c).Count);
            Assert.Equal("NS20-Backend", Text(xml, c + "/Name"));
            Assert.Equal("10.6.6.10", Text(xml, c + "/SPA/IpAddress"));
            Assert.Equal("10.6.6.11", Text(xml, c + "/SPB/IpAddress"));
            Assert.Equal("spb-ns20", Text(xml, c + "/SPB/NetName"));
            Assert.Equal("CX3-10c", Text(xml, c + "/SPA/Model"));
            Assert.Equal(new[] { "9QK7CD01", "9QK7CD02" }, Values(xml, c + "/Disks/*/SerialNumber"));
            Assert.Equal(new[] { "FC", "SATA II" }, Values(xml, c + "/Disks/*/DriveType"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, c + "/LUNs/*/Name"));
            Assert.Equal("0", Text(xml, c + "/RaidGroups/*/ID"));
            Assert.Equal("Celerra_SG", Text(xml, c + "/StorageGroups/*/Name"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, c + "/StorageGroups/*/HLUALUs/*/HLU"));
            // Disks and LUNs join each other and their RAID group; the reserved LUN pool,
            // resume, PROM, metaLUN and replication parts reach the Celerra, not the CLARiiON.
            Assert.Equal(new[] { "60:06:01:60:A0:B1:1C:00:00:00:00:00:00:00:00:11" }, Values(xml, c + "/Disks/*[2]/LUNs/*"));
            Assert.Equal(new[] { "0", "0" }, Values(xml, c + "/LUNs/*/RaidGroup"));
            Assert.Equal(new[] { "0", "0" }, Values(xml, c + "/Disks/*/RaidGroup"));
            Assert.Equal(new[] { "LUN 1" }, Values(xml, c + "/ReservedLUNPoolA/AllocatedLUNs/*/Name"));
            Assert.Equal("NS20 DPE3 Chassis", Text(xml, c + "/Enclosures/*/AssemblyName"));
            Assert.Equal("SVC-TAG-0831", Text(xml, c + "/Enclosures/*/ServiceTag"));
            Assert.Equal(new[] { "META_NAS_FS1", "META_NAS_FS2" }, Values(xml, c + "/MetaLuns/MetaLunCollection/*/Name"));
            Assert.Equal(new[] { "NAS_Ckpt1", "NAS_Ckpt2" }, Values(xml, c + "/Snap/SnapSessions/*/Name"));
            Assert.Equal(new[] { "SC_NAS_fs1", "SC_NAS_fs2" }, Values(xml, c + "/SanCopies/*/Sessions/*/Name"));
            Assert.Equal(new[] { "CG_NAS1", "CG_NAS2" }, Values(xml, c + "/CloneInfo/CloneGroups/*/Name"));
            Assert.Equal(new[] { "MV_NAS1", "MV_NAS2" }, Values(xml, c + "/MirrorViewsList/*/MirrorViewList/*/Name"));
            string a = "/SAN/ARRAYS/ARRAY";
            Assert.Equal(new[] { "META_SQL", "META_LOG" }, Values(xml, a + "/MetaLuns/MetaLunCollection/*/Name"));
            Assert.Equal(new[] { "SQL_Backup", "LOG_Backup" }, Values(xml, a + "/Snap/SnapSessions/*/Name"));
            Assert.Equal(new[] { "SVC-TAG-0701", "SVC-TAG-0702", "SVC-TAG-0703" }, Values(xml, a + "/Enclosures/Enclosure/ServiceTag"));
        }

        /// <summary>
        /// Parses the SP A getall as a single text file, with no cfg info or zips, and checks the
        /// array, disks, LUNs and storage group.
        /// </summary>
        [Fact]
        public void PlainSPGetAllFileIsParsed()
        {
            string temp = ProgramRunner.NewTempFolder();
            string getall = Path.Combine(temp, "spa_getall.txt");
            File.Copy(Path.Combine(Data("clariion"), "spa", "sus", "APM00071234567_spa_navi_getall.txt"), getall);

            XmlDocument xml = Parse(getall);

            Assert.NotNull(xml);
            string a = "/SAN/ARRAYS/ARRAY";
            Assert.Equal("CX3-Lab", Text(xml, a + "/Name"));
            Assert.Equal("10.5.5.10", Text(xml, a + "/SPA/IpAddress"));
            Assert.Equal(new[] { "3LN1AB01", "3LN1AB02" }, Values(xml, a + "/Disks/Disk/SerialNumber"));
            Assert.Equal(new[] { "LUN 0", "LUN 1" }, Values(xml, a + "/LUNs/LUN/Name"));
            Assert.Equal("SG_host01", Text(xml, a + "/StorageGroups/StorageGroup/Name"));
        }

        /// <summary>
        /// Shared checks for the mdseries sample, used by both the zipped and the plain-file run,
        /// so both input forms must give the same XML.
        /// </summary>
        private static void AssertMDSample(XmlDocument xml)
        {
            Assert.NotNull(xml);
            string md = "/SAN/MD3000V2Collection/MD3000V2";
            Assert.Equal("MDLab01", Text(xml, md + "/Name"));
            Assert.Equal("2", Text(xml, md + "/NumOfRaidControllerModules"));
            Assert.Equal("07.80.41.60", Text(xml, md + "/FirwareVersion"));
            Assert.Equal("true", Text(xml, md + "/SnapshotVirtualDisksEnabled"));
            // No total in the profile: it is the standard plus the access virtual disks.
            Assert.Equal("3", Text(xml, md + "/TotalVirtualDisksUsed"));
            Assert.Equal("7QZK2L1", Text(xml, md + "/V2Enclosure0/ServiceTag"));
            Assert.Equal(new[] { "Optimal", "Failed" }, Values(xml, md + "/V2Enclosure0/PowerSupplies/*/PowerSupplyStatus"));
            string controllers = md + "/V2Enclosure0/Controllers/*";
            // controllers selects both controller nodes; the [1] and [2] below pick them by
            // position, slot 0 and then slot 1.
            Assert.Equal(new[] { "0", "1" }, Values(xml, controllers + "/Slot"));
            Assert.Equal(new[] { "Online", "Offline" }, Values(xml, controllers + "/Status"));
            Assert.Equal(new[] { "10.0.0.5", "10.0.0.6" }, Values(xml, controllers + "/IPAddress"));
            // Each virtual disk goes to the controller named as its current owner.
            Assert.Equal("Data_1", Text(xml, controllers + "[1]/VirtualDisks/*/Name"));
            // The 20.000 GB virtual disk sits under the second controller, the one named as its
            // owner.
            Assert.Equal("20.000 GB", Text(xml, controllers + "[2]/VirtualDisks/*/Capacity"));
            Assert.Equal(new[] { "S0M1A2B3", "S0M1A2B4" }, Values(xml, md + "/V2Enclosure0/Disks/*/SerialNumber"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, md + "/V2Enclosure0/Disks/*/Slot"));
            // The disk group gives each of its virtual disks the group's physical disks; the
            // mappings give each host its virtual disk and controller.
            Assert.Equal("5", Text(xml, md + "/DiskGroups/*/RAIDLevel"));
            Assert.Equal(new[] { "Data_1", "Logs_2" }, Values(xml, md + "/DiskGroups/*/AssociatedVirtualDisk/*/VirtualDisk"));
            // The second controller's virtual disks carry both physical disks of their disk group.
            Assert.Equal(new[] { "S0M1A2B3", "S0M1A2B4" }, Values(xml, controllers + "[2]/VirtualDisks/*/Disks/*/SerialNumber"));
            Assert.Equal(new[] { "dbhost01", "dbhost02" }, Values(xml, md + "/Hosts/*/HostName"));
            Assert.Equal(new[] { "Windows", "Linux" }, Values(xml, md + "/Hosts/*/HostType"));
            Assert.Equal(new[] { "Data_1", "Logs_2" }, Values(xml, md + "/Hosts/*/V2HostGroupsInfo/VirtualDisks/*/Name"));
            Assert.Equal(new[] { "0", "1" }, Values(xml, md + "/Hosts/*/V2HostGroupsInfo/Controller/*"));
            // Temperature sensors and error counts go to the enclosure or controller they name.
            Assert.Equal("Front", Text(xml, md + "/V2Enclosure0/TemperatureSensors/*/Location"));
            Assert.Equal(new[] { "Optimal", "Nominal temperature exceeded" }, Values(xml, controllers + "/TemperatureSensors/*/Status"));
            Assert.Equal(new[] { "0", "3" }, Values(xml, controllers + "/CumulativeErrorDetails/*/TimeoutErrors"));
            Assert.Equal("1", Text(xml, md + "/V2HotSpareGeneralInfo/TotalHotSparePhysicalDisks"));
            Assert.Equal(new[] { "2", "3" }, Values(xml, md + "/V2HotSpareGeneralInfo/ListVirtualDiskGroupsNotProtected/*"));
            Assert.Equal(new[] { "Data_1-1", "Logs_2-1" }, Values(xml, md + "/SnapShotVirtualDisks/*/SnapShotVirtualDiskName"));
            Assert.Equal(new[] { "Data_1", "Logs_2" }, Values(xml, md + "/SnapShotVirtualDisks/*/AssociatedSourceVirtualDisk"));
            // Batteries reach the controller their location names; fans stay in enclosure 0.
            Assert.Equal(new[] { "BT00A11", "BT00A12" }, Values(xml, controllers + "/V2Battery/SerialNumber"));
            Assert.Equal(new[] { "Optimal", "Failed" }, Values(xml, md + "/V2Enclosure0/Fans/*/Status"));
            // Expansion enclosures keep their slot, EMMs, power supplies, fans and disks.
            string expansions = md + "/Enclosures/*";
            Assert.Equal(new[] { "1", "2" }, Values(xml, expansions + "/Slot"));
            Assert.Equal(new[] { "Optimal", "Failed" }, Values(xml, expansions + "[2]/EMMCollection/*/EMMCardStatus"));
            Assert.Equal(new[] { "Optimal", "Failed" }, Values(xml, expansions + "[2]/PowerSupplies/*/PowerSupplyStatus"));
            Assert.Equal(new[] { "Optimal", "Failed" }, Values(xml, expansions + "[2]/Fans/*/Status"));
            Assert.Equal(new[] { "S1M1A2B5", "S2M1A2B6" }, Values(xml, expansions + "/Disks/*/SerialNumber"));
            // The first disk of enclosure 0 lists two channel connections, 1 and 2.
            Assert.Equal(new[] { "1", "2" }, Values(xml, md + "/V2Enclosure0/Disks/*[1]/PortChannelConnections/*/ChannelID"));
            // Controller caches, boards and ports; controller 0 has iSCSI host ports, controller 1 Fibre Channel ones.
            Assert.Equal(new[] { "2048 MB", "4096 MB" }, Values(xml, controllers + "/DataCache/*/TotalPresent"));
            Assert.Equal(new[] { "128 MB", "256 MB" }, Values(xml, controllers + "/ProcessorCache/*/TotalPresent"));
            Assert.Equal(new[] { "CB00A01", "CB00A02" }, Values(xml, controllers + "/CacheBackUpDevice/*/SerialNumber"));
            Assert.Equal(new[] { "iSCSI", "Fibre Channel" }, Values(xml, controllers + "/HostInterfaceBoard/Type"));
            Assert.Equal(new[] { "Up", "Down" }, Values(xml, controllers + "[1]/ExpansionPorts/*/Status"));
            Assert.Equal(new[] { "192.168.130.100", "192.168.130.101" }, Values(xml, controllers + "[1]/iSCSIHostPorts/*/IPV4IPAddress"));
            Assert.Equal(new[] { "2", "2" }, Values(xml, controllers + "[1]/iSCSIHostPorts/*/VLANID"));
            Assert.Equal(new[] { "2001:db8::1:1", "2001:db8::1:2" }, Values(xml, controllers + "[1]/iSCSIHostPorts/*[2]/RoutableIPs/*/IPV6RoutableIPAddress"));
            Assert.Equal(new[] { "Up", "Down" }, Values(xml, controllers + "[2]/HostFCInterfaces/*/LinkStatus"));
            Assert.Equal(new[] { "20:11:00:a0:b8:47:3a:5e", "20:12:00:a0:b8:47:3a:5e" }, Values(xml, controllers + "[2]/HostPorts/*/WWN"));
            Assert.Equal(new[] { "Cluster01", "Cluster02" }, Values(xml, md + "/HostGroups/*/HostGroupName"));
            Assert.Equal(new[] { "node01", "node02" }, Values(xml, md + "/HostGroups/*[1]/Hosts/*/HostName"));
            Assert.Equal("3205", Text(xml, md + "/V2ISCSI/TCPListeningPort"));
            string pairs = md + "/ReplicatedPairsInfo/ReplicatedPairs/*";
            Assert.Equal(new[] { "Synchronous", "Asynchronous" }, Values(xml, pairs + "/WriteMode"));
            Assert.Equal(new[] { "Data_1", "Logs_2" }, Values(xml, pairs + "/LocalDiskInfo/Name"));
            Assert.Equal(new[] { "Data_1_R", "Logs_2_R" }, Values(xml, pairs + "/RemoteDiskInfo/Name"));
        }

        /// <summary>
        /// Returns the inner text of each node the XPath selects, in document order. No match gives
        /// an empty array, so an array comparison also checks the count. An empty element gives ""
        /// and keeps its position.
        /// </summary>
        private static string[] Values(XmlDocument xml, string xpath)
        {
            XmlNodeList nodes = xml.SelectNodes(xpath);
            // The array is sized from the node count, so it holds exactly one entry per selected
            // node.
            string[] values = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
                values[i] = nodes[i].InnerText;
            return values;
        }
    }
}
