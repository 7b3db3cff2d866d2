/*
 * Wraps one record of object type "RSGLOBAL" as a typed object over the XML nodes the storage
 * system returns. Its properties read and write named attributes through the inherited attribute
 * helpers. Retrieval runs Get, then GetBulk, then the inherited GetBulkInternal, which receives
 * this type's string, its null subtype and the "RSGlobal" XML key. Each returned XmlNodeList
 * becomes one instance through the private constructor, so instances are only created inside this
 * class. The type declares no key attributes, so Get takes no identifier and returns the first
 * record found, or null.
 */
#region Using references

using System.Collections.Generic;
using System.Xml;

#endregion

namespace StorageCenterAPI.Removable
{
    public class RsGlobalObject : GalnorenObject
    {
        #region Static

        /// <summary>
        /// Type name returned by GetObjectType and passed to GetBulkInternal, where it names the
        /// object kind being queried.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RSGLOBAL";
        /// <summary>
        /// No subtype is used: null is both returned by GetObjectSubtype and passed to
        /// GetBulkInternal.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// XML element name passed to GetBulkInternal together with the type name.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "RSGlobal";

        /*========================================================================
        / ATTRIBUTES (static)
        /========================================================================*/
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        /// <summary>
        /// Each ATTRIBUTE_ value is the exact attribute name the matching property reads and
        /// writes, so changing a string changes what that property touches. Callers can use the
        /// same constants as keys in GetBulk filters or as entries in its attribute array.
        /// </summary>
        public static readonly string ATTRIBUTE_ArchiveAdminStatus = "ArchiveAdminStatus";
        public static readonly string ATTRIBUTE_ArchiveAllAdminStatus = "ArchiveAllAdminStatus";
        public static readonly string ATTRIBUTE_AutoRestoreAdminStatus = "AutoRestoreAdminStatus";
        public static readonly string ATTRIBUTE_CatalogMaxCount = "CatalogMaxCount";
        public static readonly string ATTRIBUTE_CatalogMinCount = "CatalogMinCount";
        public static readonly string ATTRIBUTE_CheckpointDelay = "CheckpointDelay";
        public static readonly string ATTRIBUTE_CompressionAdminStatus = "CompressionAdminStatus";
        public static readonly string ATTRIBUTE_CopyMinimumAdminStatus = "CopyMinimumAdminStatus";
        /// <summary>
        /// CopyUID has only a getter, and so do CountValue, DiskIndex, JobLoadTimeStamp and
        /// SegmentIndex.
        /// </summary>
        public static readonly string ATTRIBUTE_CopyUID = "CopyUID";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_DeDupeAdminStatus = "DeDupeAdminStatus";
        public static readonly string ATTRIBUTE_DefaultSecurityKey = "DefaultSecurityKey";
        public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";
        public static readonly string ATTRIBUTE_EncryptionAdminStatus = "EncryptionAdminStatus";
        public static readonly string ATTRIBUTE_EncryptKeyPhoneHomeAdminStatus = "EncryptKeyPhoneHomeAdminStatus";
        public static readonly string ATTRIBUTE_JobLoadTimeStamp = "JobLoadTimeStamp";
        public static readonly string ATTRIBUTE_JobMaxCount = "JobMaxCount";
        public static readonly string ATTRIBUTE_ParallelRequestCount = "ParallelRequestCount";
        public static readonly string ATTRIBUTE_PitcIndex = "PitcIndex";
        public static readonly string ATTRIBUTE_RestoreMinTimeToLive = "RestoreMinTimeToLive";
        public static readonly string ATTRIBUTE_SegmentIndex = "SegmentIndex";

        /*========================================================================
        / METHODS (static)
        /========================================================================*/
        public static readonly string METHOD_CreatePitcSegment = "CreatePitcSegment";
        /// <summary>
        /// The method names are only declared: nothing in this class calls METHOD_CreatePitcSegment
        /// or METHOD_JobCheck.
        /// </summary>
        public static readonly string METHOD_JobCheck = "JobCheck";

        #endregion

        /*===============================================
        / FIXED ABSTRACT OVERRIDES
        /===============================================*/

