/*
 * Fetches RAID devices from a StorageCenter and exposes their state, geometry, scrub history and
 * I/O counters as typed properties. It also provides wrappers that run named operations on one
 * device. Get filters by Index and goes through the four-argument GetBulk, which asks the
 * inherited GetBulkInternal for RAID objects under the Device XML key and wraps each XmlNodeList.
 * Each property reads one attribute by key through an inherited getter of matching width. The
 * operation wrappers pass a method-name constant and the caller's StorageCenter to the inherited
 * RunMethod.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace StorageCenterAPI.RAID
{
    public class RAIDDeviceObject : GalnorenObject
    {
        #region Object Details
        protected static readonly string OBJECT_TYPE = "RAID";
        /// <summary>
        /// The null subtype is passed to GetBulkInternal and is also what GetObjectSubtype returns.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "Device";  // Tries to intuit the Xml "key".

        protected override string GetObjectType() { return OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

        /// <summary>
        /// Index is the only key attribute. A fresh list is built on each call, so a caller can
        /// change it without affecting later calls.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> theRetVal = new List<string>(1);
            theRetVal.Add(ATTRIBUTE_Index);
            return (theRetVal);
        }
        #endregion

        #region Attribute Keys
        /// <summary>
        /// Key strings go unchanged to the getters, and a property name can differ from its key, as
        /// NumberOfExtents reads NumExtents and WriteMultiple reads WMultiple.
        /// </summary>
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_ConstructionState = "ConstructionState";
        public static readonly string ATTRIBUTE_ExpansionFactor = "ExpansionFactor";
        public static readonly string ATTRIBUTE_ExtentsBeingRebuilt = "ExtentsBeingRebuilt";
        public static readonly string ATTRIBUTE_ExtentsDown = "ExtentsDown";
        public static readonly string ATTRIBUTE_FullyLinked = "FullyLinked";
        public static readonly string ATTRIBUTE_HoldingIO = "HoldingIO";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LastScrubErrorTime = "LastScrubErrorTime";
        public static readonly string ATTRIBUTE_LastScrubTime = "LastScrubTime";
        public static readonly string ATTRIBUTE_NumExtents = "NumExtents";
        public static readonly string ATTRIBUTE_OperMode = "OperMode";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_RaidLevel = "RaidLevel";
        public static readonly string ATTRIBUTE_Read = "Read";
        public static readonly string ATTRIBUTE_ReadBlocks = "ReadBlocks";
        public static readonly string ATTRIBUTE_ReadError = "ReadError";
        public static readonly string ATTRIBUTE_ReverseMappingTable = "ReverseMappingTable";
        public static readonly string ATTRIBUTE_SegmentSize = "SegmentSize";
        public static readonly string ATTRIBUTE_StripeRepeatFactor = "StripeRepeatFactor";
        public static readonly string ATTRIBUTE_StripeSize = "StripeSize";
        public static readonly string ATTRIBUTE_StripesConsistent = "StripesConsistent";
        public static readonly string ATTRIBUTE_SubType = "SubType";
        public static readonly string ATTRIBUTE_TimesScrubbed = "TimesScrubbed";
        public static readonly string ATTRIBUTE_TotalBlockCount = "TotalBlockCount";
        public static readonly string ATTRIBUTE_TotalScrubErrors = "TotalScrubErrors";
        public static readonly string ATTRIBUTE_UserBlockCount = "UserBlockCount";
        public static readonly string ATTRIBUTE_WMultiple = "WMultiple";
        public static readonly string ATTRIBUTE_WMultipleBlocks = "WMultipleBlocks";
        public static readonly string ATTRIBUTE_WMultipleError = "WMultipleError";
        public static readonly string ATTRIBUTE_Write = "Write";
        public static readonly string ATTRIBUTE_WriteBlocks = "WriteBlocks";
        public static readonly string ATTRIBUTE_WriteError = "WriteError";
        #endregion

        #region Object members and methods
        /// <summary>
        /// Private, so the only instances are the wrappers that GetBulk builds.
        /// </summary>
        private RAIDDeviceObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// The index is unsigned here, so Get(sc, 7) filters on "7" and the filter text can never
        /// be negative. Returns the first match, or null when the result is null or empty, and
        /// fetches every attribute synchronously.
        /// </summary>
        public static RAIDDeviceObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // Get a bunch of filter values to search for
            Dictionary<string, string> theFilter = new Dictionary<string, string>(1);
            theFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<RAIDDeviceObject> theObjects = GetBulk(iSystemCom, null, theFilter, false);
            RAIDDeviceObject theRetVal = null;
            if (theObjects != null && theObjects.Count > 0)
                theRetVal = theObjects[0];

            return (theRetVal);
        }

        #region Bulk Get methods
        //
        // Bulk Get
        //
        public static List<RAIDDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Stays empty when no node lists come back, and the results follow the order of the
            // fetch.
            List<RAIDDeviceObject> retObjects = new List<RAIDDeviceObject>();

            // Fetch a generic object.
            List<XmlNodeList> theNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Translate into specific objects.
            foreach (XmlNodeList theNodeList in theNodeLists)
            {
                retObjects.Add(new RAIDDeviceObject(theNodeList));
            }

            return (retObjects);
        }

        /// <summary>
        /// These convenience overloads supply a null attribute list, a null filter and a
        /// synchronous fetch for whatever is omitted.
        /// </summary>
        public static List<RAIDDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<RAIDDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<RAIDDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<RAIDDeviceObject> GetBulk(StorageCenter iSystemCom)
        { return GetBulk(iSystemCom, null, null, false); }
        #endregion

        #region Object Methods
        /// <summary>
        /// These are the operation names passed to RunMethod, and each wrapper below pairs one name
        /// with one public method.
        /// </summary>
        public static readonly string METHOD_cleanup = "cleanup";
        public static readonly string METHOD_scrub = "scrub";
        public static readonly string METHOD_testzero = "testzero";
        public static readonly string METHOD_verify = "verify";
        public static readonly string METHOD_zero = "zero";

        /// <summary>
        /// Returns RunMethod's bool unchanged. The StorageCenter is passed in on each call rather
        /// than taken from the fetch.
        /// </summary>
        public bool Cleanup(StorageCenter iSystemCom)
        { return RunMethod(iSystemCom, METHOD_cleanup); }

        public bool Scrub(StorageCenter iSystemCom)
        { return RunMethod(iSystemCom, METHOD_scrub); }

        public bool TestZero(StorageCenter iSystemCom)
        { return RunMethod(iSystemCom, METHOD_testzero); }

        public bool Verify(StorageCenter iSystemCom)
        { return RunMethod(iSystemCom, METHOD_verify); }
        #endregion

        /// <summary>
        /// Follows the same RunMethod pattern as the wrappers above, using the zero operation name.
        /// </summary>
        public bool Zero(StorageCenter iSystemCom)
        { return RunMethod(iSystemCom, METHOD_zero); }
        #endregion


        #region Definition Object Attributes

        /// <summary>
        /// AdminStatus is the only settable attribute in this class. The setter sends the enum out
        /// as uint, the same type the getter casts from.
        /// </summary>
        public AdminStatus AdminStatus
        { get { return ((AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus));}
          set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value);} }

        /// <summary>
        /// Enum getters cast the raw uint without validating it, so a value with no named member
        /// survives as a number inside the enum type.
        /// </summary>
        public ConstructionState ConstructionState
        { get { return ((ConstructionState)GetAttributeUInt(ATTRIBUTE_ConstructionState)); } }
        
        public uint ExpansionFactor
        { get { return (GetAttributeUInt(ATTRIBUTE_ExpansionFactor)); } }
        
        /// <summary>
        /// Mapped with 1 and 0 and a final false, the same arguments IPCEnable passes on the local
        /// port object.
        /// </summary>
        public bool FullyLinked
        { get { return (GetAttributeBool(ATTRIBUTE_FullyLinked, 1, 0, false)); } }
               
        public uint Index
        { get { return (GetAttributeUInt(ATTRIBUTE_Index)); } }
               
        /// <summary>
        /// Scrub times come back as raw strings with no parsing, so callers must interpret their
        /// format.
        /// </summary>
        public string LastScrubErrorTime
        { get { return (GetAttributeString(ATTRIBUTE_LastScrubErrorTime)); } }
                
        public string LastScrubTime
        { get { return (GetAttributeString(ATTRIBUTE_LastScrubTime)); } }
               
        public uint NumberOfExtents
        { get { return (GetAttributeUInt(ATTRIBUTE_NumExtents)); } }
               
        public OperMode OperMode
        { get { return ((OperMode)GetAttributeUInt(ATTRIBUTE_OperMode)); } }
               
        public OperStatus OperStatus
        { get { return ((OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus)); } }
               
        public RAIDLevel RAIDLevel
        { get { return ((RAIDLevel)GetAttributeUInt(ATTRIBUTE_RaidLevel)); } }
               
        /// <summary>
        /// The read, write and write-multiple counters use the 64-bit ulong getter, while the block
        /// totals and scrub counts use uint. Changing a property's type means switching which
        /// inherited getter it calls.
        /// </summary>
        public ulong Read
        { get { return (GetAttributeULong(ATTRIBUTE_Read)); } }
               
        public ulong ReadBlocks
        { get { return (GetAttributeULong(ATTRIBUTE_ReadBlocks)); } }
               
        public ulong ReadError
        { get { return (GetAttributeULong(ATTRIBUTE_ReadError)); } }
               
        public string ReverseMappingTable
        { get { return (GetAttributeString(ATTRIBUTE_ReverseMappingTable)); } }
               
        public uint SegmentSize
        { get { return (GetAttributeUInt(ATTRIBUTE_SegmentSize)); } }
               
        public uint StripeRepeatFactor
        { get { return (GetAttributeUInt(ATTRIBUTE_StripeRepeatFactor)); } }
               
        /// <summary>
        /// Read as a uint count, not as a flag.
        /// </summary>
        public uint StripesConsistent
        { get { return (GetAttributeUInt(ATTRIBUTE_StripesConsistent)); } }
               
        public uint StripeSize
        { get { return (GetAttributeUInt(ATTRIBUTE_StripeSize)); } }
               
        public uint SubType
        { get { return (GetAttributeUInt(ATTRIBUTE_SubType)); } }
               
        public uint TimesScrubbed
        { get { return (GetAttributeUInt(ATTRIBUTE_TimesScrubbed)); } }
               
        /// <summary>
        /// TotalBlockCount and UserBlockCount are 32-bit here, unlike the ulong ReadBlocks and
        /// WriteBlocks.
        /// </summary>
        public uint TotalBlockCount
        { get { return (GetAttributeUInt(ATTRIBUTE_TotalBlockCount)); } }
               
        public uint TotalScrubErrors
        { get { return (GetAttributeUInt(ATTRIBUTE_TotalScrubErrors)); } }
               
        public uint UserBlockCount
        { get { return (GetAttributeUInt(ATTRIBUTE_UserBlockCount)); } }
               
        public ulong Write
        { get { return (GetAttributeULong(ATTRIBUTE_Write)); } }
               
        public ulong WriteBlocks
        { get { return (GetAttributeULong(ATTRIBUTE_WriteBlocks)); } }
               
        public ulong WriteError
        { get { return (GetAttributeULong(ATTRIBUTE_WriteError)); } }
               
        /// <summary>
        /// These three properties read the WMultiple, WMultipleBlocks and WMultipleError keys.
        /// </summary>
        public ulong WriteMultiple
        { get { return (GetAttributeULong(ATTRIBUTE_WMultiple)); } }
               
        public ulong WriteMultipleBlocks
        { get { return (GetAttributeULong(ATTRIBUTE_WMultipleBlocks)); } }
               
        public ulong WriteMultipleErrors
        { get { return (GetAttributeULong(ATTRIBUTE_WMultipleError)); } }
        #endregion
    }
}
