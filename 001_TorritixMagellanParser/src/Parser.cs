/*
 * Drives one parse run of a collected storage-network capture. A caller's ProcessFile records the
 * output, log and IP-stripping settings once OpenFile accepts the input. ProcessFileType then
 * picks a progress maximum by the detected FileType and hands over to ParseFile, or to
 * ZipController for archives. All progress, status and error traffic goes through the
 * OnUpdateProgress overloads, which raise ProgressUpdated for a listening form and append any
 * message text to the parser log file. The instance holds the whole run's state (definition
 * documents, section lists, lookup tables and the SANDTO that gathers results), and
 * ParseCompletion ends a run by cleaning up, saving, signalling completion and deleting the
 * per-instance unzip folder.
 */
using System;

using System.IO;

using System.Text;

using System.Diagnostics;

using System.Reflection;

using System.Text.RegularExpressions;

using System.Collections;

using System.Collections.Generic;

using System.Windows.Forms;

using System.Xml;


using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    #region Parser

    /// <summary>

    /// this is the controller for the parsing.

    /// </summary>

    public partial class Parser : IParser
    {
        #region member variables

        /// <summary>
        /// Progress-bar maxima. ProcessFileType passes one of these to SetProgressMaximum according
        /// to the file type, so a listener can size its bar before ParseFile starts; SPA_WEIGHT at
        /// 140 against SPB_WEIGHT at 40 gives an A capture a bar three and a half times as long as
        /// a B capture.
        /// </summary>
        private const int ETHERNETSWITCH_WEIGHT = 80;

        private const int CISCOETHERNETSWITCH_WEIGHT = 80;

        private const int TAPELIBRARY_WEIGHT = 30;

        private const int CISCO_WEIGHT = 30;

        private const int SPA_WEIGHT = 140;

        private const int SPB_WEIGHT = 40;

        private const int SWITCH_WEIGHT = 80;

        private const int HOST_WEIGHT = 60;

        private const int MD3000_WEIGHT = 140;

        private const int NX4_WEIGHT = 140;

        private const int EQL_WEIGHT = 140;

        public const string ACCESS_RULES = "AccessRules";

        public const string SC_LOOP_CONST = "StorageContainerLoop";

        /// <summary>
        /// Raised from the full OnUpdateProgress overload with a fresh ParserEventArgs on each
        /// call; even with no subscriber, any call that carries message text still writes that text
        /// to the log file.
        /// </summary>
        public event EventHandler<ParserEventArgs> ProgressUpdated;



        /// <summary>
        /// Taken from the caller's flag on each ProcessFile call rather than in the constructor, so
        /// it is false until a run starts.
        /// </summary>
        private bool STRIPIPADDRESS; // controls to strip the ipaddresses or not

        /// <summary>
        /// Two AutoResetEvents built unsignalled by the constructor; each Set releases exactly one
        /// waiter and then the handle resets itself.
        /// </summary>
        private System.Threading.WaitHandle[] waitHandles;

        //member variables

        private XmlDocument m_xmlGalvevikDefs;

        private XmlDocument m_xmlMcDataDefs;

        private XmlDocument m_xmlMcDataBladeDefs;

        private ArrayList m_alSwitchSections;

        private Hashtable m_objHashMcDataPortCfg;

        private Hashtable m_objHashMcDataFRUInfo;

        private Hashtable m_objHashMcDataPortStateInfo;

        private Hashtable m_objHashMcDataPortInfo;

        private Hashtable m_objHashMcDataPortTechnology;

        private Hashtable m_objHashMcDataBladePortCfg;

        private Hashtable m_objHashMcDataBladeTopology;

        private Hashtable m_objHashMcDataBladeDonor;

        private SwitchDTO m_objSwitch;

        private SwitchDTO m_objSysSwitch;

        private SwitchCfgDTO m_objSwitchCfg;

        private Hashtable m_objAliasHash;

        private string m_strSwitchIP;

        private List<SwitchDTO> m_oSwitchCollection;

        private List<SwitchBladeDTO> m_oSwitchBladeCollection;

        private ArrayList m_alEthernetSwitchSections;

        private XmlDocument m_xmlPCEthernetDefs;

        private ArrayList m_alForce10Sections;

        private XmlDocument m_xmlForce10Defs;

        private XmlDocument m_xmlWirelessControllerDefs;

        private ArrayList m_alWirelessControllerSections;

        private XmlDocument m_xmlCiscoEthernetDefs;

        private XmlDocument m_xmlTapeLibraryDefs;

        private XmlDocument m_xmlTL2k4kDefs;

        private ArrayList m_alTL2k4kSections;

        private ArrayList m_alTapeLibrarySections;

        private XmlDocument m_xmlCiscoDefs;

        private XmlDocument m_xmlML6000Defs;

        private ArrayList m_alML6000Sections;

        private SANDTO m_objSAN;

        private ArrayDTO m_objArray;

        private CelerraDTO m_objCelerra;

        private HostDTO m_objHost;

        private XmlDocument m_xmlGetAllDefs;

        private XmlDocument m_xmlSPConfDefs;

        private ArrayList m_alSPConfigSections;

        private Hashtable m_htSPConfigSectionRange;

        private XmlDocument m_xmlHostDefs;

        private StringBuilder m_bldrEntireFile;

        private ArrayList m_alGetAllSections;

        private ArrayList m_alHostSections;

        private FileType m_enumCurrentFile;

        /// <summary>
        /// ProcessFileType sets m_isZip for ZIP input and m_isArray for A and B captures; the
        /// constructor starts both at false.
        /// </summary>
        private bool m_isZip;

        private bool m_isArray;

        private bool m_isCelerra;

        private Hashtable m_hashDisksLuns;

        private Unzipper m_oUnzipper;

        private StringBuilder m_bldrLogFile;

        private StringBuilder m_bldrCelLogFile;

        private XmlDocument m_xmlLassoDoc;

        private XmlDocument m_xmlLassoDefs;

        private ArrayList m_alLassoDefs;

        private string m_strML6000IPAddress;

        private List<StringBuilder> m_listBldrSPLogs;

        private List<StringBuilder> m_listBldrCelSPLogs;

        private StringBuilder m_bldriSCSILogs;

        private StringBuilder m_bldrCeliSCSILogs;

        private XmlDocument m_xmlMD3000V2Defs;

        private XmlDocument m_xmlEQLDefs;

        private XmlDocument m_xmlNonRenrilioHostDefs;

        private XmlDocument m_xmlNonRENRILIOVsphereHostsDefs;

        private XmlDocument m_xmlM1000eDefs;

        private XmlDocument m_xmlVRTXDefs;

        private XmlDocument m_xmlPowerEdge_FX2Defs;

        private List<string> m_listEQLSections;

        private List<string> m_listNonRENRILIOHostSections;

        private ArrayList m_listNonRENRILIOVsphereHostsSections;

        private ArrayList m_lNASDeviceSections;

        private XmlDocument m_xmlNASDeviceDefs;

        private bool m_bThread1Flag;

        private bool m_bThread2Flag;

        private bool m_bThreadFlag;

        private XmlDocument m_xmlGalnorenDefs;

        private XmlDocument m_xmlPowerConnectFCoEDefs;

        private XmlDocument m_xmlNexusSwitchDefs;

        private XmlDocument m_xmlSCVMMDefs;

        private XmlDocument oXmlDoc;


        /// <summary>
        /// Plain read and write of m_bThreadFlag with no locking; the field starts false.
        /// </summary>
        public bool ThreadFlag
        {
            get { return this.m_bThreadFlag; }
            set { this.m_bThreadFlag = value; }
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so the constructor can build
        /// FILEPATH, LOGPATH and UNZIPPATH under this folder, for example
        /// &lt;temp&gt;\Wrangler\LOGS.
        /// </summary>
        public string TEMPDIRECTORY = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Wrangler");

        /// <summary>
        /// Default output target until ProcessFile replaces it; OnUpdateProgress reports only its
        /// directory part, which for this bare default name is an empty string.
        /// </summary>
        public string WRANGLEROUTPUTDIR = "Wrangler Output";

        /// <summary>
        /// The constructor fills FILEPATH, LOGPATH and UNZIPPATH; both ProcessFile overloads then
        /// replace LOGPATH, and the four-argument one without a log path replaces FILEPATH as well.
        /// </summary>
        public string FILEPATH = String.Empty;

        /// <summary>
        /// Sent as CurrentFileName with every event and used as the source of warnings; it stays
        /// "Unknown" unless reassigned.
        /// </summary>
        public string COLLECTIONPATH = "Unknown";

        public string LOGPATH = String.Empty;

        public string UNZIPPATH = String.Empty;

        /// <summary>
        /// Joined to LOGPATH by WriteToLog and both ProcessFile overloads; the overload taking a
        /// log path deletes this file first, so each interactive run starts a new log.
        /// </summary>
        private string m_LOGFILENAME = "Parser.log";

        private bool m_boolPersistRawFile = true;

        private string NOT_AVAILIABLE = "Not Available";

        private List<MD3kV2HostGroupsInfoDTO> tempHostGroupsDTO = new List<MD3kV2HostGroupsInfoDTO>();

        #endregion

        #region Initialization And Events

        /// <summary>

        /// this is the constructor used to Create an instance

        /// </summary>

        public Parser()
        {
            // Both handles start unsignalled, so a WaitOne or WaitAll on them blocks until
            // something calls Set.
            this.waitHandles = new System.Threading.WaitHandle[2];
            this.waitHandles[0] = new System.Threading.AutoResetEvent(false);
            this.waitHandles[1] = new System.Threading.AutoResetEvent(false);

            this.FILEPATH = System.IO.Path.Combine(TEMPDIRECTORY, "RawFiles");

            this.LOGPATH = System.IO.Path.Combine(TEMPDIRECTORY, "LOGS");

            // The GUID suffix gives each Parser its own extraction folder, such as
            // <temp>\Wrangler\_<guid>, which ParseCompletion deletes recursively at the end of a
            // run.
            this.UNZIPPATH = System.IO.Path.Combine(TEMPDIRECTORY, "_" + System.Guid.NewGuid());

            this.m_objSAN = new SANDTO();
            // Stamped once per instance; the value is "unknown" when the assembly version cannot
            // be read.
            this.m_objSAN.ParserVersion = this.GetAppVersion();
            this.m_objArray = new ArrayDTO();
            this.m_objCelerra = new CelerraDTO();

            this.m_xmlGetAllDefs = new XmlDocument();

            this.m_xmlSPConfDefs = new XmlDocument();

            this.m_xmlHostDefs = new XmlDocument();

            this.m_bldrEntireFile = new StringBuilder();

            this.m_alGetAllSections = new ArrayList();

            this.m_alSPConfigSections = new ArrayList();

            this.m_htSPConfigSectionRange = new Hashtable();

            this.m_alHostSections = new ArrayList();

            this.m_hashDisksLuns = new Hashtable();

            this.m_isZip = false;

            this.m_isArray = false;

            this.m_isCelerra = false;

            this.m_objSAN.WranglerVersion = "Version 2";

            this.m_bldrLogFile = new StringBuilder();

            this.m_bldrCelLogFile = new StringBuilder();

            this.m_alSwitchSections = new ArrayList();

            this.m_xmlMcDataDefs = new XmlDocument();

            this.m_xmlMcDataBladeDefs = new XmlDocument();

            this.m_objSwitch = new SwitchDTO();

            this.m_objSysSwitch = new SwitchDTO();

            this.m_objHashMcDataBladePortCfg = new Hashtable();

            this.m_objHashMcDataBladeTopology = new Hashtable();

            this.m_objHashMcDataBladeDonor = new Hashtable();

            this.m_objHashMcDataPortCfg = new Hashtable();

            this.m_objHashMcDataFRUInfo = new Hashtable();

            this.m_objHashMcDataPortStateInfo = new Hashtable();

            this.m_objHashMcDataPortInfo = new Hashtable();

            this.m_objHashMcDataPortTechnology = new Hashtable();

            this.m_xmlGalvevikDefs = new XmlDocument();

            this.m_objSwitchCfg = new SwitchCfgDTO();

            this.m_strSwitchIP = "Unknown";

            this.m_oSwitchCollection = new List<SwitchDTO>();

            this.m_oSwitchBladeCollection = new List<SwitchBladeDTO>();

            this.m_alEthernetSwitchSections = new ArrayList();

            this.m_xmlPCEthernetDefs = new XmlDocument();

            this.m_alForce10Sections = new ArrayList();

            this.m_xmlForce10Defs = new XmlDocument();

            this.m_xmlCiscoEthernetDefs = new XmlDocument();

            this.m_xmlPowerConnectFCoEDefs = new XmlDocument();

            this.m_xmlTapeLibraryDefs = new XmlDocument();

            this.m_alTapeLibrarySections = new ArrayList();

            this.m_xmlTL2k4kDefs = new XmlDocument();

            this.m_alTL2k4kSections = new ArrayList();

            this.m_xmlCiscoDefs = new XmlDocument();

            this.m_xmlLassoDoc = new XmlDocument();

            this.m_xmlLassoDefs = new XmlDocument();

            this.m_alLassoDefs = new ArrayList();

            this.m_xmlML6000Defs = new XmlDocument();

            this.m_alML6000Sections = new ArrayList();

            this.m_strML6000IPAddress = "";

            this.m_listBldrSPLogs = new List<StringBuilder>();

            this.m_listBldrCelSPLogs = new List<StringBuilder>();

            this.m_bldriSCSILogs = new StringBuilder();

            this.m_bldrCeliSCSILogs = new StringBuilder();

            // Only TEMPDIRECTORY and LOGPATH are created on disk here; FILEPATH and UNZIPPATH are
            // not created by the constructor.
            if (!System.IO.Directory.Exists(TEMPDIRECTORY))

                System.IO.Directory.CreateDirectory(TEMPDIRECTORY);

            if (!Directory.Exists(LOGPATH))

                Directory.CreateDirectory(LOGPATH);





            this.m_xmlMD3000V2Defs = new XmlDocument();

            this.m_xmlEQLDefs = new XmlDocument();

            this.m_xmlNonRenrilioHostDefs = new XmlDocument();

            this.m_xmlNonRENRILIOVsphereHostsDefs = new XmlDocument();

            this.m_xmlM1000eDefs = new XmlDocument();

            this.m_listEQLSections = new List<string>();

            this.m_listNonRENRILIOHostSections = new List<string>();

            this.m_listNonRENRILIOVsphereHostsSections = new ArrayList();

            this.m_bldrEntireFile = new StringBuilder();

            this.m_lNASDeviceSections = new ArrayList();

            this.m_xmlNASDeviceDefs = new XmlDocument();

            this.m_xmlGalnorenDefs = new XmlDocument();

            this.m_xmlWirelessControllerDefs = new XmlDocument();


        }

        /// <summary>

        /// return the app version from the assembly

        /// </summary>

        /// <returns>the version</returns>

        private string GetAppVersion()
        {
            try
            {
                // Uses the assembly that defines the runtime type of this object and reads the
                // version from that file's metadata; any failure is printed, reported as an Error,
                // and the method falls through to "unknown".
                string assemblyLocation = System.Reflection.Assembly.GetAssembly(this.GetType()).Location;

                AssemblyName an = AssemblyName.GetAssemblyName(assemblyLocation);

                return an.Version.ToString();
            }
            catch (Exception e)
            {
                System.Console.Write("Exception occurred.. : " + e.Message);
                WriteToListView(ParserEventArgs.MessageTypes.Error, e.Message, "Not able to find Parser version");

            }

            return "unknown";

        }

        private string GetCollectionDate()
        {

            try
            {
                // Returns null when the Lasso.cfg text is empty, or when reading it throws, in
                // which case a Warning names the problem.
                if (m_oUnzipper.LassoCFG.Length > 0)
                {
                    // Matches "collection date", one whitespace-free token, then captures the rest
                    // of that line; '.' stops at a newline and Trim drops a trailing carriage
                    // return, so "collection date : value text" yields "value text".
                    Regex mrxSpConfLine = new Regex(@"collection\s+date\s+\S+\s+(.*)", RegexOptions.IgnoreCase);

                    Match m = mrxSpConfLine.Match(m_oUnzipper.LassoCFG.ToString());

                    // A failed Match still has Groups[1], holding an empty value, so text with no
                    // matching line returns an empty string, not null.
                    return m.Groups[1].ToString().Trim();

                }

            }

            catch (Exception e)
            {
                WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing Collection Date from Lasso.cfg.  " + e.Message, this.COLLECTIONPATH);


            }
            return null;
        }

        private string GetCollectionTime()
        {

            try
            {
                // Same contract as GetCollectionDate: null for empty text or a failure, an empty
                // string when no line matches, otherwise the trimmed rest of the first "collection
                // time" line after one token.
                if (m_oUnzipper.LassoCFG.Length > 0)
                {
                    Regex mrxSpConfLine = new Regex(@"collection\s+time\s+\S+\s+(.*)", RegexOptions.IgnoreCase);

                    Match m = mrxSpConfLine.Match(m_oUnzipper.LassoCFG.ToString());

                    return m.Groups[1].ToString().Trim();

                }

            }

            catch (Exception e)
            {
                WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing Collection Time from Lasso.cfg.  " + e.Message, this.COLLECTIONPATH);


            }
            return null;
        }

        private string GetBuildVersion()
        {

            try
            {
                if (m_oUnzipper.LassoCFG.Length > 0)
                {
                    // The pattern is unanchored and case-insensitive, so the first "version"
                    // anywhere in the text that is followed by a token and more text on the same
                    // line supplies the value; null and empty-string cases match
                    // GetCollectionDate.
                    Regex mrxSpConfLine = new Regex(@"version\s+\S+\s+(.*)", RegexOptions.IgnoreCase);

                    Match m = mrxSpConfLine.Match(m_oUnzipper.LassoCFG.ToString());

                    return m.Groups[1].ToString().Trim();

                }

            }

            catch (Exception e)
            {
                WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing Build Version from Lasso.cfg.  " + e.Message, this.COLLECTIONPATH);


            }
            return null;
        }

        #region fire events

        /// <summary>
        /// The six short overloads fill the fields they do not take with defaults (null SAN and
        /// text, maximum 0, Status type, not enabled) and delegate to the full overload.
        /// </summary>
        private void OnUpdateProgress(ParserEventArgs.FormAction action)
        {

            OnUpdateProgress(action, null, 0, null, ParserEventArgs.MessageTypes.Status, null, false);

        }

        private void OnUpdateProgress(ParserEventArgs.FormAction action, ParserEventArgs.MessageTypes messageType, string message, string source)
        {

            OnUpdateProgress(action, null, 0, message, messageType, source, false);

        }

        private void OnUpdateProgress(ParserEventArgs.FormAction action, string message)
        {

            OnUpdateProgress(action, null, 0, message, ParserEventArgs.MessageTypes.Status, null, false);

        }

        private void OnUpdateProgress(ParserEventArgs.FormAction action, SANDTO san)
        {

            OnUpdateProgress(action, san, 0, null, ParserEventArgs.MessageTypes.Status, null, false);

        }

        private void OnUpdateProgress(ParserEventArgs.FormAction action, bool isEnabled)
        {

            OnUpdateProgress(action, null, 0, null, ParserEventArgs.MessageTypes.Status, null, isEnabled);

        }

        private void OnUpdateProgress(ParserEventArgs.FormAction action, int progressMaximum)
        {

            OnUpdateProgress(action, null, progressMaximum, null, ParserEventArgs.MessageTypes.Status, null, false);

        }

        /// <summary>
        /// Builds a fresh ParserEventArgs for each call and raises ProgressUpdated on the calling
        /// thread; CurrentOutputFolder is the directory part of WRANGLEROUTPUTDIR, so
        /// C:\Out\run1.xml reports C:\Out.
        /// </summary>
        private void OnUpdateProgress(ParserEventArgs.FormAction action, SANDTO san, int progressMaximum, string message, ParserEventArgs.MessageTypes messageType, string source, bool isEnabled)
        {

            if (ProgressUpdated != null)
            {
                ParserEventArgs args = new ParserEventArgs();

                args.Action = action;

                args.ParsedSAN = san;

                args.ProgressMaximum = progressMaximum;

                args.Message = message;

                args.MessageType = messageType;

                args.Source = source;

                args.IsEnabled = isEnabled;

                args.CurrentFileName = this.COLLECTIONPATH;

                args.CurrentOutputFolder = System.IO.Path.GetDirectoryName(this.WRANGLEROUTPUTDIR);

                ProgressUpdated(this, args);

            }

            // Any message is also appended to the log, whether or not anyone listens, except for
            // ParsingComplete; calls without text, such as progress steps and button changes,
            // write nothing.
            if (message != null && action != ParserEventArgs.FormAction.ParsingComplete) WriteToLog(message);

        }

        /// <summary>

        /// this resets the progress bar

        /// </summary>

        private void ResetProgress()
        {

            this.OnUpdateProgress(ParserEventArgs.FormAction.ResetProgress);

        }

        /// <summary>

        /// this updates the value of the progress bar. It checks to see if we are at

        /// the max value, if not, we increment the progress bar.

        /// </summary>

        private void UpdateProgress()
        {

            // Raises a single UpdateProgress event carrying no message, so nothing reaches the
            // log.
            this.OnUpdateProgress(ParserEventArgs.FormAction.UpdateProgress);

        }

        /// <summary>

        /// set the progress bars maximum value

        /// </summary>

        /// <param name="progressMaximum">the maximum value</param>

        private void SetProgressMaximum(int progressMaximum)
        {

            this.OnUpdateProgress(ParserEventArgs.FormAction.SetProgressMaximum, progressMaximum);

        }

        /// <summary>
        /// this is used as the logging mechanism right now.  I am not
        /// sure how much logging we will need to do.  For now we will
        /// just log any exceptions
        /// </summary>
        /// <param name="messageType">the type of error to be written</param>
        /// <param name="message">the error message from the exception</param>
        /// <param name="source">the method that called the error</param>
        private void WriteToListView(ParserEventArgs.MessageTypes messageType, string message, string source)
        {

            // Because the message is non-null, every list-view entry is also written to the log
            // file.
            this.OnUpdateProgress(ParserEventArgs.FormAction.WriteToListView, messageType, message, source);

        }

        /// <summary>
        /// Sets an Int32 port property from its text. A value that is not a number is reported
        /// and the property is left unset.
        /// </summary>
        private void SetPortInt32Value(PropertyInfo property, object port, string value)
        {
            int intValue;
            // int.TryParse follows the current culture and rejects out-of-range text: "12" sets
            // 12, while "n/a" or "3000000000" raise a Warning and leave the property at its old
            // value.
            if (int.TryParse(value, out intValue))
                property.SetValue(port, intValue, null);
            else
                WriteToListView(ParserEventArgs.MessageTypes.Warning, "An invalid port value was skipped. Property Name = " + property.Name + ",  Value = " + value, COLLECTIONPATH);
        }

        /// <summary>
        /// The first 100 characters of a block, or the whole block when it is shorter: the
        /// heading area in which an enclosure's name is looked for.
        /// </summary>
        private static string BlockHeading(StringBuilder block)
        {
            // Math.Min keeps ToString inside the buffer: a 250-character block gives its first 100
            // characters, a 40-character block all 40, and an empty block an empty string.
            return block.ToString(0, Math.Min(100, block.Length));
        }

        /// <summary>
        /// Whether a host file's text holds the IP address with no digit before it, so not as the
        /// end of a longer number, and with the pattern follow right after it.
        /// </summary>
        private static bool HostTextHasIP(string text, string ip, string follow)
        {
            return Regex.IsMatch(text, @"(?<!\d)" + Regex.Escape(ip) + follow);
        }

        /// <summary>

        /// this is used to report status on the bottom textbox

        /// </summary>

        /// <param name="message">the message that should be displayed</param>

        private void WriteToStatusBar(string message)
        {

            // Status text is logged as well, which is how ProcessFile's "Collection to Parse" and
            // strip-setting lines become the first entries of a new log.
            this.OnUpdateProgress(ParserEventArgs.FormAction.WriteToStatusBar, message);

        }

        /// <summary>

        /// this sets the browse button to true or false

        /// </summary>

        /// <param name="isEnabled">true if the button is enabled,

        /// false if the button is disabled</param>

        private void SetButtonState(bool isEnabled)
        {

            // Sends no message, so button state changes are not logged.
            this.OnUpdateProgress(ParserEventArgs.FormAction.SetButtonState, isEnabled);

        }

        /// <summary>

        /// this is called when the parsing is complete

        /// </summary>

        private void ParsingComplete(SANDTO san)
        {

            // ParsingComplete is the one action whose message the log skips; this call carries
            // none and hands the finished SANDTO to the listener.
            this.OnUpdateProgress(ParserEventArgs.FormAction.ParsingComplete, san);

        }

        /// <summary>

        /// this is for sending a message to the user through the form

        /// </summary>

        /// <param name="message">the message to be displayed</param>

        private void ShowMessageBox(string message)
        {

            // The message is also appended to the log file.
            this.OnUpdateProgress(ParserEventArgs.FormAction.ShowMessageBox, message);

        }

        /// <summary>

        /// this is where we do our exceptions logging. In the production version this class

        /// should be taken out as well and just a textbox used to display the results.

        /// </summary>

        /// <param name="message">the exceptions message object</param>

        private void WriteToLog(string message)
        {

            // The lock stops appends from several threads from interleaving in the shared log
            // file; each call opens, writes and closes the file, so nothing is held open between
            // messages.
            lock (m_LockObject)
            {

                using (TextWriter tw = File.AppendText(System.IO.Path.Combine(this.LOGPATH, this.m_LOGFILENAME)))
                {
                    this.Log(message, tw);

                    tw.Close();
                }

            }

        }

        public void Log(string logMessage, TextWriter w)
        {

            // WriteLine substitutes the message for {0} as an argument, so braces inside the
            // message print as they are; the local time stamp is part of the format text.
            w.WriteLine("[" + DateTime.Now.ToString() + "]: {0}", logMessage);

            w.WriteLine("---------------------------------------------------------------------------------------------");

            // Flushing writes the entry out even when the caller keeps its writer open.
            w.Flush();

        }

        #endregion

        #endregion

        #region process files

        /// <summary>
        /// Interactive entry point: paths and settings change only after OpenFile accepts the
        /// input, otherwise the form just shows "Can't start..". Failures inside ProcessFileType
        /// are reported as FatalError with a progress reset, while failures in opening the file or
        /// preparing the log reach the outer handlers as message boxes.
        /// </summary>
        public void ProcessFile(string strFilePath, string strOutputPath, bool boolStripIpaddress, string strLogPath)
        {
            try
            {
                if (OpenFile(strFilePath))
                {
                    this.WRANGLEROUTPUTDIR = strOutputPath;

                    this.STRIPIPADDRESS = boolStripIpaddress;

                    this.LOGPATH = strLogPath;

                    DebugLogger.LogFile = Path.Combine(LOGPATH, m_LOGFILENAME);
                    // DebugLogger is pointed at the log path and the old file is then deleted, so
                    // each run starts a new log.
                    if (File.Exists(Path.Combine(LOGPATH, m_LOGFILENAME)))
                    {
                        File.Delete(Path.Combine(LOGPATH, m_LOGFILENAME));
                    }
                    this.WriteToStatusBar("Collection to Parse: " + strFilePath);

                    this.WriteToStatusBar("Strip IP Address set to : " + STRIPIPADDRESS.ToString());

                    #region catch wrangler errors

                    try
                    {
                        // The browse button is disabled before parsing and is not re-enabled in
                        // this method.
                        SetButtonState(false);

                        this.ProcessFileType();

                    }
                    catch (Exception wex)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.FatalError, wex.Message, strFilePath);
                        ResetProgress();
                    }

                    #endregion

                } // open file and make sure it is valid
                else
                    this.ShowMessageBox("Can't start..");

            }
            catch (System.IO.FileNotFoundException fe)
            {
                // FileNotFound, DirectoryNotFound and PathTooLong all derive from IOException, so
                // they must be caught before the general IOException handler.
                Trace.WriteLine(fe.Message);

                this.ShowMessageBox("Your file could not be located. Please try again or check to make sure the file exists. ");

            }
            catch (System.IO.DirectoryNotFoundException de)
            {
                Trace.WriteLine(de);

                this.ShowMessageBox("Part of the file or directory cannot be found. Please try again or check the path.");

            }
            catch (System.IO.PathTooLongException tle)
            {
                Trace.WriteLine(tle);
                this.ShowMessageBox("The pathname or filename is longer than the system-defined maximum length.  Please rename your file and try again.");

            }
            catch (System.IO.IOException ioe)
            {
                Trace.WriteLine(ioe);

                this.ShowMessageBox("An input/output error occured while processing the file.  Please try again.");

            }
            catch (System.Exception e)
            {
                // Any other failure shows only its bare message text.
                this.ShowMessageBox(e.Message);

            }

        }

        public void ProcessFile(string strFilePath, string strOutputPath, string strOutputFileName, bool boolStripIpaddress)
        {
            // Batch entry point with no exception handling, so failures reach the caller. Output
            // goes to a named file in strOutputPath, the log and the RawFiles folder move under
            // that same folder, and an existing Parser.log there is appended to rather than
            // deleted.
            if (OpenFile(strFilePath))
            {
                this.WRANGLEROUTPUTDIR = System.IO.Path.Combine(strOutputPath, strOutputFileName);

                this.STRIPIPADDRESS = boolStripIpaddress;

                this.LOGPATH = strOutputPath;

                this.FILEPATH = System.IO.Path.Combine(this.LOGPATH, "RawFiles");

                DebugLogger.LogFile = System.IO.Path.Combine(this.LOGPATH, m_LOGFILENAME);

                this.ProcessFileType();

            } // open file and make sure it is valid
        }

        /// <summary>

        /// this checks which file type is currently being processed and then

        /// processes it.

        /// </summary>

        private void ProcessFileType()
        {

            // A FileType with no case here does nothing: no progress maximum, no parsing and no
            // completion event. ZIP sets m_isZip and goes to ZipController without a maximum being
            // set here.
            switch (this.m_enumCurrentFile)
            {

                case FileType.TAPELIBRARY: ProcessFile(TAPELIBRARY_WEIGHT); break;

                // TL2k4k and ML6000 share TAPELIBRARY_WEIGHT with TAPELIBRARY, and GALVEVIK,
                // MCDATA and MCDATABLADE share SWITCH_WEIGHT.
                case FileType.TL2k4k: ProcessFile(TAPELIBRARY_WEIGHT); break;

                case FileType.CISCO: ProcessFile(CISCO_WEIGHT); break;

                case FileType.GALVEVIK: ProcessFile(SWITCH_WEIGHT); break;

                case FileType.MCDATA: ProcessFile(SWITCH_WEIGHT); break;

                case FileType.MCDATABLADE: ProcessFile(SWITCH_WEIGHT); break;

                // A and B captures both mark the instance as holding an array before parsing,
                // differing only in their progress maximum.
                case FileType.A: m_isArray = true; ProcessFile(SPA_WEIGHT); break;

                case FileType.B: m_isArray = true; ProcessFile(SPB_WEIGHT); break;

                case FileType.ML6000: ProcessFile(TAPELIBRARY_WEIGHT); break;

                case FileType.ZIP: m_isZip = true; ZipController(); break; 

                case FileType.MD3000V2: ProcessFile(MD3000_WEIGHT); break;

                case FileType.PCETHERNET: ProcessFile(ETHERNETSWITCH_WEIGHT); break;

                case FileType.CISCOETHERNET: ProcessFile(CISCOETHERNETSWITCH_WEIGHT); break;
            }

        }

        /// <summary>

        /// this sets the maximum for the progress bar and then processes

        /// the SP Collect

        /// </summary>

        private void ProcessFile(int progessBarMaximum)
        {

            // The maximum is sent before ParseFile, so a listener sizes the bar before any
            // UpdateProgress steps arrive.
            this.SetProgressMaximum(progessBarMaximum);

            this.ParseFile();

        }

        #endregion

        #region Complete

        /// <summary>

        /// Cleanup and indexify the SAN collection

        /// </summary>

        private void ParseCompletion()
        {

            // A failure in cleanup skips SaveSanObject and is reported as an Error, with the full
            // exception text in the log; the finally block runs either way.
            try
            {
                this.CleanupCollection();

                this.SaveSanObject();

            }
            catch (Exception e)
            {
                WriteToListView(ParserEventArgs.MessageTypes.Error, e.Message, "Parsing Completion");
                WriteToLog(e.ToString());
            }
            finally
            {
                // ParsingComplete fires on success and on failure alike, handing over whatever
                // m_objSAN holds, and it fires before the unzip folder is removed.
                this.ParsingComplete(this.m_objSAN);

                if (Directory.Exists(this.UNZIPPATH))
                {
                    try
                    {
                        // Recursive delete of this instance's extraction folder; a failure, such
                        // as a file still in use, is only logged, so completion still finishes.
                        Directory.Delete(this.UNZIPPATH, true);

                    }
                    catch (Exception e)
                    {
                        WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
                    }
                }

                // A full garbage collection runs at the end of every completion, whether or not it
                // succeeded.
                GC.Collect();
            }

        }

        /// <summary>
        /// Steps run in a fixed order: fabric creation and the two signature matches come first.
        /// Then, for each array and then each Celerra, come the duplicate checks, a LUN check per
        /// disk and the per-enclosure drive sizes. Host removals, the storage-group, LUN and host
        /// links and the switch-port properties follow.
        /// </summary>
        private void CleanupCollection()
        {
            this.CreateFabrics();

            this.CheckForSPSignatureMatch();

            this.CheckForCelerraSPSignatureMatch();

            // Each array and each Celerra is handled on its own, and the per-enclosure drive sizes
            // come after that item's duplicate checks; an empty Arrays or Celerra list simply
            // skips its loop.
            foreach (ArrayDTO oCurrentArray in this.m_objSAN.Arrays)
            {

                this.CheckForDuplicateLUNs(oCurrentArray);

                this.CheckForDuplicateDisks(oCurrentArray);

                this.CheckForDuplicateEnclosures(oCurrentArray);

                foreach (DiskDTO oCurrentDisk in oCurrentArray.Disks)
                {

                    this.CheckForDuplicateLUNsInDisks(oCurrentDisk);
                }

                this.CheckForDuplicateRaidGroups(oCurrentArray);

                this.CheckForDuplicateStorageGroups(oCurrentArray);

                this.CalculateSizeOfDrivesForEachEnclosure(oCurrentArray);

            }

            foreach (CelerraDTO oCurrentCelerra in this.m_objSAN.Celerra)
            {

                this.CheckForDuplicateCelerraLUNs(oCurrentCelerra);

                this.CheckForDuplicateCelerraDisks(oCurrentCelerra);

                this.CheckForDuplicateCelerraEnclosures(oCurrentCelerra);

                foreach (DiskDTO oCurrentCelleraDisk in oCurrentCelerra.Disks)
                {

                    this.CheckForDuplicateLUNsInDisks(oCurrentCelleraDisk);
                }

                this.CheckForDuplicateCelerraRaidGroups(oCurrentCelerra);

                this.CheckForDuplicateCelerraStorageGroups(oCurrentCelerra);

                this.CalculateSizeOfCelerraDrivesForEachEnclosure(oCurrentCelerra);

            }

            // The host-removal steps run before HostsToStorageGroups and the LUN links, and
            // LUNsToStorageGroups runs before LUNsToHosts, in the same order for arrays and for
            // Celerra.
            this.RemoveSanCopyInitiatorsFromHosts();

            this.RemoveHostWithMatchedSPPortWWN();

            this.RemoveCelerraHostWithMatchedSPPortWWN();

            this.HostsToStorageGroups();

            this.CelerraHostsToStorageGroups();

            this.LUNsToStorageGroups();

            this.CelerraLUNsToStorageGroups();

            this.LUNsToHosts();

            this.CelerraLUNsToHosts();

            this.SetPropertiesForSwitchPort();

            // RemoveHBAsFromHosts is the last step, after all linking and after
            // SetPropertiesForSwitchPort.
            this.RemoveHBAsFromHosts();
        }

        #endregion

    }
    #endregion
}
