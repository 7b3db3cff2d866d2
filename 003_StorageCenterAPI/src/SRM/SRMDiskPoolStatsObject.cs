using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
    /// <summary>
    /// GalnorenObject for SRM.DPoolStats.
    /// </summary>
    public class SRMDiskPoolStatsObject : GalnorenObject
    {
        #region "Object Mappings"

        /// <summary>
        /// Must match the pair passed to GetBulkInternal so per-object and bulk operations address
        /// the same record kind.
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
        /// Index alone is the key, which is why the Index property is read-only.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> nameKeys = new List<string>(1);
            nameKeys.Add(ATTRIBUTE_Index);

            return nameKeys;
        }

        /// <summary>
        /// Private so instances come only from GetBulk.
        /// </summary>
        private SRMDiskPoolStatsObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion

        #region "Additional Methods"

        /// <summary>
        /// Get a single item by index
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iIndex">Value for Index.</param>
        /// <returns>Results or null.</returns>
        public static SRMDiskPoolStatsObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // The index travels as decimal text, for example 3 becomes "3".
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            List<SRMDiskPoolStatsObject> results = GetBulk(iSystemCom, null, filter, false);

            SRMDiskPoolStatsObject result = null;
            // An unknown index yields null; with several matches only the first is returned.
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Get a collection of SRMDiskPoolStatsObject items.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iAttributes">Attributes to filter.</param>
        /// <param name="iFilter">Filter to apply.</param>
        /// <param name="iDoAsync">Flag to request asynchronous call to StorageCenter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskPoolStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Created first so a query with no matches returns an empty list, never null.
            List<SRMDiskPoolStatsObject> results = new List<SRMDiskPoolStatsObject>();

            // The subtype is also the element name used to split the response into records.
            List<XmlNodeList> aXmlItems = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList node in aXmlItems)
            {
                results.Add(new SRMDiskPoolStatsObject(node));
            }

            return results;
        }

        /// <summary>
        /// Get a collection of items with no attribute or filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iDoAsync">Flag to request asynchronous call to StorageCenter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskPoolStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Get a collection of items with a filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iFilter">Filter to apply.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskPoolStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Get a collection of items with selected attributes.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iAttributes">Attributes to filter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskPoolStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Get a collection of items with no attribute or filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskPoolStatsObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        /// <summary>
        /// These keys must match the array's attribute names exactly, shortened spellings included.
        /// </summary>
        public static readonly string ATTRIBUTE_AlertThresh = "AlertThresh";

        public static readonly string ATTRIBUTE_AllocSpace = "AllocSpace";

        public static readonly string ATTRIBUTE_BadSpace = "BadSpace";

        public static readonly string ATTRIBUTE_CriticalThresh = "CriticalThresh";

        public static readonly string ATTRIBUTE_DPoolIndex = "DPoolIndex";

        public static readonly string ATTRIBUTE_EmptyConfTime = "EmptyConfTime";

        public static readonly string ATTRIBUTE_EmptyCrossTime = "EmptyCrossTime";

        public static readonly string ATTRIBUTE_Index = "Index";

        public static readonly string ATTRIBUTE_SpareSpace = "SpareSpace";

        public static readonly string ATTRIBUTE_SystemSpace = "SystemSpace";

        public static readonly string ATTRIBUTE_UnassignedSpace = "UnassignedSpace";

        public static readonly string ATTRIBUTE_UsableSpace = "UsableSpace";

        public static readonly string ATTRIBUTE_WarningThresh = "WarningThresh";

        protected static readonly string OBJECT_TYPE = "MCSRM";

        protected static readonly string OBJECT_SUBTYPE = "DPoolStats";

        /// <summary>
        /// Keep equal to OBJECT_SUBTYPE unless the response element is known to differ.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// Value AlertThresh
        /// </summary>
        public uint AlertThreshold
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_AlertThresh);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_AlertThresh, value);
            }
        }

        /// <summary>
        /// Value AllocSpace
        /// </summary>
        public uint AllocatedSpace
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_AllocSpace);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_AllocSpace, value);
            }
        }

        /// <summary>
        /// Value BadSpace
        /// </summary>
        public uint BadSpace
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BadSpace);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_BadSpace, value);
            }
        }

        /// <summary>
        /// Value CriticalThresh
        /// </summary>
        public uint CriticalThreshold
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CriticalThresh);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CriticalThresh, value);
            }
        }

        /// <summary>
        /// Value DPoolIndex
        /// </summary>
        public uint DPoolIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DPoolIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DPoolIndex, value);
            }
        }

        /// <summary>
        /// Value EmptyConfTime
        /// </summary>
        public string EmptyConfTime
        {
            // Kept as a string; no date conversion is done here.
            get
            {
                return GetAttributeString(ATTRIBUTE_EmptyConfTime);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_EmptyConfTime, value);
            }
        }

        /// <summary>
        /// Value EmptyCrossTime
        /// </summary>
        public string EmptyCrossTime
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_EmptyCrossTime);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_EmptyCrossTime, value);
            }
        }

        /// <summary>
        /// Value Index
        /// </summary>
        public uint Index
        {
            // No setter, because Index is the key attribute.
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Value SpareSpace
        /// </summary>
        public uint SpareSpace
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SpareSpace);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SpareSpace, value);
            }
        }

        /// <summary>
        /// Value SystemSpace
        /// </summary>
        public uint SystemSpace
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SystemSpace);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SystemSpace, value);
            }
        }

        /// <summary>
        /// Value UnassignedSpace
        /// </summary>
        public uint UnassignedSpace
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UnassignedSpace);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UnassignedSpace, value);
            }
        }

        /// <summary>
        /// Value UsableSpace
        /// </summary>
        public uint UsableSpace
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UsableSpace);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UsableSpace, value);
            }
        }

        /// <summary>
        /// Value WarningThresh
        /// </summary>
        public uint WarningThreshold
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_WarningThresh);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_WarningThresh, value);
            }
        }

    } // class

} // namespace
