/*
 * Describes the SSH object of the MC process, one instance per controller, as a typed wrapper over
 * attribute data returned by the system. The static Get and GetBulk overloads all funnel into the
 * four-argument GetBulk, which passes this class's type, subtype and XML key to
 * GalnorenObject.GetBulkInternal and wraps each returned XmlNodeList in a new instance. Properties
 * convert named attributes to typed values, and Reset, Start, Stop, StartTerminal and StopTerminal
 * issue named methods through RunMethod against a StorageCenter connection.
 */
using System;
using System.Collections.Generic;
using System.Xml;

// This file implements support for MC object type.
namespace StorageCenterAPI.MC
{
    /// <summary>
    /// This object provides support for the SSH object of the Session Manager (MC) process.
    /// </summary>
    public class MCSSHObject : GalnorenObject
    {
        /// <summary>
        /// Type name handed to GetBulkInternal and returned by GetObjectType; it must match what
        /// the system knows as this object's type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MCSSH";
        /// <summary>
        /// No subtype is used here; the null is passed as is to GetBulkInternal and returned by
        /// GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// Differs in letter case from OBJECT_TYPE ("MCSsh" against "MCSSH"), and GetBulk passes
        /// both as separate arguments, so each must be kept exactly as the system spells it.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "MCSsh";

        #region Custom attribute names
        /// <summary>
        /// These constants are the wire names used in filters and in the attribute accessors below;
        /// a property name can differ from its wire name, as ServerIPAddress reads "ServerIpAddr".
        /// </summary>
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";      
        public static readonly string ATTRIBUTE_ConnectLimitHours = "ConnectLimitHours";      
        public static readonly string ATTRIBUTE_Controller = "Controller";       
        public static readonly string ATTRIBUTE_DisableAutoRestart = "DisableAutoRestart";      
        public static readonly string ATTRIBUTE_Failed = "Failed";       
        public static readonly string ATTRIBUTE_LastEnableTime = "LastEnableTime";      
        public static readonly string ATTRIBUTE_LogBuffer = "LogBuffer";
        public static readonly string ATTRIBUTE_LogLevel = "LogLevel";      
        public static readonly string ATTRIBUTE_ReconnectAttempts = "ReconnectAttempts";      
        public static readonly string ATTRIBUTE_ReconnectLimit = "ReconnectLimit";       
        public static readonly string ATTRIBUTE_Running = "Running";       
        public static readonly string ATTRIBUTE_SSHIsExited = "SSHIsExited";       
        public static readonly string ATTRIBUTE_ServerIpAddr = "ServerIpAddr";      
        public static readonly string ATTRIBUTE_TermIsExited = "TermIsExited";       
        public static readonly string ATTRIBUTE_TermRunning = "TermRunning";       
        #endregion

        #region Custom method names
        /// <summary>
        /// Method names sent through RunMethod; StartTerminal and StopTerminal send "TermStart" and
        /// "TermStop".
        /// </summary>
        public static readonly string METHOD_Reset = "Reset";       
        public static readonly string METHOD_Start = "Start";       
        public static readonly string METHOD_Stop = "Stop";       
        public static readonly string METHOD_TermStart = "TermStart";       
        public static readonly string METHOD_TermStop = "TermStop";       
        #endregion

        #region Abstract base class overrides
        protected override string GetObjectType() { return MCSSHObject.OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return MCSSHObject.OBJECT_SUBTYPE; }
        /// <summary>
        /// Controller is the only key attribute, which is why Get takes just a controller number.
        /// </summary>
        protected override List<string> GetKeyAttributes() { return new List<string>(1) {ATTRIBUTE_Controller}; }
        #endregion

        #region Constructor
        private MCSSHObject(XmlNodeList iNodes) :
            base(iNodes) { }
        #endregion

