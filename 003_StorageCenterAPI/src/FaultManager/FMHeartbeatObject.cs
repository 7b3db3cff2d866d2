using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.FaultManager
{
    /// <summary>
    /// Class representing a fault manager heartbeat object.
    /// </summary>
    public class FMHeartbeatObject : GalnorenObject
    {
        #region Local Constants
        /// <summary>
        /// The object type name
        /// </summary>
        protected static readonly string OBJECT_TYPE = "FaultManager";
        /// <summary>
        /// The object sub type name
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "Heartbeat";
        /// <summary>
        /// The XML Data key
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "Heartbeat";
        #endregion

        #region Getters
        /// <summary>
        /// Gets the object type name.
        /// </summary>
        /// <returns>Object Type Name</returns>
        protected override string GetObjectType()
        {
            // The fault manager objects share the type "FaultManager" and are told apart by
            // subtype.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Gets the object sub type name.
        /// </summary>
        /// <returns>Object Subclass Name</returns>
        protected override string GetObjectSubtype()
        {
            // The subtype selects heartbeat records under the FaultManager type.
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets the list of properties that are the keys to get an object.
        /// </summary>
        /// <returns>List of property names that are the keys for get</returns>
        protected override List<string> GetKeyAttributes()
        {
            List<string> iKeyFields = new List<string>(1);

            // The heartbeat index is the only key.
            iKeyFields.Add(ATTRIBUTE_Index);

            return iKeyFields;
        }
        #endregion

        #region Local Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FMHeartbeatObject"/> class.
        /// </summary>
        /// <param name="iNodes">Node List of new object</param>
        private FMHeartbeatObject(XmlNodeList iNodes) : base(iNodes)
        {
            //Nothing to do.
        }
        #endregion

        #region Object Get Methods
        /// <summary>
        /// Get FMHeartbeatObject
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iIndex">The index of the heartbeat</param>
        /// <returns>FMHeartbeatObject Information; null if error</returns>
        public static FMHeartbeatObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> iFilter = new Dictionary<string, string>(2);

            // The index is sent as a decimal string. For example, heartbeat 0 gives Index="0".
            iFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
           // All attributes are fetched, synchronously.
           List<FMHeartbeatObject> iObjects = GetBulk(iSystemCom, null, iFilter, false);

            FMHeartbeatObject iReturnValue = null;

            // No match gives null. Several matches give only the first.
            if (iObjects != null && iObjects.Count > 0)
            {
                iReturnValue = iObjects[0];
            }

            return iReturnValue;
        }


        /// <summary>
        /// Get FMHeartbeatObject(s).
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially</param>
        /// <returns>
        /// FMHeartbeatObject Information; empty list if error
        /// </returns>
        public static List<FMHeartbeatObject> GetBulk(StorageCenter iSystemCom,
                                                      String[] iAttributes,
                                                      Dictionary<string, string> iFilter,
                                                      bool iDoAsync)
        {
            List<FMHeartbeatObject> iObjects = new List<FMHeartbeatObject>();

            // There is no null check here, unlike the disk classes. The loop below requires
            // GetBulkInternal to return a list.
            List<XmlNodeList> iNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                            OBJECT_TYPE, OBJECT_SUBTYPE,
                                                            OBJECT_XML_KEY);

            foreach (XmlNodeList iNode in iNodeLists)
            {
                // Each node list becomes one heartbeat object, in the order they were returned.
                iObjects.Add(new FMHeartbeatObject(iNode));
            }

            return iObjects;
        }

        /// <summary>
        /// Gets all the FMHeartbeatObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially, default is false</param>
        /// <returns>
        /// FMHeartbeatObject Information; empty array if error
        /// </returns>
        public static List<FMHeartbeatObject> GetBulk(StorageCenter iSystemCom,
                                                      bool iDoAsync)
        {
            // Null attributes and a null filter fetch every heartbeat in full.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all the FMHeartbeatObject given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// FMHeartbeatObject Information; empty array if error
        /// </returns>
        public static List<FMHeartbeatObject> GetBulk(StorageCenter iSystemCom,
                                                      Dictionary<string, string> iFilter)
        {
            // This overload is sequential.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes for all the FMHeartbeatObject objects.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <returns>FMHeartbeatObject Information; empty array if error</returns>
        public static List<FMHeartbeatObject> GetBulk(StorageCenter iSystemCom,
                                                      String[] iAttributes)
        {
            // Only the listed attributes are requested.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets all the FMHeartbeatObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <returns>
        /// FMHeartbeatObject Information; empty array if error
        /// </returns>
        public static List<FMHeartbeatObject> GetBulk(StorageCenter iSystemCom)
        {
            // This is the default form: everything, sequential.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Destination/Controller index of the heartbeat.
        /// </summary>
        public uint Destination
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Destination);
            } //get
            set
            {
                // The setter changes only this object's copy of the attribute.
                SetAttributeUInt(ATTRIBUTE_Destination, value);
            } //set
        } //Destination
        /// <summary>
        /// Whether the heartbeat device is used.
        /// </summary>
        public bool InUse
        {
            get
            {
                // The attribute is stored as 1 for true and 0 for false, with false as the
                // default.
                return GetAttributeBool(ATTRIBUTE_InUse, 1, 0, false);
            } //get
            set
            {
                SetAttributeBool(ATTRIBUTE_InUse, value, 1, 0);
            } //set
        } //InUse
        /// <summary>
        /// Index of the heartbeat.
        /// </summary>
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            } //get
        } //Index
        /// <summary>
        /// Last time a heartbeat was sent.
        /// </summary>
        public string LastSentTimeStamp
        {
            get
            {
                // This is the same attribute as LastSent, returned unparsed.
                return GetAttributeString(ATTRIBUTE_LastSent);
            } //get
        } //LastSentTimeStamp
        /// <summary>
        /// Last time a heartbeat was sent.
        /// </summary>
        public DateTime LastSent
        {
            get
            {
                // This is the same attribute as LastSentTimeStamp, converted with TimestampToDate.
                return TimestampToDate(GetAttributeString(ATTRIBUTE_LastSent));
            } //get
        } //LastSent
        /// <summary>
        /// Longest length of time the heartbeat was not processed within the expected time.
        /// </summary>
        public long MaxLoss
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_MaxLoss);
            } //get
        } //MaxLoss
        /// <summary>
        /// Number of heartbeat requests sent to the other controller per minute.
        /// </summary>
        public long Rate
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_Rate);
            } //get
        } //Rate
        /// <summary>
        /// Number of heartbeat responses received for the heartbeat requests that were sent.
        /// </summary>
        public long RepliesRx
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_RepliesRx);
            } //get
        } //RepliesRx
        /// <summary>
        /// Number of heartbeat requests transmitted from the local controller to the other
        /// controller on the root port of the heartbeat interface.
        /// </summary>
        public long RequestsTx
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_RequestsTx);
            } //get
        } //RequestsTx
        /// <summary>
        /// Number of heartbeat requests responses from the other controller that have been
        /// transmitted by the local controller on the root port of the heartbeat interface.
        /// </summary>
        public long ResponsesTx
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_ResponsesTx);
            } //get
        } //ResponsesTx
        /// <summary>
        /// Whether the heartbeat delivery is active for the other controller.
        /// </summary>
        public bool Rx
        {
            get
            {
                // The attribute is stored as 1 or 0.
                return GetAttributeBool(ATTRIBUTE_Rx, 1, 0, false);
            } //get
            set
            {
                // This writes 1 or 0 back into the attribute.
                SetAttributeBool(ATTRIBUTE_Rx, value, 1, 0);
            } //set
        } //Rx
        /// <summary>
        /// Whether the heartbeat channel is active for the other controller.
        /// </summary>
        public bool Tx
        {
            get
            {
                // The attribute is stored as 1 or 0.
                return GetAttributeBool(ATTRIBUTE_Tx, 1, 0, false);
            } //get
            set
            {
                // This writes 1 or 0 back into the attribute.
                SetAttributeBool(ATTRIBUTE_Tx, value, 1, 0);
            } //set
        } //Tx
        /// <summary>
        /// Amount of time the heartbeat has been lost or not processed within the expected time.
        /// </summary>
        public long TotalLoss
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_TotalLoss);
            } //get
        } //TotalLoss
        /// <summary>
        /// Number of unknown responses to the heartbeat requests from the other controller.
        /// </summary>
        public long UnknownRx
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_UnknownRx);
            } //get
        } //UnknownRx
        #endregion

        #region Property Names
        /// <summary>
        /// Destination attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Destination = "Destination";
        /// <summary>
        /// InUse attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_InUse = "InUse";
        /// <summary>
        /// Index attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";
        /// <summary>
        /// LastSent attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_LastSent = "LastSent";
        /// <summary>
        /// Loss attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Loss = "Loss";
        /// <summary>
        /// MaxLoss attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_MaxLoss = "MaxLoss";
        /// <summary>
        /// Rate attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Rate = "Rate";
        /// <summary>
        /// RepliesRx attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_RepliesRx = "RepliesRx";
        /// <summary>
        /// RequestsTx attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_RequestsTx = "RequestsTx";
        /// <summary>
        /// ResponsesTx attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ResponsesTx = "ResponsesTx";
        /// <summary>
        /// Rx attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Rx = "Rx";
        /// <summary>
        /// TotalLoss attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_TotalLoss = "TotalLoss";
        /// <summary>
        /// Tx attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Tx = "Tx";
        /// <summary>
        /// UnknownRx attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_UnknownRx = "UnknownRx";
        #endregion
    } //FMHeartbeatObject
} //StorageCenterAPI.FaultManager
