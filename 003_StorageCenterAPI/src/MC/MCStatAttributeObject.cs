using System;
using System.Collections.Generic;
using System.Xml;

// This file implements support for MC object type.
namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Statistics attribute records share the MCStats type with stat groups and lists and differ
    /// only by subtype.
    /// </summary>
    public class MCStatAttributeObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "MCStats";
        protected static readonly string OBJECT_SUBTYPE = "ObjAttr";
        /// <summary>
        /// The subtype is also the XML element name read from replies.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = MCStatAttributeObject.OBJECT_SUBTYPE;

        #region Custom attribute names
        /// <summary>
        /// This value can be used to uniquely identify this Attribute
        /// </summary>
        public static readonly string ATTRIBUTE_AttrID = "AttrID";       
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";       
        public static readonly string ATTRIBUTE_ReportState = "ReportState";       
        #endregion

        #region Abstract base class overrides
        protected override string GetObjectType() { return MCStatAttributeObject.OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return MCStatAttributeObject.OBJECT_SUBTYPE; }
        /// <summary>
        /// Index is the only key attribute, even though AttrID also identifies the attribute.
        /// </summary>
        protected override List<string> GetKeyAttributes() { return new List<string>(1) {ATTRIBUTE_Index}; }
        #endregion

        #region Constructor
        private MCStatAttributeObject(XmlNodeList iNodes) :
            base(iNodes) { }
        #endregion

        #region Object getters
        /// <summary>
        /// Returns the record with this Index, or null when none matches; only the first result is
        /// used.
        /// </summary>
        public static MCStatAttributeObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // Index is sent as decimal text, so 7 becomes "7".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCStatAttributeObject> objs = GetBulk(iSystemCom, null, filter, false);
            MCStatAttributeObject obj = null;
            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }
            return obj;
        }

        /// <summary>
        /// Core fetch for all overloads; reply order is kept, and an empty reply gives an empty
        /// list.
        /// </summary>
        public static List<MCStatAttributeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MCStatAttributeObject> objs = new List<MCStatAttributeObject>();
            List<XmlNodeList> objsNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                               MCStatAttributeObject.OBJECT_TYPE,
                                                                               MCStatAttributeObject.OBJECT_SUBTYPE,
                                                                               MCStatAttributeObject.OBJECT_XML_KEY);
            foreach(XmlNodeList objNodes in objsNodesList)
            {
                objs.Add(new MCStatAttributeObject(objNodes));
            }

            return objs;
        }

        /// <summary>
        /// Fetches all records and attributes, and lets the caller choose asynchronous mode.
        /// </summary>
        public static List<MCStatAttributeObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return (MCStatAttributeObject.GetBulk(iSystemCom, null, null, iDoAsync));
        }

        public static List<MCStatAttributeObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return (MCStatAttributeObject.GetBulk(iSystemCom, null, iFilter, false));
        }

        public static List<MCStatAttributeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return (MCStatAttributeObject.GetBulk(iSystemCom, iAttributes, null, false));
        }

        public static List<MCStatAttributeObject> GetBulk(StorageCenter iSystemCom)
        {
            return (MCStatAttributeObject.GetBulk(iSystemCom, null, null, false));
        }
        #endregion

        #region Get/Set Attributes
        /// <summary>
        /// This value can be used to uniquely identify this Attribute
        /// </summary>
        public uint AttrID { get { return GetAttributeUInt(ATTRIBUTE_AttrID); } set { SetAttributeUInt(ATTRIBUTE_AttrID, value); } }
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        /// <summary>
        /// Read and written as a plain unsigned number with no enum mapping.
        /// </summary>
        public uint ReportState { get { return GetAttributeUInt(ATTRIBUTE_ReportState); } set { SetAttributeUInt(ATTRIBUTE_ReportState, value); } }
        #endregion

        #region Methods

        #endregion
    }
}
