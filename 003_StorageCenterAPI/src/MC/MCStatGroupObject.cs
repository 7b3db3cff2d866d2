using System;
using System.Collections.Generic;
using System.Xml;

// This file implements support for MC object type.
namespace StorageCenterAPI.MC
{
    /// <summary>
    /// This object provides support for the StatGroup object of the Session Manager (MC) process.
    /// </summary>
    public class MCStatGroupObject : GalnorenObject
    {
        /// <summary>
        /// Shares the MCStats type with stat lists and attributes; the subtype selects groups.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MCStats";
        protected static readonly string OBJECT_SUBTYPE = "StatGroup";
        /// <summary>
        /// The subtype is also the XML element name read from replies.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = MCStatGroupObject.OBJECT_SUBTYPE;

        #region Custom attribute names
        /// <summary>
        /// The initialization procedure to run.
        /// </summary>
        public static readonly string ATTRIBUTE_Command = "Command";       
        /// <summary>
        /// A rough English description of the object or group represented by thisrow.
        /// </summary>
        public static readonly string ATTRIBUTE_Description = "Description";       
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";       
        /// <summary>
        /// The English name of the process or name of the object being described bythe row entry.
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";       
        public static readonly string ATTRIBUTE_Type = "Type";       
        #endregion

        #region Abstract base class overrides
        protected override string GetObjectType() { return MCStatGroupObject.OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return MCStatGroupObject.OBJECT_SUBTYPE; }
        /// <summary>
        /// Groups are keyed by Index alone.
        /// </summary>
        protected override List<string> GetKeyAttributes() { return new List<string>(1) {ATTRIBUTE_Index}; }
        #endregion

        #region Constructor
        private MCStatGroupObject(XmlNodeList iNodes) :
            base(iNodes) { }
        #endregion

        #region Object getters
        /// <summary>
        /// Returns the group with this Index, or null when none matches; only the first result is
        /// used.
        /// </summary>
        public static MCStatGroupObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // Index is sent as decimal text, so 3 becomes "3".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCStatGroupObject> objs = GetBulk(iSystemCom, null, filter, false);
            MCStatGroupObject obj = null;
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
        public static List<MCStatGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MCStatGroupObject> objs = new List<MCStatGroupObject>();
            List<XmlNodeList> objsNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                               MCStatGroupObject.OBJECT_TYPE,
                                                                               MCStatGroupObject.OBJECT_SUBTYPE,
                                                                               MCStatGroupObject.OBJECT_XML_KEY);
            foreach(XmlNodeList objNodes in objsNodesList)
            {
                objs.Add(new MCStatGroupObject(objNodes));
            }

            return objs;
        }

        /// <summary>
        /// Fetches every group with all attributes, and lets the caller choose asynchronous mode.
        /// </summary>
        public static List<MCStatGroupObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return (MCStatGroupObject.GetBulk(iSystemCom, null, null, iDoAsync));
        }

        public static List<MCStatGroupObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return (MCStatGroupObject.GetBulk(iSystemCom, null, iFilter, false));
        }

        public static List<MCStatGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return (MCStatGroupObject.GetBulk(iSystemCom, iAttributes, null, false));
        }

        public static List<MCStatGroupObject> GetBulk(StorageCenter iSystemCom)
        {
            return (MCStatGroupObject.GetBulk(iSystemCom, null, null, false));
        }
        #endregion

        #region Get/Set Attributes
        /// <summary>
        /// The initialization procedure to run.
        /// </summary>
        public string Command { get { return GetAttributeString(ATTRIBUTE_Command); } }
        /// <summary>
        /// A rough English description of the object or group represented by thisrow.
        /// </summary>
        public string Description { get { return GetAttributeString(ATTRIBUTE_Description); } }
        /// <summary>
        /// The generic unique monotonically increasing identifier that is dependent on the object class being described.The combination of the name and unique index provides a plausible mechanism for precisely identifying a row of information within a table.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        /// <summary>
        /// The English name of the process or name of the object being described bythe row entry.
        /// </summary>
        public string Name { get { return GetAttributeString(ATTRIBUTE_Name); } }
        /// <summary>
        /// Type is kept as raw text with no enum mapping.
        /// </summary>
        public string Type { get { return GetAttributeString(ATTRIBUTE_Type); } }
        #endregion

        #region Methods

        #endregion
    }
}
