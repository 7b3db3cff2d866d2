using System;
using System.Collections.Generic;
using System.Xml;

// This file implements support for MC object type.
namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Stat list records share the MCStats type with groups and attributes and differ only by
    /// subtype.
    /// </summary>
    public class MCStatListObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "MCStats";
        protected static readonly string OBJECT_SUBTYPE = "StatList";
        /// <summary>
        /// The subtype is also the XML element name read from replies.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = MCStatListObject.OBJECT_SUBTYPE;

        #region Custom attribute names
        /// <summary>
        /// A rough English description of the object or group represented by thisrow.
        /// </summary>
        public static readonly string ATTRIBUTE_Description = "Description";       
        public static readonly string ATTRIBUTE_Group = "Group";       
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";       
        /// <summary>
        /// The English name of the process or name of the object being described bythe row entry.
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";       
        #endregion

        #region Abstract base class overrides
        protected override string GetObjectType() { return MCStatListObject.OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return MCStatListObject.OBJECT_SUBTYPE; }
        /// <summary>
        /// Lists are keyed by Index alone, not by Group.
        /// </summary>
        protected override List<string> GetKeyAttributes() { return new List<string>(1) {ATTRIBUTE_Index}; }
        #endregion

        #region Constructor
        private MCStatListObject(XmlNodeList iNodes) :
            base(iNodes) { }
        #endregion

        #region Object getters
        /// <summary>
        /// Returns the list with this Index, or null when none matches; only the first result is
        /// used.
        /// </summary>
        public static MCStatListObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // Index is sent as decimal text, so 5 becomes "5".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCStatListObject> objs = GetBulk(iSystemCom, null, filter, false);
            MCStatListObject obj = null;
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
        public static List<MCStatListObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MCStatListObject> objs = new List<MCStatListObject>();
            List<XmlNodeList> objsNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                               MCStatListObject.OBJECT_TYPE,
                                                                               MCStatListObject.OBJECT_SUBTYPE,
                                                                               MCStatListObject.OBJECT_XML_KEY);
            foreach(XmlNodeList objNodes in objsNodesList)
            {
                objs.Add(new MCStatListObject(objNodes));
            }

            return objs;
        }

        /// <summary>
        /// Fetches every list with all attributes, and lets the caller choose asynchronous mode.
        /// </summary>
        public static List<MCStatListObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return (MCStatListObject.GetBulk(iSystemCom, null, null, iDoAsync));
        }

        /// <summary>
        /// To get the lists in one group, filter on ATTRIBUTE_Group with its number as text.
        /// </summary>
        public static List<MCStatListObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return (MCStatListObject.GetBulk(iSystemCom, null, iFilter, false));
        }

        public static List<MCStatListObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return (MCStatListObject.GetBulk(iSystemCom, iAttributes, null, false));
        }

        public static List<MCStatListObject> GetBulk(StorageCenter iSystemCom)
        {
            return (MCStatListObject.GetBulk(iSystemCom, null, null, false));
        }
        #endregion

        #region Get/Set Attributes
        /// <summary>
        /// A rough English description of the object or group represented by thisrow.
        /// </summary>
        public string Description { get { return GetAttributeString(ATTRIBUTE_Description); } }
        /// <summary>
        /// Holds a number; to find the matching group, look up an MCStatGroupObject by that value.
        /// </summary>
        public uint Group { get { return GetAttributeUInt(ATTRIBUTE_Group); } }
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        /// <summary>
        /// The English name of the process or name of the object being described bythe row entry.
        /// </summary>
        public string Name { get { return GetAttributeString(ATTRIBUTE_Name); } }
        #endregion

        #region Methods

        #endregion
    }
}
