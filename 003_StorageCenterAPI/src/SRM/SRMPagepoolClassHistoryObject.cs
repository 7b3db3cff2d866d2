using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
    /// <summary>
    /// GalnorenObject for SRM.PClassHistory.
    /// </summary>
    public class SRMPagepoolClassHistoryObject : GalnorenObject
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
        /// Index alone is the key, so the Index property has no setter.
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
        private SRMPagepoolClassHistoryObject(XmlNodeList iNodes)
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
        public static SRMPagepoolClassHistoryObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // The filter value is the index as decimal text, for example 12 becomes "12".
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            List<SRMPagepoolClassHistoryObject> results = GetBulk(iSystemCom, null, filter, false);

            SRMPagepoolClassHistoryObject result = null;
            // Returns null when nothing matches, and only the first record when several do.
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Get a collection of SRMPagepoolClassHistoryObject items.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iAttributes">Attributes to filter.</param>
        /// <param name="iFilter">Filter to apply.</param>
        /// <param name="iDoAsync">Flag to request asynchronous call to StorageCenter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMPagepoolClassHistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Created first so an empty result is an empty list rather than null.
            List<SRMPagepoolClassHistoryObject> results = new List<SRMPagepoolClassHistoryObject>();

            // The subtype also serves as the XML element key for splitting records.
            List<XmlNodeList> aXmlItems = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList node in aXmlItems)
            {
                results.Add(new SRMPagepoolClassHistoryObject(node));
            }

            return results;
        }

        /// <summary>
        /// Get a collection of items with no attribute or filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iDoAsync">Flag to request asynchronous call to StorageCenter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMPagepoolClassHistoryObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Get a collection of items with a filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iFilter">Filter to apply.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMPagepoolClassHistoryObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Get a collection of items with selected attributes.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <param name="iAttributes">Attributes to filter.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMPagepoolClassHistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Get a collection of items with no attribute or filter.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter instance.</param>
        /// <returns>Collection of result items or none.</returns>
        public static List<SRMPagepoolClassHistoryObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// The wire spelling SamplNumber must be kept even though the property name is spelled in
        /// full.
        /// </summary>
        public static readonly string ATTRIBUTE_SamplNumber = "SamplNumber";

        public static readonly string ATTRIBUTE_SeqNumber = "SeqNumber";

        public static readonly string ATTRIBUTE_TimeStamp = "TimeStamp";

        public static readonly string ATTRIBUTE_Value = "Value";

        protected static readonly string OBJECT_TYPE = "MCSRM";

        protected static readonly string OBJECT_SUBTYPE = "PClassHistory";

        /// <summary>
        /// Keep equal to OBJECT_SUBTYPE unless the response element is known to differ.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// Value Index
        /// </summary>
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Value SamplNumber
        /// </summary>
        public uint SampleNumber
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SamplNumber);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SamplNumber, value);
            }
        }

        /// <summary>
        /// Value SeqNumber
        /// </summary>
        public uint SequenceNumber
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SeqNumber);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SeqNumber, value);
            }
        }

        /// <summary>
        /// Value TimeStamp
        /// </summary>
        public string TimeStamp
        {
            get
            {
                // Returned as the raw string from the array, without parsing.
                return GetAttributeString(ATTRIBUTE_TimeStamp);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_TimeStamp, value);
            }
        }

        /// <summary>
        /// Value Value
        /// </summary>
        public uint Value
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Value);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Value, value);
            }
        }

    } // class

} // namespace
