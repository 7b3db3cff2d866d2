/*
 * Wraps alert history records read from a StorageCenter as typed objects. Every static GetBulk
 * overload funnels into the four-argument GetBulk. That overload asks the inherited
 * GetBulkInternal for records of type ALERT, with no subtype, under the AlertHist key, and wraps
 * each returned XmlNodeList in a new AlertObject. Get narrows that query to one alert by its two
 * key attributes, ControllerIndex and Index. Instances then act back on the system through
 * DeleteObject, DeleteUserAll and acknowledgeAlert, each of which reports a boolean outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Alert
{
    public class AlertObject : GalnorenObject
    {
        /// <summary>
        /// Type, subtype and XML key are handed together to GetBulkInternal. AlertPhoneHomeObject
        /// and AlertUserMapObject use the same type with their own subtypes, while this class
        /// passes a null subtype.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "ALERT";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "AlertHist";

        #region Attribute constants
        /// <summary>
        /// Each string serves as a filter key in Get and as the name the matching property reads
        /// and writes, so changing one here affects both.
        /// </summary>
        public static readonly string ATTRIBUTE_Attributes = "Attributes";
        public static readonly string ATTRIBUTE_Category = "Category";
        public static readonly string ATTRIBUTE_ControllerID = "ControllerID";
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_Correlate = "Correlate";
        public static readonly string ATTRIBUTE_EventGroup = "EventGroup";
        public static readonly string ATTRIBUTE_EventType = "EventType";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Message = "Message";
        public static readonly string ATTRIBUTE_Resolution = "Resolution";
        public static readonly string ATTRIBUTE_SeqNumber = "SeqNumber";
        public static readonly string ATTRIBUTE_Severity = "Severity";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_UserId = "UserId";
        #endregion
        #region Method constants
        public static readonly string METHOD_DeleteUserAll = "DeleteUserAll";
        #endregion

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// ControllerIndex and Index together identify one alert. Get filters on exactly these two,
        /// and their properties have getters only, so this class never changes them.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> list = new List<string>(2);
            list.Add(ATTRIBUTE_ControllerIndex);
            list.Add(ATTRIBUTE_Index);
            return list;
        }

        /// <summary>
        /// Private, so instances come only from GetBulk, each built from one XmlNodeList returned
        /// by GetBulkInternal.
        /// </summary>
        private AlertObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Builds a two-entry filter from the key values as decimal text, runs a synchronous
        /// GetBulk with no attribute list, and returns the first match, or null when nothing
        /// matches. For controller 1 and index 57 the filter is ControllerIndex=1, Index=57. Any
        /// further matches are discarded.
        /// </summary>
        public static AlertObject Get(StorageCenterAPI.StorageCenter iSystemCom,
                                       uint iControllerIndex,
                                       int iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<AlertObject> results = GetBulk(iSystemCom, null, filter, false);

            AlertObject result = null;
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Central overload behind all the others; iAttributes and iFilter may be null, since the
        /// short overloads pass null for whichever they omit. The result keeps the order of the
        /// lists from GetBulkInternal, one AlertObject per list, and an empty bulk list gives an
        /// empty list.
        /// </summary>
        public static List<AlertObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom,
                                                 string[] iAttributes,
                                                 Dictionary<string, string> iFilter,
                                                 bool iDoAsync)
        {
            List<AlertObject> list = new List<AlertObject>();
            List<XmlNodeList> bulkList = GetBulkInternal(iSystemCom,
                                                          iAttributes,
                                                          iFilter,
                                                          iDoAsync,
                                                          OBJECT_TYPE,
                                                          OBJECT_SUBTYPE,
                                                          OBJECT_XML_KEY);

            foreach (XmlNodeList node in bulkList)
            {
                list.Add(new AlertObject(node));
            }

            return list;
        }

        /// <summary>
        /// Only short overload that forwards the caller's async flag; the rest pass false.
        /// </summary>
        public static List<AlertObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<AlertObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<AlertObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<AlertObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public bool DeleteObject(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Fetches every alert with a synchronous, unfiltered GetBulk and deletes them one at a
        /// time. The &amp;= operator evaluates its right side on every pass, so a failed delete
        /// does not stop later ones. The result is true only if each delete returned true, and an
        /// empty list gives true. For three alerts where the second delete fails, all three deletes
        /// run and false is returned.
        /// </summary>
        public static bool DeleteAll(StorageCenterAPI.StorageCenter iSystemCom)
        {
            bool retVal = true;
            List<AlertObject> objs = GetBulk(iSystemCom);
            if (objs == null)
            {
                Logger.WriteError("Error getting alert objects from system");
                return false;
            }
            foreach (AlertObject o in objs)
            {
                retVal &= o.DeleteObject(iSystemCom);
            }
            return retVal;
        }

        /// <summary>
        /// Runs the method named DeleteUserAll through the inherited RunMethod on this instance and
        /// returns its boolean result.
        /// </summary>
        public bool DeleteUserAll(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_DeleteUserAll);
        }

        /// <summary>
        /// FormatKeyAttributes fills the dictionary first, then State is added as the string 2, and
        /// the whole dictionary goes to ModifyObject under the ALERT type. Dictionary.Add throws if
        /// State is already present. The State property setter is not used, so the new value goes
        /// only into the request. Returns true only when a result comes back with ErrorCode 0; a
        /// null result or any other code gives false.
        /// </summary>
        public bool acknowledgeAlert(StorageCenterAPI.StorageCenter iSystemCom)
        {
            Dictionary<string, string> objDict = new Dictionary<string, string>();
            FormatKeyAttributes(objDict);
            objDict.Add(ATTRIBUTE_State, "2");

            StorageCenterAPI.XML.XMLResult result = StorageCenterAPI.CompObjectFactory.ModifyObject(iSystemCom, AlertObject.OBJECT_TYPE, objDict);

            if (result != null && result.ErrorCode == 0)
            {
                return true;
            }
            return false;
        }

        #region Properties

        #region Attribute Properties

        public string Attributes
        {
            get { return GetAttributeString(ATTRIBUTE_Attributes); }
            set { SetAttributeString(ATTRIBUTE_Attributes, value); }
        }
        public int Category
        {
            get { return GetAttributeInt(ATTRIBUTE_Category); }
            set { SetAttributeInt(ATTRIBUTE_Category, value); }
        }
        public uint ControllerID
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerID); }
            set { SetAttributeUInt(ATTRIBUTE_ControllerID, value); }
        }
        /// <summary>
        /// Getter only, as with Index: both are key attributes and keep the values they were loaded
        /// with.
        /// </summary>
        public uint ControllerIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerIndex); }
        }
        public int EventGroup
        {
            get { return GetAttributeInt(ATTRIBUTE_EventGroup); }
            set { SetAttributeInt(ATTRIBUTE_EventGroup, value); }
        }
        public int EventType
        {
            get { return GetAttributeInt(ATTRIBUTE_EventType); }
            set { SetAttributeInt(ATTRIBUTE_EventType, value); }
        }
        public int Index
        {
            get { return GetAttributeInt(ATTRIBUTE_Index); }
        }
        public string Message
        {
            get { return GetAttributeString(ATTRIBUTE_Message); }
            set { SetAttributeString(ATTRIBUTE_Message, value); }
        }
        public string Resolution
        {
            get { return GetAttributeString(ATTRIBUTE_Resolution); }
            set { SetAttributeString(ATTRIBUTE_Resolution, value); }
        }
        public int SequenceNumber
        {
            get { return GetAttributeInt(ATTRIBUTE_SeqNumber); }
            set { SetAttributeInt(ATTRIBUTE_SeqNumber, value); }
        }
        public int Severity
        {
            get { return GetAttributeInt(ATTRIBUTE_Severity); }
            set { SetAttributeInt(ATTRIBUTE_Severity, value); }
        }
        public int State
        {
            get { return GetAttributeInt(ATTRIBUTE_State); }
            set { SetAttributeInt(ATTRIBUTE_State, value); }
        }
        public int UserID
        {
            get { return GetAttributeInt(ATTRIBUTE_UserId); }
            set { SetAttributeInt(ATTRIBUTE_UserId, value); }
        }
        #endregion

        #endregion
    }
}
