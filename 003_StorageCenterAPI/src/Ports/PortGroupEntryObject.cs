/*
 * Reads port group entry records of type PORTGROUPENTRY from a StorageCenter connection and
 * exposes their fields as read-only properties. An entry is identified by four values: group id,
 * port controller id, port index and protocol type. Get filters on all four and keeps the first
 * match. Every GetBulk overload ends in the four-argument form, which wraps each XmlNodeList from
 * GalnorenObject.GetBulkInternal in a new instance. When GetBulkInternal returns null, that form
 * logs it and returns an empty list. A three-argument overload accepts an attribute list and a
 * filter together and runs synchronously.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Ports
{
    public class PortGroupEntryObject : GalnorenObject
    {
        #region GalnorenObject Overrides

        /// <summary>
        /// Passed to GetBulkInternal on every query. The type string selects the records, and the
        /// XML key names the element each entry is read from.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "PORTGROUPENTRY";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "PortGroupEntry";

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// All four attributes are needed to identify one entry, and Get filters on the same four.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(4);
            keys.Add(ATTRIBUTE_GroupId);
            keys.Add(ATTRIBUTE_PortControllerId);
            keys.Add(ATTRIBUTE_PortIndex);
            keys.Add(ATTRIBUTE_ProtocolType);
            return keys;
        }

        #endregion GalnorenObject Overrides

        #region Constructors / Creation / Deletion

        /// <summary>
        /// Private, so instances are created only by GetBulk, one per returned node list.
        /// </summary>
        private PortGroupEntryObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion

        #region Get, GetAll, etc

        /// <summary>
        /// The initial capacity is only a starting size, and the dictionary grows to hold the four
        /// entries. For example, group 7, controller 1, port 2 and protocol 0 give four
        /// decimal-string filters. The first match is returned, or null when none is found.
        /// </summary>
        public static PortGroupEntryObject Get(StorageCenter iSystemCom, uint iGroupId, uint iPortControllerId,
                                                uint iPortIndex, uint iProtocolType)
        {
            Dictionary<String, String> filter = new Dictionary<string,string>(1);
            filter.Add(ATTRIBUTE_GroupId, Convert.ToString(iGroupId));
            filter.Add(ATTRIBUTE_PortControllerId, Convert.ToString(iPortControllerId)); 
            filter.Add(ATTRIBUTE_PortIndex, Convert.ToString(iPortIndex));
            filter.Add(ATTRIBUTE_ProtocolType, Convert.ToString(iProtocolType)); 
            List<PortGroupEntryObject> results = GetBulk(iSystemCom, null, filter, false);
            PortGroupEntryObject retVal = null;
            if ((results != null) && (results.Count > 0))
            {
                retVal = results[0];
            }
            return retVal;
        }

        /// <summary>
        /// A null from GetBulkInternal is written to the verbose log and produces an empty list, so
        /// this method itself never returns null. Otherwise the list keeps the order of the
        /// returned node lists.
        /// </summary>
        public static List<PortGroupEntryObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
            Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            List<PortGroupEntryObject> objList = new List<PortGroupEntryObject>();
            List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter,
                iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (nodeLists == null)
            {
                Logger.WriteVerbose(String.Format("XmlNodeList returned list value (null)"));
            }
            else
            {
                foreach (XmlNodeList nodes in nodeLists)
                {
                    objList.Add(new PortGroupEntryObject(nodes));
                }
            }
            return objList;
        }

        /// <summary>
        /// The shorter overloads pass null for whatever they omit, and all except this one run with
        /// iDoAsync false.
        /// </summary>
        public static List<PortGroupEntryObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<PortGroupEntryObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Lets a caller restrict both the returned attributes and the matching records in one
        /// synchronous call.
        /// </summary>
        public static List<PortGroupEntryObject> GetBulk(StorageCenter iSystemCom, 
            String[] iAttributes, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        public static List<PortGroupEntryObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<PortGroupEntryObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion Get, GetAll, etc

        #region Attribute Name Static Strings

        /// <summary>
        /// Names of the stored fields. The four key names are also the filter keys Get uses.
        /// </summary>
        public static readonly String ATTRIBUTE_ActivateEnd = "ActivateEnd";
        public static readonly String ATTRIBUTE_ActivateStart = "ActivateStart";
        public static readonly String ATTRIBUTE_ActivateState = "ActivateState";
        public static readonly String ATTRIBUTE_CountValue = "CountValue";
        public static readonly String ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
        public static readonly String ATTRIBUTE_DeactivateStart = "DeactivateStart";
        public static readonly String ATTRIBUTE_GroupId = "GroupId";
        public static readonly String ATTRIBUTE_PortControllerId = "PortControllerId";
        public static readonly String ATTRIBUTE_PortIndex = "PortIndex";
        public static readonly String ATTRIBUTE_ProtocolType = "ProtocolType";

        #endregion

        #region Attribute Accessors

        /// <summary>
        /// The activation and deactivation times are returned as the raw attribute strings, with no
        /// date parsing in this class.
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
        /// Returned as a raw unsigned code, with no enumeration applied.
        /// </summary>
        public uint ActivateState
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ActivateState);
            }
        }

        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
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
        /// The four key fields are read-only, like every property in this class.
        /// </summary>
        public uint GroupId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_GroupId);
            }
        }

        public uint PortControllerId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PortControllerId);
            }
        }
        public uint PortIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PortIndex);
            }
        }
        public uint ProtocolType
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ProtocolType);
            }
        }

        #endregion
    }
}
