/*
 * Wraps a single record of the MCVALUES object type from a StorageCenter, exposing its attributes
 * as typed properties that read and write through the GalnorenObject base helpers, and its actions
 * as methods that call RunMethod. Each property is paired with a public ATTRIBUTE_ constant
 * holding the attribute name, and each action with a METHOD_ constant holding the method name. The
 * constructor is private, so instances come only from GetBulk, which passes OBJECT_TYPE,
 * OBJECT_SUBTYPE and OBJECT_XML_KEY to GetBulkInternal and wraps each returned XmlNodeList. Get
 * reduces that list to its first entry, so a caller fetches an object before reading properties or
 * calling an action.
 */
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.XML;


namespace StorageCenterAPI.MC
{
     /// <summary>
     /// Declares no instance fields; each property goes through the base class's attribute helpers
     /// by name, so changing an ATTRIBUTE_ value changes which attribute is read or written.
     /// </summary>
     public class MCValuesObject: GalnorenObject
     {
          /// <summary>
          /// Returned by GetObjectType and passed to GetBulkInternal together with OBJECT_SUBTYPE
          /// and OBJECT_XML_KEY, so these three values decide what GetBulk requests.
          /// </summary>
          protected static readonly string OBJECT_TYPE = "MCVALUES";
          /// <summary>
          /// Null is passed on as is: GetObjectSubtype returns it and GetBulk hands it to
          /// GetBulkInternal.
          /// </summary>
          protected static readonly string OBJECT_SUBTYPE = null;
          /// <summary>
          /// Used only in the GetBulkInternal call; no override here returns it.
          /// </summary>
          protected static readonly string OBJECT_XML_KEY = "MCValues";
          #region Attributes
          /// <summary>
          /// Each ATTRIBUTE_ constant is the exact name given to the base helpers, so it must stay
          /// equal to the name under which the attribute is stored; some names differ from their
          /// properties, as AlertProcAdminStatus backs AlertProcessAdminStatus.
          /// </summary>
          public static readonly string ATTRIBUTE_AlertProcAdminStatus = "AlertProcAdminStatus";
          /// <summary>
          /// Stored as an int and cast to AdminStatus in both directions; C# does not check such
          /// casts, so an integer with no matching member comes back as an unnamed AdminStatus
          /// value instead of failing. The other AdminStatus properties follow the same pattern.
          /// </summary>
          public AdminStatus AlertProcessAdminStatus
          {
               get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AlertProcAdminStatus); }
               set { SetAttributeInt(ATTRIBUTE_AlertProcAdminStatus, (int)value); }
          }
          public static readonly string ATTRIBUTE_DisallowNonSSL = "DisallowNonSSL";
          /// <summary>
          /// Get-only: this class gives no setter, so the value can be read but not changed through
          /// this property. The 1 and 0 passed to GetAttributeBool are the same pair the settable
          /// bool properties give SetAttributeBool.
          /// </summary>
          public bool DisallowNonSSL
          {
               get { return GetAttributeBool(ATTRIBUTE_DisallowNonSSL, 1, 0, false); }
          }
          public static readonly string ATTRIBUTE_DiskFileVer = "DiskFileVer";
          /// <summary>
          /// The uint properties use GetAttributeUInt and SetAttributeUInt, so the property type
          /// itself rules out negative values on the C# side.
          /// </summary>
          public uint DiskFileVersion
          {
               get { return GetAttributeUInt(ATTRIBUTE_DiskFileVer); }
               set { SetAttributeUInt(ATTRIBUTE_DiskFileVer, value); }
          }
          public static readonly string ATTRIBUTE_DiskInfo = "DiskInfo";
          public uint DiskInfo
          {
               get { return GetAttributeUInt(ATTRIBUTE_DiskInfo); }
               set { SetAttributeUInt(ATTRIBUTE_DiskInfo, value); }
          }
          public static readonly string ATTRIBUTE_DiskPoolAlert = "DiskPoolAlert";
          public uint DiskPoolAlert
          {
               get { return GetAttributeUInt(ATTRIBUTE_DiskPoolAlert); }
               set { SetAttributeUInt(ATTRIBUTE_DiskPoolAlert, value); }
          }
          public static readonly string ATTRIBUTE_JbodFileVer = "JbodFileVer";
          public uint JBODFileVersion
          {
               get { return GetAttributeUInt(ATTRIBUTE_JbodFileVer); }
               set { SetAttributeUInt(ATTRIBUTE_JbodFileVer, value); }
          }
          public static readonly string ATTRIBUTE_JvmUrl = "JvmUrl";
          /// <summary>
          /// String attributes pass through GetAttributeString and SetAttributeString without any
          /// checking or formatting in this class.
          /// </summary>
          public string JVMURL
          {
               get { return GetAttributeString(ATTRIBUTE_JvmUrl); }
               set { SetAttributeString(ATTRIBUTE_JvmUrl, value); }
          }
          public static readonly string ATTRIBUTE_MCErrContLimit = "MCErrContLimit";
          /// <summary>
          /// MCErrContLimit and MCErrorMaxCount are two separate attributes with separate
          /// properties, despite their similar names.
          /// </summary>
          public uint MCErrorCountLimit
          {
               get { return GetAttributeUInt(ATTRIBUTE_MCErrContLimit); }
               set { SetAttributeUInt(ATTRIBUTE_MCErrContLimit, value); }
          }
          public static readonly string ATTRIBUTE_MCErrFileVer = "MCErrFileVer";
          public uint MCErrorFileVersion
          {
               get { return GetAttributeUInt(ATTRIBUTE_MCErrFileVer); }
               set { SetAttributeUInt(ATTRIBUTE_MCErrFileVer, value); }
          }
          public static readonly string ATTRIBUTE_MCErrorAdminStatus = "MCErrorAdminStatus";
          public AdminStatus MCErrorAdminStatus
          {
               get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_MCErrorAdminStatus); }
               set { SetAttributeInt(ATTRIBUTE_MCErrorAdminStatus, (int)value); }
          }
          public static readonly string ATTRIBUTE_MCErrorMaxCount = "MCErrorMaxCount";
          public uint MCErrorMaxCount
          {
               get { return GetAttributeUInt(ATTRIBUTE_MCErrorMaxCount); }
               set { SetAttributeUInt(ATTRIBUTE_MCErrorMaxCount, value); }
          }
          public static readonly string ATTRIBUTE_MCErrorTimeout = "MCErrorTimeout";
          public uint MCErrorTimeout
          {
               get { return GetAttributeUInt(ATTRIBUTE_MCErrorTimeout); }
               set { SetAttributeUInt(ATTRIBUTE_MCErrorTimeout, value); }
          }
          public static readonly string ATTRIBUTE_MCSLPDAList = "MCSLPDAList";
          public string MCSLPDAList
          {
               get { return GetAttributeString(ATTRIBUTE_MCSLPDAList); }
               set { SetAttributeString(ATTRIBUTE_MCSLPDAList, value); }
          }
          /// <summary>
          /// These three SSH names, and ATTRIBUTE_ManagementServer below, have no typed property in
          /// this class; only the attribute name string is public.
          /// </summary>
          public static readonly string ATTRIBUTE_MCSSHEnable = "MCSSHEnable";
          public static readonly string ATTRIBUTE_MCSSHIPAddr = "MCSSHIPAddr";
          public static readonly string ATTRIBUTE_MCSSHServer = "MCSSHServer";
          public static readonly string ATTRIBUTE_MCTestEmail = "MCTestEmail";
          public string MCTestEmail
          {
               get { return GetAttributeString(ATTRIBUTE_MCTestEmail); }
               set { SetAttributeString(ATTRIBUTE_MCTestEmail, value); }
          }
          public static readonly string ATTRIBUTE_MCTestEnable = "MCTestEnable";
          /// <summary>
          /// Getter and setter pass the same 1 and 0 pair, so a value written here is encoded with
          /// the pair the getter reads with.
          /// </summary>
          public bool MCTestEnable
          {
               get { return GetAttributeBool(ATTRIBUTE_MCTestEnable, 1, 0, false); }
               set { SetAttributeBool(ATTRIBUTE_MCTestEnable, value, 1, 0); }
          }
          /// <summary>
          /// ATTRIBUTE_MCTestPHome names this uint attribute, while METHOD_TestPHome further down
          /// names an action; the two strings differ.
          /// </summary>
          public static readonly string ATTRIBUTE_MCTestPHome = "MCTestPHome";
          public uint MCTestPhoneHome
          {
               get { return GetAttributeUInt(ATTRIBUTE_MCTestPHome); }
               set { SetAttributeUInt(ATTRIBUTE_MCTestPHome, value); }
          }
          public static readonly string ATTRIBUTE_MCTestSMTPServer = "MCTestSMTPServer";
          public string MCTestSMTPServer
          {
               get { return GetAttributeString(ATTRIBUTE_MCTestSMTPServer); }
               set { SetAttributeString(ATTRIBUTE_MCTestSMTPServer, value); }
          }
          public static readonly string ATTRIBUTE_ManagementServer = "ManagementServer";
          public static readonly string ATTRIBUTE_MgmtSvrNonSSL = "MgmtSvrNonSSL";
          public bool ManagementServerNonSSL
          {
               get { return GetAttributeBool(ATTRIBUTE_MgmtSvrNonSSL, 1, 0, false); }
               set { SetAttributeBool(ATTRIBUTE_MgmtSvrNonSSL, value, 1, 0); }
          }
          public static readonly string ATTRIBUTE_MgmtSvrPort = "MgmtSvrPort";
          /// <summary>
          /// Held as a signed int and written unchanged; the property does no port range check of
          /// its own, so 0, negative values or values above 65535 reach SetAttributeInt as given.
          /// </summary>
          public int ManagementServerPort
          {
               get { return GetAttributeInt(ATTRIBUTE_MgmtSvrPort); }
               set { SetAttributeInt(ATTRIBUTE_MgmtSvrPort, value); }
          }
          public static readonly string ATTRIBUTE_PHServerLastIPAddr = "PHServerLastIPAddr";
          public string PhoneHomeServerLastIPAddress
          {
               get { return GetAttributeString(ATTRIBUTE_PHServerLastIPAddr); }
               set { SetAttributeString(ATTRIBUTE_PHServerLastIPAddr, value); }
          }
          public static readonly string ATTRIBUTE_PagePoolAlert = "PagePoolAlert";
          public uint PagePoolAlert
          {
               get { return GetAttributeUInt(ATTRIBUTE_PagePoolAlert); }
               set { SetAttributeUInt(ATTRIBUTE_PagePoolAlert, value); }
          }
          public static readonly string ATTRIBUTE_SRMAdminStatus = "SRMAdminStatus";
          public AdminStatus SRMAdminStatus
          {
               get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_SRMAdminStatus); }
               set { SetAttributeInt(ATTRIBUTE_SRMAdminStatus, (int)value); }
          }
          public static readonly string ATTRIBUTE_SSLHostName = "SSLHostName";
          public string SSLHostName
          {
               get { return GetAttributeString(ATTRIBUTE_SSLHostName); }
               set { SetAttributeString(ATTRIBUTE_SSLHostName, value); }
          }
          public static readonly string ATTRIBUTE_SSLMisconfigured = "SSLMisconfigured";
          /// <summary>
          /// Read-only like DisallowNonSSL; no setter is offered here.
          /// </summary>
          public bool SSLMisconfigured
          {
               get { return GetAttributeBool(ATTRIBUTE_SSLMisconfigured, 1, 0, false); }
          }
          public static readonly string ATTRIBUTE_SchedulerAdminStatus = "SchedulerAdminStatus";
          public AdminStatus SchedulerAdminStatus
          {
               get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_SchedulerAdminStatus); }
               set { SetAttributeInt(ATTRIBUTE_SchedulerAdminStatus, (int)value); }
          }
          public static readonly string ATTRIBUTE_StatsAdminStatus = "StatsAdminStatus";
          public AdminStatus StatsAdminStatus
          {
               get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_StatsAdminStatus); }
               set { SetAttributeInt(ATTRIBUTE_StatsAdminStatus, (int)value); }
          }
          public static readonly string ATTRIBUTE_SysLogFacility = "SysLogFacility";
          /// <summary>
          /// Passed through as an int with no range check in this property.
          /// </summary>
          public int SysLogFacility
          {
               get { return GetAttributeInt(ATTRIBUTE_SysLogFacility); }
               set { SetAttributeInt(ATTRIBUTE_SysLogFacility, value); }
          }
          public static readonly string ATTRIBUTE_SysLogServer = "SysLogServer";
          public string SysLogServer
          {
               get { return GetAttributeString(ATTRIBUTE_SysLogServer); }
               set { SetAttributeString(ATTRIBUTE_SysLogServer, value); }
          }
          public static readonly string ATTRIBUTE_WebAdminStatus = "WebAdminStatus";
          public AdminStatus WebAdminStatus
          {
               get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_WebAdminStatus); }
               set { SetAttributeInt(ATTRIBUTE_WebAdminStatus, (int)value); }
          }
          public static readonly string ATTRIBUTE_AltPhHomeIPAddr = "AltPhHomeIPAddr";
          public string AltPhHomeIPAddr
          {
               get { return GetAttributeString(ATTRIBUTE_AltPhHomeIPAddr); }
               set { SetAttributeString(ATTRIBUTE_AltPhHomeIPAddr, value); }
          }
          public static readonly string ATTRIBUTE_UseAltPhHomeIPAddr = "UseAltPhHomeIPAddr";
          /// <summary>
          /// Same 1 and 0 bool pair as MCTestEnable; it sits beside AltPhHomeIPAddr and
          /// AltPhHomeIPPort, but nothing in this class ties the three together when one is set.
          /// </summary>
          public bool UseAltPhHomeIPAddr
          {
               get { return GetAttributeBool(ATTRIBUTE_UseAltPhHomeIPAddr, 1, 0, false); }
               set { SetAttributeBool(ATTRIBUTE_UseAltPhHomeIPAddr, value, 1, 0); }
          }
          public static readonly string ATTRIBUTE_UsePhHomeProxy = "UsePhHomeProxy";
          public bool UsePhHomeProxy
          {
               get { return GetAttributeBool(ATTRIBUTE_UsePhHomeProxy, 1, 0, false); }
               set { SetAttributeBool(ATTRIBUTE_UsePhHomeProxy, value, 1, 0); }
          }
          public static readonly string ATTRIBUTE_PhHomeProxyString = "PhHomeProxyString";
          public string PhHomeProxyString
          {
               get { return GetAttributeString(ATTRIBUTE_PhHomeProxyString); }
               set { SetAttributeString(ATTRIBUTE_PhHomeProxyString, value); }
          }
          public static readonly string ATTRIBUTE_PhHomeProxyUsername = "PhHomeProxyUsername";
          public string PhHomeProxyUsername
          {
               get { return GetAttributeString(ATTRIBUTE_PhHomeProxyUsername); }
               set { SetAttributeString(ATTRIBUTE_PhHomeProxyUsername, value); }
          }
          public static readonly string ATTRIBUTE_PhHomeProxyPassword = "PhHomeProxyPassword";
          /// <summary>
          /// Stored and returned as a plain string attribute, the same way as every other string
          /// property here.
          /// </summary>
          public string PhHomeProxyPassword
          {
               get { return GetAttributeString(ATTRIBUTE_PhHomeProxyPassword); }
               set { SetAttributeString(ATTRIBUTE_PhHomeProxyPassword, value); }
          }
          public static readonly string ATTRIBUTE_AltPhHomeIPPort = "AltPhHomeIPPort";
          /// <summary>
          /// Signed int with no range check, like ManagementServerPort.
          /// </summary>
          public int AltPhHomeIPPort
          {
               get { return GetAttributeInt(ATTRIBUTE_AltPhHomeIPPort); }
               set { SetAttributeInt(ATTRIBUTE_AltPhHomeIPPort, value); }
          }
          #endregion
          /// <summary>
          /// The METHOD_ string is the action name RunMethod receives; "DiskInfo" is also the value
          /// of ATTRIBUTE_DiskInfo, so the same text names both an attribute and an action.
          /// </summary>
          public static readonly string METHOD_DiskInfo = "DiskInfo";
          /// <summary>
          /// Instance action: hands the given StorageCenter and METHOD_DiskInfo to the base
          /// RunMethod and returns its bool unchanged; the other action methods below differ only
          /// in the name they pass.
          /// </summary>
          public bool DiskInfoMethod(StorageCenter iSystemCom)
          {
               return this.RunMethod(iSystemCom, METHOD_DiskInfo);
          }
          public static readonly string METHOD_GenNewCerts = "GenNewCerts";
          public bool GenerateNewCerts(StorageCenter iSystemCom)
          {
               return this.RunMethod(iSystemCom, METHOD_GenNewCerts);
          }
          public static readonly string METHOD_PhBMCLogs = "PhBMCLogs";
          public bool PhoneHomeBMCLogs(StorageCenter iSystemCom)
          {
               return this.RunMethod(iSystemCom, METHOD_PhBMCLogs);
          }
          public static readonly string METHOD_TestEmail = "TestEmail";
          public bool TestEmail(StorageCenter iSystemCom)
          {
               return this.RunMethod(iSystemCom, METHOD_TestEmail);
          }
          public static readonly string METHOD_TestPHome = "TestPHome";
          public bool TestPhoneHome(StorageCenter iSystemCom)
          {
               return this.RunMethod(iSystemCom, METHOD_TestPHome);
          }

          /// <summary>
          /// These overrides return this type's static constants to the base class; static fields
          /// cannot be overridden, so the methods carry the values to base-class code.
          /// </summary>
          protected override string GetObjectType()
          {
               return OBJECT_TYPE;
          }

          protected override string GetObjectSubtype()
          {
               return OBJECT_SUBTYPE;
          }

          /// <summary>
          /// Returns a fresh empty list on each call, so this type declares no key attributes.
          /// </summary>
          protected override List<string> GetKeyAttributes()
          {
               List<string> lKeysList = new List<string>(0);
               return lKeysList;
          }

          /// <summary>
          /// Private, so the only way to get an instance is through GetBulk or Get; the node list
          /// is handed straight to the base constructor.
          /// </summary>
          private MCValuesObject(XmlNodeList iNodes)
               : base(iNodes)
          {
          }

          /// <summary>
          /// Returns the first object GetBulk finds, or null when none come back; any further
          /// objects in the list are dropped.
          /// </summary>
          public static MCValuesObject Get(StorageCenter iSystemCom)
          {
               // An empty filter, not null; the parameterless GetBulk overload passes null
               // instead.
               Dictionary<string, string> lFilter = new Dictionary<string, string>(0);
               // Null attribute list and a non-async call (false).
               List<MCValuesObject> lCompObjList = MCValuesObject.GetBulk(iSystemCom, null, lFilter, false);
               MCValuesObject lMCValues = null;
               // The Count check covers an empty result, when no node lists come back; lMCValues
               // then stays null.
               if (lCompObjList != null && lCompObjList.Count > 0)
               {
                    lMCValues = lCompObjList[0];
               }
               return lMCValues;
          }

          /// <summary>
          /// Main overload: every other GetBulk overload and Get end here with their missing
          /// arguments set to null or false.
          /// </summary>
          public static List<MCValuesObject> GetBulk(
               StorageCenter iSystemCom, string[] iAttributes, 
               Dictionary<string, string> iFilter, bool iDoAsync)
          {
               List<MCValuesObject> lMCValueslist = new List<MCValuesObject>();
               // Returns one XmlNodeList per object found, using this class's type, subtype and
               // XML key.
               List<System.Xml.XmlNodeList> lCompList = GetBulkInternal(
                    iSystemCom,
                    iAttributes,
                    iFilter,
                    iDoAsync,
                    OBJECT_TYPE,
                    OBJECT_SUBTYPE,
                    OBJECT_XML_KEY);
               // One MCValuesObject per node list, in the order GetBulkInternal returned them; two
               // node lists give a result of two objects.
               foreach (System.Xml.XmlNodeList lNodes in lCompList)
               {
                    lMCValueslist.Add(new MCValuesObject(lNodes));
               }
               return lMCValueslist;
          }

          /// <summary>
          /// Convenience overloads: each fills the arguments it lacks with null attributes, a null
          /// filter or a false async flag.
          /// </summary>
          public static List<MCValuesObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
          {
               return GetBulk(iSystemCom, null, null, iDoAsync);
          }

          public static List<MCValuesObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
          {
               return GetBulk(iSystemCom, null, iFilter, false);
          }

          public static List<MCValuesObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
          {
               return GetBulk(iSystemCom, iAttributes, null, false);
          }

          /// <summary>
          /// All defaults: null attributes, null filter, not async; Get differs only in passing an
          /// empty filter.
          /// </summary>
          public static List<MCValuesObject> GetBulk(StorageCenter iSystemCom)
          {
               return GetBulk(iSystemCom, null, null, false);
          }
     }
}
