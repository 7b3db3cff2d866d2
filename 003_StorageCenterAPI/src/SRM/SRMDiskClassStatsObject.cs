using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
    /// <summary>
    /// GalnorenObject for SRM.DClassStats.
    /// </summary>
    public class SRMDiskClassStatsObject : GalnorenObject
    {
        #region "Object Mappings"

        /// <summary>
        /// The type and subtype returned here must match the pair passed to GetBulkInternal, or
        /// per-object operations in the base class would address a different record kind than bulk
        /// queries do.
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
        /// Index is the only key attribute, so it alone identifies a record; it is also why the
        /// Index property has no setter.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> nameKeys = new List<string>(1);
            nameKeys.Add(ATTRIBUTE_Index);

            return nameKeys;
        }

        /// <summary>
        /// Private so instances come only from GetBulk, each built from the XML nodes of one
        /// returned record.
        /// </summary>
        private SRMDiskClassStatsObject(XmlNodeList iNodes)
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
        public static SRMDiskClassStatsObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // The filter matches on the decimal text of the index, for example 42 becomes "42",
            // since filter values are strings.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            // Attributes are null so every attribute is requested, and the call is always
            // synchronous.
            List<SRMDiskClassStatsObject> results = GetBulk(iSystemCom, null, filter, false);

            SRMDiskClassStatsObject result = null;
            // A missing index gives an empty list, so this returns null rather than throwing; if
            // several records match, only the first is kept.
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Get a collection of SRMDiskClassStatsObject items.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iAttributes">Attributes to filter.</param>
        /// <param name="iFilter">Filter to apply.</param>
        /// <param name="iDoAsync">Flag to request asynchronous call to StorageCenter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskClassStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // The list is created before the query so a call with no matching records returns an
            // empty list, never null.
            List<SRMDiskClassStatsObject> results = new List<SRMDiskClassStatsObject>();

            // OBJECT_XML_KEY equals OBJECT_SUBTYPE, so the element name used to split the response
            // is the subtype name itself.
            List<XmlNodeList> aXmlItems = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList node in aXmlItems)
            {
                // One object is built for each node list, keeping the order in which the records
                // arrived.
                results.Add(new SRMDiskClassStatsObject(node));
            }

            return results;
        }

        /// <summary>
        /// Get a collection of items with no attribute or filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iDoAsync">Flag to request asynchronous call to StorageCenter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskClassStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // Null attributes and a null filter mean every record with every attribute.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Get a collection of items with a filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iFilter">Filter to apply.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskClassStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Get a collection of items with selected attributes.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iAttributes">Attributes to filter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskClassStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Get a collection of items with no attribute or filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMDiskClassStatsObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        /// <summary>
        /// These names are the wire attribute keys and must match the array's spelling exactly,
        /// including the shortened forms such as AllocSpace and AlertThresh.
        /// </summary>
        public static readonly string ATTRIBUTE_AlertThresh = "AlertThresh";

        public static readonly string ATTRIBUTE_AllocSpace = "AllocSpace";

        public static readonly string ATTRIBUTE_BadSpace = "BadSpace";

        public static readonly string ATTRIBUTE_CriticalThresh = "CriticalThresh";

        public static readonly string ATTRIBUTE_DClassIndex = "DClassIndex";

        public static readonly string ATTRIBUTE_EmptyConfTime = "EmptyConfTime";

        public static readonly string ATTRIBUTE_EmptyCrossTime = "EmptyCrossTime";

        public static readonly string ATTRIBUTE_Index = "Index";

        public static readonly string ATTRIBUTE_SpareSpace = "SpareSpace";

        public static readonly string ATTRIBUTE_SystemSpace = "SystemSpace";

        public static readonly string ATTRIBUTE_UnassignedSpace = "UnassignedSpace";

        public static readonly string ATTRIBUTE_UsableSpace = "UsableSpace";

        public static readonly string ATTRIBUTE_WarningThresh = "WarningThresh";

        protected static readonly string OBJECT_TYPE = "MCSRM";

        protected static readonly string OBJECT_SUBTYPE = "DClassStats";

        /// <summary>
        /// Keep this equal to OBJECT_SUBTYPE unless the response element name is known to differ
        /// from the subtype.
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
        /// Value DClassIndex
        /// </summary>
        public uint DClassIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DClassIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DClassIndex, value);
            }
        }

        /// <summary>
        /// Value EmptyConfTime
        /// </summary>
        public string EmptyConfTime
        {
            // Held as a string, so no date parsing or time zone conversion happens in this class.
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
            // Read-only because Index is the key attribute; changing it would point the object at
            // a different record.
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
