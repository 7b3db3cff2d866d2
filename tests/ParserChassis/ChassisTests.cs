/*
 * Runs the parser on sample chassis collections and checks the chassis elements it writes into the
 * SAN XML. Each test builds a zip from a sample data folder with ChassisSample.Zip, parses it with
 * ChassisSample.Parse, selects the single chassis node under its model's collection element and
 * asserts on child values by relative XPath. The VRTX and FX2 tests also pass ReportLinks to Zip,
 * and their Hosts assertions expect exactly the two hosts named there. The last two tests copy the
 * 4.3 sample into a fresh temp folder and change one file before zipping, so the shared sample
 * folder stays as it is.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// Chassis collections (M1000e, VRTX, FX2) parsed by ParserMagellan.exe from the samples in
    /// data/m1000e, data/m1000e43, data/vrtx and data/fx2.
    /// </summary>
    public class ChassisTests : TempFolderTest
    {
        static readonly string[] ReportLinks =
        {
            @"EnclosureBlade_Idrac_10.0.0.21\dsetreport.html",
            @"EnclosureBlade_Windows_10.0.0.22\dsetreport.html"
        };

        [Fact]
        public void M1000eChassisIsParsedIntoTheSanXml()
        {
            // Data resolves the sample folder, Zip packs it and Parse runs the parser and loads
            // its XML. No report links are passed here.
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("m1000e")));
            // M1000e output has its own collection element. NotNull stops the test at a clear
            // point, because every later lookup is relative to this node.
            XmlNode chassis = xml.SelectSingleNode("/SAN/TorritixM1000eChassisCollection/TorritixM1000eChassis");
            Assert.NotNull(chassis);

            Assert.Equal("CMC-LAB1", chassis.Text("ChassisName"));
            Assert.Equal("CH1234A", chassis.Text("ServiceTag"));
            Assert.Equal("10.0.0.5", chassis.Text("IpAddress"));
            Assert.Equal("6.21", chassis.Text("PrimaryCMCFirmwareVersion"));
            Assert.Equal("True", chassis.Text("RegisterCMCDNS"));
            Assert.Equal("1200 W", chassis.Text("EPPAvailPower"));

            // Slots are picked by SlotName rather than by position, so the value checks don't
            // depend on the order the slots are written in.
            Assert.Equal(2, chassis.Count("SwitchSlots/SwitchSlot"));
            XmlNode io2 = chassis.SelectSingleNode("SwitchSlots/SwitchSlot[SlotName='Switch-2']");
            Assert.Equal("Brocade M5424", io2.Text("SwitchName"));
            Assert.Equal("SW0002B", io2.Text("ServiceTag"));
            Assert.Equal("I/O Module A2", io2.Text("DisplayName"));

            Assert.Equal(2, chassis.Count("ChassisSlots/ChassisSlot"));
            // A server slot carries its host name, BIOS and mezzanine card model alongside its
            // service tag, all read for the same slot name.
            XmlNode server1 = chassis.SelectSingleNode("ChassisSlots/ChassisSlot[SlotName='Server-1']");
            Assert.Equal("esx-01.lab.local", server1.Text("HostName"));
            Assert.Equal("SV0001A", server1.Text("ServiceTag"));
            Assert.Equal("2.5.4", server1.Text("BiosVersion"));
            Assert.Equal("QLogic QME2572", server1.Text("MezzCModel"));

            // MacAddress[1] and [2] are 1-based XPath positions, so this also checks that the two
            // BMC addresses are written in this order.
            Assert.Equal(new[] { "00:11:22:33:44:01", "00:11:22:33:44:02" },
                new[] { chassis.Text("MacAddresses/MacAddress[1]/BMCMacAddress"), chassis.Text("MacAddresses/MacAddress[2]/BMCMacAddress") });
            // Five module states in all. Health is then looked up per module name, so a module
            // with a warning is told apart from the healthy ones.
            Assert.Equal(5, chassis.Count("ChassisModulesState/ChassisModuleState"));
            Assert.Equal("Warning", chassis.Text("ChassisModulesState/ChassisModuleState[ModuleName='Server-2']/Health"));
            Assert.Equal("Fan redundancy is lost.", chassis.Text("ActiveErrors/ActiveError[ModuleId='Switch-1']/Message"));
            // The VRTX test expects lower-case units for a sensor of the same name, so each test
            // pins the spelling its own sample gives.
            Assert.Equal("Celsius", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Server-1 Temp']/Units"));
            Assert.Equal("75", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Server-1 Temp']/UpperCritical"));
        }

        [Fact]
        public void VrtxChassisIsParsedWithSharedStorageAndReportHosts()
        {
            // Same steps as the M1000e test, with ReportLinks added. The hosts asserted at the end
            // come from these links.
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("vrtx"), ReportLinks));
            XmlNode chassis = xml.SelectSingleNode("/SAN/TorritixVRTXChassisCollection/TorritixVRTXChassis");
            Assert.NotNull(chassis);

            Assert.Equal("VRTX-LAB", chassis.Text("ChassisName"));
            Assert.Equal("esx-01.lab.local", chassis.Text("ChassisSlots/ChassisSlot[SlotName='Server-1']/HostName"));
            // The controller is selected by its FQDD, because a chassis can list more than one
            // RAID controller.
            Assert.Equal("23.8.10-0061", chassis.Text("Controllers/Controller[FQDD='RAID.ChassisIntegrated.2-1']/FirmwareVersion"));
            Assert.Equal("Raid-1", chassis.Text("VirtualDisks/VirtualDisk[Name='VD-Logs']/Layout"));
            Assert.Equal("T0S2EFGH", chassis.Text("PhysicalDisks/PhysicalDisk[Name='Physical Disk 0:1:1']/SerialNumber"));
            Assert.Equal("win-02", chassis.Text("PCIeAdapterSlots/PCIeAdapterSlot[PCIeSlot='2']/ServerSlotName"));
            // License[2] is the second license of that device (1-based), so the order of licenses
            // within a device matters.
            Assert.Equal("2027-01-31", chassis.Text("DeviceLicenses/DeviceLicense[Device='CMC.Integrated.1']/Licenses/License[2]/Expiration"));
            Assert.Equal("12", chassis.Text("Enclosures/Enclosure[BayId='2']/SlotCount"));
            // getsensorinfo with a table per sensor type: only the Temp rows are sensors, each with
            // its own units; getactiveerrors with alerts under their severity headings.
            Assert.Equal(2, chassis.Count("TemperatureSensors/TemperatureSensor"));
            Assert.Equal("celsius", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Server-1 Temp']/Units"));
            Assert.Equal("75", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Server-1 Temp']/UpperCritical"));
            // Four alerts are gathered across the severity headings of getactiveerrors.
            Assert.Equal(4, chassis.Count("ActiveErrors/ActiveError"));
            // Severity comes from the heading the alert sits under, and is written without the
            // hyphen as "NonCritical".
            Assert.Equal("NonCritical", chassis.Text("ActiveErrors/ActiveError[ModuleId='Server-1']/Severity"));
            Assert.Equal("The storage battery is low.", chassis.Text("ActiveErrors/ActiveError[ModuleId='Server-1']/Message"));

            // The Linux host's report is not in the collection, so only the two linked hosts stay.
            Assert.Equal(2, chassis.Count("Hosts/Host"));
            // A host is found by its IPAddress. Its Type distinguishes the Windows report link
            // from the iDRAC one.
            Assert.Equal("Windows", chassis.Text("Hosts/Host[IPAddress='10.0.0.22']/Type"));
            // iDRAC servers form their own list keyed by Server name, apart from the Hosts taken
            // from the reports.
            Assert.Equal("10.0.0.32", chassis.Text("iDRACServers/iDRACServer[Server='server-2']/IPAddress"));
        }

        [Fact]
        public void Fx2ChassisIsParsedWithLicensesSlotsSnmpAndFilters()
        {
            // FX2 uses the same ReportLinks, so the two hosts asserted below are the same two as
            // in the VRTX test.
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("fx2"), ReportLinks));
            XmlNode chassis = xml.SelectSingleNode("/SAN/TorritixPowerEdgeFX2ChassisCollection/TorritixPowerEdgeFX2Chassis");
            Assert.NotNull(chassis);

            Assert.Equal("FX2-LAB", chassis.Text("ChassisName"));
            Assert.Equal("FX2TAG1", chassis.Text("ServiceTag"));
            // Licenses are grouped per device, and there are two devices here. A device's license
            // is then found under its Device name.
            Assert.Equal(2, chassis.Count("DeviceLicenses/DeviceLicense"));
            Assert.Equal("iDRAC8 Enterprise License", chassis.Text("DeviceLicenses/DeviceLicense[Device='iDRAC.Embedded.1-1']/Licenses/License/LicenseDescription"));
            Assert.Equal("Broadcom 5720", chassis.Text("PCIeSlots/PCIeSlot[PCIeSlot='2']/Name"));
            Assert.Equal("10.0.0.51", chassis.Text("SNMP/SNMPTraps/SNMPTrap[Index='2']/DestinationIPAddress"));
            Assert.Equal("Fan", chassis.Text("EventFilters/EventFilter[Name='FAN001']/SubCategoryDescription"));
            Assert.Equal("Degraded", chassis.Text("Enclosures/Enclosure[BayId='2']/Status"));
            Assert.Equal("21", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Ambient_Temp']/Reading"));
            Assert.Equal("Informational", chassis.Text("ActiveErrors/ActiveError[ModuleId='Chassis']/Severity"));
            Assert.Equal(2, chassis.Count("Hosts/Host"));
            // The report path keeps only the host folder of the link, not the report file name.
            Assert.Equal("EnclosureBlade_Idrac_10.0.0.21", chassis.Text("Hosts/Host[IPAddress='10.0.0.21']/DSETReportPath"));
            Assert.Equal("10.0.0.31", chassis.Text("iDRACServers/iDRACServer[Server='server-1']/IPAddress"));
        }

        /// <summary>
        /// A Lasso.cfg build of 4.3 or older selects M1000eDefs43, which reads getsvctag as a table;
        /// the current definitions do not, so the same chassis text of a 4.10 build gets no slot tags.
        /// </summary>
        [Fact]
        public void M1000eBuild43ChoosesTheOlderDefinitions()
        {
            // The 4.3 sample is parsed unchanged, so its own Lasso.cfg selects the older
            // definitions.
            XmlDocument xml43 = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("m1000e43")));
            XmlNode chassis = xml43.SelectSingleNode("/SAN/TorritixM1000eChassisCollection/TorritixM1000eChassis");
            // Per-slot service tags appear only because the older definitions read getsvctag as a
            // table.
            Assert.Equal("OLDSW01", chassis.Text("SwitchSlots/SwitchSlot[SlotName='Switch-1']/ServiceTag"));
            Assert.Equal("OLDSV02", chassis.Text("ChassisSlots/ChassisSlot[SlotName='Server-2']/ServiceTag"));
            // Both definitions read getsensorinfo's tables per sensor type and the alerts under
            // their severity headings.
            Assert.Equal("5", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Server-1 Temp']/LowerCritical"));
            Assert.Equal("Critical", chassis.Text("ActiveErrors/ActiveError[ModuleId='Server-2']/Severity"));

            // The sample is copied into a new temp folder so that overwriting Lasso.cfg below
            // leaves the shared data folder unchanged.
            string newer = ProgramRunner.NewTempFolder();
            foreach (string file in Directory.GetFiles(ChassisSample.Data("m1000e43")))
                File.Copy(file, Path.Combine(newer, Path.GetFileName(file)));
            // The copied Lasso.cfg is replaced with a 4.10.0 build line. The definitions are
            // chosen as for a build newer than 4.3, which means the version is compared part by
            // part (10 after 3), not as the decimal 4.1. Every other file stays identical, so any
            // difference comes from the definitions.
            File.WriteAllText(Path.Combine(newer, "Lasso.cfg"), "Build Version : 4.10.0\r\n");
            string zip = ChassisSample.Zip(newer);

            XmlDocument xml410 = ChassisSample.Parse(zip);
            chassis = xml410.SelectSingleNode("/SAN/TorritixM1000eChassisCollection/TorritixM1000eChassis");
            // The chassis-level service tag is still read, so only the slot tag reading differs
            // between the two definitions.
            Assert.Equal("OLD4300", chassis.Text("ServiceTag"));
            Assert.Equal("", chassis.Text("SwitchSlots/SwitchSlot[SlotName='Switch-1']/ServiceTag"));
            // Sensor tables and alert headings are read the same way by both definitions, as the
            // summary above states.
            Assert.Equal("OK", chassis.Text("TemperatureSensors/TemperatureSensor[SensorName='Ambient_Temp']/Status"));
            Assert.Equal("Fan redundancy is lost.", chassis.Text("ActiveErrors/ActiveError[ModuleId='Switch-1']/Message"));
        }

        /// <summary>
        /// Without critical alerts, getactiveerrors has no Critical Alerts heading; the Non-Critical
        /// Alerts heading does not start one.
        /// </summary>
        [Fact]
        public void NonCriticalAlertsWithoutCriticalHeadingAreNotCritical()
        {
            // The sample is copied into a fresh folder because the chassis text is edited in place
            // below.
            string folder = ProgramRunner.NewTempFolder();
            foreach (string file in Directory.GetFiles(ChassisSample.Data("m1000e43")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            string chassisFile = Path.Combine(folder, "Chassis_M1000e_10.0.0.6.txt");
            string text = File.ReadAllText(chassisFile);
            // This guards that the sample still holds the exact block, CRLF endings included. If
            // the text changed, the Replace would do nothing and the failure would show up here
            // rather than as a wrong count later.
            Assert.Contains("Critical Alerts\r\nServer-2      The system board voltage is outside of range.\r\nNon-Critical", text);
            // Removes the Critical Alerts heading and its single alert line, and leaves the
            // Non-Critical heading where it was.
            File.WriteAllText(chassisFile, text.Replace("Critical Alerts\r\nServer-2      The system board voltage is outside of range.\r\nNon-Critical", "Non-Critical"));

            XmlNode chassis = ChassisSample.Parse(ChassisSample.Zip(folder)).SelectSingleNode("/SAN/TorritixM1000eChassisCollection/TorritixM1000eChassis");
            // With one alert removed, three alerts remain.
            Assert.Equal(3, chassis.Count("ActiveErrors/ActiveError"));
            // None of the remaining alerts is Critical, so alerts after the Non-Critical heading
            // are not counted under the removed heading.
            Assert.Equal(0, chassis.Count("ActiveErrors/ActiveError[Severity='Critical']"));
            Assert.Equal("NonCritical", chassis.Text("ActiveErrors/ActiveError[ModuleId='Switch-1']/Severity"));
        }
    }
}