        #region Object getters
        /// <summary>
        /// Looks up the SSH object of one controller by filtering on Controller, e.g. iController 2
        /// becomes the filter value "2"; returns the first match or null when nothing matches.
        /// </summary>
        public static MCSSHObject Get(StorageCenter iSystemCom, uint iController)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Controller, Convert.ToString(iController));
            // Synchronous fetch with a null attribute list; any matches after the first are
            // ignored.
            List<MCSSHObject> objs = GetBulk(iSystemCom, null, filter, false);
            MCSSHObject obj = null;
            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }
            return obj;
        }

        /// <summary>
        /// All the other getters end here; each XmlNodeList from GetBulkInternal becomes one
        /// instance, in the order returned.
        /// </summary>
        public static List<MCSSHObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MCSSHObject> objs = new List<MCSSHObject>();
            List<XmlNodeList> objsNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                               MCSSHObject.OBJECT_TYPE,
                                                                               MCSSHObject.OBJECT_SUBTYPE,
                                                                               MCSSHObject.OBJECT_XML_KEY);
            foreach(XmlNodeList objNodes in objsNodesList)
            {
                objs.Add(new MCSSHObject(objNodes));
            }

            return objs;
        }

        /// <summary>
        /// Shorthand overloads fill the missing arguments with null and, except for this one, a
        /// synchronous fetch.
        /// </summary>
        public static List<MCSSHObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return (MCSSHObject.GetBulk(iSystemCom, null, null, iDoAsync));
        }

        public static List<MCSSHObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return (MCSSHObject.GetBulk(iSystemCom, null, iFilter, false));
        }

        public static List<MCSSHObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return (MCSSHObject.GetBulk(iSystemCom, iAttributes, null, false));
        }

        public static List<MCSSHObject> GetBulk(StorageCenter iSystemCom)
        {
            return (MCSSHObject.GetBulk(iSystemCom, null, null, false));
        }
        #endregion

        #region Get/Set Attributes
        /// <summary>
        /// Stored as a signed integer and cast straight to AdminStatus, so a number without an enum
        /// member still comes back as that raw value.
        /// </summary>
        public AdminStatus AdminStatus { get { return (AdminStatus)(GetAttributeInt(ATTRIBUTE_AdminStatus)); } set { SetAttributeInt(ATTRIBUTE_AdminStatus, (Int32)value); } }
        public uint ConnectLimitHours { get { return GetAttributeUInt(ATTRIBUTE_ConnectLimitHours); } set { SetAttributeUInt(ATTRIBUTE_ConnectLimitHours, value); } }
        /// <summary>
        /// Read-only, as it identifies the object through GetKeyAttributes and Get.
        /// </summary>
        public uint Controller { get { return GetAttributeUInt(ATTRIBUTE_Controller); } }
        /// <summary>
        /// The boolean accessors pass 1 and 0 as the encodings and false as the getter's last
        /// argument; only this one and none of the other flags has a setter.
        /// </summary>
        public bool DisableAutoRestart { get { return GetAttributeBool(ATTRIBUTE_DisableAutoRestart, 1, 0, false); } set { SetAttributeBool(ATTRIBUTE_DisableAutoRestart, value, 1, 0); } }
        public bool Failed { get { return GetAttributeBool(ATTRIBUTE_Failed, 1, 0, false); } }
        public string LastEnableTime { get { return GetAttributeString(ATTRIBUTE_LastEnableTime); } }
        public string LogBuffer { get { return GetAttributeString(ATTRIBUTE_LogBuffer); } }
        /// <summary>
        /// Read as unsigned, then cast through Int32 to SSHLogLevel; the setter reverses the casts,
        /// so level value 3 is stored as 3.
        /// </summary>
        public SSHLogLevel LogLevel { get { return (SSHLogLevel)((Int32)(GetAttributeUInt(ATTRIBUTE_LogLevel))); } set { SetAttributeUInt(ATTRIBUTE_LogLevel, (UInt32)((Int32)(value))); } }
        public uint ReconnectAttempts { get { return GetAttributeUInt(ATTRIBUTE_ReconnectAttempts); } }
        public uint ReconnectLimit { get { return GetAttributeUInt(ATTRIBUTE_ReconnectLimit); } set { SetAttributeUInt(ATTRIBUTE_ReconnectLimit, value); } }
        public bool Running { get { return GetAttributeBool(ATTRIBUTE_Running, 1, 0, false); } }
        public bool SSHIsExited { get { return GetAttributeBool(ATTRIBUTE_SSHIsExited, 1, 0, false); } }
        /// <summary>
        /// Maps to the wire name "ServerIpAddr" and is settable, unlike LastEnableTime and
        /// LogBuffer.
        /// </summary>
        public string ServerIPAddress { get { return GetAttributeString(ATTRIBUTE_ServerIpAddr); } set { SetAttributeString(ATTRIBUTE_ServerIpAddr, value); } }
        public bool TermIsExited { get { return GetAttributeBool(ATTRIBUTE_TermIsExited, 1, 0, false); } }
        public bool TermRunning { get { return GetAttributeBool(ATTRIBUTE_TermRunning, 1, 0, false); } }
        #endregion

        #region Methods
        /// <summary>
        /// Each action returns RunMethod's bool result for the named method on the given
        /// connection.
        /// </summary>
        public bool Reset(StorageCenter iSystemCom) { return RunMethod(iSystemCom, MCSSHObject.METHOD_Reset); }
        public bool Start(StorageCenter iSystemCom) { return RunMethod(iSystemCom, MCSSHObject.METHOD_Start); }
        public bool Stop(StorageCenter iSystemCom) { return RunMethod(iSystemCom, MCSSHObject.METHOD_Stop); }
        public bool StartTerminal(StorageCenter iSystemCom) { return RunMethod(iSystemCom, MCSSHObject.METHOD_TermStart); }
        public bool StopTerminal(StorageCenter iSystemCom) { return RunMethod(iSystemCom, MCSSHObject.METHOD_TermStop); }
        #endregion
    }
}
