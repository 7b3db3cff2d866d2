/*
 * Wraps one fault-manager leader record as a typed object. GetBulk asks GetBulkInternal for the
 * FaultManager type and Leader subtype, then builds one instance from each XmlNodeList it returns.
 * Get narrows that query to a single Index. The properties read and write named attributes through
 * the base-class helpers, and the two remote calls pass a method name to RunMethod. The
 * constructor is private, so instances come only from GetBulk.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace StorageCenterAPI.FaultManager
{
    #region Class / Enum Declarations

    public class FMLeaderObject : GalnorenObject
    {
        /// <summary>
        /// Type, subtype and XML key go to GetBulkInternal together. The overrides below also
        /// return the type and subtype, so editing a value here changes both the query and the
        /// object's own identity.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "FaultManager";
        protected static readonly string OBJECT_SUBTYPE = "Leader";
        protected static readonly string OBJECT_XML_KEY = "Leader";

        /// <summary>
        /// Each ATTRIBUTE_ constant is the exact spelling that the properties, the filter in Get
        /// and GetKeyAttributes all depend on.
        /// </summary>
        public static readonly string ATTRIBUTE_IgnoreControllerSN = "IgnoreControllerSN";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LeaderSN = "LeaderSN";
        public static readonly string ATTRIBUTE_LeaderSoFar = "LeaderSoFar";
        public static readonly string ATTRIBUTE_SequenceNumber = "SequenceNumber";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_StateTimeoutState = "StateTimeoutState";

        /// <summary>
        /// Method names that the two remote calls below hand to RunMethod.
        /// </summary>
        public static readonly string METHOD_IgnoreController = "IgnoreController";
        public static readonly string METHOD_UnIgnoreController = "UnIgnoreController";

        #endregion

        #region Properties

        // read / write
        public uint IgnoreControllerSN
        { 
            get { return GetAttributeUInt(ATTRIBUTE_IgnoreControllerSN); }
            set { SetAttributeUInt(ATTRIBUTE_IgnoreControllerSN, value); }
        }

        // read-only
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        public uint LeaderSN
        { 
            get { return GetAttributeUInt(ATTRIBUTE_LeaderSN); }
            set { SetAttributeUInt(ATTRIBUTE_LeaderSN, value); }
        }
        public uint LeaderSoFar { get { return GetAttributeUInt(ATTRIBUTE_LeaderSoFar); } }
        /// <summary>
        /// SequenceNumber is the only attribute here read as a long; the other numeric attributes
        /// use the uint helper.
        /// </summary>
        public long SequenceNumber { get { return GetAttributeLong(ATTRIBUTE_SequenceNumber); } }
        public uint State { get { return GetAttributeUInt(ATTRIBUTE_State); } }
        public uint StateTimeoutState { get { return GetAttributeUInt(ATTRIBUTE_StateTimeoutState); } }

        #endregion

        #region Functions

        protected override String GetObjectType() { return OBJECT_TYPE; }
        protected override String GetObjectSubtype() { return OBJECT_SUBTYPE; }
        /// <summary>
        /// Index is the only key attribute, the same single name Get filters on; the list capacity
        /// of 1 matches that count.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> tKeys = new List<string>(1);
            tKeys.Add(ATTRIBUTE_Index);
            return tKeys;
        }

        private FMLeaderObject(XmlNodeList iNodes) : base(iNodes) { }

        // --- Get Single Object ---
        public static FMLeaderObject Get(StorageCenter iSystemCom, uint iIndex) 
        {
            // For iIndex 3 the filter holds one entry, Index -> "3". GetBulk is then called with
            // null attributes and synchronous mode.
            Dictionary<String, String> tFilter = new Dictionary<String, String>(1);
            tFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<FMLeaderObject> tList = GetBulk(iSystemCom, null, tFilter, false);
            FMLeaderObject tObj = null;

            // Returns null when nothing matches; when several records match, only the first in
            // returned order is kept.
            if (tList != null && tList.Count > 0)
            {
                tObj = tList[0];
            }
            return tObj;
        }

        // --- Get Bulk Object ---
        public static List<FMLeaderObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            // Each XmlNodeList from GetBulkInternal becomes one object, in the same order; an
            // empty result gives an empty list.
            List<FMLeaderObject> tList = new List<FMLeaderObject>();
            List<XmlNodeList> tXmlList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList tXml in tXmlList)
            {
                tList.Add(new FMLeaderObject(tXml));
            }
            return tList;
        }

        /// <summary>
        /// Shorthand overloads supply null attributes, a null filter and false for async wherever
        /// the caller leaves them out.
        /// </summary>
        public static List<FMLeaderObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<FMLeaderObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<FMLeaderObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<FMLeaderObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        // --- Remote Calls ---
        public Boolean ignoreController(StorageCenter iSystemCom) { return RunMethod(iSystemCom, METHOD_IgnoreController); }
        /// <summary>
        /// Each call returns RunMethod's Boolean result for this object, using the method-name
        /// constants above.
        /// </summary>
        public Boolean unIgnoreController(StorageCenter iSystemCom) { return RunMethod(iSystemCom, METHOD_UnIgnoreController); }
        #endregion
    }
}
