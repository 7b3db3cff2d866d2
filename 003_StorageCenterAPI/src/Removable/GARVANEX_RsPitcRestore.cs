/*
 * Two classes give typed access to storage-center records of a restore object and its segments,
 * each built from XML nodes returned by a query. Each class declares its object type string, XML
 * key and attribute names, and its static GetBulk passes them to the inherited GetBulkInternal.
 * Each returned XmlNodeList then becomes one instance through a private constructor. Get reduces a
 * query to one record: the restore class queries with an empty filter, while the segment class
 * filters on its three key attributes. Properties read and write named attributes through
 * base-class helpers, casting numbers to enums where the property type asks for it.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Removable
{
    #region PitcRestoreObject

    /// <summary>
    /// Instances exist only as query results, because the sole constructor is private and is called
    /// only from GetBulk. No instance fields are declared here; every value is read from the node
    /// set handed to the base class.
    /// </summary>
    public class RsPitcRestoreObject : GalnorenObject
    {
        /// <summary>
        /// GetObjectType returns this string and GetBulk passes it to GetBulkInternal, so it must
        /// match the object type the system expects. Changing it changes what every query in this
        /// class asks for.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RSPITCRESTORE";
        /// <summary>
        /// Null subtype, passed both by GetObjectSubtype and by GetBulk, so queries from this class
        /// carry no subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML key passed to GetBulkInternal next to the type string; it goes with OBJECT_TYPE
        /// on every query from this class.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "RSPitcRestore";


        #region AttributeMethods

        /// <summary>
        /// Attribute name constants. Every property below passes one of these strings to a
        /// base-class getter or setter, so a typo here breaks that property in both directions.
        /// They are public, so callers can use them as keys in the filter dictionary for GetBulk or
        /// as entries in its attribute array. The segment class declares its own copies, so a
        /// rename here leaves that class unchanged.
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
        public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
        public static readonly string ATTRIBUTE_CompressionType = "CompressionType";
        public static readonly string ATTRIBUTE_CopyCount = "CopyCount";
        public static readonly string ATTRIBUTE_CopySource = "CopySource";
        public static readonly string ATTRIBUTE_CopySystemIndex = "CopySystemIndex";
        public static readonly string ATTRIBUTE_CopySystemUID = "CopySystemUID";
        public static readonly string ATTRIBUTE_CopyType = "CopyType";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_DataPageSize = "DataPageSize";
        public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
        public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
        public static readonly string ATTRIBUTE_DiskFailureProtection = "DiskFailureProtection";
        public static readonly string ATTRIBUTE_EncryptionSysId = "EncryptionSysId";
        public static readonly string ATTRIBUTE_EncryptionType = "EncryptionType";
        public static readonly string ATTRIBUTE_EncryptionUID = "EncryptionUID";
        public static readonly string ATTRIBUTE_ExpireTime = "ExpireTime";
        public static readonly string ATTRIBUTE_FreezeTime = "FreezeTime";
        public static readonly string ATTRIBUTE_GUIScratch = "GUIScratch";
        public static readonly string ATTRIBUTE_HistoryProfileIndex = "HistoryProfileIndex";
        public static readonly string ATTRIBUTE_JobReady = "JobReady";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_OriginalHistoryIndex = "OriginalHistoryIndex";
        public static readonly string ATTRIBUTE_OriginalPITCIndex = "OriginalPITCIndex";
        public static readonly string ATTRIBUTE_OriginalSystemIndex = "OriginalSystemIndex";
        public static readonly string ATTRIBUTE_PagePoolIndex = "PagePoolIndex";
        public static readonly string ATTRIBUTE_ParentLink = "ParentLink";
        public static readonly string ATTRIBUTE_ParentOriginalHistoryIndex = "ParentOriginalHistoryIndex";
        public static readonly string ATTRIBUTE_ParentOriginalPITCIndex = "ParentOriginalPITCIndex";
        public static readonly string ATTRIBUTE_ParentOriginalSystemIndex = "ParentOriginalSystemIndex";
        public static readonly string ATTRIBUTE_PitcAttrBlob = "PitcAttrBlob";
        public static readonly string ATTRIBUTE_RestoreAuto = "RestoreAuto";
        public static readonly string ATTRIBUTE_RestoreAutoClear = "RestoreAutoClear";
        public static readonly string ATTRIBUTE_RestoreDestSystemIndex = "RestoreDestSystemIndex";
        public static readonly string ATTRIBUTE_RestoreInfo = "RestoreInfo";
        public static readonly string ATTRIBUTE_SegmentInfo = "SegmentInfo";
        public static readonly string ATTRIBUTE_SourceDataBlockCount = "SourceDataBlockCount";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_StatsBlocksRead = "StatsBlocksRead";
        public static readonly string ATTRIBUTE_StatsBlocksWrite = "StatsBlocksWrite";
        public static readonly string ATTRIBUTE_StatusAlert = "StatusAlert";
        public static readonly string ATTRIBUTE_VolumeDelete = "VolumeDelete";
        public static readonly string ATTRIBUTE_VolumeIndex = "VolumeIndex";
        public static readonly string ATTRIBUTE_VolumeName = "VolumeName";

        #endregion AttributeMethods


        #region MethodMethods

        /// <summary>
        /// Public method name strings, grouped like the attribute names so callers can refer to
        /// them instead of writing the literals themselves.
        /// </summary>
        public static readonly string METHOD_Complete = "Complete";
        public static readonly string METHOD_JobCheck = "JobCheck";
        public static readonly string METHOD_Prepare = "Prepare";

        #endregion MethodMethods


        #region LocalMethods

        /// <summary>
        /// Override the base class uses to learn this object's type; it returns the same constant
        /// that GetBulk sends.
        /// </summary>
        protected override string GetObjectType()
            { return OBJECT_TYPE; }
        
        protected override string GetObjectSubtype()
            { return OBJECT_SUBTYPE; }

        /// <summary>
        /// The restore object declares no key attributes, unlike the segment class, which lists
        /// three. That is also why Get here takes no identifying arguments.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // Capacity 0 only sets the starting size; the list is returned empty, so the base
            // class gets a non-null list with no entries.
            List<string> key_attr = new List<string>(0);

            return key_attr;
        }

        /// <summary>
        /// Hands the XML nodes straight to the base class, which keeps them for the attribute
        /// getters and setters below.
        /// </summary>
        private RsPitcRestoreObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Returns the first restore record the system reports, or null when the query finds none.
        /// With no key attributes to filter on, a system with several restore records still gives
        /// back only the first in query order.
        /// </summary>
        public static RsPitcRestoreObject Get(StorageCenter iSystemCom)
        {
            // An empty filter, not null, so no attribute narrows the query. Whether the base
            // treats empty and null alike is decided by GetBulkInternal.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);

            // Passing null for the attribute list and false for iDoAsync, the same defaults the
            // short GetBulk overloads use.
            List<RsPitcRestoreObject> obj_list = GetBulk(iSystemCom, null, filter, false);

            RsPitcRestoreObject obj = null;
            // GetBulk returns a list even when nothing was found, so reaching the end with obj
            // still null means zero matches.
            if (obj_list != null && obj_list.Count > 0)
            {
                obj = obj_list[0];
            }

            return obj;
        }

        #endregion LocalMethods


        #region ClassMethods

        /// <summary>
        /// Main query: the other overloads and both Get methods come through here. The result is
        /// never null. It is empty if GetBulkInternal returns null or no node lists, and otherwise
        /// has one object per node list in the order received.
        /// </summary>
        public static List<RsPitcRestoreObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RsPitcRestoreObject> rtn_list = new List<RsPitcRestoreObject>();

            // Type, subtype and XML key come from this class's statics, so the base routine builds
            // the request for this object type only.
            List<XmlNodeList> node_list = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // A null result is logged at verbose level and not raised, so callers see an empty
            // list just as they would for a query that matched nothing.
            if (node_list == null)
            {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                // Each XmlNodeList holds one record's nodes; wrapping it here is the only path by
                // which instances are created.
                foreach (XmlNodeList n_list in node_list)
                {
                    rtn_list.Add(new RsPitcRestoreObject(n_list));
                }
            }

            return rtn_list;
        }

        /// <summary>
        /// All attributes, no filter; only the async flag is passed through.
        /// </summary>
        public static List<RsPitcRestoreObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Filtered query, returning all attributes, run with iDoAsync false.
        /// </summary>
        public static List<RsPitcRestoreObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        
        /// <summary>
        /// Limits the attributes requested but applies no filter; the cast names which parameter
        /// the null is meant for.
        /// </summary>
        public static List<RsPitcRestoreObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, (Dictionary<string, string>)null, false);
        }
        
        /// <summary>
        /// Unfiltered, all-attribute query with iDoAsync false.
        /// </summary>
        public static List<RsPitcRestoreObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, (string[]) null, null, false);
        }

        #endregion ClassMethods


        #region InstanceMethods

        /// <summary>
        /// Delegates to the base class with the given system and returns its bool unchanged; this
        /// class adds no checks of its own.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemObj)
        {
            return DeleteObjectGeneric(iSystemObj);
        }

        /// <summary>
        /// Returned as the raw attribute string with no parsing, so callers must parse any time
        /// text themselves.
        /// </summary>
        public String ActivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ActivateEnd);
            }
        }

        public String ActivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ActivateStart);
            }
        }

        /// <summary>
        /// Read-only here: there is no setter, so this attribute cannot be changed through this
        /// class.
        /// </summary>
        public uint ActivateState
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ActivateState);
            }
        }

        /// <summary>
        /// The cast to AdminStatus is unchecked, so an attribute number with no matching enum
        /// member still comes back as that number typed as AdminStatus.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get
            {
                // Read as a signed int, unlike the enum properties below that use uint; the setter
                // writes int too, so keep the pair matched if either side changes.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
            }

            set
            {
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }

        /// <summary>
        /// A 64-bit count, read and written as ulong, so values above the uint range are not
        /// truncated.
        /// </summary>
        public ulong BlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_BlockCount);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_BlockCount, value);
            }
        }

        /// <summary>
        /// Stored as uint and cast both ways; an enum value outside the uint range would not
        /// round-trip through the (uint) cast.
        /// </summary>
        public CompressionType CompressionType
        {
            get
            {
                return (CompressionType)GetAttributeUInt(ATTRIBUTE_CompressionType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CompressionType, (uint)value);
            }
        }

        /// <summary>
        /// Getter only; callers read this value but cannot set it here.
        /// </summary>
        public uint CopyCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CopyCount);
            }
        }

        /// <summary>
        /// Same uint cast pattern as CompressionType; callers can get and set it.
        /// </summary>
        public CopySource CopySource
        {
            get
            {
                return (CopySource)GetAttributeUInt(ATTRIBUTE_CopySource);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CopySource, (uint)value);
            }
        }

        /// <summary>
        /// CopySystemIndex and CopySystemUID are read-only on this class, while the segment class
        /// uses the same two names as key attributes in its filter.
        /// </summary>
        public uint CopySystemIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CopySystemIndex);
            }
        }

        public uint CopySystemUID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CopySystemUID);
            }
        }

        public CopyType CopyType
        {
            get
            {
                return (CopyType)GetAttributeUInt(ATTRIBUTE_CopyType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CopyType, (uint)value);
            }
        }

        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }

        public uint DataPageSize
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DataPageSize);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DataPageSize, value);
            }
        }

        /// <summary>
        /// Raw string with no parsing and no setter, as with the activate times above.
        /// </summary>
        public String DeactivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateEnd);
            }
        }

        public String DeactivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateStart);
            }
        }
        
        /// <summary>
        /// A plain uint with no enum, so the class applies no range check to values set here.
        /// </summary>
        public uint DiskFailureProtection
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskFailureProtection);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DiskFailureProtection, value);
            }
        }

        public uint EncryptionSysId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_EncryptionSysId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_EncryptionSysId, value);
            }
        }
        
        public EncryptionType EncryptionType
        {
            get
            {
                return (EncryptionType)GetAttributeUInt(ATTRIBUTE_EncryptionType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_EncryptionType, (uint)value);
            }
        }
        
        public uint EncryptionUID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_EncryptionUID);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_EncryptionUID, value);
            }
        }

        /// <summary>
        /// Writable text attribute; whatever string is set is stored without format checks in this
        /// class.
        /// </summary>
        public String ExpireTime
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ExpireTime);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_ExpireTime, value);
            }
        }

        public String FreezeTime
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FreezeTime);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_FreezeTime, value);
            }
        }

        public String GUIScratch
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_GUIScratch);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_GUIScratch, value);
            }
        }

        public uint HistoryProfileIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_HistoryProfileIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_HistoryProfileIndex, value);
            }
        }

        /// <summary>
        /// Boolean stored as a number: the getter and setter both pass the same 1 and 0 pair, so a
        /// get after a set uses one encoding.
        /// </summary>
        public bool JobReady
        {
            get
            {
                // The last argument is false, which the base helper receives as part of this read;
                // the setter has no such argument.
                return GetAttributeBool(ATTRIBUTE_JobReady, 1, 0, false);
            }
            set
            {
                // The same pair as the getter, with the value placed before it, so the argument
                // order differs between get and set.
                SetAttributeBool(ATTRIBUTE_JobReady, value, 1, 0);
            }
        }

        public String Notes
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Notes);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }
        
        /// <summary>
        /// Read-only and read as a signed int, matching AdminStatus rather than the uint-based enum
        /// properties.
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {
                return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus);
            }
        }

        /// <summary>
        /// The three Original*Index values are ulong, while the indexes further down such as
        /// VolumeIndex are uint; keep each type when moving values between them.
        /// </summary>
        public ulong OriginalHistoryIndex
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_OriginalHistoryIndex);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_OriginalHistoryIndex, value);
            }
        }

        public ulong OriginalPITCIndex
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_OriginalPITCIndex);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_OriginalPITCIndex, value);
            }
        }

        public ulong OriginalSystemIndex
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_OriginalSystemIndex);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_OriginalSystemIndex, value);
            }
        }

        public uint PagePoolIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PagePoolIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PagePoolIndex, value);
            }
        }

        /// <summary>
        /// Free text, read and written with no parsing in this class.
        /// </summary>
        public String ParentLink
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ParentLink);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_ParentLink, value);
            }
        }

        public ulong ParentOriginalHistoryIndex
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_ParentOriginalHistoryIndex);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_ParentOriginalHistoryIndex, value);
            }
        }

        public ulong ParentOriginalPITCIndex
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_ParentOriginalPITCIndex);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_ParentOriginalPITCIndex, value);
            }
        }

        public ulong ParentOriginalSystemIndex
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_ParentOriginalSystemIndex);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_ParentOriginalSystemIndex, value);
            }
        }

        /// <summary>
        /// Exposed as a string and passed through unchanged; this class does not interpret its
        /// contents.
        /// </summary>
        public String PitcAttrBlob
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_PitcAttrBlob);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_PitcAttrBlob, value);
            }
        }

        /// <summary>
        /// Enum stored as uint and cast in both directions, unchecked like the others.
        /// </summary>
        public RestoreAutoType RestoreAuto
        {
            get
            {
                return (RestoreAutoType)GetAttributeUInt(ATTRIBUTE_RestoreAuto);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RestoreAuto, (uint)value);
            }
        }

        /// <summary>
        /// Typed as AutoClear although the attribute is RestoreAutoClear; the cast goes through
        /// uint the same way.
        /// </summary>
        public AutoClear RestoreAutoClear
        {
            get
            {
                return (AutoClear)GetAttributeUInt(ATTRIBUTE_RestoreAutoClear);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RestoreAutoClear, (uint)value);
            }
        }

        /// <summary>
        /// Writable uint index; no range check is done here.
        /// </summary>
        public uint RestoreDestSystemIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RestoreDestSystemIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RestoreDestSystemIndex, value);
            }
        }

        /// <summary>
        /// RestoreInfo and SegmentInfo are read-only strings with no parsing in this class.
        /// </summary>
        public String RestoreInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_RestoreInfo);
            }
        }

        public String SegmentInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SegmentInfo);
            }
        }

        /// <summary>
        /// Read-only 64-bit count; the segment class exposes an attribute with the same name.
        /// </summary>
        public ulong SourceDataBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_SourceDataBlockCount);
            }
        }

        /// <summary>
        /// The restore and its segments both cast State to CopyRestoreState, so one enum covers
        /// both object types.
        /// </summary>
        public CopyRestoreState State
        {
            get
            {
                // Unchecked cast from uint, as with the other enum getters.
                return (CopyRestoreState)GetAttributeUInt(ATTRIBUTE_State);
            }
        }

        /// <summary>
        /// StatsBlocksRead and StatsBlocksWrite are read-only ulong counters.
        /// </summary>
        public ulong StatsBlocksRead
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsBlocksRead);
            }
        }

        public ulong StatsBlocksWrite
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsBlocksWrite); ;
            }
        }

        /// <summary>
        /// Writable here, while the segment class exposes StatusAlert as read-only.
        /// </summary>
        public String StatusAlert
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_StatusAlert);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_StatusAlert, value);
            }
        }

        /// <summary>
        /// Same 1 and 0 boolean encoding as JobReady.
        /// </summary>
        public bool VolumeDelete
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_VolumeDelete, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_VolumeDelete, value, 1, 0);
            }
        }

        /// <summary>
        /// Volume index as uint, writable.
        /// </summary>
        public uint VolumeIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_VolumeIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_VolumeIndex, value);
            }
        }

        /// <summary>
        /// Volume name as plain text, read and written unchanged.
        /// </summary>
        public String VolumeName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_VolumeName);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_VolumeName, value);
            }        
        }
        #endregion InstanceMethods
    }

    #endregion PitcRestoreObject


    #region PitcRestoreSegmentObject

    /// <summary>
    /// Same query and wrapping pattern as the restore class, but with three key attributes, so Get
    /// can pick out one segment. Instances again come only from GetBulk through the private
    /// constructor.
    /// </summary>
    public class RsPitcRestoreSegmentObject : GalnorenObject
    {
        /// <summary>
        /// Its own type string, separate from the restore class; the two classes derive from the
        /// same base, not from each other, so each has its own statics.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RSPITCRESTORESEGMENT";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "RSPitcRestoreSegment";


        #region AttributeMethods

        /// <summary>
        /// Segment attribute names. Three of them, CopySystemIndex, CopySystemUID and SegmentIndex,
        /// double as key attributes and filter keys in Get, so renaming them changes lookups as
        /// well as the property reads.
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
        public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
        public static readonly string ATTRIBUTE_CopyFailure = "CopyFailure";
        public static readonly string ATTRIBUTE_CopySystemIndex = "CopySystemIndex";
        public static readonly string ATTRIBUTE_CopySystemUID = "CopySystemUID";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_CryptFetchAlert = "CryptFetchAlert";
        public static readonly string ATTRIBUTE_DataBlockCount = "DataBlockCount";
        public static readonly string ATTRIBUTE_DataChunkCount = "DataChunkCount";
        public static readonly string ATTRIBUTE_DataLBACheckpoint = "DataLBACheckpoint";
        public static readonly string ATTRIBUTE_DataLBACurrent = "DataLBACurrent";
        public static readonly string ATTRIBUTE_DataLBAEnd = "DataLBAEnd";
        public static readonly string ATTRIBUTE_DataLBAStart = "DataLBAStart";
        public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
        public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
        public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";
        public static readonly string ATTRIBUTE_ErrorCount = "ErrorCount";
        public static readonly string ATTRIBUTE_JobInfo = "JobInfo";
        public static readonly string ATTRIBUTE_JobReady = "JobReady";
        public static readonly string ATTRIBUTE_PitcIndex = "PitcIndex";
        public static readonly string ATTRIBUTE_RecentReadRate = "RecentReadRate";
        public static readonly string ATTRIBUTE_RecentWriteRate = "RecentWriteRate";
        public static readonly string ATTRIBUTE_SegmentIndex = "SegmentIndex";
        public static readonly string ATTRIBUTE_SegmentLast = "SegmentLast";
        public static readonly string ATTRIBUTE_SourceDataBlockCount = "SourceDataBlockCount";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_StatsBlocksRead = "StatsBlocksRead";
        public static readonly string ATTRIBUTE_StatsBlocksWrite = "StatsBlocksWrite";
        public static readonly string ATTRIBUTE_StatusAlert = "StatusAlert";

        #endregion AttributeMethods


        #region MethodMethods

        /// <summary>
        /// Method name strings for segments; this set differs from the restore class's list.
        /// </summary>
        public static readonly string METHOD_CompleteOverride = "CompleteOverride";
        public static readonly string METHOD_Copy = "Copy";
        public static readonly string METHOD_JobCheck = "JobCheck";
        public static readonly string METHOD_Resume = "Resume";
        public static readonly string METHOD_Stop = "Stop";

        #endregion MethodMethods


        #region LocalMethods

        protected override string GetObjectType()
        { return OBJECT_TYPE; }

        protected override string GetObjectSubtype()
        { return OBJECT_SUBTYPE; }

        /// <summary>
        /// Key attributes in this order: copy system index, copy system UID, segment index. Get
        /// filters on the same three names.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // Capacity 3 matches the three entries added below.
            List<string> key_attr = new List<string>(3);

            key_attr.Add(ATTRIBUTE_CopySystemIndex);
            key_attr.Add(ATTRIBUTE_CopySystemUID);
            key_attr.Add(ATTRIBUTE_SegmentIndex);

            return key_attr;
        }

        /// <summary>
        /// As in the restore class, the nodes go to the base class and every property reads from
        /// them.
        /// </summary>
        private RsPitcRestoreSegmentObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Looks up one segment by its three key values and returns the first match, or null if
        /// none. Each value is turned into decimal text before the query, so a caller passing index
        /// 12, UID 3 and segment 0 ends up with a filter of "12", "3" and "0".
        /// </summary>
        public static RsPitcRestoreSegmentObject Get(StorageCenter iSystemCom, uint iCopySystemIndex, uint iCopySystemUID, uint iSegmentIndex)
        {
            // The capacity of 1 is only an initial size; the dictionary grows to hold all three
            // entries.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // The keys are three distinct constants, so Add never meets a duplicate key and does
            // not throw here.
            filter.Add(ATTRIBUTE_CopySystemIndex, Convert.ToString(iCopySystemIndex));
            filter.Add(ATTRIBUTE_CopySystemUID, Convert.ToString(iCopySystemUID));
            filter.Add(ATTRIBUTE_SegmentIndex, Convert.ToString(iSegmentIndex));

            // The filter narrows the query, but if several records still match, only the first in
            // returned order is kept.
            List<RsPitcRestoreSegmentObject> obj_list = GetBulk(iSystemCom, null, filter, false);

            RsPitcRestoreSegmentObject obj = null;
            // A null result means no segment matched all three values, since GetBulk returns an
            // empty list rather than null.
            if (obj_list != null && obj_list.Count > 0)
            {
                obj = obj_list[0];
            }

            return obj;
        }

        #endregion LocalMethods


        #region ClassMethods

        /// <summary>
        /// Same shape as the restore class's GetBulk: never null, empty when GetBulkInternal gives
        /// null, and one object per node list otherwise.
        /// </summary>
        public static List<RsPitcRestoreSegmentObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RsPitcRestoreSegmentObject> rtn_list = new List<RsPitcRestoreSegmentObject>();

            // The type, subtype and key come from this class, so only segment records are
            // requested.
            List<XmlNodeList> node_list = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            if (node_list == null)
            {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                // One segment object per returned node list, kept in order.
                foreach (XmlNodeList n_list in node_list)
                {
                    rtn_list.Add(new RsPitcRestoreSegmentObject(n_list));
                }
            }

            return rtn_list;
        }

        /// <summary>
        /// The four short overloads mirror the restore class and fill in null attributes, null
        /// filter or false for async.
        /// </summary>
        public static List<RsPitcRestoreSegmentObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<RsPitcRestoreSegmentObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<RsPitcRestoreSegmentObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, (Dictionary<string, string>) null, false);
        }

        public static List<RsPitcRestoreSegmentObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, (string[]) null, null, false);
        }

        #endregion ClassMethods


        #region InstanceMethods

        /// <summary>
        /// Passes through to the base class and returns its result.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemObj)
        {
            return DeleteObjectGeneric(iSystemObj);
        }

        /// <summary>
        /// Activate times are raw strings with no setter, as in the restore class.
        /// </summary>
        public String ActivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ActivateEnd);
            }
        }

        public String ActivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ActivateStart);
            }
        }

        public uint ActivateState
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ActivateState);
            }
        }

        /// <summary>
        /// Writable string, unlike most segment attributes, which have only getters.
        /// </summary>
        public String CopyFailure
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_CopyFailure);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_CopyFailure, value);
            }        
        }
        
        /// <summary>
        /// Read-only key attribute; it can be used in a filter but not set through this class.
        /// </summary>
        public uint CopySystemIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CopySystemIndex);
            }
        }
        
        public uint CopySystemUID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CopySystemUID);
            }
        }
        
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }
        
        public String CryptFetchAlert
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_CryptFetchAlert);
            }
        }
        
        /// <summary>
        /// The block, chunk and LBA values are all ulong getters with no setter.
        /// </summary>
        public ulong DataBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_DataBlockCount);
            }
        }

        public ulong DataChunkCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_DataChunkCount);
            }
        }

        /// <summary>
        /// The four DataLBA properties read separate attributes; this class does not check how they
        /// relate.
        /// </summary>
        public ulong DataLBACheckpoint
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_DataLBACheckpoint);
            }
        }

        public ulong DataLBACurrent
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_DataLBACurrent);
            }
        }

        public ulong DataLBAEnd
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_DataLBAEnd);
            }
        }

        public ulong DataLBAStart
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_DataLBAStart);
            }
        }

        public String DeactivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateEnd);
            }
        }

        public String DeactivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateStart);
            }
        }

        /// <summary>
        /// Disk and error values are read-only uints.
        /// </summary>
        public uint DiskIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskIndex);
            }
        }

        public uint ErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ErrorCount);
            }
        }

        public String JobInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_JobInfo);
            }
        }

        /// <summary>
        /// Same 1 and 0 encoding as the restore class's JobReady, and it is writable here too.
        /// </summary>
        public bool JobReady
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_JobReady, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_JobReady, value, 1, 0);
            }
        }
        
        /// <summary>
        /// A uint here, while the restore class keeps its PITC indexes as ulong.
        /// </summary>
        public uint PitcIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcIndex);
            }
        }
        
        /// <summary>
        /// The recent rates come back as strings, so callers must parse them to get numbers.
        /// </summary>
        public String RecentReadRate
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_RecentReadRate);
            }
        }

        public String RecentWriteRate
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_RecentWriteRate);
            }
        }

        /// <summary>
        /// The third key attribute; read-only, like the other two.
        /// </summary>
        public uint SegmentIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SegmentIndex);
            }
        }

        /// <summary>
        /// Writable flag using the same 1 and 0 encoding as JobReady.
        /// </summary>
        public bool SegmentLast
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_SegmentLast, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_SegmentLast, value, 1, 0);
            }
        }

        public ulong SourceDataBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_SourceDataBlockCount);
            }
        }

        /// <summary>
        /// Unchecked cast to the enum shared with the restore class.
        /// </summary>
        public CopyRestoreState State
        {
            get
            {
                return (CopyRestoreState) GetAttributeUInt(ATTRIBUTE_State);
            }
        }

        /// <summary>
        /// Read and write counters as ulong, read-only.
        /// </summary>
        public ulong StatsBlocksRead
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsBlocksRead);
            }
        }

        public ulong StatsBlocksWrite
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsBlocksWrite); ;
            }
        }

        /// <summary>
        /// Read-only on segments, unlike the restore class, where StatusAlert has a setter.
        /// </summary>
        public String StatusAlert
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_StatusAlert);
            }
        }

        #endregion InstanceMethods
    }

    #endregion PitcRestoreSegmentObject
}
