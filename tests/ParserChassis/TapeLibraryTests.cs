/*
 * Runs the parser on tape library samples and checks the three output shapes: the SNC library
 * list, the TL2000/TL4000 collection and the ML6000 collection. Most tests zip a sample folder and
 * parse it. Two tests hand a single text or log file straight to Parse, showing that unzipped
 * input is accepted too. One test copies a TL2000 text under an SNC-style name, showing the parser
 * is picked by the file's content rather than its name. Entries are selected by key values
 * (channel ID, LUN, serial number, IP address), so the assertions don't depend on the order they
 * are written in.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// Tape library collections (SNC CLI text, TL2000/TL4000 library information, ML6000 logs)
    /// parsed by ParserMagellan.exe from the samples in data/tapelibrary, data/tl2k4k and data/ml6000.
    /// </summary>
    public class TapeLibraryTests : TempFolderTest
    {
        [Fact]
        public void SncTapeLibraryIsParsedWithChannelsNodesAndLuns()
        {
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("tapelibrary")));
            XmlNode library = xml.SelectSingleNode("/SAN/TAPELIBRARIES/TAPELIBRARY");
            Assert.NotNull(library);

            Assert.Equal("Scalar SNC 5100", library.Text("DeviceType"));
            Assert.Equal("10.0.0.8", library.Text("IPAddress"));
            // The subnet mask is collected as hex and written dotted.
            Assert.Equal("255.255.255.0", library.Text("IPSubnet"));
            Assert.Equal("true", library.Text("VPSEnabled"));

            // Two fibre channels. Channel 2 is then checked for fabric, host type, state and its
            // node's port WWN.
            Assert.Equal(2, library.Count("FibreChannelCollection/TapeLibraryFibreChannel"));
            XmlNode fc2 = library.SelectSingleNode("FibreChannelCollection/TapeLibraryFibreChannel[FibreChannelID='2']");
            Assert.Equal("no", fc2.Text("FabricAttached"));
            Assert.Equal("Solaris", fc2.Text("HostTypeShow"));
            Assert.Equal("Offline", fc2.Text("FirmwareState"));
            Assert.Equal("21:00:00:e0:8b:0a:0b:0c", fc2.Text("Nodes/TapeLibraryNode/PortWWN"));
            // Channel 1 lists two nodes, so nodes are kept per channel rather than in one shared
            // list.
            Assert.Equal(2, library.Count("FibreChannelCollection/TapeLibraryFibreChannel[FibreChannelID='1']/Nodes/TapeLibraryNode"));

            // Three LUNs in the device list, each selected by its LunNumber.
            Assert.Equal(3, library.Count("DeviceCollection/TapeLibraryDevice"));
            XmlNode lun1 = library.SelectSingleNode("DeviceCollection/TapeLibraryDevice[LunNumber='1']");
            Assert.Equal("1210001234", lun1.Text("SerialNumber"));
            Assert.Equal("3", lun1.Text("ScSiID"));
            // Each LUN gets the channel of its own map block only.
            Assert.Equal(1, lun1.Count("FibreChannelsAssigned/FibreChannel"));
            Assert.Equal("1", lun1.Text("FibreChannelsAssigned/FibreChannel"));
            // LUN 2 belongs to channel 2, the counterpart of LUN 1 on channel 1.
            Assert.Equal("2", library.Text("DeviceCollection/TapeLibraryDevice[LunNumber='2']/FibreChannelsAssigned/FibreChannel"));
        }

        [Fact]
        public void Tl2k4kLibraryIsParsedWithDrivesAndPorts()
        {
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("tl2k4k")));
            // TL2000/TL4000 output sits under its own collection element, not under TAPELIBRARIES.
            XmlNode library = xml.SelectSingleNode("/SAN/TL2k4kCollection/TL2k4k");
            Assert.NotNull(library);

            Assert.Equal("10A1B2C3", library.Text("SerialNumber"));
            Assert.Equal("10.0.0.9", library.Text("IPAddress"));
            Assert.Equal("ABC1234", library.Text("ServiceTag"));
            Assert.Equal("true", library.Text("NetworkEnabled"));
            Assert.Equal("false", library.Text("DHCPEnabled"));

            // Two drives, each selected by serial number. Its port status and port settings are
            // nested collections under that drive.
            Assert.Equal(2, library.Count("TL2K4KDriveInfoCollection/TL2K4KDriveInfo"));
            XmlNode drive2 = library.SelectSingleNode("TL2K4KDriveInfoCollection/TL2K4KDriveInfo[SerialNumber='1068067890']");
            Assert.Equal("ULT3580-HH5", drive2.Text("ProductID"));
            Assert.Equal("Not Connected", drive2.Text("TL2K4KPortStatusCollection/TL2K4KPortStatusDTO/Status"));
            // The N-port ID is kept as the hex text it is given in, not converted to a number.
            Assert.Equal("0x000000", drive2.Text("TL2K4KPortStatusCollection/TL2K4KPortStatusDTO/NPortID"));
            Assert.Equal("0x02", drive2.Text("TL2K4KPortSettingCollection/TL2K4KPortSetting/LoopID"));
            Assert.Equal("Fixed", drive2.Text("TL2K4KPortSettingCollection/TL2K4KPortSetting/Settings"));
        }

        [Fact]
        public void Ml6000LibrariesAreParsedFromLogAndSncEntries()
        {
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("ml6000")));
            // One zip gives two ML6000 entries, one from the collection log and one from the -snc
            // file.
            Assert.Equal(2, xml.Count("/SAN/ML6000Collection/ML6000"));

            // Ml6000_collection.log carries its address in the text, the -snc entry in its name.
            XmlNode fromLog = xml.SelectSingleNode("/SAN/ML6000Collection/ML6000[IPAddress='10.0.0.6']");
            XmlNode fromSnc = xml.SelectSingleNode("/SAN/ML6000Collection/ML6000[IPAddress='10.0.0.7']");
            Assert.NotNull(fromLog);
            Assert.NotNull(fromSnc);
            // The VPS flag is read per library, and the two entries differ.
            Assert.Equal("false", fromLog.Text("VPSFeatureEnabled"));
            Assert.Equal("true", fromSnc.Text("VPSFeatureEnabled"));

            Assert.Equal(2, fromLog.Count("ML6000Targets/Target"));
            Assert.Equal("Scalar i500", fromLog.Text("ML6000Targets/Target[LUNID='0']/Product"));
            // Controllers are keyed by LUNID. Each one carries its own nodes and link statistics,
            // so the CRC counts differ per controller.
            XmlNode controller0 = fromLog.SelectSingleNode("ML6000FibreChannelControllerCollection/FibreChannelController[LUNID='0']");
            Assert.Equal("true", controller0.Text("FabircAttached"));
            Assert.Equal(2, controller0.Count("ML6000FibreChannelNodes/Node"));
            Assert.Equal("6", controller0.Text("LinkStats/InvalidCRC"));
            Assert.Equal("60", fromLog.Text("ML6000FibreChannelControllerCollection/FibreChannelController[LUNID='1']/LinkStats/InvalidCRC"));
            // Targets of the -snc entry are read the same way as the log's, keyed by LUNID.
            Assert.Equal("Ultrium 4-SCSI", fromSnc.Text("ML6000Targets/Target[LUNID='4']/Product"));

            // Given on its own, the log also carries its address in the text.
            string folder = ProgramRunner.NewTempFolder();
            // The log is copied under its own file name, and its address comes from the text.
            string log = Path.Combine(folder, "Ml6000_collection.log");
            File.Copy(Path.Combine(ChassisSample.Data("ml6000"), "Ml6000_collection.log"), log);
            // Parse is given the log file itself rather than a zip, and the address is still found
            // in the text.
            Assert.Equal("10.0.0.6", ChassisSample.Parse(log).Text("/SAN/ML6000Collection/ML6000/IPAddress"));
        }

        /// <summary>
        /// An "&lt;ip&gt;-snc.txt" entry is classed by its text: library information text there
        /// goes to the TL2000/TL4000 parser, not the SNC one.
        /// </summary>
        [Fact]
        public void SncEntryWithLibraryInformationTextIsParsedAsTl2k4k()
        {
            string folder = ProgramRunner.NewTempFolder();
            // The TL2000 text is copied under an SNC-style name with a different address, so only
            // its content can send it to the TL2000/TL4000 parser.
            File.Copy(Path.Combine(ChassisSample.Data("tl2k4k"), "TapeLibrary_TL2000_10.0.0.9-snc.txt"), Path.Combine(folder, "10.0.0.10-snc.txt"));
            string zip = ChassisSample.Zip(folder);

            XmlDocument xml = ChassisSample.Parse(zip);
            // No SNC library is produced, so the name alone did not pick the SNC parser.
            Assert.Equal(0, xml.Count("/SAN/TAPELIBRARIES/TAPELIBRARY"));
            Assert.Equal("10A1B2C3", xml.Text("/SAN/TL2k4kCollection/TL2k4k/SerialNumber"));
        }

        /// <summary>A tape library CLI text file given to ParserMagellan on its own, not in a zip.</summary>
        [Fact]
        public void PlainSncTextFileIsParsed()
        {
            string folder = ProgramRunner.NewTempFolder();
            // The file keeps its SNC-style name, "<ip>-snc.txt".
            string text = Path.Combine(folder, "10.0.0.8-snc.txt");
            File.Copy(Path.Combine(ChassisSample.Data("tapelibrary"), "10.0.0.8-snc.txt"), text);

            // A plain text path goes to Parse with no zip, and still yields the firmware version
            // and all three LUNs.
            XmlDocument xml = ChassisSample.Parse(text);
            Assert.Equal("4.40.0033", xml.Text("/SAN/TAPELIBRARIES/TAPELIBRARY/FirmwareVersion"));
            Assert.Equal(3, xml.Count("/SAN/TAPELIBRARIES/TAPELIBRARY/DeviceCollection/TapeLibraryDevice"));
        }
    }
}
