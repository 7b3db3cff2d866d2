using System.IO;
using Xunit;

namespace Program.Tests.StorageCenter
{
    /// <summary>
    /// TaldaVio.exe started as its user does, against the stand-in array.
    /// </summary>
    [Collection("StorageCenter")]
    public class TaldaVioTests : TempFolderTest
    {
        static string Exe { get { return ProgramRunner.Exe("003_StorageCenterAPI", "TaldaVio"); } }
        readonly ArrayCertificates certificates;

        public TaldaVioTests(ArrayCertificates certificates)
        {
            this.certificates = certificates;
        }

        ProgramRunner Run(string arguments, string dir)
        {
            return ProgramRunner.Run(Exe, arguments, dir, certificates.Settings);
        }

        [Fact]
        public void ValidatePrintsTheManagementIpAndTheFirstControllersVersion()
        {
            using (var array = new StandInArray(certificates))
            {
                var run = Run("validate " + array.Host + " Admin Secret1", array.Folder);

                Assert.Equal(0, run.ExitCode);
                Assert.Contains("Login Succeeded.", run.Output);
                Assert.Contains("ManagementIP=192.0.2.40", run.Output);
                Assert.Contains("Version=5.4.2.7", run.Output);
                // The library's messages reach TaldaVio's own log file.
                Assert.Contains("NAME_GETBULK", File.ReadAllText(Path.Combine(array.Folder, "GalnorenDebugLog.log")));
            }
        }

        [Fact]
        public void ALoginTheArrayRefusesOrACertificateNotTrustedFails()
        {
            using (var array = new StandInArray(certificates))
            {
                var wrongPassword = Run("validate " + array.Host + " Admin Secret2", array.Folder);
                Assert.Equal(1, wrongPassword.ExitCode);
                Assert.Contains("Login Failed.", wrongPassword.Output);
                Assert.DoesNotContain("ManagementIP=", wrongPassword.Output);

                var initph = Run("initph " + array.Host + " Guest Secret1 127.0.0.1 8088 AllTables", array.Folder);
                Assert.Equal(1, initph.ExitCode);
                Assert.Contains("Status=Failed", initph.Output);

                // Without the CA in its store the client refuses the array's certificate.
                string otherHome = Path.Combine(array.Folder, "otherhome");
                Directory.CreateDirectory(otherHome);
                var untrusted = ProgramRunner.Run(Exe, "validate " + array.Host + " Admin Secret1", array.Folder,
                    new System.Collections.Generic.Dictionary<string, string> { { "HOME", otherHome }, { "XDG_CONFIG_HOME", Path.Combine(otherHome, ".config") } });
                Assert.Equal(1, untrusted.ExitCode);
                Assert.Contains("Login Failed.", untrusted.Output);
            }
        }

        /// <summary>
        /// "AllTables" is compared case-sensitively: any other text sends the log only.
        /// </summary>
        [Theory]
        [InlineData("AllTables", "ALLTABLE", "Status=PhoneHomeAllTables Succeeded")]
        [InlineData("alltables", "LOG", "Status=PhoneHomeLog Succeeded")]
        public void InitPhSendsThePhoneHomeToTheWebServerAndPutsTheOldValuesBack(string collect, string category, string status)
        {
            using (var array = new StandInArray(certificates))
            {
                var run = Run("initph " + array.Host + " Admin Secret1 127.0.0.1 8088 " + collect, array.Folder);

                Assert.Equal(0, run.ExitCode);
                Assert.Contains("ManagementIP=192.0.2.40", run.Output);
                Assert.Contains("ControllerSN=20411", run.Output);
                Assert.Contains("AltPhoneHomeIPAddr=198.51.100.7", run.Output);
                Assert.Contains("AltPhHomeIPPort=443", run.Output);
                Assert.Contains("UseAltPhHomeIPAddr=False", run.Output);
                Assert.Contains("UsePhHomeProxy=True", run.Output);
                Assert.Contains(status, run.Output);
                var sends = array.Records("PhoneHome");
                Assert.Equal(1, sends.Count);
                Assert.Equal(category, sends[0]["Category"].InnerText);
                Assert.Equal("127.0.0.1:8088", sends[0]["Destination"].InnerText);
                Assert.Equal("0", array.Value("MCValues", "UseAltPhHomeIPAddr"));
                Assert.Equal("198.51.100.7", array.Value("MCValues", "AltPhHomeIPAddr"));
                Assert.Equal("443", array.Value("MCValues", "AltPhHomeIPPort"));
                Assert.Equal("1", array.Value("MCValues", "UsePhHomeProxy"));
            }
        }

        [Fact]
        public void ResetMcWritesTheFourValuesAndLeavesTheOthers()
        {
            using (var array = new StandInArray(certificates))
            {
                var run = Run("resetmc " + array.Host + " Admin Secret1 127.0.0.5 9000 true false", array.Folder);

                Assert.Equal(0, run.ExitCode);
                Assert.Equal("1", array.Value("MCValues", "UseAltPhHomeIPAddr"));
                Assert.Equal("127.0.0.5", array.Value("MCValues", "AltPhHomeIPAddr"));
                Assert.Equal("9000", array.Value("MCValues", "AltPhHomeIPPort"));
                Assert.Equal("0", array.Value("MCValues", "UsePhHomeProxy"));
                Assert.Equal("1", array.Value("MCValues", "DisallowNonSSL"));

                var refused = Run("resetmc " + array.Host + " Admin Wrong 127.0.0.6 9001 false false", array.Folder);
                Assert.Equal(1, refused.ExitCode);
                Assert.Equal("127.0.0.5", array.Value("MCValues", "AltPhHomeIPAddr"));
            }
        }

        [Theory]
        [InlineData("", 1, "Usage :")]
        [InlineData("validate localhost:1 Admin", 10, "validate: Not enough arguments")]
        [InlineData("initph localhost:1 Admin Secret1 127.0.0.1 80", 10, "initph: Not enough arguments")]
        [InlineData("initph localhost:1 Admin Secret1 127.0.0.1 http AllTables", 10, "Port Number entered is not proper")]
        [InlineData("resetmc localhost:1 Admin Secret1 127.0.0.1 80 yes false", 10, "Please enter true or false for the 4th Argument")]
        [InlineData("resetmc localhost:1 Admin Secret1 127.0.0.1 80 true 1", 10, "Please enter true or false for the 6th Argument")]
        [InlineData("status localhost:1 Admin Secret1", 100, "Unrecognized Command.")]
        public void ArgumentMistakesEndWithTheirExitCode(string arguments, int exitCode, string message)
        {
            string dir = ProgramRunner.NewTempFolder();
            var run = ProgramRunner.Run(Exe, arguments, dir);

            Assert.Equal(exitCode, run.ExitCode);
            Assert.Contains(message, run.Output);
        }
    }
}
