/*
 * Describes MCStateStore entries of the MC process, filed under the "MCTransaction" type, each
 * identified by a controller ID together with an index. The getters build a filter, pass it with
 * the type constants to GalnorenObject.GetBulkInternal and wrap each returned XmlNodeList in an
 * instance. Properties map lower-case wire names such as "attrValue" and "trObjIndex" to typed
 * values, and everything except the two key fields can be set.
 */
using System;
using System.Collections.Generic;
using System.Xml;

// This file implements support for MC object type.
namespace StorageCenterAPI.MC
{
    /// <summary>
    /// This object provides support for the MCStateStore object of the Session Manager (MC) process.
    /// </summary>
    public class MCStateStoreObject : GalnorenObject
    {
        /// <summary>
        /// The type is "MCTransaction", not an MC state name, and the subtype and XML key are both
        /// "MCStateStore"; GetBulk sends all three.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MCTransaction";
        protected static readonly string OBJECT_SUBTYPE = "MCStateStore";
        protected static readonly string OBJECT_XML_KEY = MCStateStoreObject.OBJECT_SUBTYPE;

        #region Custom attribute names
        /// <summary>
        /// First half of the two-part key; Get always filters on it together with Index.
        /// </summary>
        public static readonly string ATTRIBUTE_ControllerID = "ControllerID";       
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";       
        /// <summary>
        /// These wire names start lower case and must be spelled that way; the matching properties
        /// are AttrLength, AttrNumber, AttrType, AttrValue and TRObjIndex.
        /// </summary>
        public static readonly string ATTRIBUTE_attrLength = "attrLength";       
        public static readonly string ATTRIBUTE_attrNumber = "attrNumber";       
        public static readonly string ATTRIBUTE_attrType = "attrType";       
        public static readonly string ATTRIBUTE_attrValue = "attrValue";       
        public static readonly string ATTRIBUTE_trObjIndex = "trObjIndex";       
        #endregion

        #region Abstract base class overrides
        protected override string GetObjectType() { return MCStateStoreObject.OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return MCStateStoreObject.OBJECT_SUBTYPE; }
        /// <summary>
        /// Two key attributes, ControllerID before Index, so one entry is named only by the pair.
        /// </summary>
        protected override List<string> GetKeyAttributes() { return new List<string>(2) {ATTRIBUTE_ControllerID, ATTRIBUTE_Index}; }
        #endregion

        #region Constructor
        private MCStateStoreObject(XmlNodeList iNodes) :
            base(iNodes) { }
        #endregion

        #region Object getters
        /// <summary>
        /// Filters on both key parts, e.g. controller 1 and index 7 give {ControllerID:"1",
        /// Index:"7"}; returns the first match or null when none matches.
        /// </summary>
        public static MCStateStoreObject Get(StorageCenter iSystemCom, uint iControllerID, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerID, Convert.ToString(iControllerID));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // Synchronous fetch of all attributes; matches after the first are dropped.
            List<MCStateStoreObject> objs = GetBulk(iSystemCom, null, filter, false);
            MCStateStoreObject obj = null;
            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }
            return obj;
        }

        /// <summary>
        /// All overloads end here; one instance per XmlNodeList, in the order GetBulkInternal gives
        /// them.
        /// </summary>
        public static List<MCStateStoreObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MCStateStoreObject> objs = new List<MCStateStoreObject>();
            List<XmlNodeList> objsNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                               MCStateStoreObject.OBJECT_TYPE,
                                                                               MCStateStoreObject.OBJECT_SUBTYPE,
                                                                               MCStateStoreObject.OBJECT_XML_KEY);
            foreach(XmlNodeList objNodes in objsNodesList)
            {
                objs.Add(new MCStateStoreObject(objNodes));
            }

            return objs;
        }

        /// <summary>
        /// Shorthand overloads pass null for what they omit and fetch synchronously unless iDoAsync
        /// says otherwise.
        /// </summary>
        public static List<MCStateStoreObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return (MCStateStoreObject.GetBulk(iSystemCom, null, null, iDoAsync));
        }

        public static List<MCStateStoreObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return (MCStateStoreObject.GetBulk(iSystemCom, null, iFilter, false));
        }

        public static List<MCStateStoreObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return (MCStateStoreObject.GetBulk(iSystemCom, iAttributes, null, false));
        }

        public static List<MCStateStoreObject> GetBulk(StorageCenter iSystemCom)
        {
            return (MCStateStoreObject.GetBulk(iSystemCom, null, null, false));
        }
        #endregion

        #region Get/Set Attributes
        /// <summary>
        /// AttrLength, AttrNumber and AttrType are read and written as unsigned integers, while
        /// AttrValue is kept as a string.
        /// </summary>
        public uint AttrLength { get { return GetAttributeUInt(ATTRIBUTE_attrLength); } set { SetAttributeUInt(ATTRIBUTE_attrLength, value); } }
        public uint AttrNumber { get { return GetAttributeUInt(ATTRIBUTE_attrNumber); } set { SetAttributeUInt(ATTRIBUTE_attrNumber, value); } }
        public uint AttrType { get { return GetAttributeUInt(ATTRIBUTE_attrType); } set { SetAttributeUInt(ATTRIBUTE_attrType, value); } }
        public string AttrValue { get { return GetAttributeString(ATTRIBUTE_attrValue); } set { SetAttributeString(ATTRIBUTE_attrValue, value); } }
        /// <summary>
        /// ControllerID and Index have no setters, since they form the key.
        /// </summary>
        public uint ControllerID { get { return GetAttributeUInt(ATTRIBUTE_ControllerID); } }
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        /// <summary>
        /// Maps to the wire name "trObjIndex".
        /// </summary>
        public uint TRObjIndex { get { return GetAttributeUInt(ATTRIBUTE_trObjIndex); } set { SetAttributeUInt(ATTRIBUTE_trObjIndex, value); } }
        #endregion

        #region Methods
        #endregion
    }
}
