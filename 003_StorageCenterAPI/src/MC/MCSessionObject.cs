using System;
using System.Collections.Generic;
using System.Xml;

// This file implements support for MC object type.
namespace StorageCenterAPI.MC
{
    /// <summary>
    /// This object provides support for the Session object of the Session Manager (MC) process.
    /// </summary>
    public class MCSessionObject : GalnorenObject
    {
        /// <summary>
        /// Type and subtype are passed to the base class to address this record on the management
        /// service, so both must match what the service expects.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MC";
        protected static readonly string OBJECT_SUBTYPE = "Session";
        /// <summary>
        /// The XML element name for each returned record is the subtype itself, so renaming the
        /// subtype also changes which elements are parsed.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = MCSessionObject.OBJECT_SUBTYPE;

        #region Custom attribute names
        /// <summary>
        /// Hardware path index generally passed as an unsigned integer.
        /// </summary>
        public static readonly string ATTRIBUTE_Handle = "Handle";       
        /// <summary>
        /// The IP address from which the user name was sent.
        /// </summary>
        public static readonly string ATTRIBUTE_HostIP = "HostIP";       
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";       
        /// <summary>
        /// Indicates whether a Keep Alive session is in use.1Keep Alive has been requested.0(Default) No Keep Alive has been seen.
        /// </summary>
        public static readonly string ATTRIBUTE_KeepAlive = "KeepAlive";       
        /// <summary>
        /// The current operational status of an object. This is a more refined status than is represented by the Status mnemonic.Refer to the OperStatus enumerated values found in Objects.xml.
        /// </summary>
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";       
        /// <summary>
        /// The source of the session. This value is used internally.Refer to the SessionSource enumerated values found in Objects.xml.
        /// </summary>
        public static readonly string ATTRIBUTE_Source = "Source";       
        /// <summary>
        /// The date and time (in GMT) when the action taking place on the object occurred.This field is inclusive of all timestamp like attributes. For example: LastOutputTimeStamp.
        /// </summary>
        public static readonly string ATTRIBUTE_TimeStamp = "TimeStamp";
        /// <summary>
        /// The timeout used to end the session if specified. It is a relative value from the current time. It doesn't apply to Keep Alive sessions but defines the maximum time the session will remain allocated without a response to a keep alive polling attempt.
        /// </summary>
        public static readonly string ATTRIBUTE_Timeout = "Timeout";
        /// <summary>
        /// This number represents the primary key on the User table if one exists, otherwise it refers to the key value matching an external entity that has this unique identifier defined as an attribute (like a directory server user ID). For backwards compatibility, local users are required to have a User table object regardless of external IDs.
        /// </summary>
        public static readonly string ATTRIBUTE_UserID = "UserID";
        #endregion

        #region Abstract base class overrides
        protected override string GetObjectType() { return MCSessionObject.OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return MCSessionObject.OBJECT_SUBTYPE; }
        /// <summary>
        /// Index alone identifies a session; the base class uses this list to know which attributes
        /// name the record.
        /// </summary>
        protected override List<string> GetKeyAttributes() { return new List<string>(1) {ATTRIBUTE_Index}; }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so that instances come only from parsed service replies through the getters
        /// below.
        /// </summary>
        private MCSessionObject(XmlNodeList iNodes) :
            base(iNodes) { }
        #endregion

