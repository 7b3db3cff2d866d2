using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.FaultManager
{
    /// <summary>
    /// Class representing a leader fault manager object.
    /// </summary>
    public class FMLeaderFaultManager : GalnorenObject
    {
        #region Local Constants
        /// <summary>
        /// The object type name
        /// </summary>
        protected static readonly string OBJECT_TYPE = "FaultManager";
        /// <summary>
        /// The object sub type name
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "LeaderFaultManager";
        /// <summary>
        /// The XML Data key
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "LeaderFaultManager";
        #endregion

        #region Getters
        /// <summary>
        /// Gets the object type name.
        /// </summary>
        /// <returns>Object Type Name</returns>
        protected override string GetObjectType()
        {
            // The type is shared with FMHeartbeatObject and is told apart by the subtype below.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Gets the object sub type name.
        /// </summary>
        /// <returns>Object Subclass Name</returns>
        protected override string GetObjectSubtype()
        {
            // The subtype selects the leader statistics records.
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets the list of properties that are the keys to get an object.
        /// </summary>
        /// <returns>List of property names that are the keys for get</returns>
        protected override List<string> GetKeyAttributes()
        {
            List<string> iKeyFields = new List<string>(1);

            // The index is the only key.
            iKeyFields.Add(ATTRIBUTE_Index);

            return iKeyFields;
        }
        #endregion

        #region Local Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FMLeaderFaultManager"/> class.
        /// </summary>
        /// <param name="iNodes">Node List of new object</param>
        private FMLeaderFaultManager(XmlNodeList iNodes) : base(iNodes)
        {
            //Nothing to do.
        }
        #endregion

        #region Object Get Methods
        /// <summary>
        /// Get FMLeaderFaultManager
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iIndex">The index of the object</param>
        /// <returns>FMLeaderFaultManager Information; null if error</returns>
        public static FMLeaderFaultManager Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> iFilter = new Dictionary<string, string>(2);

            // The index is sent as a decimal string. For example, index 0 gives Index="0".
            iFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // All attributes are requested, synchronously.
            List<FMLeaderFaultManager> iObjects = GetBulk(iSystemCom, null, iFilter, false);

            FMLeaderFaultManager iReturnValue = null;

            // No match gives null. Several matches give only the first.
            if (iObjects != null && iObjects.Count > 0)
            {
                iReturnValue = iObjects[0];
            }

            return iReturnValue;
        }


        /// <summary>
        /// Get FMLeaderFaultManager(s).
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially</param>
        /// <returns>
        /// FMLeaderFaultManager Information; empty list if error
        /// </returns>
        public static List<FMLeaderFaultManager> GetBulk(StorageCenter iSystemCom,
                                                        String[] iAttributes,
                                                        Dictionary<string, string> iFilter,
                                                        bool iDoAsync)
        {
            List<FMLeaderFaultManager> iObjects = new List<FMLeaderFaultManager>();

            // There is no null check on the result. The loop requires a list to be returned.
            List<XmlNodeList> iNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                            OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList iNode in iNodeLists)
            {
                // One object is created per returned record, in order.
                iObjects.Add(new FMLeaderFaultManager(iNode));
            }

            return iObjects;
        }

        /// <summary>
        /// Gets all the FMLeaderFaultManager.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially, default is false</param>
        /// <returns>
        /// FMLeaderFaultManager Information; empty array if error
        /// </returns>
        public static List<FMLeaderFaultManager> GetBulk(StorageCenter iSystemCom,
                                                        bool iDoAsync)
        {
            // Null attributes and a null filter fetch everything.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets all the FMLeaderFaultManager given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// FMLeaderFaultManager Information; empty array if error
        /// </returns>
        public static List<FMLeaderFaultManager> GetBulk(StorageCenter iSystemCom,
                                                        Dictionary<string, string> iFilter)
        {
            // This overload is sequential.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes for all the FMLeaderFaultManager objects.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <returns>FMLeaderFaultManager Information; empty array if error</returns>
        public static List<FMLeaderFaultManager> GetBulk(StorageCenter iSystemCom,
                                                        String[] iAttributes)
        {
            // Only the listed attributes are requested.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets all the FMLeaderFaultManager.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <returns>
        /// FMLeaderFaultManager Information; empty array if error
        /// </returns>
        public static List<FMLeaderFaultManager> GetBulk(StorageCenter iSystemCom)
        {
            // This is the default form: everything, sequential.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Index of the object.
        /// </summary>
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            } //get
        } //Index
        /// <summary>
        /// Number of unexpected messages from the other controller
        /// </summary>
        public long UnknownMessages
        {
            get
            {
                // This is read as a signed 64-bit counter.
                return GetAttributeLong(ATTRIBUTE_UnknownMessages);
            } //get
        } //UnknownMessages
        /// <summary>
        /// Number of times that a heartbeat has failed
        /// </summary>
        public long HeartbeatFailures
        {
            get
            {
                // This is read as a signed 64-bit counter.
                return GetAttributeLong(ATTRIBUTE_HeartbeatFailures);
            } //get
        } //HeartbeatFailures
        #endregion

        #region Property Names
        /// <summary>
        /// HeartbeatFailures attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_HeartbeatFailures = "HeartbeatFailures";
        /// <summary>
        /// Index attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";
        /// <summary>
        /// UnknownMessages attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_UnknownMessages = "UnknownMessages";
        #endregion
    } //FMLeaderFaultManager
} //StorageCenterAPI.FaultManager
