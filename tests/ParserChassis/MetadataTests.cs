/*
 * Runs the parser on metadata samples and checks the collection stamp and the client profile at
 * the root of the SAN XML. The first test reads the stamp and the profile from the ini sample. The
 * second shows that the Lasso collection XML fills the profile alone, but gives way to collect.ini
 * once both files are zipped together. The third writes an exclude list beside the zip. There, an
 * excluded Lasso.cfg drops the stamp while collect.ini still fills the profile, which shows which
 * file each part comes from.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Program.Tests.ParserChassis
{
    /// <summary>
    /// Collection metadata (collect.ini, the Lasso collection XML, Lasso.cfg and the exclude list
    /// beside the zip) parsed by ParserMagellan.exe from data/metadata_ini and data/metadata_lasso.
    /// </summary>
    public class MetadataTests : TempFolderTest
    {
        [Fact]
        public void CollectIniAndLassoCfgFillTheClientProfileAndCollectionStamp()
        {
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("metadata_ini")));

            // Date, time and build come from Lasso.cfg. Excluding that file in the last test
            // removes the date and the build.
            Assert.Equal("12/01/2026", xml.Text("/SAN/CollectionDate"));
            Assert.Equal("10:30:15", xml.Text("/SAN/CollectionTime"));
            Assert.Equal("4.5.2", xml.Text("/SAN/BuildVersion"));

            XmlNode profile = xml.SelectSingleNode("/SAN/ClientProfile");
            Assert.Equal("Acme Storage Lab", profile.Text("Name"));
            Assert.Equal("1 Main Street", profile.Text("Address1"));
            Assert.Equal("Springfield", profile.Text("City"));
            Assert.Equal("62701", profile.Text("Zip"));
            Assert.Equal("SR-4711", profile.Text("DeltaSrNumber"));
            // Customer contacts and Torritix contacts are written as separate lists, each looked
            // up by its Name.
            Assert.Equal(2, profile.Count("Contacts/Contact"));
            Assert.Equal("Mobile", profile.Text("Contacts/Contact[Name='Jo Smith']/AltType"));
            Assert.Equal("al@example.com", profile.Text("Contacts/Contact[Name='Al Jones']/Email"));
            Assert.Equal("Field Engineer", profile.Text("TorritixContacts/TorritixContact[Name='Pat Lee']/Position"));
        }

        /// <summary>
        /// The Lasso collection XML fills the profile only when there is no collect.ini.
        /// </summary>
        [Fact]
        public void LassoXmlIsReadOnlyWithoutCollectIni()
        {
            XmlDocument xml = ChassisSample.Parse(ChassisSample.Zip(ChassisSample.Data("metadata_lasso")));
            XmlNode profile = xml.SelectSingleNode("/SAN/ClientProfile");
            Assert.Equal("Globex Corp", profile.Text("Name"));
            Assert.Equal("Portsmouth", profile.Text("City"));
            Assert.Equal(2, profile.Count("Contacts/Contact"));
            Assert.Equal("555-0500", profile.Text("Contacts/Contact[Name='Mindy Simmons']/Number"));
            // The build is read here too, this time from the Lasso sample's files.
            Assert.Equal("4.3.1", xml.Text("/SAN/BuildVersion"));

            string both = ProgramRunner.NewTempFolder();
            // Only these two files are copied, so the profile below shows which source wins when
            // both are present.
            File.Copy(Path.Combine(ChassisSample.Data("metadata_ini"), "collect.ini"), Path.Combine(both, "collect.ini"));
            File.Copy(Path.Combine(ChassisSample.Data("metadata_lasso"), "Lasso_Acme_Collect_20261201_1030.xml"), Path.Combine(both, "Lasso_Acme_Collect_20261201_1030.xml"));
            string zip = ChassisSample.Zip(both);

            profile = ChassisSample.Parse(zip).SelectSingleNode("/SAN/ClientProfile");
            // The name from collect.ini wins over the Lasso XML.
            Assert.Equal("Acme Storage Lab", profile.Text("Name"));
            // Still two contacts, not four, so the two contact lists are not combined.
            Assert.Equal(2, profile.Count("Contacts/Contact"));
        }

        /// <summary>Entries named in Parser_Exclude_List.txt beside the zip are skipped.</summary>
        [Fact]
        public void ExcludeListBesideTheZipSkipsItsEntries()
        {
            string zip = ChassisSample.Zip(ChassisSample.Data("metadata_ini"));
            // The exclude list lives in the zip's folder, not inside the zip, and holds one entry
            // name per line.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(zip), "Parser_Exclude_List.txt"), "Lasso.cfg\r\n");

            XmlDocument xml = ChassisSample.Parse(zip);
            // Asserted as Null, not as empty text: an excluded entry leaves no stamp elements at
            // all.
            Assert.Null(xml.SelectSingleNode("/SAN/CollectionDate"));
            Assert.Null(xml.SelectSingleNode("/SAN/BuildVersion"));
            Assert.Equal("Acme Storage Lab", xml.Text("/SAN/ClientProfile/Name"));
        }
    }
}