        #region Object getters
        /// <summary>
        /// Returns the session whose Index matches, or null when the service returns none. Only the
        /// first match is used if more come back.
        /// </summary>
        public static MCSessionObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // Filter values are sent as decimal text, so index 42 becomes "42".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // The lookup always runs synchronously, since the result is read right away.
            List<MCSessionObject> objs = GetBulk(iSystemCom, null, filter, false);
            MCSessionObject obj = null;
            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }
            return obj;
        }

        /// <summary>
        /// Core fetch that every other overload calls. A null attribute array or null filter is
        /// passed on unchanged to the base class. Each node list in the reply becomes one session
        /// object, in reply order.
        /// </summary>
        public static List<MCSessionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MCSessionObject> objs = new List<MCSessionObject>();
            List<XmlNodeList> objsNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                               MCSessionObject.OBJECT_TYPE,
                                                                               MCSessionObject.OBJECT_SUBTYPE,
                                                                               MCSessionObject.OBJECT_XML_KEY);
            // An empty reply gives an empty list, never null, as long as the base call returns a
            // list.
            foreach(XmlNodeList objNodes in objsNodesList)
            {
                objs.Add(new MCSessionObject(objNodes));
            }

            return objs;
        }

        /// <summary>
        /// Fetches every session with all attributes, and lets the caller choose asynchronous mode.
        /// </summary>
        public static List<MCSessionObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return (MCSessionObject.GetBulk(iSystemCom, null, null, iDoAsync));
        }

        /// <summary>
        /// Filtered fetch with all attributes, always synchronous.
        /// </summary>
        public static List<MCSessionObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return (MCSessionObject.GetBulk(iSystemCom, null, iFilter, false));
        }

        /// <summary>
        /// Fetches every session but only the named attributes; properties for attributes left out
        /// are read from whatever the base class holds for a missing value.
        /// </summary>
        public static List<MCSessionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return (MCSessionObject.GetBulk(iSystemCom, iAttributes, null, false));
        }

        /// <summary>
        /// Fetches every session with all attributes, synchronously.
        /// </summary>
        public static List<MCSessionObject> GetBulk(StorageCenter iSystemCom)
        {
            return (MCSessionObject.GetBulk(iSystemCom, null, null, false));
        }
        #endregion

        #region Get/Set Attributes
        /// <summary>
        /// Hardware path index generally passed as an unsigned integer.
        /// </summary>
        public uint Handle { get { return GetAttributeUInt(ATTRIBUTE_Handle); } set { SetAttributeUInt(ATTRIBUTE_Handle, value); } }
        /// <summary>
        /// The IP address from which the user name was sent.
        /// </summary>
        public string HostIP { get { return GetAttributeString(ATTRIBUTE_HostIP); } set { SetAttributeString(ATTRIBUTE_HostIP, value); } }
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        /// <summary>
        /// Indicates whether a Keep Alive session is in use.1Keep Alive has been requested.0(Default) No Keep Alive has been seen.
        /// </summary>
        public bool KeepAlive { get { return GetAttributeBool(ATTRIBUTE_KeepAlive, 1, 0, false); } set { SetAttributeBool(ATTRIBUTE_KeepAlive, value, 1, 0); } }
        /// <summary>
        /// The current operational status of an object. This is a more refined status than is represented by the Status mnemonic.Refer to the OperStatus enumerated values found in Objects.xml.
        /// </summary>
        public OperStatus OperStatus { get { return (OperStatus)(GetAttributeInt(ATTRIBUTE_OperStatus)); } }
        /// <summary>
        /// The source of the session. This value is used internally.Refer to the SessionSource enumerated values found in Objects.xml.
        /// </summary>
        public SessionSource Source { get { return (SessionSource)(GetAttributeInt(ATTRIBUTE_Source)); } set { SetAttributeInt(ATTRIBUTE_Source, (Int32)value); } }
        /// <summary>
        /// The date and time (in GMT) when the action taking place on the object occurred.This field is inclusive of all timestamp like attributes. For example: LastOutputTimeStamp.
        /// </summary>
        public string TimeStamp { get { return GetAttributeString(ATTRIBUTE_TimeStamp); } set { SetAttributeString(ATTRIBUTE_TimeStamp, value); } }
        /// <summary>
        /// The timeout used to end the session if specified. It is a relative value from the current time. It doesn't apply to Keep Alive sessions but defines the maximum time the session will remain allocated without a response to a keep alive polling attempt.
        /// </summary>
        public uint Timeout { get { return GetAttributeUInt(ATTRIBUTE_Timeout); } set { SetAttributeUInt(ATTRIBUTE_Timeout, value); } }
        /// <summary>
        /// This number represents the primary key on the User table if one exists, otherwise it refers to the key value matching an external entity that has this unique identifier defined as an attribute (like a directory server user ID). For backwards compatibility, local users are required to have a User table object regardless of external IDs.
        /// </summary>
        public uint UserID { get { return GetAttributeUInt(ATTRIBUTE_UserID); } set { SetAttributeUInt(ATTRIBUTE_UserID, value); } }
        #endregion

        #region Methods

        #endregion
    }
}