        protected override string GetObjectType()
        {
            // Hands the type constant to the base class through its overridable hook.
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        protected override List<string> GetKeyAttributes()
        {
            // The key list is empty because RSGLOBAL records have no identifying attribute, which
            // is why Get takes no identifier.
            List<string> keyList = new List<string>(0);
            return keyList;
        }

        /// <summary>
        /// The constructor is private, so GetBulk is the only way to get an instance, and the node
        /// list goes unchanged to the base constructor.
        /// </summary>
        private RsGlobalObject(XmlNodeList iNodes) : 
            base(iNodes)
        {
        }

        /*===============================================
        / GetMethods
        /===============================================*/

        public static RsGlobalObject Get(StorageCenter iSystemCom)
        {
            // The filter is created empty, so no attribute narrows the query; the capacity of 1 is
            // only a size hint. GetBulk(iSystemCom) differs here, because it passes null instead
            // of an empty dictionary.
            Dictionary<string, string> objectFilter = new Dictionary<string, string>(1);
            List<RsGlobalObject> tObj = GetBulk(iSystemCom, null, objectFilter, false);
            RsGlobalObject tdObj = null;

            // GetBulk always returns a list, possibly empty, so Get returns null only when no
            // record came back. If several records return, only the first is kept.
            if(tObj != null && tObj.Count > 0)
            {
                tdObj = tObj[0];
            }

            return tdObj;
        }

        public static List<RsGlobalObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RsGlobalObject> returnList = new List<RsGlobalObject>();

            // Delegates the query to the inherited GetBulkInternal with this type's three
            // constants. The loop below treats each XmlNodeList in the result as one record.
            List<XmlNodeList> nodeListList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                      OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // A null result is only logged at verbose level, not thrown. The caller then gets an
            // empty list, which looks the same as zero matches.
            if (nodeListList == null)
            {
                Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                foreach (XmlNodeList nodeList in nodeListList)
                {
                    // Creates one wrapper per node list, keeping the order in which they were
                    // returned.
                    returnList.Add(new RsGlobalObject(nodeList));
                }
            }

            return returnList;
        }

        /// <summary>
        /// All the shorter overloads call the four-argument GetBulk. Only this one forwards
        /// iDoAsync; the others pass false, and pass null for the attributes or filter they leave
        /// out.
        /// </summary>
        public static List<RsGlobalObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<RsGlobalObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<RsGlobalObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<RsGlobalObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /*===============================================
        / ATTRIBUTE PROPERTIES
        /===============================================*/

        public AdminStatus AdminStatus
        {
            get
            {
                // The int is cast to AdminStatus without a range check, so a number that matches
                // no defined member still comes back as that number.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                // Stores the enum's numeric value through the int helper. For example, a member
                // whose value is 2 is written as 2.
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Uses the same int round trip as AdminStatus, and so do every other AdminStatus-typed
        /// property in this class.
        /// </summary>
        public AdminStatus ArchiveAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_ArchiveAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_ArchiveAdminStatus, (int)value);
            }
        }

        public AdminStatus ArchiveAllAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_ArchiveAllAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_ArchiveAllAdminStatus, (int)value);
            }
        }

        public AdminStatus AutoRestoreAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AutoRestoreAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_AutoRestoreAdminStatus, (int)value);
            }
        }

        public uint CatalogMaxCount
        {
            get
            {
                // Count and delay attributes are read as uint and returned unchanged, with no
                // check against the other count.
                return GetAttributeUInt(ATTRIBUTE_CatalogMaxCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CatalogMaxCount, value);
            }
        }

        public uint CatalogMinCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CatalogMinCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CatalogMinCount, value);
            }
        }

        public uint CheckpointDelay
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CheckpointDelay);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CheckpointDelay, value);
            }
        }

        public AdminStatus CompressionAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_CompressionAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_CompressionAdminStatus, (int)value);
            }
        }

        public AdminStatus CopyMinimumAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_CopyMinimumAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_CopyMinimumAdminStatus, (int)value);
            }
        }

        public uint CopyUID
        {
            // CopyUID has no setter, so callers cannot change this value through the wrapper.
            get { return GetAttributeUInt(ATTRIBUTE_CopyUID); }
        }

        public uint CountValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }

        public AdminStatus DeDupeAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_DeDupeAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_DeDupeAdminStatus, (int)value);
            }
        }

        public string DefaultSecurityKey
        {
            // The value is read and written as a plain string, with no parsing or checking here.
            get { return GetAttributeString(ATTRIBUTE_DefaultSecurityKey); }
            set { SetAttributeString(ATTRIBUTE_DefaultSecurityKey, value); }
        }

        public uint DiskIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_DiskIndex); }
        }

        public AdminStatus EncryptionAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_EncryptionAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_EncryptionAdminStatus, (int)value);
            }
        }

        public AdminStatus EncryptKeyPhoneHomeAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_EncryptKeyPhoneHomeAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_EncryptKeyPhoneHomeAdminStatus, (int)value);
            }
        }

        public string JobLoadTimeStamp
        {
            // The timestamp is returned as the raw attribute string and is not parsed into a
            // DateTime.
            get { return GetAttributeString(ATTRIBUTE_JobLoadTimeStamp); }
        }

        public uint JobMaxCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_JobMaxCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_JobMaxCount, value);
            }
        }

        public uint ParallelRequestCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ParallelRequestCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ParallelRequestCount, value);
            }
        }

        public uint PitcIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcIndex);
            }
            set
            {
                // PitcIndex can be written, unlike DiskIndex and SegmentIndex, which only have
                // getters.
                SetAttributeUInt(ATTRIBUTE_PitcIndex, value);
            }
        }

        public uint RestoreMinTimeToLive
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RestoreMinTimeToLive);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RestoreMinTimeToLive, value);
            }
        }

        public uint SegmentIndex
        {
            // SegmentIndex is read-only and is read as uint like the other index attributes.
            get { return GetAttributeUInt(ATTRIBUTE_SegmentIndex); }
        }
    }
}
