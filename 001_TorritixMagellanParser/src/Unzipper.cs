/*
 * Opens a collection zip, walks its entries once in stream order, and sorts each entry by name
 * pattern into typed collections that callers read through the public properties. Small text
 * entries are read straight into StringBuilder objects, while nested archives for SP data, hosts
 * and NAS devices are first written under ZIPPATH and then reopened and walked in turn. The
 * constructor runs ProcessZip at once, so a new Unzipper is either filled or throws. Several
 * results depend on the order in which entries appear, and the shared nonFatal flag decides
 * whether the whole run counts as failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Torritix.Magellan.Parser.Zip;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;
using ICSharpCode.SharpZipLib.Tar;
using System.Xml;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Holds everything parsed from one collection zip. The list fields are created in the
    /// constructor and ProcessZip only appends to them, so a second ProcessZip call on the same
    /// instance adds to the results of the first run instead of replacing them.
    /// </summary>
    public class Unzipper
    {
        /// <summary>
        /// Folder under the user's temp path; the constructor creates it when missing. Extracted
        /// archives are written under ZIPPATH, not here.
        /// </summary>
        private string TEMPDIRECTORY = Path.Combine(Path.GetTempPath(), "Wrangler");
        /// <summary>
        /// Folder that receives every intermediate file written while nested archives are unpacked.
        /// The extraction helpers create it on demand, and GetOutputPath resolves output names
        /// against it.
        /// </summary>
        private string ZIPPATH = string.Empty;
#region RegEx Variable Declarations
        /// <summary>
        /// IPv4 pattern kept as a string so it can be concatenated into other patterns. It is one
        /// capture group around non-capturing octets; the first and last octets accept up to 254
        /// and the middle two up to 255. Because it brings its own group, every pattern that embeds
        /// it numbers that group one past any group written before it, which is why several
        /// branches read Groups[2].
        /// </summary>
        private const string m_strIP = @"((?:(?:25[0-4]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-4]|2[0-4]\d|[01]?\d\d?)))";
        /// <summary>
        /// Receives whichever customer XML entry ProcessZip loads. Both XML branches load into this
        /// one document, so the last matching entry replaces the content of any earlier one.
        /// </summary>
        XmlDocument m_xmlLassoDocument = new XmlDocument();

        string m_strOriginalFileName;
        /// <summary>
        /// One ZipArray per ZipArrayID, filled by ProcessSPA and ProcessSPB from top-level SP
        /// entries.
        /// </summary>
        ZipArrayCollection m_oArrays;
        /// <summary>
        /// One ZipCelerra per ZipArrayID, filled only from SP entries nested inside SPCOLLECT
        /// archives.
        /// </summary>
        ZipCelerraCollection m_oCelerra;
        List<ZipSwitch> m_oSwitches;
        List<ZipML6000> m_oML6000s;
        /// <summary>
        /// ZipHost objects for Windows, Unix and VMWare hosts in entry order. Its Count, taken
        /// before each add, is also the numeric suffix of that host's temporary file, so all three
        /// host kinds share one numbering.
        /// </summary>
        ArrayList m_alHosts;
        /// <summary>
        /// NonRenrilioZipHost objects; its Count before each add supplies the suffix of their
        /// temporary files.
        /// </summary>
        ArrayList m_alNonRENRILIOHosts;
        ArrayList m_alServiceTags;
        ArrayList m_alResumes;
        /// <summary>
        /// Holds the text of the most recent collect.ini entry; each match replaces the builder
        /// object.
        /// </summary>
        StringBuilder m_bldrCollectINI;
        /// <summary>
        /// Maps the name stem captured from each getagent entry to that entry's text.
        /// ProcessWindowsHost uses each key as a regex against a host entry name, so only agents
        /// read before that host entry can attach to it.
        /// </summary>
        Hashtable m_htAgent;
        ArrayList m_alTapeLibraries;
        /// <summary>
        /// Underscore-split parts of the most recently processed non-RENRILIO host entry name; null
        /// until one is processed, then overwritten by each.
        /// </summary>
        string[] sarrayList;
        ArrayList m_alTL2k4k;
        /// <summary>
        /// Full entry names of matched host archives. They are added before processing, so a name
        /// stays listed even when its archive fails to parse.
        /// </summary>
        List<string> m_lHostNames;
        List<string> m_lNonRENRILIOHostName;
        List<ZipMD3kV2> m_oMD3kV2Collection;
        List<ZipNX4> m_oNX4Collection;
        List<ZipEQL> m_oEQLCollection;
        List<ZipChassis> m_oM1000eCollection;
        List<ZipChassis> m_VRTXCollection;
        List<ZipChassis> m_PowerEdge_FX2Collection;
        List<string> m_lNASDevices;
        ArrayList m_alNASDevices;
        ArrayList m_alGalnorenArrays;
        List<ZipVMWareHITKit> m_oVMWareHITKitCollection;
        List<ZipvCenter> m_ovCenterCollection;
        List<ZipWirelessController> m_oWirelessControllers;
        /// <summary>
        /// Entry names of report pages found under the DSET pattern; the page contents are not
        /// read.
        /// </summary>
        List<string> m_strDSETReportLinks;

        string LOGPATH = string.Empty;
        /// <summary>
        /// Public field; the constructor overwrites this default with its strLogFileName argument.
        /// </summary>
        public  String m_LOGFILENAME = "Parser.log";
        StringBuilder m_strbldrLassoCFG = new StringBuilder();
        /// <summary>
        /// Finds an address with a non-digit on each side. Group 1 includes the two surrounding
        /// characters and group 2 is the address alone: in x_M1000e_10.1.2.3.txt group 1 is
        /// _10.1.2.3. and group 2 is 10.1.2.3.
        /// </summary>
        Regex m_regIP = new Regex(@"(\D((?:25[0-4]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-4]|2[0-4]\d|[01]?\d\d?))\D)");
        /// <summary>
        /// Finds an SP entry name. Group 1 is the text before the underscore-led spa token, group 2
        /// is spa as written, and group 3 is the following underscore-free run. For
        /// site1_spa_x9.zip the groups are site1, spa and x9.zip; the SP handlers join groups 1 and
        /// 3 into the array id site1x9.zip.
        /// </summary>
        Regex m_regSPA = new Regex(@"(?:[ \s]{0,}([^_]+))?_?(spa)_?_([^_]+)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Same shape as m_regSPA with spb, so the same name parts form the key and a matching SPA
        /// and SPB pair lands on one array object.
        /// </summary>
        Regex m_regSPB = new Regex(@"(?:[ \s]{0,}([^_]+))?_?(spb)_?_([^_]+)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Generic host-archive pattern that matches anywhere in a name, which is why the more
        /// specific non-RENRILIO patterns are tested before it in ProcessZip.
        /// </summary>
        Regex m_regUnixHost = new Regex(@"emcgrab", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches _dallerix_, one underscore-free run, then a .tar.gz or .tar ending; the
        /// unescaped dots match any character.
        /// </summary>
        Regex m_regEqlUnixHost = new Regex(@"_dallerix_[^_]+(?:.tar.gz|.tar)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Most file-name patterns from here on are unanchored and leave their dots unescaped, so
        /// each matches its text anywhere in the entry path and a dot stands for any single
        /// character.
        /// </summary>
        Regex m_regServer = new Regex(@"server_info.txt", RegexOptions.IgnoreCase);
        Regex m_regNetwork = new Regex(@"network_info.txt", RegexOptions.IgnoreCase);
        Regex m_regiSCSIINI = new Regex(@"iscsiinitiator_info.txt", RegexOptions.IgnoreCase);
        Regex m_regiSCSIHBA = new Regex(@"iscsihba_info.txt", RegexOptions.IgnoreCase);
        Regex m_regMemVaai = new Regex(@"MEM-VAAI_info.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Needs a Windows token followed by underscores and a name ending in dallerix.zip. For
        /// a_Windows_host1_dallerix.zip the later underscore split gives a, Windows, host1 and
        /// dallerix.zip.
        /// </summary>
        Regex m_regStorageTypeWindowsHost = new Regex(@"[\w_]+Windows+_+[\w+|-]+\w+dallerix.zip", RegexOptions.IgnoreCase);
        /// <summary>
        /// The bar splits the whole pattern, so only the second alternative requires the .zip
        /// suffix; the first matches its word followed by any run of non-dot characters.
        /// </summary>
        Regex m_regWindowsHost = new Regex(@"emcreports[^.]+|EMCRPT[^.]+.zip", RegexOptions.IgnoreCase);
        Regex m_regCollectINI = new Regex(@"collect.ini", RegexOptions.IgnoreCase);
        Regex m_regSwitch = new Regex(@"^Switch_(?:Cisco|galvevik|mcdata|mcdatablade)_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Not anchored. Group 1 is again the address or name before the .txt suffix, and the
        /// optional Ethernet word lets both naming forms through.
        /// </summary>
        Regex m_regEthernetSwitch = new Regex(@"EthernetSwitch_(?:Cisco|PowerConnect|Force10|Galvevik|Torritix\sNetworking)(?:\sEthernet)?_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 wraps the address alternative and is empty when the name part is not an address;
        /// group 2 is the address itself and group 3 is the extension that AddZipWirelessController
        /// uses to choose the target field.
        /// </summary>
        Regex m_regWirelessController = new Regex(@"WirelessController_(?:PowerConnect\sController)_(?:(" + m_strIP + @")|(?:\S+))(.txt|.xml)", RegexOptions.IgnoreCase);
        Regex m_regIPConfig = new Regex(@"ipconfig.txt", RegexOptions.IgnoreCase);
        Regex m_regIFConfig = new Regex(@"ifconfig_-a.txt", RegexOptions.IgnoreCase);
        Regex m_regWinMSD = new Regex(@"winmsd.txt", RegexOptions.IgnoreCase);
        Regex m_regWinDskPart = new Regex(@"dskpart_vols.txt", RegexOptions.IgnoreCase);
        Regex m_regDmi = new Regex(@"dmidecode", RegexOptions.IgnoreCase);
        Regex m_regUname = new Regex(@"uname_-a.txt", RegexOptions.IgnoreCase);
        Regex m_regDevAll_Windows = new Regex(@"ppath_disp_devall.txt", RegexOptions.IgnoreCase);
        Regex m_regLicense_Windows = new Regex(@"ppath_disp_license.txt", RegexOptions.IgnoreCase);
        Regex m_regVersion_Windows = new Regex(@"ppath_version.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the word after host_ and group 2 is the address from m_strIP; ProcessZip
        /// reads group 2.
        /// </summary>
        Regex m_regServiceTag_Windows = new Regex(@"host_(\w+)_windows_" + m_strIP + ".svctag.txt", RegexOptions.IgnoreCase);
        Regex m_regHBAInfo_Windows = new Regex(@"hba_info.txt", RegexOptions.IgnoreCase);
        Regex m_regQLogicInfo_Windows = new Regex(@"qlogic_info.txt", RegexOptions.IgnoreCase);
        Regex m_regQLogicInfo_Unix = new Regex(@"hbainfo.txt", RegexOptions.IgnoreCase);
        Regex m_regHBAAttributes = new Regex(@"emulex_hba_attributes.txt", RegexOptions.IgnoreCase);
        Regex m_regDevAll_Unix = new Regex(@"powermt_display_dev=all.txt", RegexOptions.IgnoreCase);
        Regex m_regLicense_Unix = new Regex(@"powermt_check_registration.txt", RegexOptions.IgnoreCase);
        Regex m_regVersion_Unix = new Regex(@"powermt_version.txt", RegexOptions.IgnoreCase);
        Regex m_regHBAInfo_Unix = new Regex(@"-hba.txt", RegexOptions.IgnoreCase);
        Regex m_regServiceTag_Unix_new = new Regex(@"host_(\w+)_linux_" + m_strIP + ".svctag.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the optional prefix and group 2 the SPCOLLECT token as written. For
        /// abc-SPCOLLECT.zip the greedy prefix keeps the hyphen, so group 1 is abc- and group 2
        /// SPCOLLECT, and Process_SPCollect writes abc-SPCOLLECT.zip under ZIPPATH.
        /// </summary>
        Regex m_regSpcol = new Regex(@"(?:[ \s]{0,}([^_]+))?-?(SPCOLLECT)", RegexOptions.IgnoreCase);
        /// <summary>
        /// These three name the nested RTP, SUS and iSCSI archives found inside an SP zip.
        /// </summary>
        Regex m_regRtp = new Regex(@"_rtp.zip", RegexOptions.IgnoreCase);
        Regex m_regSus = new Regex(@"_sus.zip", RegexOptions.IgnoreCase);
        Regex m_regiSCSI = new Regex(@"isc.zip", RegexOptions.IgnoreCase);
        Regex m_regiSCSITxt = new Regex(@"iSCSI_info.txt", RegexOptions.IgnoreCase);
        Regex m_regGetAll = new Regex(@"_navi_getall.txt", RegexOptions.IgnoreCase);
        Regex m_regGetLog = new Regex(@"_navi_getlog.txt", RegexOptions.IgnoreCase);
        Regex m_regMetaLUN = new Regex(@"_metalun.info.txt", RegexOptions.IgnoreCase);
        Regex m_regArrayConfig = new Regex(@"_arrayconfig.xml", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the address before .resume.txt; unlike m_strIP, this pattern lets all four
        /// octets reach 255.
        /// </summary>
        Regex m_regResumes = new Regex(@"((?:[01]?\d\d?|2[0-4]\d|25[0-5])\.(?:[01]?\d\d?|2[0-4]\d|25[0-5])\.(?:[01]?\d\d?|2[0-4]\d|25[0-5])\.(?:[01]?\d\d?|2[0-4]\d|25[0-5])).resume.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the run before the first dot, including any folder part of the path, and
        /// becomes the key in m_htAgent.
        /// </summary>
        Regex m_regGetAgent = new Regex(@"([^.]+).getagent.txt", RegexOptions.IgnoreCase);
        Regex m_regMirrorView = new Regex(@"_mirror_info.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches an address followed by -snc and a .txt ending. TL2k4k and ML6000 file names fit
        /// it too, so those patterns are tested first in ProcessZip.
        /// </summary>
        Regex m_regTapeLibrary = new Regex(@"(?:((" + m_strIP + @")-(?:snc))+(?:[.](?:txt))+)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Either alternative matches; group 1 holds the address only for the TapeLibrary_ML6000
        /// form and is empty for the collection-log form.
        /// </summary>
        Regex m_regML6000 = new Regex(@"(?:Ml6000_collection.log)|(?:TapeLibrary_ML6000_(((?:(?:25[0-4]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-4]|2[0-4]\d|[01]?\d\d?))))-snc.txt)", RegexOptions.IgnoreCase);
        Regex m_regCloneinfo = new Regex(@"_clone_info.txt", RegexOptions.IgnoreCase);
        Regex m_regSancopy = new Regex(@"_sancopy_info.txt|_san_info.txt", RegexOptions.IgnoreCase);
        Regex m_regSnapInfo = new Regex(@"_snap_info.txt", RegexOptions.IgnoreCase);
        Regex m_regClusterInfo = new Regex(@"_mps_information.txt", RegexOptions.IgnoreCase);
        Regex m_regDiskKeyInfo = new Regex(@"_disk_key.txt", RegexOptions.IgnoreCase);
        Regex m_regClusterResources = new Regex(@"_cluster_resources.txt", RegexOptions.IgnoreCase);
        Regex m_regHostBased = new Regex(@"_ermer.tar", RegexOptions.IgnoreCase);
        Regex m_regCfgCheck = new Regex(@"cfgchk.htm", RegexOptions.IgnoreCase);
        Regex m_regGetPromInfo = new Regex(@"_prom_info.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// One of two host archive tests; ProcessVMWareHost picks its extraction by whether the
        /// entry name ends in .tgz.
        /// </summary>
        Regex m_regVMWareHost = new Regex(@"esx\S+.tgz", RegexOptions.IgnoreCase);
        Regex m_regVMWareIFConfig = new Regex(@"(ifconfig_-a.txt)|(ifconfig.\d+.txt)", RegexOptions.IgnoreCase);
        Regex m_regVMWareHost_new = new Regex(@"ESX_vSphere_emcgrab", RegexOptions.IgnoreCase);
        Regex m_regesxcfg_Info = new Regex(@"esxcfg-info", RegexOptions.IgnoreCase);
        Regex m_regVMWareServiceTag = new Regex(@"host_(\w+)_vmware_" + m_strIP + ".svctag.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Tar entry paths use forward slashes; each match adds one builder to a list rather than
        /// replacing a field.
        /// </summary>
        Regex m_regVMWareHBAHardwareInfo = new Regex(@"\/proc\/scsi\/(?:qla|elx|lpfc)", RegexOptions.IgnoreCase);
        Regex m_regVMWareHostPlatformInfo = new Regex(@"(vm-support.+\/tmp\/vmware.\d+.txt)|(vmware_-v.txt)", RegexOptions.IgnoreCase);
        Regex m_regVMWareUname = new Regex(@"(uname_-a.txt)|(uname.\d+.txt)", RegexOptions.IgnoreCase);
        Regex m_regVMWareHostLicenseInfo = new Regex(@"license\S*?.cfg\S*?", RegexOptions.IgnoreCase);
        Regex m_regVMWareHostMultipathInfo = new Regex(@"esxcfg-mpath", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches tar paths ending in a .vmx name; SetVMWareHostValues records the path only, not
        /// the file content.
        /// </summary>
        Regex m_regVMWareHostVMListInfo = new Regex(@".*/(.*)\.vmx\b", RegexOptions.IgnoreCase);
        Regex m_regVMWareHostName = new Regex(@"\/proc\/sys\/kernel\/hostname", RegexOptions.IgnoreCase);
        /// <summary>
        /// Needs Collect, two digit runs and then the xml ending; a name with one more underscore
        /// segment after the digits fails here and is caught by the next pattern instead.
        /// </summary>
        Regex m_regXMLLassoCustomerConfig = new Regex(@"Lasso_\S+_Collect_\d+_\d+.xml", RegexOptions.IgnoreCase);
        Regex m_regXMLLassoCustomerConfigNew = new Regex(@"Lasso_\S+_Collect_\d+_\d+_\S+.xml", RegexOptions.IgnoreCase);
        Regex m_regUNameM = new Regex(@"uname_-M.txt", RegexOptions.IgnoreCase);
        Regex m_regDfHyphenK = new Regex(@"df_-k.txt", RegexOptions.IgnoreCase);
        Regex m_regInqClarWWN = new Regex(@"inq.linux\S*_-no_dots_-clar_wwn.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the address, but ProcessZip keeps only the file text, not this group.
        /// </summary>
        Regex m_regTL2k4k = new Regex(@"TapeLibrary_TL(?:2|4)000_((?:[01]?\d\d?|2[0-4]\d|25[0-5])\.(?:[01]?\d\d?|2[0-4]\d|25[0-5])\.(?:[01]?\d\d?|2[0-4]\d|25[0-5])\.(?:[01]?\d\d?|2[0-4]\d|25[0-5]))-snc.txt", RegexOptions.IgnoreCase);
        Regex m_regsftwrRegistry = new Regex(@"_renrilio_sftwr_registry.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches both SPA and SPB configuration files; the SUS loops assign the text according to
        /// which SP handler is running.
        /// </summary>
        Regex m_regSPCfgInfo = new Regex(@"SP(?:A|B)_cfg_info.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Picks the profile file by name only; the array name itself is read from the file body.
        /// </summary>
        Regex m_regMD3kV2StorageArrayProfile = new Regex(@"(StorageArray_MD\sSeries_.*\.txt)", RegexOptions.IgnoreCase);
        Regex m_regMD3kV2MajorEventLog = new Regex(@"majorEventLog.txt", RegexOptions.IgnoreCase);
        Regex m_regNX4Log = new Regex(@"log_config", RegexOptions.IgnoreCase);
        Regex m_regEQL = new Regex(@".*\\StorageArray_(?:\w+)_((" + m_strIP + @")|(?:\S+))_(?:\w+.txt)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Section patterns: each one only decides which EQLSBSplitter field an entry fills; the
        /// address is taken again from m_regEQL.
        /// </summary>
        Regex m_regEQLACL = new Regex(@"((" + m_strIP + @")|(?:\S+))_acl.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLConn = new Regex(@"((" + m_strIP + @")|(?:\S+))_connections.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLGroup = new Regex(@"((" + m_strIP + @")|(?:\S+))_Group.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLController = new Regex(@"((" + m_strIP + @")|(?:\S+))_Controller.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLDriveInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_disk.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLEnclosure = new Regex(@"((" + m_strIP + @")|(?:\S+))_Enclosure.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLParamsInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_grpParams.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLManagementConnections = new Regex(@"((" + m_strIP + @")|(?:\S+))_ManagementConnections.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLMemberConnections = new Regex(@"((" + m_strIP + @")|(?:\S+))_MemberConnections.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLMemberInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_Member.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLNetworkInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_Network.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLPool = new Regex(@"((" + m_strIP + @")|(?:\S+))_Pool.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLraidInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_raid.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLReplication = new Regex(@"((" + m_strIP + @")|(?:\S+))_Replication.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLVolume = new Regex(@"((" + m_strIP + @")|(?:\S+))_Volume.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLVolumeConnections = new Regex(@"((" + m_strIP + @")|(?:\S+))_VolumeConnections.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLVolumeInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_VolumeInfo.txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Only picks the entry; the chassis address is then read with m_regIP group 2.
        /// </summary>
        Regex m_regM1000eInfo = new Regex(@"_M1000e_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        Regex m_regVRTXInfo = new Regex(@"_VRTX_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        Regex m_regPowerEdge_FX2 = new Regex(@"_FX2_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        Regex m_regEQLPingTest = new Regex(@"((" + m_strIP + @")|(?:\S+))_InterArrayPingTest.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLAppliance = new Regex(@"((" + m_strIP + @")|(?:\S+))_Appliance.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLSCInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_SCs.txt", RegexOptions.IgnoreCase);
        Regex m_regEQLAccessRulesInfo = new Regex(@"((" + m_strIP + @")|(?:\S+))_AccessRules.txt", RegexOptions.IgnoreCase);

        /// <summary>
        /// Needs a prefix ending in an underscore, one of the three listed tokens, the literal
        /// middle words and a .gz ending.
        /// </summary>
        Regex m_regNAS = new Regex(@"(?:\S+_)(?:(?:PV)|(?:EQL)|(?:Galnoren))\sFluidFS\sNAS_.+\.gz", RegexOptions.IgnoreCase);
        Regex m_regVmwareZipFile = new Regex(@"[\w_]+_vmware_.*_dallerix_[^_]+(?:.zip)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the address; ProcessGalnorenArray copies the entry to disk as XML.
        /// </summary>
        Regex m_regGalnorenXmlFile = new Regex(@"Galnoren_(" + m_strIP + @")_ALLTABLES", RegexOptions.IgnoreCase);
        Regex m_reglassocfg = new Regex(@"Lasso.cfg", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the address, though the HIT kit branches re-extract it with a standalone
        /// address pattern.
        /// </summary>
        Regex m_regVMHITKitdata = new Regex(@"HIT\sKit\sfor\svmware_(" + m_strIP + @").txt", RegexOptions.IgnoreCase);
        Regex m_regVMHITKitVersionStudio = new Regex(@"version-studio_(" + m_strIP + @")", RegexOptions.IgnoreCase);
        Regex m_regVMHITKitVersionAppliance = new Regex(@"version-appliance_(" + m_strIP + @")", RegexOptions.IgnoreCase);
        /// <summary>
        /// Picks the XML export by name; its address comes from m_regIP group 2 in ProcessZip.
        /// </summary>
        Regex m_regvCenter = new Regex(@"Management&MonitoringSoftware_vCenter(?:\S+(?:\s\S+)*).xml", RegexOptions.IgnoreCase);
        Regex m_regNexusTxtFile = new Regex(@"cisco\sfcoe_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the address or other name and is passed as the second argument of
        /// ZipSingleTextFile.
        /// </summary>
        Regex m_regScvmm = new Regex(@"Management&MonitoringSoftware_SCVMM_((" + m_strIP + @")|(?:\S+)).txt", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the text after the last backslash in the non-space run that follows the
        /// prefix, in effect the file name inside the blade folder; ProcessZip checks it for the
        /// report page name.
        /// </summary>
        Regex m_regDSET = new Regex(@"EnclosureBlade_(?:Idrac|Windows|Linux|VMware)_\S+\\(.*)", RegexOptions.IgnoreCase);
        #endregion RegEx Variable Declarations

        #region Constructor
        /// <summary>
        /// Stores the paths, creates every result collection empty and then runs ProcessZip, so
        /// construction performs the whole parse. It throws whenever ProcessZip throws, including
        /// the ApplicationException raised when no entry was recognised.
        /// </summary>
        public Unzipper(string strFileName, string logPath, string strLogFileName, string strRawFilesPath, string strZipPath)
        {
            m_LOGFILENAME = strLogFileName;
            LOGPATH = logPath;
            ZIPPATH = strZipPath;

            m_strOriginalFileName = strFileName;
            // With no resolver, Load does not fetch external DTDs or entities named in the
            // customer XML.
            m_xmlLassoDocument.XmlResolver = null;

            m_oArrays = new ZipArrayCollection();
            m_oCelerra = new ZipCelerraCollection();
            m_oSwitches = new List<ZipSwitch>();
            m_alHosts = new ArrayList();
            m_alNonRENRILIOHosts = new ArrayList();
            m_alServiceTags = new ArrayList();
            m_bldrCollectINI = new StringBuilder();
            m_alResumes = new ArrayList();
            m_htAgent = new Hashtable();
            m_alTapeLibraries = new ArrayList();
            m_oML6000s = new List<ZipML6000>();
            m_alTL2k4k = new ArrayList();
            m_lHostNames = new List<string>();
            m_lNonRENRILIOHostName = new List<string>();
            m_oMD3kV2Collection = new List<ZipMD3kV2>();
            m_oNX4Collection = new List<ZipNX4>();
            m_oEQLCollection = new List<ZipEQL>();
            m_oM1000eCollection = new List<ZipChassis>();
            m_VRTXCollection = new List<ZipChassis>();
            m_PowerEdge_FX2Collection = new List<ZipChassis>();
            m_lNASDevices = new List<string>();
            m_alNASDevices = new ArrayList();
            m_alGalnorenArrays = new ArrayList();
            m_strbldrLassoCFG = new StringBuilder();
            m_oVMWareHITKitCollection = new List<ZipVMWareHITKit>();
            m_ovCenterCollection = new List<ZipvCenter>();
            m_oWirelessControllers = new List<ZipWirelessController>();
            // SCVMMs is an auto-property with no initializer, so it must be created here before
            // ProcessZip adds to it.
            SCVMMs = new List<ZipSingleTextFile>();
            m_strDSETReportLinks = new List<string>();

            // Created ahead of parsing; ZIPPATH is created separately by the extraction helpers
            // when first needed.
            if (!Directory.Exists(TEMPDIRECTORY))
            {
                Directory.CreateDirectory(TEMPDIRECTORY);
            }

            // Runs the full parse; the collections above must exist first because most ProcessZip
            // branches add to them without null checks.
            ProcessZip();
            // Reached only when ProcessZip returns normally.
            DebugLogger.WriteToLog("Zip log started:.. ");
        }
#endregion Constructor

#region Unzipper Properties
        /// <summary>
        /// This property is used to get or set the EQL Regular Expression
        /// </summary>
        public Regex EqlRegEx
        {
            get { return m_regEQL; }
            // ProcessZip has already run inside the constructor, so a pattern set here only
            // affects EQL address extraction on a later explicit ProcessZip call.
            set { m_regEQL = value; }
        }

        /// <summary>
        /// This property is used to get or set the name of the storage collection file.
        /// </summary>
        /// <value>The name of the Storage Collection file.</value>
        public string FileName
        {
            get { return m_strOriginalFileName; }
            // Setting it does not re-parse; a later ProcessZip call opens the new file and appends
            // to the existing results.
            set { m_strOriginalFileName = value; }
        }

        /// <summary>
        /// This property is used to get the Collection of CLARiiON arrays in the Collection file
        /// </summary>
        /// <value>The Array collection.</value>
        public ZipArrayCollection Arrays
        {
            // An SPA entry and an SPB entry with the same name parts share one ZipArray here.
            get { return m_oArrays; }
        }

        /// <summary>
        /// This property is used to get the Collection of Celerra arrays in the Collection file
        /// </summary>
        /// <value>The Array collection.</value>
        public ZipCelerraCollection CelerraArrays
        {
            // Filled only from SP entries nested inside SPCOLLECT archives.
            get { return m_oCelerra; }
        }

        /// <summary>
        /// This property is used to get the Collection of switches in the Collection file
        /// </summary>
        /// <value>The switch collection.</value>
        public List<ZipSwitch> Switches
        {
            get { return m_oSwitches; }
            // AddZipSwitch adds through this property, so a list assigned here receives switches
            // found later.
            set { m_oSwitches = value; }
        }

        /// <summary>
        /// This property is used to get the resumes
        /// </summary>
        public System.Collections.ArrayList Resumes
        {
            // Each item is a ZipResume with the address taken from its entry name.
            get { return m_alResumes; }
        }

        /// <summary>
        /// This property is used to get the tape libraries
        /// </summary>
        public System.Collections.ArrayList TapeLibraries
        {
            // One raw StringBuilder per matching file; no address is kept.
            get { return m_alTapeLibraries; }
        }

        /// <summary>
        /// This property is used to get the TL2000/TL4000 tape libraries
        /// </summary>
        public System.Collections.ArrayList TL2k4k
        {
            // One raw StringBuilder per file, in entry order.
            get { return m_alTL2k4k; }
        }

        /// <summary>
        /// This property is used to get the ML6000 tape libraries
        /// </summary>
        public List<ZipML6000> ML6000s
        {
            // ML6000IP is empty for items that came from the collection-log form of the name.
            get { return m_oML6000s; }
        }

        /// <summary>
        /// This property is used to get the collect.ini file in the Collection file
        /// </summary>
        /// <value>The collect.ini content.</value>
        public System.Text.StringBuilder CollectINI
        {
            // Replaced by each collect.ini entry, so a reference obtained before a later
            // ProcessZip call does not see the new text.
            get { return m_bldrCollectINI; }
        }

        /// <summary>
        /// This property is used to get the Collection of hosts in the Collection file
        /// </summary>
        /// <value>The host collection.</value>
        public System.Collections.ArrayList Hosts
        {
            // ZipHost objects for Windows, Unix and VMWare hosts, in the order their archives
            // appear.
            get { return m_alHosts; }
        }
        /// <summary>
        /// This property is used to get the Collection of Non Renrilio hosts
        /// </summary>
        /// <value>The host collection.</value>
        public System.Collections.ArrayList NonRENRILIOHosts
        {
            // Windows entries are added only when the second or third underscore part reads
            // windows; Unix-type entries are added before their archive is written.
            get { return m_alNonRENRILIOHosts; }
        }

        /// <summary>
        /// This property is used to get the parts of the last Non RENRILIO host collection file name
        /// </summary>
        public string[] StorageArrayList
        {
            // Null until a non-RENRILIO host is processed; afterwards it holds the parts of the
            // last one.
            get { return sarrayList; }
        }

        /// <summary>
        /// This property is used to get the service tags
        /// </summary>
        public System.Collections.ArrayList ServiceTags
        {
            // ZipServiceTag items; IsUnix is false only for those matched by the Windows pattern.
            get { return m_alServiceTags; }
        }

        /// <summary>
        /// This property is used to get the Lasso Collection Customer XML Doc
        /// </summary>
        public System.Xml.XmlDocument LassoCollectionDoc
        {
            // Stays an empty document when no customer XML entry is found or loading fails.
            get { return m_xmlLassoDocument; }
        }

        /// <summary>
        /// This property is used to get the names of the hosts in the Collection file
        /// </summary>
        /// <value>The host names.</value>
        public List<string> HostNames
        {
            // Whole entry names, added before processing starts.
            get { return m_lHostNames; }
        }

        /// <summary>
        /// This property is used to get the names of the Non RENRILIO hosts in the Collection file
        /// </summary>
        /// <value>The Non RENRILIO host names.</value>
        public List<string> NonRENRILIOHostNames
        {
            // Whole entry names, added before processing starts, including names whose archive
            // later fails.
            get { return m_lNonRENRILIOHostName; }
        }

        /// <summary>
        /// This property is used to get the Collection of MD3kV2's in the Collection file
        /// </summary>
        public List<ZipMD3kV2> MD3kV2Collection
        {
            // Only profiles whose body yields a non-empty array name are included.
            get { return m_oMD3kV2Collection; }
        }

        /// <summary>
        /// This property is used to get the Collection of NX4's in the Collection file
        /// </summary>
        public List<ZipNX4> NX4Collection
        {
            // One item per log_config entry.
            get { return m_oNX4Collection; }
        }

        /// <summary>
        /// This property is used to get the Collection of EQL arrays in the Collection file
        /// </summary>
        public List<ZipEQL> EQLCollection
        {
            // One item per distinct address from m_regEQL, each carrying its section builders.
            get { return m_oEQLCollection; }
        }

        /// <summary>
        /// This property is used to get the Collection of M1000e's in the Collection file
        /// </summary>
        public List<ZipChassis> M1000eCollection
        {
            // One item per matching file; items with the same address are not merged.
            get { return m_oM1000eCollection; }
        }

        /// <summary>
        /// This property is used to get the Collection of VRTX's in the Collection file
        /// </summary>
        public List<ZipChassis> VRTXCollection
        {
            // Same shape as M1000eCollection, filled from the VRTX file pattern.
            get { return m_VRTXCollection; }
        }

        /// <summary>
        /// This property is used to get the Collection of PowerEdge_FX2's in the Collection file
        /// </summary>
        public List<ZipChassis> PowerEdge_FX2Collection
        {
            get { return m_PowerEdge_FX2Collection; }
        }

        /// <summary>
        /// This property is used to get the names of the NAS devices.
        /// </summary>
        public List<string> NASDeviceNames
        {
            // Entry names of NAS archives, added before processing; NASDevices holds the UnZipNAS
            // objects built for them.
            get { return m_lNASDevices; }
        }

        /// <summary>
        /// This property is used to get the Collection of NAS Storage Devices.
        /// </summary>
        public ArrayList NASDevices
        {
            // Each UnZipNAS carries the path of its extracted archive under ZIPPATH.
            get { return m_alNASDevices; }
        }

        /// <summary>
        /// This property is used to get the Collection of Galnoren Arrays.
        /// </summary>
        public ArrayList GalnorenStorageArrays
        {
            // Each ZipGalnoren carries the path of its XML copy under ZIPPATH.
            get { return m_alGalnorenArrays; }
        }

        /// <summary>
        /// This property is used to get the LassoCfg information.
        /// </summary>
        public System.Text.StringBuilder LassoCFG
        {
            // Text of the last Lasso.cfg entry read.
            get { return m_strbldrLassoCFG; }
        }

        /// <summary>
        /// This property is used to get the VMware HIT Kit Data.
        /// </summary>
        public List<ZipVMWareHITKit> VMWareHITKitCollection
        {
            // One item per address; the three HIT kit file kinds fill separate fields of it.
            get { return m_oVMWareHITKitCollection; }
        }

        ///<summary>
        /// This property is used to get List of vCenter's 
        ///</summary>
        public List<ZipvCenter> vCenterCollection
        {
            // At most one item per address; later files for the same address are skipped.
            get { return m_ovCenterCollection; }
        }

        /// <summary>
        /// This property is used to get the Collection of WirelessControllers in the Collection file
        /// </summary>
        /// <value>The wirelessController collection.</value>
        public List<ZipWirelessController> WirelessControllers
        {
            get { return m_oWirelessControllers; }
            // AddZipWirelessController goes through this property, so an assigned list receives
            // later controllers.
            set { m_oWirelessControllers = value; }
        }

        /// <summary>
        /// This property is used to get the SCVMM Files
        /// </summary>
        /// <value>List of SCVMM File.</value>
        public List<ZipSingleTextFile> SCVMMs { get;  set; }

        /// <summary>
        /// This property is used to get the ReportsLinks created by Torritix Service Enabling Agent for Windows  
        /// </summary>
        public List<string> DSETReportLinks
        {
            // Entry names of report pages, not their content.
            get { return m_strDSETReportLinks; }
        }

#endregion Unzipper Properties

#region Unzipper Methods

        /// <summary>
        /// Path of the most recent SP zip written under ZIPPATH; assigned by each SP handler.
        /// </summary>
        string m_SPFileName = null;
        /// <summary>
        /// Set true by any branch that handles an entry. ProcessZip resets it at the start and
        /// throws at the end if it is still false.
        /// </summary>
        bool nonFatal = false;

        #region Lock Object

        /// <summary>
        /// Static, so one lock object is shared by every Unzipper instance.
        /// </summary>
        private static readonly object m_LockObject = new object();

        #endregion

        #region ProcessZip
        /// <summary>
        /// Reads the collection zip once as a forward-only stream and hands each entry to the
        /// handlers whose patterns match its name. An entry's bytes can be read only while it is
        /// the current entry, so each handler consumes the stream before GetNextEntry is called
        /// again; if two handlers match one entry, the first one reads the bytes and the second
        /// reads nothing.
        /// </summary>
        public void ProcessZip()
        {
            // Declared outside the try so the finally block can close it.
            ZipInputStream oZip = null;
            // Reset so a success flag from an earlier run cannot hide a failed one.
            nonFatal = false;

            try
            {


                // Exact entry names to skip, read from a file beside the collection zip.
                System.Collections.Generic.List<string> ExcludeFiles = getExcludeList(m_strOriginalFileName);
                // If the collection file is missing this throws; nonFatal is still false, so the
                // finally block replaces that exception with the ApplicationException.
                FileStream fsInput = File.OpenRead(m_strOriginalFileName);
                oZip = new ZipInputStream(fsInput);
                // Declared outside the loop so an event-log entry can attach to the profile read
                // before it.
                ZipMD3kV2 oMD3kV2 = null;
                // Holds the latest NX4 item; each log_config entry creates a new one.
                ZipNX4 oNX4 = null;

                //Foreach entry of the zip file determine the file type and process accordingly
                ZipEntry oEntry;
                // Branch order matters here. DSET reports and SPCOLLECT come before the SPA/SPB
                // patterns. The Windows storage-type pattern comes before the emcreports pattern.
                // The dallerix patterns come before the generic emcgrab test. The more
                // specific name must claim the entry first.
                while ((oEntry = oZip.GetNextEntry()) != null)
                {

                    //Ignore any excluded files
                    if (oEntry.IsFile && oEntry.Size != 0 && !ExcludeFiles.Contains(oEntry.Name))
                    {
                        // Iterate Torritix Service Enabling Agent for Windows Reports
                        Match match = m_regDSET.Match(oEntry.Name);
                        // Only file entries with a nonzero size whose full name is not on the
                        // exclude list, compared exactly and with case, get this far. DSET entries
                        // are claimed here whether or not they are report pages.
                        if (match.Success)
                        {
                            // Group 1 is the file part after the blade folder; only report pages
                            // are recorded.
                            if (match.Groups[1].ToString().Contains("dsetreport.html"))
                            {
                                m_strDSETReportLinks.Add(oEntry.Name);
                            }
                            // Other files in the blade folders are skipped without being read and
                            // without setting nonFatal.
                            continue;
                        }
                        //All SPA, SPB, SCA, SCB and spcollect ZipEntrys will have the spcollect option
                        else if ((match = m_regSpcol.Match(oEntry.Name)).Success)
                        {
                            // Writes the nested archive to disk and walks it; failures inside are
                            // logged there, so nonFatal is set even when nothing was parsed.
                            Process_SPCollect(ref oZip, match);
                            nonFatal = true;
                            continue;
                        }

                        //SPA ZipEntry
                        else if ((match = m_regSPA.Match(oEntry.Name)).Success)
                        {
                            // The SPA data comes from the nested zip whose name matched;
                            // ProcessSPA logs its own failures.
                            ProcessSPA(ref oZip, match);
                            nonFatal = true;
                            continue;
                        }

                        //SPB ZipEntry
                        else if ((match = m_regSPB.Match(oEntry.Name)).Success)
                        {
                            ProcessSPB(ref oZip, match);
                            nonFatal = true;
                            continue;
                        }

                        //Switches
                        else if ((oEntry.Name.ToUpper().Contains("CISCO_") ||
                                 oEntry.Name.ToUpper().Contains("MCDATA") ||
                                 oEntry.Name.ToUpper().Contains("GALVEVIK")) &&
                                 (match = m_regSwitch.Match(oEntry.Name)).Success)
                        {
                            // The cheap substring test runs first, so the regex is tried only on
                            // names that can match it.
                            AddZipSwitch(ref oZip, match);
                            continue;
                        }
                        //Ethernet Switches
                        else if ((oEntry.Name.ToUpper().Contains("POWERCONNECT") ||
                                oEntry.Name.ToUpper().Contains("FORCE10_") ||
                                oEntry.Name.ToUpper().Contains("CISCO ETHERNET") ||
                                oEntry.Name.ToUpper().Contains("GALVEVIK ETHERNET")) &&
                                (match = m_regEthernetSwitch.Match(oEntry.Name)).Success)
                        {
                            // Ethernet switches go into the same Switches list as the switches
                            // above, keyed by group 1.
                            AddZipSwitch(ref oZip, match);
                            continue;
                        }
                        //Nexus Switches/FC Forwarders
                        else if ((match = m_regNexusTxtFile.Match(oEntry.Name)).Success)
                        {
                            // Entries of this pattern also go to Switches, keyed by group 1.
                            AddZipSwitch(ref oZip, match);
                            continue;
                        }
                        //NON-RENRILIO Windows Host
                        else if ((match = m_regStorageTypeWindowsHost.Match(oEntry.Name)).Success)
                        {
                            // Recorded before processing, so the name stays listed even when the
                            // archive cannot be written.
                            m_lNonRENRILIOHostName.Add(oEntry.Name);
                            ProcessNonRENRILIOWindowsHost(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }
                        //Windows Host ZipEntry
                        else if ((match = m_regWindowsHost.Match(oEntry.Name)).Success)
                        {
                            // Recorded before processing; ProcessWindowsHost then adds the ZipHost
                            // and reads the nested zip.
                            m_lHostNames.Add(oEntry.Name);
                            ProcessWindowsHost(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }

                        //VMWare Host ZipEntry
                        else if (((match = m_regVMWareHost.Match(oEntry.Name)).Success) || ((match = m_regVMWareHost_new.Match(oEntry.Name)).Success))
                        {
                            // Either pattern routes here; match holds whichever test succeeded
                            // last.
                            m_lHostNames.Add(oEntry.Name);
                            ProcessVMWareHost(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }

                        //NON-RENRILIO EQL UNIX Host ZipEntry
                        else if ((match = m_regEqlUnixHost.Match(oEntry.Name)).Success)
                        {
                            m_lNonRENRILIOHostName.Add(oEntry.Name);
                            // processEqlUnixHost only writes the archive to disk and records its
                            // path for later use.
                            processEqlUnixHost(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }

                        //NON-RENRILIO VMWARE Host ZipEntry
                        else if ((match = m_regVmwareZipFile.Match(oEntry.Name)).Success)
                        {
                            m_lNonRENRILIOHostName.Add(oEntry.Name);
                            // Same handler as the branch above; the underscore parts of the name
                            // choose the temporary file prefix.
                            processEqlUnixHost(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }
                        //UNIX Host ZipEntry
                        else if ((match = m_regUnixHost.Match(oEntry.Name)).Success)
                        {
                            m_lHostNames.Add(oEntry.Name);
                            // ProcessUnixHost expects gzip-compressed tar data in this entry.
                            ProcessUnixHost(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }

                        //Column In Fo ZipEntry collect.ini file
                        else if ((match = m_regCollectINI.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // A later collect.ini entry replaces this builder.
                                m_bldrCollectINI = CreateStringBuilder(ref oZip, null);
                                nonFatal = true;
                            }
                            catch (Exception exCollectINIReadExc)
                            {
                                DebugLogger.WriteToLog(exCollectINIReadExc.Source + Environment.NewLine + exCollectINIReadExc.Message + Environment.NewLine + exCollectINIReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }


                        else if ((match = m_regXMLLassoCustomerConfig.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Loads straight from the zip stream, which yields only the
                                // current entry's bytes.
                                m_xmlLassoDocument.Load(oZip);
                                nonFatal = true;

                            }
                            catch (Exception exLassoReadExc)
                            {
                                DebugLogger.WriteToLog(exLassoReadExc.Source + Environment.NewLine + exLassoReadExc.Message + Environment.NewLine + exLassoReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }

                        else if ((match = m_regXMLLassoCustomerConfigNew.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Loads into the same document as the branch above, replacing its
                                // content.
                                m_xmlLassoDocument.Load(oZip);
                                nonFatal = true;

                            }
                            catch (Exception exLassoReadExc)
                            {
                                DebugLogger.WriteToLog(exLassoReadExc.Source + Environment.NewLine + exLassoReadExc.Message + Environment.NewLine + exLassoReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }


                        // ServiceTag file(s)
                        if ((match = m_regServiceTag_Windows.Match(oEntry.Name)).Success)
                        {
                            // The three service tag tests are plain ifs without continue, so a
                            // matching entry also runs through the tests that follow them.
                            ZipServiceTag oSt = new ZipServiceTag();
                            oSt.IsUnix = false;
                            // Both IPAddress and HostName take group 2, the address from m_strIP;
                            // group 1, the word after host_, is not stored.
                            oSt.IPAddress = match.Groups[2].Value;
                            oSt.HostName = match.Groups[2].Value;
                            oSt.ServiceTagFile = CreateStringBuilder(ref oZip, null);
                            m_alServiceTags.Add(oSt);
                            nonFatal = true;

                        }
                        if ((match = m_regVMWareServiceTag.Match(oEntry.Name)).Success)
                        {
                            ZipServiceTag oSt = new ZipServiceTag();
                            oSt.IsUnix = true;
                            oSt.IPAddress = match.Groups[2].Value;
                            // IsUnix is true for this pattern as well as for the Linux one below.
                            oSt.ServiceTagFile = CreateStringBuilder(ref oZip, null);
                            m_alServiceTags.Add(oSt);
                            nonFatal = true;

                        }

                        if ((match = m_regServiceTag_Unix_new.Match(oEntry.Name)).Success)
                        {
                            ZipServiceTag oSt = new ZipServiceTag();
                            oSt.IsUnix = true;
                            oSt.IPAddress = match.Groups[2].Value;
                            oSt.ServiceTagFile = CreateStringBuilder(ref oZip, null);
                            m_alServiceTags.Add(oSt);
                            nonFatal = true;

                        }
                        //Resume ZipEntry
                        if ((match = m_regResumes.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                ZipResume oResume = new ZipResume();
                                // The entry text is read first; the address then comes from the
                                // entry name.
                                oResume.Resume = CreateStringBuilder(ref oZip, null);
                                oResume.IP = match.Groups[1].Value;
                                m_alResumes.Add(oResume);
                                nonFatal = true;

                            }
                            catch (Exception exResumeReadExc)
                            {
                                DebugLogger.WriteToLog(exResumeReadExc.Source + Environment.NewLine + exResumeReadExc.Message + Environment.NewLine + exResumeReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }

                        //GetAgents within Windows Hosts
                        else if ((match = m_regGetAgent.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // A later entry with the same key replaces the earlier text.
                                m_htAgent[match.Groups[1].Value] = CreateStringBuilder(ref oZip, null);
                                nonFatal = true;

                            }
                            catch (Exception exGetAgentReadExc)
                            {
                                DebugLogger.WriteToLog(exGetAgentReadExc.Source + Environment.NewLine + exGetAgentReadExc.Message + Environment.NewLine + exGetAgentReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }

                        //TL2k4k Library
                        else if ((match = m_regTL2k4k.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Tested before the generic tape library pattern, which these
                                // names also fit.
                                m_alTL2k4k.Add(CreateStringBuilder(ref oZip, null));
                                nonFatal = true;

                            }
                            catch (Exception exTL2k4kReadExc)
                            {
                                DebugLogger.WriteToLog(exTL2k4kReadExc.Source + Environment.NewLine + exTL2k4kReadExc.Message + Environment.NewLine + exTL2k4kReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }
                        //ML6000 Library
                        else if ((match = m_regML6000.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                ZipML6000 oML6000 = new ZipML6000();

                                // Empty when the collection-log form of the name matched.
                                oML6000.ML6000IP = match.Groups[1].Value.Trim();

                                oML6000.ML6000 = CreateStringBuilder(ref oZip, null);
                                m_oML6000s.Add(oML6000);
                                nonFatal = true;

                            }
                            catch (Exception exTapeLibraryReadExc)
                            {
                                DebugLogger.WriteToLog(exTapeLibraryReadExc.Source + Environment.NewLine + exTapeLibraryReadExc.Message + Environment.NewLine + exTapeLibraryReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }
                        //Tape Library
                        else if ((match = m_regTapeLibrary.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Reached only by names not claimed by the TL2k4k and ML6000 tests
                                // above.
                                m_alTapeLibraries.Add(CreateStringBuilder(ref oZip, null));
                                nonFatal = true;

                            }
                            catch (Exception exTapeLibraryReadExc)
                            {
                                DebugLogger.WriteToLog(exTapeLibraryReadExc.Source + Environment.NewLine + exTapeLibraryReadExc.Message + Environment.NewLine + exTapeLibraryReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }
                        //MD3kV2 Storage Array Profile Txt File
                        else if ((match = m_regMD3kV2StorageArrayProfile.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // A new object per profile; it stays in oMD3kV2 even when no name
                                // is found, so a following event log still attaches to it.
                                oMD3kV2 = new ZipMD3kV2();
                                oMD3kV2.Profile = CreateStringBuilder(ref oZip, null);
                                // Takes the words after the header, each followed by spaces. A
                                // header line reading PROFILE FOR STORAGE ARRAY: Lab Array 1 (x)
                                // yields Lab Array 1 with its trailing space; when the only word
                                // sits at the end of its line with no space after it, the pattern
                                // fails and the name is empty.
                                string name = Regex.Match(oMD3kV2.Profile.ToString(), @"PROFILE[ ]+FOR[ ]+STORAGE[ ]+ARRAY:[ ]+((?:\S+[ ]+)+)", RegexOptions.IgnoreCase).Groups[1].Value;

                                // Profiles without a name are left out of m_oMD3kV2Collection.
                                if (name != string.Empty)
                                {
                                    oMD3kV2.Name = name;
                                    m_oMD3kV2Collection.Add(oMD3kV2);
                                }

                                nonFatal = true;

                            }
                            catch (Exception exMD3kV2ReadExc)
                            {
                                DebugLogger.WriteToLog(exMD3kV2ReadExc.Source + Environment.NewLine + exMD3kV2ReadExc.Message + Environment.NewLine + exMD3kV2ReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }
                        //MD3kV2 Event Log Txt File
                        else if ((match = m_regMD3kV2MajorEventLog.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Attaches to the profile read most recently in this loop, so it
                                // relies on the profile entry coming first; if none was read yet,
                                // a new object holds the log.
                                if (oMD3kV2 == null) oMD3kV2 = new ZipMD3kV2();
                                oMD3kV2.EventLog = CreateStringBuilder(ref oZip, null);
                                nonFatal = true;

                            }
                            catch (Exception exMD3kV2ReadExc)
                            {
                                DebugLogger.WriteToLog(exMD3kV2ReadExc.Source + Environment.NewLine + exMD3kV2ReadExc.Message + Environment.NewLine + exMD3kV2ReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }
                        //NX4 Log Txt File
                        else if ((match = m_regNX4Log.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                oNX4 = new ZipNX4();
                                // ExtractGZToSB writes the entry to disk, decompresses it and
                                // reads the result back as ASCII text.
                                oNX4.EventLog = ExtractGZToSB(ref oZip, oEntry.Name);
                                m_oNX4Collection.Add(oNX4);
                                nonFatal = true;

                            }
                            catch (Exception exNX4ReadExc)
                            {
                                DebugLogger.WriteToLog(exNX4ReadExc.Source + Environment.NewLine + exNX4ReadExc.Message + Environment.NewLine + exNX4ReadExc.StackTrace + Environment.NewLine);
                            }
                            continue;
                        }

                        //EQL
                        else if ((match = m_regEQLGroup.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // The section pattern chose the branch; the address comes from
                                // m_regEQL, whose group 1 is empty when the path lacks a
                                // backslash-led StorageArray_ segment.
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                // Seeds the list with this address when it is empty; EQLSBSplitter
                                // would add it in any case.
                                if (m_oEQLCollection.Count < 1)
                                {
                                    ZipEQL oEQL = new ZipEQL();
                                    oEQL.EQLIPAddress = strIpAddress;
                                    m_oEQLCollection.Add(oEQL);
                                }
                                // Reads the whole entry into the group field of the item for this
                                // address.
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "GROUP");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer try, which has no catch, so an exception
                                // here ends ProcessZip.
                                throw;
                            }

                        }
                        // From here each EQL section test is a plain if; each reads the entry only
                        // when its own suffix matches, and an exception in any of these sections
                        // ends ProcessZip like the group one.
                        if ((match = m_regEQLController.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "CONTROLLER");
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLDriveInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "DRIVE");
                                nonFatal = true;



                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLEnclosure.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "ENCLOSURE");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLParamsInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "GRPPARAMS");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLManagementConnections.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "MANAGEMENTCONNECTION");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLMemberConnections.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "MEMBERCONNECTION");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLMemberInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "MEMBERINFO");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLNetworkInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "NETWORKINFO");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLPool.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "POOL");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLPingTest.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "PINGTEST");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLAppliance.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "APPLIANCE");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLraidInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "RAIDINFO");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }

                        if ((match = m_regEQLReplication.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "REPLICATION");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLVolume.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "VOLUME");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLVolumeConnections.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "VOLUMECONNECTION");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }

                        if ((match = m_regEQLVolumeInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "VOLUMEINFO");
                                nonFatal = true;


                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }


                        if ((match = m_regEQLACL.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "ACLINFO");
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLConn.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "CONNINFO");
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regEQLSCInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "STORAGECONTAINERS");
                                nonFatal = true;

                            }
                            catch (Exception exSCReadExc)
                            {
                                // Unlike most EQL sections, a failure here is logged and parsing
                                // continues with the next entry.
                                DebugLogger.WriteToLog("Exception while getting Storage Container File Data - " + exSCReadExc.Message);
                            }

                        }
                        if ((match = m_regEQLAccessRulesInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = m_regEQL.Match(oEntry.Name);
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oEQLCollection == null)
                                {
                                    m_oEQLCollection = new List<ZipEQL>();
                                }
                                EQLSBSplitter(m_oEQLCollection, strIpAddress, ref oZip, "ACCESSRULES");
                                nonFatal = true;

                            }
                            catch (Exception exARReadExc)
                            {
                                // Logged and swallowed like the storage container section, so
                                // later entries are still parsed.
                                DebugLogger.WriteToLog("Exception while getting Access Rules File Data - " + exARReadExc.Message);
                            }

                        }
                        //M1000e bundle file
                        if ((match = m_regM1000eInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Group 2 of m_regIP is the bare address; when the name holds no
                                // address with non-digits around it, the value is empty.
                                match = m_regIP.Match(oEntry.Name);
                                string strIpAddress = match.Groups[2].Value;
                                if (m_oM1000eCollection == null)
                                {
                                    m_oM1000eCollection = new List<ZipChassis>();
                                }
                                // One chassis per file; items with the same address are not
                                // merged.
                                ZipChassis oChassis = new ZipChassis();
                                oChassis.ChassisIP = strIpAddress;
                                oChassis.Chassis = CreateStringBuilder(ref oZip, null);
                                m_oM1000eCollection.Add(oChassis);
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }
                            // M1000e entries stop here; the VRTX and FX2 blocks below have no
                            // continue and fall through to the later tests.
                            continue;
                        }
                        //VRTX bundle file
                        else if ((match = m_regVRTXInfo.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Same address rule as the M1000e branch.
                                match = m_regIP.Match(oEntry.Name);
                                string strIpAddress = match.Groups[2].Value;
                                if (m_VRTXCollection == null)
                                {
                                    m_VRTXCollection = new List<ZipChassis>();
                                }
                                ZipChassis oChassis = new ZipChassis();
                                oChassis.ChassisIP = strIpAddress;
                                oChassis.Chassis = CreateStringBuilder(ref oZip, null);
                                m_VRTXCollection.Add(oChassis);
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }

                        //PowerEdge_FX2 bundle file
                        if ((match = m_regPowerEdge_FX2.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Same address rule as the M1000e branch.
                                match = m_regIP.Match(oEntry.Name);
                                string strIpAddress = match.Groups[2].Value;
                                if (m_PowerEdge_FX2Collection == null)
                                {
                                    m_PowerEdge_FX2Collection = new List<ZipChassis>();
                                }
                                ZipChassis oChassis = new ZipChassis();
                                oChassis.ChassisIP = strIpAddress;
                                oChassis.Chassis = CreateStringBuilder(ref oZip, null);
                                m_PowerEdge_FX2Collection.Add(oChassis);
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        //NAS Storage Device
                        if ((match = m_regNAS.Match(oEntry.Name)).Success)
                        {
                            // Recorded before processing; ProcessNASStorageDevices writes the
                            // archive to disk and logs its own failures.
                            m_lNASDevices.Add(oEntry.Name);
                            ProcessNASStorageDevices(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }
                        else if ((match = m_regGalnorenXmlFile.Match(oEntry.Name)).Success)
                        {
                            // Copies the XML to a Galnoren folder under ZIPPATH instead of reading
                            // it into memory.
                            ProcessGalnorenArray(ref oZip, match, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }
                        else if ((match = m_reglassocfg.Match(oEntry.Name)).Success)
                        {
                            // A later Lasso.cfg entry replaces the stored text.
                            ProcessCFGFile(ref oZip, oEntry.Name);
                            nonFatal = true;
                            continue;
                        }
                        //VMWare HIT Kit Data
                        else if ((match = m_regVMHITKitdata.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Takes the first address-shaped run in the name.
                                match = Regex.Match(oEntry.Name, @"((?:25[0-4]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-4]|2[0-4]\d|[01]?\d\d?))");
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oVMWareHITKitCollection == null)
                                {
                                    m_oVMWareHITKitCollection = new List<ZipVMWareHITKit>();
                                }
                                // Creates the item for this address so that setHitKitData can find
                                // it.
                                if (m_oVMWareHITKitCollection.Exists(item => item.IPAddress == strIpAddress) == false)
                                {
                                    ZipVMWareHITKit oHitKit = new ZipVMWareHITKit();
                                    oHitKit.IPAddress = strIpAddress;
                                    m_oVMWareHITKitCollection.Add(oHitKit);
                                }
                                // Reads the whole entry into the Hitkit field of the item.
                                setHitKitData(ref m_oVMWareHITKitCollection, strIpAddress, ref oZip, "HITKITDATA");
                                nonFatal = true;

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regVMHITKitVersionStudio.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = Regex.Match(oEntry.Name, "((?:25[0-4]|2[0-4]\\d|[01]?\\d\\d?)\\.(?:25[0-5]|2[0-4]\\d|[01]?\\d\\d?)\\.(?:25[0-5]|2[0-4]\\d|[01]?\\d\\d?)\\.(?:25[0-4]|2[0-4]\\d|[01]?\\d\\d?))");
                                string strIpAddress = match.Groups[1].Value;
                                // Relies on the list created in the constructor. These two version
                                // branches do not set nonFatal.
                                if (m_oVMWareHITKitCollection.Exists(item => item.IPAddress == strIpAddress) == false)
                                {
                                    ZipVMWareHITKit oHitKit = new ZipVMWareHITKit();
                                    oHitKit.IPAddress = strIpAddress;
                                    m_oVMWareHITKitCollection.Add(oHitKit);
                                }
                                setHitKitData(ref m_oVMWareHITKitCollection, strIpAddress, ref oZip, "VERSIONSTUDIO");

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regVMHITKitVersionAppliance.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                match = Regex.Match(oEntry.Name, @"((?:25[0-4]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.(?:25[0-4]|2[0-4]\d|[01]?\d\d?))");
                                string strIpAddress = match.Groups[1].Value;
                                if (m_oVMWareHITKitCollection.Exists(item => item.IPAddress == strIpAddress) == false)
                                {
                                    ZipVMWareHITKit oHitKit = new ZipVMWareHITKit();
                                    oHitKit.IPAddress = strIpAddress;
                                    m_oVMWareHITKitCollection.Add(oHitKit);
                                }
                                setHitKitData(ref m_oVMWareHITKitCollection, strIpAddress, ref oZip, "VERSIONAPPLIANCE");

                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        }
                        if ((match = m_regvCenter.Match(oEntry.Name)).Success)
                        {
                            try
                            {
                                // Group 2 of m_regIP is the address; names without one all share
                                // the empty address.
                                match = m_regIP.Match(oEntry.Name);
                                string strIpAddress = match.Groups[2].Value;
                                if (m_ovCenterCollection == null)
                                {
                                    m_ovCenterCollection = new List<ZipvCenter>();
                                }

                                // Only the first file per address is read; a later one is skipped
                                // without its bytes being read.
                                if (m_ovCenterCollection.Exists(item => item.IPAddress == strIpAddress) == false)
                                {
                                    ZipvCenter oVCenter = new ZipvCenter();
                                    oVCenter.IPAddress = strIpAddress;
                                    XmlDocument oContent = new XmlDocument();
                                    oContent.XmlResolver = null;
                                    // Read as UTF-8 and parsed with LoadXml; with no resolver set,
                                    // external references in it are not fetched.
                                    StringBuilder bldr = CreateStringBuilder(ref oZip, null, Encoding.UTF8);
                                    oContent.LoadXml(bldr.ToString());
                                    oVCenter.Content = oContent;
                                    m_ovCenterCollection.Add(oVCenter);
                                }
                            }
                            catch (Exception exvCenterdoc)
                            {
                                DebugLogger.WriteToLog(exvCenterdoc.Source + Environment.NewLine + exvCenterdoc.Message + Environment.NewLine + exvCenterdoc.StackTrace + Environment.NewLine);
                                // Logged and then rethrown, so malformed XML here ends ProcessZip.
                                throw;
                            }
                        }



                        // Cheap substring test first; only then is the regex tried.
                        if (oEntry.Name.ToUpper().Contains("WIRELESSCONTROLLER"))
                        {
                            if ((match = m_regWirelessController.Match(oEntry.Name)).Success)
                            {
                                AddZipWirelessController(ref oZip, match);
                                continue;
                            }
                        }

                        if (oEntry.Name.ToUpper().Contains("SCVMM"))
                        {
                            if ((match = m_regScvmm.Match(oEntry.Name)).Success)
                            {
                                // The text is decoded as Unicode and stored together with group 1
                                // of the match.
                                SCVMMs.Add(new ZipSingleTextFile(CreateStringBuilder(ref oZip, "", Encoding.Unicode).ToString(), match.Groups[1].Value));
                                nonFatal = true;

                            }
                        }
                    }
                }//End while
                // Closed only on normal completion; oZip is closed in the finally block in every
                // case.
                fsInput.Close();
                fsInput.Dispose();

            }
            finally
            {
                if (oZip != null)
                {
                    oZip.Close();
                }
                // Runs a full garbage collection before returning or throwing.
                GC.Collect();
                // Raised when no branch set nonFatal. A throw inside a finally block replaces any
                // exception already propagating, so in this case that earlier exception is lost.
                if (nonFatal != true)
                {
                    throw new ApplicationException("Unable to process the collection ");

                }
            }

        }

        /// <summary>
        /// This method is been added as as part of exclude list development to eliminate the processing of 
        /// unwanted files in the collection zip.
        /// </summary>
        /// <param name="m_strOriginalFileName"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<string> getExcludeList(string m_strOriginalFileName)
        {

            // Returned on every failure path, so ProcessZip then skips no entries.
            System.Collections.Generic.List<string> ExcludeList = new System.Collections.Generic.List<string>();
            try
            {
                // If the collection file itself is missing, this logs and returns; File.OpenRead
                // in ProcessZip then throws.
                if (!File.Exists(m_strOriginalFileName))
                {
                    DebugLogger.WriteToLog("Could not find the parser exclude list file in path " + m_strOriginalFileName);
                    return ExcludeList;
                }

                System.IO.FileInfo zipFileInfo = new System.IO.FileInfo(m_strOriginalFileName);
                // The list file must sit in the same folder as the collection zip.
                if (System.IO.File.Exists(zipFileInfo.Directory.FullName + System.IO.Path.DirectorySeparatorChar + "Parser_Exclude_List.txt"))
                {
                    // Each line is one full entry name; ProcessZip compares it exactly, including
                    // case and any folder prefix.
                    return new System.Collections.Generic.List<string>(System.IO.File.ReadAllLines(zipFileInfo.Directory.FullName + System.IO.Path.DirectorySeparatorChar + "Parser_Exclude_List.txt"));
                }
            }
            catch (System.Exception exParserExcludeListExc)
            {
                // Errors while reading are logged and the empty list is returned.
                Torritix.Magellan.Parser.DebugLogger.WriteToLog("ERROR: Exception caught while reading new parser exclude list." + exParserExcludeListExc.Message);
            }
            return ExcludeList;
        }

        #endregion

        #region AddZipSwitch
        /// <summary>
        /// Reads the current entry as ASCII text and appends a ZipSwitch keyed by group 1; any
        /// failure is logged and the switch is left out.
        /// </summary>
        private void AddZipSwitch(ref ZipInputStream oZip, Match match)
        {
            ZipSwitch oSwitch = new ZipSwitch();
            try
            {
                // Group 1 is the address or other name; Trim drops surrounding spaces.
                oSwitch.IPAddress = match.Groups[1].Value.Trim();
                oSwitch.Content = CreateStringBuilder(ref oZip, null);

                // Added through the Switches property, so a list assigned to it receives the
                // switch.
                Switches.Add(oSwitch);
                nonFatal = true;

            }
            catch (Exception exswitchmatchexc)
            {
                DebugLogger.WriteToLog(exswitchmatchexc.Source + Environment.NewLine + exswitchmatchexc.Message + Environment.NewLine + exswitchmatchexc.StackTrace + Environment.NewLine);
            }
        }
        #endregion

        #region AddZipWirelessController
        /// <summary>
        /// Merges the .txt and .xml files of one controller into one object keyed by group 1, the
        /// address; failures are logged and processing continues.
        /// </summary>
        private void AddZipWirelessController(ref ZipInputStream oZip, Match match)
        {
            ZipWirelessController oWirelessController;
            string contentFileType;
            try
            {
                // Group 1 is empty for names without an address, so all such files merge into one
                // item.
                oWirelessController = WirelessControllers.Find(item => item.IPAddress == match.Groups[1].Value.Trim());
                // Group 3 is the extension part of the match (".txt" or ".xml") and decides which
                // field gets filled.
                contentFileType = match.Groups[3].Value.Trim();

                if (oWirelessController == null)
                {
                    oWirelessController = new ZipWirelessController();
                    oWirelessController.IPAddress = match.Groups[1].Value.Trim();
                    FillContentForController(oWirelessController, oZip, contentFileType);
                    WirelessControllers.Add(oWirelessController);
                }
                else
                {
                    // The second file for an address fills the other field; a second file of the
                    // same kind replaces the first.
                    FillContentForController(oWirelessController, oZip, contentFileType);
                }
                nonFatal = true;

            }
            catch (Exception exWirelessControllerMatchExc)
            {
                DebugLogger.WriteToLog(exWirelessControllerMatchExc.Source + Environment.NewLine + exWirelessControllerMatchExc.Message + Environment.NewLine + exWirelessControllerMatchExc.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Chooses by extension: .txt goes to Content as ASCII text, .xml is parsed into
        /// SnmpOutputFileContent, and any other value reads nothing.
        /// </summary>
        private void FillContentForController(ZipWirelessController wirelessController, ZipInputStream oZip, string fileType)
        {
            if (fileType.Contains(".txt"))
            {
                wirelessController.Content = CreateStringBuilder(ref oZip, null);
            }
            else if (fileType.Contains(".xml"))
            {
                XmlDocument oContent = new XmlDocument();
                oContent.XmlResolver = null;
                StringBuilder bldr = CreateStringBuilder(ref oZip, null, Encoding.UTF8);
                // LoadXml throws on malformed text; the caller logs it, and a controller that was
                // new is then not added to the list.
                oContent.LoadXml(bldr.ToString());
                wirelessController.SnmpOutputFileContent = oContent;
            }
        }
        #endregion
        /// <summary>
        /// This method is used to set the value of Hitkit Data for versionStudio and VersionAppliance 
        /// </summary>
        /// <param name="hitKitCollection"></param>
        /// <param name="ipAddress"></param>
        /// <param name="zip"></param>
        /// <param name="section"></param>
        private void setHitKitData(ref List<ZipVMWareHITKit> hitKitCollection, string ipAddress, ref ZipInputStream zip, string section)
        {
            // Find returns null when no item has ipAddress, so each caller adds an item for the
            // address first.
            switch (section)
            {
                case "HITKITDATA":
                    hitKitCollection.Find(item => item.IPAddress == ipAddress).Hitkit = CreateStringBuilder(ref zip, null);
                    break;
                case "VERSIONSTUDIO":
                    hitKitCollection.Find(item => item.IPAddress == ipAddress).VersionStudio = CreateStringBuilder(ref zip, null);
                    break;
                case "VERSIONAPPLIANCE":
                    hitKitCollection.Find(item => item.IPAddress == ipAddress).VersionAppliance = CreateStringBuilder(ref zip, null);
                    break;
            }
        }

        #region EQLSBSplitter
        /// <summary>
        /// This method is used to Set Value of EQl Sections
        /// </summary>
        /// <param name="zip"></param>
        /// <param name="section"></param>
        private void EQLSBSplitter(List<ZipEQL> EQLs, string ipAddress, ref ZipInputStream zip, string section)
        {
            // Adds an item for ipAddress when none exists, so every Find in the switch below
            // succeeds.
            if (EQLs.Count < 1)
            {
                ZipEQL oEQL = new ZipEQL();
                oEQL.EQLIPAddress = ipAddress;
                EQLs.Add(oEQL);
            }
            else
            {
                if (EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress) == null)
                {
                    ZipEQL oEQL = new ZipEQL();
                    oEQL.EQLIPAddress = ipAddress;
                    EQLs.Add(oEQL);
                }
            }
            // Read before the switch, so an unknown section still consumes the entry and its text
            // is discarded.
            StringBuilder sb = CreateStringBuilder(ref zip, null);
            // The section name is upper-cased first; a section read twice for one address keeps
            // the later text.
            switch (section.ToUpper())
            {
                case "CONTROLLER":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrControllerInfo = sb;
                    break;
                case "DRIVE":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrDriveInfo = sb;
                    break;
                case "ENCLOSURE":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrEnclosure = sb;
                    break;
                case "GROUP":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrGroup = sb;
                    break;
                case "GRPPARAMS":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrGroupParams = sb;
                    break;
                case "MANAGEMENTCONNECTION":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrManagementConnections = sb;
                    break;
                case "MEMBERCONNECTION":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrMemberConnections = sb;
                    break;
                case "MEMBERINFO":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrMemberInfo = sb;
                    break;
                case "NETWORKINFO":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrNetworkInfo = sb;
                    break;
                case "POOL":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrPool = sb;
                    break;
                case "RAIDINFO":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrRaidInfo = sb;
                    break;
                case "REPLICATION":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrReplication = sb;
                    break;
                case "VOLUME":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrVolume = sb;
                    break;
                case "VOLUMECONNECTION":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrVolumeConnections = sb;
                    break;
                case "VOLUMEINFO":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrVolumeInfo = sb;
                    break;
                case "ACLINFO":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrACLInfo = sb;
                    break;
                case "CONNINFO":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrConnInfo = sb;
                    break;
                case "PINGTEST":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrPingTest = sb;
                    break;
                case "APPLIANCE":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrAppliance = sb;
                    break;
                case "STORAGECONTAINERS":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrStorageContainers = sb;
                    break;
                case "ACCESSRULES":
                    EQLs.Find(zEQL => zEQL.EQLIPAddress == ipAddress).bldrAccessRules = sb;
                    break;
                default:
                    break;
            }

        }
        #endregion EQLSBSplitter

        /// <summary>
        /// Writes the SPCOLLECT entry to ZIPPATH as group 1 plus group 2 plus .zip, reopens it and
        /// sends its SPA and SPB entries to the Celerra handlers. Errors are logged, not rethrown.
        /// </summary>
        public void Process_SPCollect(ref ZipInputStream oZip, Match match)
        {
            ZipInputStream oZipSP = null;

            try
            {
                // For abc-SPCOLLECT.zip this is abc-SPCOLLECT.zip under ZIPPATH.
                m_SPFileName = Path.Combine(ZIPPATH, match.Groups[1].Value + match.Groups[2].Value + ".zip");
                // The file must be completely written before it is reopened below.
                ExtractZipToDisk(ref oZip, match.Groups[1].Value + match.Groups[2].Value);

                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, match.Groups[1].Value + match.Groups[2].Value + ".zip"));
                oZipSP = new ZipInputStream(fsInput);

                ZipEntry SPEntry;

                // The inner loop reuses match for inner entry names; the parameter's own groups
                // are not needed after this point.
                while ((SPEntry = oZipSP.GetNextEntry()) != null)
                {
                    if (SPEntry.IsFile && SPEntry.Size != 0)
                    {
                        //SPA ZipEntry
                        if ((match = m_regSPA.Match(SPEntry.Name)).Success)
                        {
                            // Each inner SP entry is itself a zip, which the handler writes to
                            // disk again.
                            ProcessCelerraSPA(ref oZipSP, match);
                            nonFatal = true;
                        }

                        //SPB ZipEntry
                        else if ((match = m_regSPB.Match(SPEntry.Name)).Success)
                        {
                            ProcessCelerraSPB(ref oZipSP, match);
                            nonFatal = true;
                        }
                    }
                }

                // Closed only when the loop completes; oZipSP is closed in the finally block.
                fsInput.Close();
                fsInput.Dispose();

            }
            catch (Exception exCelerraSPAExc)
            {
                DebugLogger.WriteToLog(exCelerraSPAExc.Source + Environment.NewLine + exCelerraSPAExc.Message + Environment.NewLine + exCelerraSPAExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oZipSP != null)
                {
                    oZipSP.Close();
                    oZipSP.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the inner SPA zip to ZIPPATH, finds or creates the ZipCelerra for it, then opens
        /// the RTP, SUS and iSCSI archives inside and stores the recognised files on that object.
        /// Failures are logged, and whatever was read before them stays on the object.
        /// </summary>
        private void ProcessCelerraSPA(ref ZipInputStream oZip, Match match)
        {
            ZipInputStream oZipSP = null;
            ZipInputStream oZipInputRtp = null;
            ZipInputStream oZipInputSus = null;
            ZipInputStream oZipInputiSCSI = null;

            try
            {
                // Uses the same SPA_ file name as ProcessSPA, so a later SP entry of either kind
                // overwrites this file.
                m_SPFileName = Path.Combine(ZIPPATH, "SPA_" + match.Groups[3].Value + ".zip");
                ExtractZipToDisk(ref oZip, ("SPA_" + match.Groups[3].Value));
                ZipEntry tempSPEntry, tempRtpEntry, tempSusEntry, tempiSCSIEntry;

                ZipCelerra oArray = new ZipCelerra();
                // The key is group 1 plus group 3, the same parts the SPB handler uses, so both
                // halves of one array meet on one object.
                oArray.ZipArrayID = match.Groups[1].Value + match.Groups[3].Value;

                // When Contains reports a match, the loop below swaps in the stored object with
                // the same ZipArrayID so later assignments fill that object.
                if (!m_oCelerra.Contains(oArray))
                {
                    m_oCelerra.Add(oArray);
                }
                else
                {
                    foreach (ZipCelerra zCel in m_oCelerra)
                    {
                        if (zCel.ZipArrayID == oArray.ZipArrayID)
                        {
                            oArray = zCel;
                        }
                    }
                }

                //open the zip file & zip input streams
                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "SPA_" + match.Groups[3].Value + ".zip"));
                oZipSP = new ZipInputStream(fsInput);

                while ((tempSPEntry = oZipSP.GetNextEntry()) != null)
                {
                    //GetRTP
                    if (m_regRtp.Match(tempSPEntry.Name).Success)
                    {
                        // The RTP file name takes group 2, the spa token as written, rather than
                        // group 3.
                        ExtractZipToDisk(ref oZipSP, "RTP_" + match.Groups[2].Value);

                        FileStream fsInput2 = File.OpenRead(Path.Combine(ZIPPATH, "RTP_" + match.Groups[2].Value + ".zip"));
                        oZipInputRtp = new ZipInputStream(fsInput2);

                        // An RTP read failure is logged here and the outer loop continues with the
                        // next entry.
                        try
                        {
                            while ((tempRtpEntry = oZipInputRtp.GetNextEntry()) != null)
                            {
                                //GetMirrorView
                                if (m_regMirrorView.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.MirrorView = CreateStringBuilder(ref oZipInputRtp, null);
                                }

                                //GetCloneInfo
                                if (m_regCloneinfo.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.CloneInfo = CreateStringBuilder(ref oZipInputRtp, null);
                                }

                                //GetSancopy
                                if (m_regSancopy.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.Sancopy = CreateStringBuilder(ref oZipInputRtp, null);
                                }

                                //GetSnapInfo
                                if (m_regSnapInfo.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.SnapInfo = CreateStringBuilder(ref oZipInputRtp, null);
                                }
                            }
                        }
                        catch (Exception exReadException)
                        {
                            DebugLogger.WriteToLog(exReadException.Source + Environment.NewLine + exReadException.Message + Environment.NewLine + exReadException.StackTrace + Environment.NewLine);
                        }

                        fsInput2.Close();
                        fsInput2.Dispose();
                    }

                    //GetSUS
                    else if (m_regSus.Match(tempSPEntry.Name).Success)
                    {
                        // The SUS file name uses group 3, like the SPA zip itself.
                        ExtractZipToDisk(ref oZipSP, "SUS_" + match.Groups[3].Value);

                        FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "SUS_" + match.Groups[3].Value + ".zip"));
                        oZipInputSus = new ZipInputStream(fsInput1);

                        // One inner entry can match more than one test; only the first read
                        // receives its bytes.
                        while ((tempSusEntry = oZipInputSus.GetNextEntry()) != null)
                        {
                            //GetGetal
                            if (m_regGetAll.Match(tempSusEntry.Name).Success)
                            {
                                oArray.SPA = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetGetLog
                            if (m_regGetLog.Match(tempSusEntry.Name).Success)
                            {
                                oArray.SPALog = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetMetaLun
                            if (m_regMetaLUN.Match(tempSusEntry.Name).Success)
                            {
                                oArray.MetaLUN = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetPromInfo
                            if (m_regGetPromInfo.Match(tempSusEntry.Name).Success)
                            {
                                oArray.PromInfo = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            if (m_regSPCfgInfo.Match(tempSusEntry.Name).Success)
                            {
                                oArray.SPACfgInfo = CreateStringBuilder(ref oZipInputSus, null);
                            }
                        }

                        fsInput1.Close();
                        fsInput1.Dispose();
                    }

                    //GetiSCSi Masking Data
                    else if (m_regiSCSI.Match(tempSPEntry.Name).Success)
                    {
                        // Written as ISC_ plus group 3, and only the iSCSI text is read from it.
                        ExtractZipToDisk(ref oZipSP, "ISC_" + match.Groups[3].Value);

                        FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "ISC_" + match.Groups[3].Value + ".zip"));
                        oZipInputiSCSI = new ZipInputStream(fsInput1);

                        while ((tempiSCSIEntry = oZipInputiSCSI.GetNextEntry()) != null)
                        {
                            if (m_regiSCSITxt.Match(tempiSCSIEntry.Name).Success)
                            {
                                oArray.iSCSIInfo = CreateStringBuilder(ref oZipInputiSCSI, null);
                            }
                        }
                        fsInput1.Close();
                        fsInput1.Dispose();
                    }
                }

                fsInput.Close();
                fsInput.Dispose();

            }
            catch (Exception exCelerraSPAExc)
            {
                DebugLogger.WriteToLog(exCelerraSPAExc.Source + Environment.NewLine + exCelerraSPAExc.Message + Environment.NewLine + exCelerraSPAExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                // Closes each nested stream that was opened; the FileStreams are closed inside the
                // try.
                if (oZipSP != null)
                {
                    oZipSP.Close();
                    oZipSP.Dispose();
                }

                if (oZipInputSus != null)
                {
                    oZipInputSus.Close();
                    oZipInputSus.Dispose();
                }

                if (oZipInputRtp != null)
                {
                    oZipInputRtp.Close();
                    oZipInputRtp.Dispose();
                }

                if (oZipInputiSCSI != null)
                {
                    oZipInputiSCSI.Close();
                    oZipInputiSCSI.Dispose();
                }

            }
        }

        /// <summary>
        /// SPB counterpart of the Celerra SPA handler: only the SUS archive is opened, and its
        /// getall, getlog and configuration files fill the SPB fields of the shared ZipCelerra.
        /// </summary>
        private void ProcessCelerraSPB(ref ZipInputStream oZip, Match match)
        {
            ZipInputStream oZipSP = null;
            ZipInputStream oZipSPB = null;

            try
            {


                m_SPFileName = Path.Combine(ZIPPATH, "SPB_" + match.Groups[3].Value + ".zip");
                ExtractZipToDisk(ref oZip, ("SPB_" + match.Groups[3].Value));
                ZipEntry tempSPEntry, tempSus;

                ZipCelerra oArray = new ZipCelerra();
                // Same key rule as the Celerra SPA handler.
                oArray.ZipArrayID = match.Groups[1].Value + match.Groups[3].Value;

                if (!m_oCelerra.Contains(oArray))
                {
                    m_oCelerra.Add(oArray);
                }
                else
                {
                    foreach (ZipCelerra zCel in m_oCelerra)
                    {
                        if (zCel.ZipArrayID == oArray.ZipArrayID)
                        {
                            oArray = zCel;
                        }
                    }
                }

                //open the zip file & zip input streams
                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "SPB_" + match.Groups[3].Value + ".zip"));
                oZipSP = new ZipInputStream(fsInput);

                while ((tempSPEntry = oZipSP.GetNextEntry()) != null)
                {

                    //GetSUS
                    if (m_regSus.Match(tempSPEntry.Name).Success)
                    {
                        // Uses the same SUS_ file name as the SPA handler, so the two overwrite
                        // each other on disk.
                        ExtractZipToDisk(ref oZipSP, "SUS_" + match.Groups[3].Value);

                        FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "SUS_" + match.Groups[3].Value + ".zip"));
                        oZipSPB = new ZipInputStream(fsInput1);

                        while ((tempSus = oZipSPB.GetNextEntry()) != null)
                        {
                            //GetGetal
                            if (m_regGetAll.Match(tempSus.Name).Success)
                            {
                                oArray.SPB = CreateStringBuilder(ref oZipSPB, null);
                            }

                            //GetGetLog
                            if (m_regGetLog.Match(tempSus.Name).Success)
                            {
                                oArray.SPBLog = CreateStringBuilder(ref oZipSPB, null);
                            }

                            if (m_regSPCfgInfo.Match(tempSus.Name).Success)
                            {
                                oArray.SPBCfgInfo = CreateStringBuilder(ref oZipSPB, null);
                            }
                        }

                        fsInput1.Close();
                        fsInput1.Dispose();
                    }
                }

                fsInput.Close();
                fsInput.Dispose();

            }
            catch (Exception exCelerraSPBExc)
            {
                DebugLogger.WriteToLog(exCelerraSPBExc.Source + Environment.NewLine + exCelerraSPBExc.Message + Environment.NewLine + exCelerraSPBExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oZipSP != null)
                {
                    oZipSP.Close();
                    oZipSP.Dispose();
                }
                if (oZipSPB != null)
                {
                    oZipSPB.Close();
                    oZipSPB.Dispose();
                }

            }
        }

        /// <summary>
        /// Top-level counterpart of ProcessCelerraSPA that fills ZipArray objects; the flow is the
        /// same and the SUS archive additionally supplies the array configuration file.
        /// </summary>
        private void ProcessSPA(ref ZipInputStream oZip, Match match)
        {
            ZipInputStream oZipSP = null;
            ZipInputStream oZipInputRtp = null;
            ZipInputStream oZipInputSus = null;
            ZipInputStream oZipInputiSCSI = null;

            try
            {
                m_SPFileName = Path.Combine(ZIPPATH, "SPA_" + match.Groups[3].Value + ".zip");
                ExtractZipToDisk(ref oZip, ("SPA_" + match.Groups[3].Value));
                ZipEntry tempSPEntry, tempRtpEntry, tempSusEntry, tempiSCSIEntry;

                ZipArray oArray = new ZipArray();
                // For site1_spa_x9.zip the key is site1x9.zip; ProcessSPB builds the same key from
                // site1_spb_x9.zip.
                oArray.ZipArrayID = match.Groups[1].Value + match.Groups[3].Value;

                if (!m_oArrays.Contains(oArray))
                {
                    m_oArrays.Add(oArray);
                }
                else
                {
                    foreach (ZipArray zA in m_oArrays)
                    {
                        if (zA.ZipArrayID == oArray.ZipArrayID)
                        {
                            oArray = zA;
                        }
                    }
                }

                //open the zip file & zip input streams
                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "SPA_" + match.Groups[3].Value + ".zip"));
                oZipSP = new ZipInputStream(fsInput);

                while ((tempSPEntry = oZipSP.GetNextEntry()) != null)
                {
                    //GetRTP
                    if (m_regRtp.Match(tempSPEntry.Name).Success)
                    {
                        // As in the Celerra handler, the RTP file name uses group 2.
                        ExtractZipToDisk(ref oZipSP, "RTP_" + match.Groups[2].Value);

                        FileStream fsInput2 = File.OpenRead(Path.Combine(ZIPPATH, "RTP_" + match.Groups[2].Value + ".zip"));
                        oZipInputRtp = new ZipInputStream(fsInput2);
                        try
                        {
                            while ((tempRtpEntry = oZipInputRtp.GetNextEntry()) != null)
                            {
                                //GetMirrorView
                                if (m_regMirrorView.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.MirrorView = CreateStringBuilder(ref oZipInputRtp, null);
                                }

                                //GetCloneInfo
                                if (m_regCloneinfo.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.CloneInfo = CreateStringBuilder(ref oZipInputRtp, null);
                                }

                                //GetSancopy
                                if (m_regSancopy.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.Sancopy = CreateStringBuilder(ref oZipInputRtp, null);
                                }

                                //GetSnapInfo
                                if (m_regSnapInfo.Match(tempRtpEntry.Name).Success)
                                {
                                    oArray.SnapInfo = CreateStringBuilder(ref oZipInputRtp, null);
                                }
                            }
                        }
                        catch (Exception exReadException)
                        {
                            DebugLogger.WriteToLog(exReadException.Source + Environment.NewLine + exReadException.Message + Environment.NewLine + exReadException.StackTrace + Environment.NewLine);
                        }

                        fsInput2.Close();
                        fsInput2.Dispose();
                    }

                    //GetSUS
                    else if (m_regSus.Match(tempSPEntry.Name).Success)
                    {
                        ExtractZipToDisk(ref oZipSP, "SUS_" + match.Groups[3].Value);

                        FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "SUS_" + match.Groups[3].Value + ".zip"));
                        oZipInputSus = new ZipInputStream(fsInput1);

                        while ((tempSusEntry = oZipInputSus.GetNextEntry()) != null)
                        {
                            //GetArrayConfig
                            if (m_regArrayConfig.Match(tempSusEntry.Name).Success)
                            {
                                // Read as ASCII text; it is not parsed as XML here.
                                oArray.ArrayConfig = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetGetal
                            if (m_regGetAll.Match(tempSusEntry.Name).Success)
                            {
                                oArray.SPA = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetGetLog
                            if (m_regGetLog.Match(tempSusEntry.Name).Success)
                            {
                                oArray.SPALog = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetMetaLun
                            if (m_regMetaLUN.Match(tempSusEntry.Name).Success)
                            {
                                oArray.MetaLUN = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            //GetPromInfo
                            if (m_regGetPromInfo.Match(tempSusEntry.Name).Success)
                            {
                                oArray.PromInfo = CreateStringBuilder(ref oZipInputSus, null);
                            }

                            if (m_regSPCfgInfo.Match(tempSusEntry.Name).Success)
                            {
                                oArray.SPACfgInfo = CreateStringBuilder(ref oZipInputSus, null);
                            }
                        }

                        fsInput1.Close();
                        fsInput1.Dispose();
                    }

                    //GetiSCSi Masking Data
                    else if (m_regiSCSI.Match(tempSPEntry.Name).Success)
                    {
                        ExtractZipToDisk(ref oZipSP, "ISC_" + match.Groups[3].Value);

                        FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "ISC_" + match.Groups[3].Value + ".zip"));
                        oZipInputiSCSI = new ZipInputStream(fsInput1);

                        while ((tempiSCSIEntry = oZipInputiSCSI.GetNextEntry()) != null)
                        {
                            if (m_regiSCSITxt.Match(tempiSCSIEntry.Name).Success)
                            {
                                oArray.iSCSIInfo = CreateStringBuilder(ref oZipInputiSCSI, null);
                            }
                        }
                        fsInput1.Close();
                        fsInput1.Dispose();
                    }
                }

                fsInput.Close();
                fsInput.Dispose();

            }
            catch (Exception exSPAExc)
            {
                DebugLogger.WriteToLog(exSPAExc.Source + Environment.NewLine + exSPAExc.Message + Environment.NewLine + exSPAExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oZipSP != null)
                {
                    oZipSP.Close();
                    oZipSP.Dispose();
                }

                if (oZipInputSus != null)
                {
                    oZipInputSus.Close();
                    oZipInputSus.Dispose();
                }

                if (oZipInputRtp != null)
                {
                    oZipInputRtp.Close();
                    oZipInputRtp.Dispose();
                }
                if (oZipInputiSCSI != null)
                {
                    oZipInputiSCSI.Close();
                    oZipInputiSCSI.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills SPB, SPBLog and SPBCfgInfo on the ZipArray that shares the SPA key.
        /// </summary>
        private void ProcessSPB(ref ZipInputStream oZip, Match match)
        {
            ZipInputStream oZipSP = null;
            ZipInputStream oZipSPB = null;

            try
            {
                m_SPFileName = Path.Combine(ZIPPATH, "SPB_" + match.Groups[3].Value + ".zip");
                ExtractZipToDisk(ref oZip, ("SPB_" + match.Groups[3].Value));
                ZipEntry tempSPEntry, tempSus;

                ZipArray oArray = new ZipArray();
                oArray.ZipArrayID = match.Groups[1].Value + match.Groups[3].Value;

                // Same lookup rule as ProcessSPA.
                if (!m_oArrays.Contains(oArray))
                {
                    m_oArrays.Add(oArray);
                }
                else
                {
                    foreach (ZipArray zA in m_oArrays)
                    {
                        if (zA.ZipArrayID == oArray.ZipArrayID)
                        {
                            oArray = zA;
                        }
                    }
                }

                //open the zip file & zip input streams
                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "SPB_" + match.Groups[3].Value + ".zip"));
                oZipSP = new ZipInputStream(fsInput);

                while ((tempSPEntry = oZipSP.GetNextEntry()) != null)
                {

                    //GetSUS
                    if (m_regSus.Match(tempSPEntry.Name).Success)
                    {
                        ExtractZipToDisk(ref oZipSP, "SUS_" + match.Groups[3].Value);

                        FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "SUS_" + match.Groups[3].Value + ".zip"));
                        oZipSPB = new ZipInputStream(fsInput1);

                        while ((tempSus = oZipSPB.GetNextEntry()) != null)
                        {
                            //GetGetal
                            if (m_regGetAll.Match(tempSus.Name).Success)
                            {
                                oArray.SPB = CreateStringBuilder(ref oZipSPB, null);
                            }

                            //GetGetLog
                            if (m_regGetLog.Match(tempSus.Name).Success)
                            {
                                oArray.SPBLog = CreateStringBuilder(ref oZipSPB, null);
                            }

                            if (m_regSPCfgInfo.Match(tempSus.Name).Success)
                            {
                                oArray.SPBCfgInfo = CreateStringBuilder(ref oZipSPB, null);
                            }
                        }

                        fsInput1.Close();
                        fsInput1.Dispose();
                    }
                }

                fsInput.Close();
                fsInput.Dispose();

            }
            catch (Exception exSPBExc)
            {
                DebugLogger.WriteToLog(exSPBExc.Source + Environment.NewLine + exSPBExc.Message + Environment.NewLine + exSPBExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oZipSP != null)
                {
                    oZipSP.Close();
                    oZipSP.Dispose();
                }
                if (oZipSPB != null)
                {
                    oZipSPB.Close();
                    oZipSPB.Dispose();
                }

            }
        }

        #region ProcessNonRENRILIOWindowsHost
        /// <summary>
        /// This function processes Non RENRILIO Windows host.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="match">match</param>
        /// <param name="entryName">entryName</param>
        private void ProcessNonRENRILIOWindowsHost(ref ZipInputStream oZip, Match match, string entryName)
        {
            // Only writes the archive to disk and records its location; the archive itself is not
            // opened here.
            ZipInputStream oRENRILIOGrab = null;

            try
            {
                // The count before adding is used to make the temporary file name unique:
                // NonRENRILIOWindowsHost0.zip, NonRENRILIOWindowsHost1.zip, and so on.
                int intNonRENRILIONonRENRILIOHostCount = m_alNonRENRILIOHosts.Count;
                ExtractZipToDisk(ref oZip, "NonRENRILIOWindowsHost" + intNonRENRILIONonRENRILIOHostCount);

                NonRenrilioZipHost oHost = new NonRenrilioZipHost();
                // Trimmed entry name, split on underscores below.
                oHost.NonRENRILIOHostCollectionFileName = entryName.Trim();
                oHost.isUnix = false;

                // The path is recorded even though the host joins the list only when the name test
                // below passes.
                oHost.CollectionFileNameWithFilePath = Path.Combine(ZIPPATH, "NonRENRILIOWindowsHost" + intNonRENRILIONonRENRILIOHostCount + ".zip");
                // For a_Windows_host1_dallerix.zip this gives four parts: a, Windows, host1 and
                // dallerix.zip.
                sarrayList = (oHost.NonRENRILIOHostCollectionFileName.Split('_'));
                // Part 2 is tested before part 1; a name with fewer than three parts throws
                // IndexOutOfRangeException, which the catch logs, and the host is not added
                // although its file was written.
                if (sarrayList[2].ToLower().Equals("windows") || sarrayList[1].ToLower().Equals("windows"))
                {
                    m_alNonRENRILIOHosts.Add(oHost);
                }

            }
            catch (Exception exRENRILIOGrabReadExc)
            {
                DebugLogger.WriteToLog(exRENRILIOGrabReadExc.Source + Environment.NewLine + exRENRILIOGrabReadExc.Message + Environment.NewLine + exRENRILIOGrabReadExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oRENRILIOGrab != null)
                {
                    oRENRILIOGrab.Close();
                }
            }

        }
        #endregion

        #region ProcessWindowsHost
        /// <summary>
        /// This function processes the Windows host.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="match">match</param>
        /// <param name="entryName">entryName</param>
        private void ProcessWindowsHost(ref ZipInputStream oZip, Match match, string entryName)
        {
            ZipInputStream oRENRILIOGrab = null;

            try
            {
                // Count before adding gives this host's suffix; with an empty host list the
                // archive becomes WindowsHost0.zip.
                int intHostIndex = m_alHosts.Count;
                ExtractZipToDisk(ref oZip, "WindowsHost" + intHostIndex);
                ZipEntry oEntry;

                ZipHost oHost = new ZipHost();
                oHost.HostCollectionFileName = entryName.Trim();
                oHost.isUnix = false;
                // Added before the archive is read, so the host stays listed with whatever fields
                // were filled if reading fails.
                m_alHosts.Add(oHost);

                //loop & get data from agents
                foreach (string strAgent in m_htAgent.Keys)
                {
                    // Each stored key is used as a regex against the entry name; only getagent
                    // entries that came earlier in the collection are present. If several keys
                    // match, the last one enumerated wins.
                    if (Regex.Match(entryName, strAgent, RegexOptions.IgnoreCase).Success)
                    {
                        oHost.GetAgent = (StringBuilder)m_htAgent[strAgent];
                    }
                }

                // Reopens the file just written by ExtractZipToDisk.
                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "WindowsHost" + intHostIndex + ".zip"));
                oRENRILIOGrab = new ZipInputStream(fsInput);


                while ((oEntry = oRENRILIOGrab.GetNextEntry()) != null)
                {
                    // Folder entries end with a slash and carry no data.
                    if (oEntry.Name.EndsWith("/") == false)
                    {
                        // Every file entry is offered to all of the value tests.
                        SetWindowsHostValues(oHost, ref oRENRILIOGrab, oEntry.Name);
                    }
                }

                fsInput.Close();
                fsInput.Dispose();

            }
            catch (Exception exRENRILIOGrabReadExc)
            {
                DebugLogger.WriteToLog(exRENRILIOGrabReadExc.Source + Environment.NewLine + exRENRILIOGrabReadExc.Message + Environment.NewLine + exRENRILIOGrabReadExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oRENRILIOGrab != null)
                {
                    oRENRILIOGrab.Close();
                }
            }

        }
        #endregion

        #region processEqlUnixHost
        /// <summary>
        /// This function processes the Non RENRILIO Linux, VMware and Oracle VM hosts.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="match">match</param>
        /// <param name="entryName">entryName</param>
        private void processEqlUnixHost(ref ZipInputStream oZip, Match match, string entryName)
        {
            // Writes the host archive to ZIPPATH under a prefix chosen from its name and records
            // the path; the archive is not opened here.
            GZipInputStream oGZip = null;
            TarInputStream oTar = null;
            NonRenrilioZipHost oHost = null;
            int intHostIndex = 0;
            try
            {
                oHost = new NonRenrilioZipHost();
                // Count before adding, so the first such host gets suffix 0.
                intHostIndex = m_alNonRENRILIOHosts.Count;

                oHost.NonRENRILIOHostCollectionFileName = entryName.Trim();
                oHost.isUnix = true;
                // Parts 1 and 2 of this split decide the host kind.
                sarrayList = (oHost.NonRENRILIOHostCollectionFileName.Split('_'));
                // Added before the kind checks, so a name with too few parts is already listed
                // when the index lookup throws.
                m_alNonRENRILIOHosts.Add(oHost);

                // If none of the three tests below match, this stays empty and the written file is
                // named by its extension alone.
                String intFileName = "";

                if (sarrayList[2].ToLower().Equals("linux") || sarrayList[1].ToLower().Equals("linux"))
                {
                    intFileName = "NonRENRILIOLinuxHost" + intHostIndex;
                }
                if (sarrayList[2].ToLower().Equals("vmware") || sarrayList[1].ToLower().Equals("vmware"))
                {
                    intFileName = "NonEMCVMWareHost" + intHostIndex;
                }
                // Compared in lower case against the whole part, so the part must equal the three
                // words exactly.
                if (sarrayList[2].ToLower().Equals("oracle vm server") || sarrayList[1].ToLower().Equals("oracle vm server"))
                {
                    intFileName = "NonRENRILIOOracleVMHost" + intHostIndex;
                }

                // GetExtension returns only the last suffix, so a name ending in .tar.gz reports
                // .gz.
                if (Path.GetExtension(entryName) == ".gz")
                {
                    ExtractGZipToDisk(ref oZip, intFileName);
                    oHost.CollectionFileNameWithFilePath = Path.Combine(ZIPPATH, intFileName + ".tar.gz");
                }
                else if (Path.GetExtension(entryName) == ".tar")
                {
                    ExtractTarToDisk(ref oZip, intFileName);
                    oHost.CollectionFileNameWithFilePath = Path.Combine(ZIPPATH, intFileName + ".tar.gz");
                }
                else if (Path.GetExtension(entryName) == ".zip")
                {
                    // The dallerix zip form matched by m_regVmwareZipFile arrives here.
                    ExtractZipToDisk(ref oZip, intFileName);
                    oHost.CollectionFileNameWithFilePath = Path.Combine(ZIPPATH, intFileName + ".zip");

                }

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oGZip != null)
                {
                    oGZip.Close();
                    oGZip.Dispose();
                }
                if (oTar != null)
                {
                    oTar.Close();
                    oTar.Dispose();
                }
            }

        }

        #endregion

        #region ProcessUnixHost
        /// <summary>
        /// This function processes the UNIX host.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="match">match</param>
        /// <param name="entryName">entryName</param>
        private void ProcessUnixHost(ref ZipInputStream oZip, Match match, string entryName)
        {
            GZipInputStream oGZip = null;
            TarInputStream oTar = null;

            try
            {

                // Count before adding; with an empty host list the files become UnixHost0.tar.gz
                // and UnixHost0.tar.
                int intHostIndex = m_alHosts.Count;
                // The entry is written as it is; it must be gzip data for the next step.
                ExtractGZipToDisk(ref oZip, "UnixHost" + intHostIndex);
                TarEntry tempTarEntry;

                ZipHost oHost = new ZipHost();
                oHost.HostCollectionFileName = entryName.Trim();
                oHost.isUnix = true;
                // Added before extraction, so a failed archive leaves a partly filled host in the
                // list.
                m_alHosts.Add(oHost);

                //Open the zip file & zip input streams
                FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "UnixHost" + intHostIndex + ".tar.gz"));
                // Decompresses the written .tar.gz into UnixHost plus index plus .tar, which is
                // then read as a tar.
                oGZip = new GZipInputStream(fsInput);
                ExtractTarToDisk(ref oGZip, "UnixHost" + intHostIndex);

                FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "UnixHost" + intHostIndex + ".tar"));
                oTar = new TarInputStream(fsInput1);

                while ((tempTarEntry = oTar.GetNextEntry()) != null)
                {
                    // Each tar entry is offered to every Unix test; TarInputStream.Read stops at
                    // the end of the current tar entry.
                    SetUnixHostValues(oHost, ref oTar, tempTarEntry.Name);
                }
                // Closed only on success; the wrapping streams are closed in the finally block.
                fsInput.Close();
                fsInput.Dispose();

                fsInput1.Close();
                fsInput1.Dispose();
            }
            catch (Exception exUnixHostReadExc)
            {
                DebugLogger.WriteToLog(exUnixHostReadExc.Source + Environment.NewLine + exUnixHostReadExc.Message + Environment.NewLine + exUnixHostReadExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oGZip != null)
                {
                    oGZip.Close();
                }
                if (oTar != null)
                {
                    oTar.Close();
                }
            }

        }
        #endregion

        #region ProcessVMWareHost
        /// <summary>
        /// This function processes the VMWare host.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="match">match</param>
        /// <param name="entryName">entryName</param>
        private void ProcessVMWareHost(ref ZipInputStream oZip, Match match, string entryName)
        {
            GZipInputStream oGZip = null;
            TarInputStream oTar = null;
            try
            {
                // Count before adding, shared with the other host kinds.
                int intHostIndex = m_alHosts.Count;

                // A .tgz name is written with a .tgz suffix, anything else as .tar.gz; both are
                // read as gzip below.
                if (entryName.EndsWith(".tgz"))
                {
                    ExtractTGZipToDisk(ref oZip, "VMWareHost" + intHostIndex);
                }
                else
                {
                    ExtractGZipToDisk(ref oZip, "VMWareHost" + intHostIndex);
                }
                TarEntry tempTarEntry;

                ZipHost oHost = new ZipHost();
                oHost.HostCollectionFileName = entryName.Trim();
                // isVMWare is set instead of isUnix.
                oHost.isVMWare = true;
                m_alHosts.Add(oHost);

                FileStream fsInput;

                if (entryName.EndsWith(".tgz"))
                {
                    fsInput = File.OpenRead(Path.Combine(ZIPPATH, "VMWareHost" + intHostIndex + ".tgz"));
                }
                else
                {
                    fsInput = File.OpenRead(Path.Combine(ZIPPATH, "VMWareHost" + intHostIndex + ".tar.gz"));
                }

                oGZip = new GZipInputStream(fsInput);
                // Decompresses to VMWareHost plus index plus .tar before the tar is walked.
                ExtractTarToDisk(ref oGZip, "VMWareHost" + intHostIndex);

                FileStream fsInput1 = File.OpenRead(Path.Combine(ZIPPATH, "VMWareHost" + intHostIndex + ".tar"));
                oTar = new TarInputStream(fsInput1);

                while ((tempTarEntry = oTar.GetNextEntry()) != null)
                {
                    SetVMWareHostValues(oHost, ref oTar, tempTarEntry.Name);
                }

                fsInput.Close();
                fsInput.Dispose();

                fsInput1.Close();
                fsInput1.Dispose();

            }
            catch (Exception exVMWareHostReadExc)
            {
                DebugLogger.WriteToLog(exVMWareHostReadExc.Source + Environment.NewLine + exVMWareHostReadExc.Message + Environment.NewLine + exVMWareHostReadExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oGZip != null)
                {
                    oGZip.Close();
                }
                if (oTar != null)
                {
                    oTar.Close();
                }
            }

        }
        #endregion

        #region ProcessNAS
        /// <summary>
        /// This function processes the NAS devices.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="match">match</param>
        /// <param name="entryName">entryName</param>
        private void ProcessNASStorageDevices(ref ZipInputStream oZip, Match match, string entryName)
        {
            GZipInputStream oGZip = null;
            TarInputStream oTar = null;
            Torritix.Magellan.Parser.Zip.UnZipNAS unZipNAS = null;
            int intHostIndex = 0;
            try
            {
                // Writes the NAS archive to disk and records where; the flags come from substrings
                // of the entry name.
                unZipNAS = new Torritix.Magellan.Parser.Zip.UnZipNAS();
                unZipNAS.CollectionFileName = entryName.Trim();
                // These are case-sensitive substring tests on the whole entry name, so any "PV" or
                // "Galnoren" anywhere in the name sets the flag.
                if (entryName.Contains("PV"))
                    unZipNAS.IsPowerVaultNAS = true;
                else
                    unZipNAS.IsPowerVaultNAS = false;

                if (entryName.Contains("Galnoren"))
                    unZipNAS.IsGalnorenNAS = true;
                else
                    unZipNAS.IsGalnorenNAS = false;
                // Count before adding; the first NAS archive becomes NASStorageDevice0.
                intHostIndex = m_alNASDevices.Count;

                string strFileName = "NASStorageDevice" + intHostIndex;

                // A name such as x.tar.gz reports .gz here and takes the gzip branch.
                if (Path.GetExtension(entryName) == ".gz")
                {
                    ExtractGZipToDisk(ref oZip, strFileName);
                }
                else if (Path.GetExtension(entryName) == ".tar")
                {
                    ExtractTarToDisk(ref oZip, strFileName);
                }
                unZipNAS.CollectionLocation = Path.Combine(ZIPPATH, strFileName + ".tar.gz");
                m_alNASDevices.Add(unZipNAS);
            }
            catch (Exception exNASStorageReadExc)
            {
                DebugLogger.WriteToLog(exNASStorageReadExc.Source + Environment.NewLine + exNASStorageReadExc.Message + Environment.NewLine + exNASStorageReadExc.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (oGZip != null)
                {
                    oGZip.Close();
                    oGZip.Dispose();
                }
                if (oTar != null)
                {
                    oTar.Close();
                    oTar.Dispose();
                }
            }

        }
        #endregion

        #region SetWindowsHostValues
        /// <summary>
        /// This function sets the Windows host data.
        /// </summary>
        /// <param name="oHost"></param>
        /// <param name="oRENRILIOGrab"></param>
        /// <param name="strEntryName"></param>
        private void SetWindowsHostValues(ZipHost oHost, ref ZipInputStream oRENRILIOGrab, string strEntryName)
        {
            // Each test runs on every entry; several can match one name, but only the first read
            // gets the bytes.
            Match match = m_regIPConfig.Match(strEntryName);
            if (match.Success)
            {
                // "renrilio" is set as the zip password for reading this entry.
                oHost.NetworkConfig = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regWinMSD.Match(strEntryName);
            if (match.Success)
            {
                // The file matched by m_regWinMSD is decoded as Unicode; the other files here are
                // read as ASCII.
                oHost.OS = CreateStringBuilder(ref oRENRILIOGrab, "renrilio", Encoding.Unicode);
            }

            match = m_regWinDskPart.Match(strEntryName);
            if (match.Success)
            {
                oHost.DiskPartVol = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regDevAll_Windows.Match(strEntryName);
            if (match.Success)
            {
                oHost.DevAll = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regLicense_Windows.Match(strEntryName);
            if (match.Success)
            {
                oHost.License = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regVersion_Windows.Match(strEntryName);
            if (match.Success)
            {
                oHost.Version = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regHBAInfo_Windows.Match(strEntryName);
            if (match.Success)
            {
                oHost.HBAInfo = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");

                Regex re = new Regex(@"(?<=server\sip\saddress:\s+)\S+", RegexOptions.IgnoreCase);
                oHost.HostIP = re.Match(oHost.HBAInfo.ToString()).Value;
            }

            match = m_regQLogicInfo_Windows.Match(strEntryName);
            if (match.Success)
            {
                oHost.QLogicInfo = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
                // A line reading Host Name   :  srv01 gives srv01; no such line leaves HostName
                // empty.
                Regex re = new Regex(@"(?<=Host\sName\s+:\s+)\S+", RegexOptions.IgnoreCase);
                oHost.HostName = re.Match(oHost.QLogicInfo.ToString()).Value;

            }

            match = m_regHBAAttributes.Match(strEntryName);
            if (match.Success)
            {
                oHost.HBAAttributes = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regClusterInfo.Match(strEntryName);
            if (match.Success)
            {
                oHost.ClusterInfo = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regDiskKeyInfo.Match(strEntryName);
            if (match.Success)
            {
                oHost.DiskKeyInfo = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regClusterResources.Match(strEntryName);
            if (match.Success)
            {
                oHost.ClusterResources = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            match = m_regsftwrRegistry.Match(strEntryName);
            if (match.Success)
            {
                oHost.SftwrRegistry = CreateStringBuilder(ref oRENRILIOGrab, "renrilio");
            }

            //Host Based or host Enhanced
            match = m_regHostBased.Match(strEntryName);
            // This runs for every entry in the host zip. HostBased stays -1 (not host-based)
            // unless the ermer tar is met: 1 for host-based, 2 when cfgchk.htm was found.
            if (match.Success)
            {
                TarInputStream oTar = null;
                oHost.HostBased = 1;
                TarEntry tempTarEntry;
                // m_alHosts already contains this host, so the count is one past its index: with
                // an empty list beforehand, the host written as WindowsHost0.zip has its tar
                // written as WindowsHost1.tar.
                int intHostIndex = m_alHosts.Count;

                try
                {
                    // The tar is written from the host zip stream, then reopened to look for
                    // cfgchk.htm.
                    ExtractTarToDisk(ref oRENRILIOGrab, "WindowsHost" + intHostIndex);
                    FileStream fsInput = File.OpenRead(Path.Combine(ZIPPATH, "WindowsHost" + intHostIndex + ".tar"));
                    oTar = new TarInputStream(fsInput);

                    while ((tempTarEntry = oTar.GetNextEntry()) != null)
                    {
                        match = m_regCfgCheck.Match(tempTarEntry.Name);

                        if (match.Success)
                        {
                            // Finding the page raises HostBased from 1 to 2.
                            oHost.Cfgchk = CreateStringBuilder(ref oTar);
                            oHost.HostBased = 2;

                        }

                    }

                    fsInput.Close();
                    fsInput.Dispose();
                    oTar.Close();
                    oTar.Dispose();
                }
                catch (Exception exSetWindowsHostValuesExc)
                {
                    // A failed tar is logged and leaves HostBased at 1.
                    DebugLogger.WriteToLog(exSetWindowsHostValuesExc.Source + Environment.NewLine + exSetWindowsHostValuesExc.Message + Environment.NewLine + exSetWindowsHostValuesExc.StackTrace + Environment.NewLine);
                }

            }
        }
        #endregion

        #region SetUnixHostValues
        /// <summary>
        /// This function sets the UNIX host value.
        /// </summary>
        /// <param name="oHost"></param>
        /// <param name="oTar"></param>
        /// <param name="strEntryName"></param>
        private void SetUnixHostValues(ZipHost oHost, ref TarInputStream oTar, string strEntryName)
        {
            // Same multi-test layout as the Windows version, but with no password and always
            // ASCII.
            Match match = m_regIFConfig.Match(strEntryName);
            if (match.Success)
            {
                oHost.NetworkConfig = CreateStringBuilder(ref oTar);
            }

            match = m_regUname.Match(strEntryName);
            if (match.Success)
            {
                oHost.OS = CreateStringBuilder(ref oTar);
            }

            // Matches any tar path containing dmidecode.
            match = m_regDmi.Match(strEntryName);
            if (match.Success)
            {
                oHost.Dmi = CreateStringBuilder(ref oTar);
            }
            match = m_regUNameM.Match(strEntryName);
            if (match.Success)
            {
                oHost.UnameM = CreateStringBuilder(ref oTar);
            }

            match = m_regDfHyphenK.Match(strEntryName);
            if (match.Success)
            {
                oHost.DfHyphenK = CreateStringBuilder(ref oTar);
            }
            match = m_regInqClarWWN.Match(strEntryName);
            if (match.Success)
            {
                oHost.InqClarWWN = CreateStringBuilder(ref oTar);
            }

            match = m_regDevAll_Unix.Match(strEntryName);
            if (match.Success)
            {
                oHost.DevAll = CreateStringBuilder(ref oTar);
            }

            match = m_regLicense_Unix.Match(strEntryName);
            if (match.Success)
            {
                oHost.License = CreateStringBuilder(ref oTar);
            }

            match = m_regVersion_Unix.Match(strEntryName);
            if (match.Success)
            {
                oHost.Version = CreateStringBuilder(ref oTar);
            }

            match = m_regHBAInfo_Unix.Match(strEntryName);
            if (match.Success)
            {
                oHost.HBAInfo = CreateStringBuilder(ref oTar);
            }

            match = m_regQLogicInfo_Unix.Match(strEntryName);
            if (match.Success)
            {
                oHost.QLogicInfo = CreateStringBuilder(ref oTar);
            }
        }
        #endregion

        #region SetVMWareHostValues
        /// <summary>
        /// This function sets the VMWare host values.
        /// </summary>
        /// <param name="oHost"></param>
        /// <param name="oTar"></param>
        /// <param name="strEntryName"></param>
        private void SetVMWareHostValues(ZipHost oHost, ref TarInputStream oTar, string strEntryName)
        {
            // Paths here come from the VMWare tar; list-valued fields grow by one per match while
            // the other fields are replaced.
            Match match = m_regVMWareHostName.Match(strEntryName);
            if (match.Success)
            {
                oHost.VMWareHostName = CreateStringBuilder(ref oTar);
            }

            match = m_regVMWareIFConfig.Match(strEntryName);
            if (match.Success)
            {
                oHost.NetworkConfig = CreateStringBuilder(ref oTar);
            }

            match = m_regesxcfg_Info.Match(strEntryName);
            if (match.Success)
            {
                oHost.EsxCfg = CreateStringBuilder(ref oTar);
            }

            match = m_regVMWareHBAHardwareInfo.Match(strEntryName);
            if (match.Success)
            {
                // Every matching HBA path adds one builder to the list.
                oHost.VMWareHBAHardwareInfo.Add(CreateStringBuilder(ref oTar));
            }

            match = m_regVMWareUname.Match(strEntryName);
            if (match.Success)
            {
                oHost.OS = CreateStringBuilder(ref oTar);
            }

            match = m_regVMWareHostPlatformInfo.Match(strEntryName);
            if (match.Success)
            {
                oHost.VMWareHostPlatformInfo = CreateStringBuilder(ref oTar);
            }

            match = m_regVMWareHostLicenseInfo.Match(strEntryName);
            if (match.Success)
            {
                oHost.VMWareHostLicenseInfo.Add(CreateStringBuilder(ref oTar));
            }

            match = m_regVMWareHostMultipathInfo.Match(strEntryName);
            if (match.Success)
            {
                oHost.VMWareHostMultipathInfo = CreateStringBuilder(ref oTar);
            }

            match = m_regVMWareHostVMListInfo.Match(strEntryName);
            if (match.Success)
            {
                // Appends the path and a space; the .vmx file content is left unread.
                oHost.VMWareHostVMListInfo = oHost.VMWareHostVMListInfo.Append(strEntryName).Append(" ");
            }
            // The same dmidecode test as the Unix version also runs on VMWare tars.
            match = m_regDmi.Match(strEntryName);
            if (match.Success)
            {
                oHost.Dmi = CreateStringBuilder(ref oTar);
            }
        }
        #endregion

        #region ProcessGalnorenArray
        /// <summary>
        /// This function processes Galnoren Array.
        /// </summary>
        /// <param name="oZip"></param>
        /// <param name="match"></param>
        /// <param name="entryName"></param>
        private void ProcessGalnorenArray(ref ZipInputStream oZip, Match match, string entryName)
        {

            // Copies one XML entry to disk and records an item for it.
            ZipGalnoren oGalnoren = null;
            int intHostIndex = 0;
            try
            {
                // Galnoren XML is copied to disk as galnoren0.xml, galnoren1.xml, and so on,
                // in the order the entries appear.
                string galnorenPath = ZIPPATH + @"\Galnoren";
                // Created on demand beneath ZIPPATH.
                if ((Directory.Exists(galnorenPath) == false))
                {
                    Directory.CreateDirectory(galnorenPath);
                }
                // Count before adding; the first file becomes galnoren0.xml.
                intHostIndex = m_alGalnorenArrays.Count;
                oGalnoren = new ZipGalnoren();
                // Added before copying, so a failed copy still leaves an item in the list.
                m_alGalnorenArrays.Add(oGalnoren);
                string xmlFileName = "galnoren" + intHostIndex + ".xml";
                // CopyXmlToDisk drops its own errors, so XmlFile is set below even when the copy
                // failed.
                CopyXmlToDisk(ref oZip, galnorenPath, xmlFileName);
                oGalnoren.XmlFile = Path.Combine(galnorenPath, xmlFileName);

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);


            }
        }
        #endregion

        #region CreateStringBuilder
        /// <summary>
        /// This function creates a StringBuilder object.  Use this method for any larger 
        /// files - the file itself is loaded into memory.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="strPassword">strPassword</param>
        /// <param name="characterSet">characterSet.</param>
        /// <returns>Whole file Reader.</returns>
        private StringBuilder CreateStringBuilder(ref ZipInputStream oZip, string strPassword, Encoding characterSet)
        {
            // Reads the current entry to its end in 2048-byte chunks, decoding each chunk with
            // characterSet and appending it. ZipInputStream.Read returns 0 at the end of the
            // current entry, which ends the loop without touching the next entry.
            string intSwitch;
            StringBuilder bldrBuilder = new StringBuilder();

            byte[] fileExchange = new byte[2048];

            // The password stays set on the stream for later entries too; null leaves whatever
            // password was set before.
            if (strPassword != null)
            {
                oZip.Password = strPassword;
            }

            int intByteSize = 0;
            bool blnLoop1 = true;

            while (blnLoop1)
            {
                intByteSize = oZip.Read(fileExchange, 0, fileExchange.Length);

                if (intByteSize > 0)
                {
                    // Each chunk is decoded on its own; ASCII decoding turns every byte above 127
                    // into a question mark.
                    intSwitch = characterSet.GetString(fileExchange, 0, intByteSize);
                    bldrBuilder.Append(intSwitch);
                }
                else
                {
                    blnLoop1 = false;
                }
            }

            return bldrBuilder;
        }

        /// <summary>
        /// This function creates a StringBuilder object.  Use this method for any larger 
        /// files - the file itself is loaded into memory.
        /// </summary>
        /// <param name="oZip">Check Collection.</param>
        /// <param name="strPassword">strPassword</param>
        /// <returns>Whole file Reader.</returns>
        private StringBuilder CreateStringBuilder(ref ZipInputStream oZip, string strPassword)
        {
            // Overload used by most callers: ASCII text.
            return CreateStringBuilder(ref oZip, strPassword, Encoding.ASCII);
        }
        /// <summary>
        /// This function creates a StringBuilder object.  Use this method for any larger 
        /// files - the file itself is loaded into memory.
        /// </summary>
        /// <param name="oTar">Tar stream.</param>
        /// <returns>Whole file Reader.</returns>
        private StringBuilder CreateStringBuilder(ref TarInputStream oTar)
        {
            // Tar counterpart: the same chunked ASCII read, with no password.
            string intSwitch;
            StringBuilder bldrBuilder = new StringBuilder();

            byte[] fileExchange = new byte[2048];

            int intByteSize = 0;
            bool blnLoop1 = true;

            while (blnLoop1)
            {
                intByteSize = oTar.Read(fileExchange, 0, fileExchange.Length);

                if (intByteSize > 0)
                {
                    intSwitch = Encoding.ASCII.GetString(fileExchange, 0, intByteSize);
                    bldrBuilder.Append(intSwitch);
                }
                else
                {
                    blnLoop1 = false;
                }
            }

            return bldrBuilder;
        }

        #endregion

        #region ExtractSPCollect
        /// <summary>
        /// This is for future use only (better file handling).
        /// </summary>
        /// <param name="strFileName">strFileName</param>
        private void ExtractSPCollect(string strFileName)
        {
            // Copies the whole collection file byte for byte to strFileName under ZIPPATH,
            // replacing any existing file; errors are logged.
            int intSize = 2048;
            string strOutputFile;
            FileStream fsOutput = null;
            FileStream fsInput = null;

            try
            {
                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }
                strOutputFile = GetOutputPath(ZIPPATH, strFileName);
                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);
                fsInput = File.OpenRead(m_strOriginalFileName);

                byte[] data = new byte[2048];
                while (true)
                {
                    intSize = fsInput.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception exExtract_SPCollectExc)
            {
                DebugLogger.WriteToLog(exExtract_SPCollectExc.Source + Environment.NewLine + exExtract_SPCollectExc.Message + Environment.NewLine + exExtract_SPCollectExc.StackTrace + Environment.NewLine);
            }

            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                    fsOutput.Dispose();
                }
                if (fsInput != null)
                {
                    fsInput.Close();
                    fsInput.Dispose();
                }

            }

        }
        #endregion

        #region ExtractGZTOSB
        /// <summary>
        /// This function extracts data for GZ to StringBuilder
        /// </summary>
        /// <param name="oZipInputStream"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private StringBuilder ExtractGZToSB(ref ZipInputStream oZipInputStream, string strFileName)
        {
            // Three stages: the entry bytes go to a file named after the entry, that file is
            // decompressed into NX4Data under ZIPPATH, and NX4Data is read back as ASCII. Every
            // call reuses the NX4Data name, so only the latest log remains on disk.
            StringBuilder sbOut = new StringBuilder();
            string strOutputFile;
            FileStream fsOutput = null;
            int intSize = 2048;
            FileStream fsInput;

            try
            {

                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }

                // The entry name is resolved against ZIPPATH; GetOutputPath throws if it points
                // outside that folder.
                strOutputFile = GetOutputPath(ZIPPATH, strFileName);
                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                byte[] data = new byte[2048];
                while (true)
                {
                    intSize = oZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }
                fsOutput.Close();

                // Reopened after fsOutput is closed, so the gzip reader sees the complete file.
                fsInput = File.Open(strOutputFile, FileMode.Open);
                GZipInputStream gzip = new GZipInputStream(fsInput);

                intSize = 2048;
                // One shared target name for every call.
                strOutputFile = Path.Combine(ZIPPATH, "NX4Data");
                FileStream fsOutput_2 = null;
                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput_2 = File.Create(strOutputFile);
                data = new byte[2048];
                while (true)
                {
                    intSize = gzip.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput_2.Write(data, 0, intSize);
                }
                gzip.Close();
                fsOutput_2.Close();
                fsInput.Close();
                // NX4Data is read back only after both its writer and the gzip reader are closed.
                fsInput = File.Open(strOutputFile, FileMode.Open);
                data = new byte[2048];
                int finalsize = 0;
                string strSwitch;
                bool blnLoop = true;

                while (blnLoop)
                {
                    finalsize = fsInput.Read(data, 0, data.Length);

                    if (finalsize > 0)
                    {
                        strSwitch = Encoding.ASCII.GetString(data, 0, finalsize);
                        sbOut.Append(strSwitch);
                    }
                    else
                    {
                        blnLoop = false;
                    }
                }
                fsInput.Close();
                return sbOut;
            }
            catch (Exception)
            {
                // Any failure reaches ProcessZip, whose NX4 branch logs it.
                throw;
            }
        }
        #endregion

        #region ExtractZipToDisk
        /// <summary>
        /// This function extracts the zip files to disk.
        /// </summary>
        /// <param name="oZipInputStream">Unzipped stream.</param>
        /// <param name="strFileName">strFileName</param>
        private void ExtractZipToDisk(ref ZipInputStream oZipInputStream, string strFileName)
        {
            // Copies the current entry's decompressed bytes to ZIPPATH under strFileName plus
            // .zip, replacing any existing file. Errors are logged and not rethrown, so callers go
            // on to open whatever file exists.
            int intSize = 2048;
            string strOutputFile;
            FileStream fsOutput = null;
            FileStream fsInput = null;

            try
            {
                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }
                // For strFileName SPA_x9.zip this is SPA_x9.zip.zip under ZIPPATH.
                strOutputFile = GetOutputPath(ZIPPATH, strFileName + ".zip");

                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                byte[] data = new byte[2048];
                while (true)
                {
                    // Read stops at the end of the current entry.
                    intSize = oZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);
            }

            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                    fsOutput.Dispose();
                }
                if (fsInput != null)
                {
                    fsInput.Close();
                    fsInput.Dispose();
                }
            }

        }
        /// <summary>
        /// This function extracts the GZip files to disk.
        /// </summary>
        /// <param name="oZipInputStream">Unzipped stream.</param>
        /// <param name="strFileName">strFileName</param>
        private void ExtractGZipToDisk(ref ZipInputStream oZipInputStream, string strFileName)
        {
            int intSize = 2048;
            string strOutputFile;
            FileStream fsOutput = null;
            FileStream fsInput = null;

            try
            {
                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }
                // Same copy as ExtractZipToDisk but with a .tar.gz suffix; the bytes are not
                // decompressed here.
                strOutputFile = GetOutputPath(ZIPPATH, strFileName + ".tar.gz");

                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                byte[] data = new byte[2048];
                while (true)
                {
                    intSize = oZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);
            }

            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                    fsOutput.Dispose();
                }
                if (fsInput != null)
                {
                    fsInput.Close();
                    fsInput.Dispose();
                }
            }

        }

        /// <summary>
        /// Same copy with a .tgz suffix; ProcessVMWareHost later reads the file as gzip.
        /// </summary>
        private void ExtractTGZipToDisk(ref ZipInputStream oZipInputStream, string strFileName)
        {
            int intSize = 2048;
            string strOutputFile;
            FileStream fsOutput = null;

            try
            {
                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }
                strOutputFile = GetOutputPath(ZIPPATH, strFileName + ".tgz");

                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                byte[] data = new byte[2048];
                while (true)
                {
                    intSize = oZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                }
            }

        }
        /// <summary>
        /// This function extracts the Tar files to disk.
        /// </summary>
        /// <param name="oGZipInputStream">Unzipped stream.</param>
        /// <param name="strFileName">strFileName</param>
        private void ExtractTarToDisk(ref GZipInputStream oGZipInputStream, string strFileName)
        {
            // Writes the decompressed bytes of oGZipInputStream to strFileName plus .tar, turning
            // a .tar.gz already on disk into a plain tar.
            int intSize = 2048;
            string strOutputFile;
            FileStream fsOutput = null;

            try
            {
                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }
                strOutputFile = GetOutputPath(ZIPPATH, strFileName + ".tar");

                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                byte[] data = new byte[2048];
                while (true)
                {
                    // GZipInputStream.Read returns decompressed bytes until the gzip data ends.
                    intSize = oGZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                }
            }

        }

        /// <summary>
        /// This function extracts the Tar files to disk.
        /// </summary>
        /// <param name="oZipInputStream">Unzipped stream.</param>
        /// <param name="strFileName">strFileName</param>
        private void ExtractTarToDisk(ref ZipInputStream oZipInputStream, string strFileName)
        {
            // Writes the current zip entry's bytes to strFileName plus .tar, with no gzip step.
            int intSize = 2048;
            string strOutputFile;
            FileStream fsOutput = null;

            try
            {
                if (!Directory.Exists(ZIPPATH))
                {
                    Directory.CreateDirectory(ZIPPATH);
                }
                strOutputFile = GetOutputPath(ZIPPATH, strFileName + ".tar");

                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                byte[] data = new byte[2048];
                while (true)
                {
                    intSize = oZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception excptn)
            {
                DebugLogger.WriteToLog(excptn.Source + Environment.NewLine + excptn.Message + Environment.NewLine + excptn.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                }
            }

        }
        /// <summary>
        /// This function combines the folder and file name and makes sure the result lies inside the folder.
        /// </summary>
        /// <param name="directoryPath">directoryPath</param>
        /// <param name="strFileName">strFileName</param>
        /// <returns>Full path of the output file.</returns>
        private string GetOutputPath(string directoryPath, string strFileName)
        {
            // An empty or null folder path means the current directory.
            string strBase = Path.GetFullPath(string.IsNullOrEmpty(directoryPath) ? "." : directoryPath);
            // GetFullPath collapses .. segments, so the check below compares the real target.
            string strOutputFile = Path.GetFullPath(Path.Combine(strBase, strFileName));
            // The trailing separator stops a sibling such as C:\tmp2 from passing as inside
            // C:\tmp.
            string strPrefix = strBase.EndsWith(Path.DirectorySeparatorChar.ToString()) ? strBase : strBase + Path.DirectorySeparatorChar;
            // With base C:\tmp, SPA_x.zip gives C:\tmp\SPA_x.zip and passes, while ..\a.zip gives
            // C:\a.zip and throws. The comparison ignores case.
            if (!strOutputFile.StartsWith(strPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Output file lies outside the extraction folder: " + strFileName);
            }
            return strOutputFile;
        }
        #endregion

        #region CopyXmlToDisk
        /// <summary>
        /// This function extracts the xml to disk.
        /// </summary>
        /// <param name="oZipInputStream">Unzipped stream.</param>
        /// <param name="directoryPath">directoryPath</param>
        /// <param name="strFileName">strFileName</param>
        private void CopyXmlToDisk(ref ZipInputStream oZipInputStream, string directoryPath, string strFileName)
        {
            int intSize = 2048;
            FileStream fsOutput = null;

            try
            {
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                // Plain Path.Combine: this name does not go through GetOutputPath.
                string strOutputFile = Path.Combine(directoryPath, strFileName);
                if (File.Exists(strOutputFile))
                {
                    File.Delete(strOutputFile);
                }
                fsOutput = File.Create(strOutputFile);

                // Any exception in this copy is caught and dropped without logging.
                byte[] data = new byte[2048];
                while (true)
                {
                    intSize = oZipInputStream.Read(data, 0, data.Length);
                    if (intSize <= 0) break;
                    fsOutput.Write(data, 0, intSize);
                }

            }
            catch (Exception)
            {
            }

            finally
            {
                if (fsOutput != null)
                {
                    fsOutput.Close();
                    fsOutput.Dispose();
                }

            }

        }
        #endregion

        #region ProcessCFGFile

        /// <summary>
        /// This method is used to read the Lasso.cfg file into a Stringbuilder
        /// </summary>
        /// <param name="oZip"></param>
        /// <param name="entryName"></param>
        private void ProcessCFGFile(ref ZipInputStream oZip, string entryName)
        {
            // Reads as ASCII; each call replaces the previous builder, so a caller holding the old
            // one keeps the old text.
            m_strbldrLassoCFG = CreateStringBuilder(ref oZip, null);
        }



        #endregion --ProcessCFGFile

        #endregion Unzipper Methods
    }
}
