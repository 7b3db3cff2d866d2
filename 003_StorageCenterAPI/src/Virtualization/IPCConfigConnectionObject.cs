/*
 * Represents one IPC connection record, fetched with the IPC type and IPCConnection subtype. A
 * record is identified by five values together: source, destination, both application IDs and
 * instance. GetBulk wraps each XmlNodeList from GetBulkInternal in a new instance, and Get builds
 * a five-entry filter to narrow the query to one connection. Every property is read-only, and
 * three of them cast the stored unsigned number to the IPCApp or IPCConnectionState enums.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace StorageCenterAPI.Virtualization
{
    #region Class / Enum Declarations

    public class IPCConfigConnectionObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "IPC";
        protected static readonly string OBJECT_SUBTYPE = "IPCConnection";
        protected static readonly string OBJECT_XML_KEY = "IPCConnection";

        /// <summary>
        /// Attribute names are abbreviated differently from the property names below; for example,
        /// ReceiveQ backs ReceiveQueue. Find a property by its constant, not by its own name.
        /// </summary>
        public static readonly string ATTRIBUTE_Bandwidth = "Bandwidth";
        public static readonly string ATTRIBUTE_Blocked = "Blocked";
        public static readonly string ATTRIBUTE_DestApp = "DestApp";
        public static readonly string ATTRIBUTE_DestAppId = "DestAppId";
        public static readonly string ATTRIBUTE_Destination = "Destination";
        public static readonly string ATTRIBUTE_Instance = "Instance";
        public static readonly string ATTRIBUTE_Outstanding = "Outstanding";
        public static readonly string ATTRIBUTE_Privacy = "Privacy";
        public static readonly string ATTRIBUTE_ReceiveQ = "ReceiveQ";
        public static readonly string ATTRIBUTE_Reply = "Reply";
        public static readonly string ATTRIBUTE_Send = "Send";
        public static readonly string ATTRIBUTE_Source = "Source";
        public static readonly string ATTRIBUTE_SourceApp = "SourceApp";
        public static readonly string ATTRIBUTE_SrcAppId = "SrcAppId";
        public static readonly string ATTRIBUTE_State = "State";
        #endregion

        #region Properties

        // read-only
        public uint Bandwidth { get { return GetAttributeUInt(ATTRIBUTE_Bandwidth); } }
        public uint Blocked { get { return GetAttributeUInt(ATTRIBUTE_Blocked); } }
        /// <summary>
        /// The cast to IPCApp does no range check, so a number with no named member still converts,
        /// to an unnamed enum value. DestinationApp and DestinationAppID read two distinct
        /// attributes, DestApp and DestAppId.
        /// </summary>
        public IPCApp DestinationApp { get { return (IPCApp)GetAttributeUInt(ATTRIBUTE_DestApp); } }
        public uint DestinationAppID { get { return GetAttributeUInt(ATTRIBUTE_DestAppId); } }
        public uint Destination { get { return GetAttributeUInt(ATTRIBUTE_Destination); } }
        public uint Instance { get { return GetAttributeUInt(ATTRIBUTE_Instance); } }
        public uint Outstanding { get { return GetAttributeUInt(ATTRIBUTE_Outstanding); } }
        public uint Privacy { get { return GetAttributeUInt(ATTRIBUTE_Privacy); } }
        public uint ReceiveQueue { get { return GetAttributeUInt(ATTRIBUTE_ReceiveQ); } }
        public uint Reply { get { return GetAttributeUInt(ATTRIBUTE_Reply); } }
        public uint Send { get { return GetAttributeUInt(ATTRIBUTE_Send); } }
        public uint Source { get { return GetAttributeUInt(ATTRIBUTE_Source); } }
        /// <summary>
        /// SourceApp reads the SourceApp attribute, while SourceAppID reads SrcAppId; the two
        /// constants are spelled differently.
        /// </summary>
        public IPCApp SourceApp { get { return (IPCApp)GetAttributeUInt(ATTRIBUTE_SourceApp); } }
        public uint SourceAppID { get { return GetAttributeUInt(ATTRIBUTE_SrcAppId); } }
        /// <summary>
        /// This enum cast also has no range check; an unknown state number passes through as a bare
        /// numeric value.
        /// </summary>
        public IPCConnectionState State { get { return (IPCConnectionState)GetAttributeUInt(ATTRIBUTE_State); } }
        #endregion

        #region Functions

        protected override String GetObjectType() { return OBJECT_TYPE; }
        protected override String GetObjectSubtype() { return OBJECT_SUBTYPE; }
        /// <summary>
        /// The key is this five-part set in this order. Get adds the same five names to its filter,
        /// so the two lists must change together.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> tKeys = new List<string>(5);
            tKeys.Add(ATTRIBUTE_Source);
            tKeys.Add(ATTRIBUTE_Destination);
            tKeys.Add(ATTRIBUTE_SrcAppId);
            tKeys.Add(ATTRIBUTE_DestAppId);
            tKeys.Add(ATTRIBUTE_Instance);
            return tKeys;
        }

        private IPCConfigConnectionObject(XmlNodeList iNodes) : base(iNodes) { }

        // --- Get Single Object ---
        public static IPCConfigConnectionObject Get(StorageCenter iSystemCom, uint iSource, uint iDestination, uint iSrcAppID, uint iDstAppID, uint iInstance) 
        {
            // Example: Get(sc, 1, 2, 10, 20, 0) filters Source "1", Destination "2", SrcAppId
            // "10", DestAppId "20" and Instance "0". Argument order is source, destination, source
            // app, destination app, instance.
            Dictionary<String, String> tFilter = new Dictionary<String, String>(5);
            tFilter.Add(ATTRIBUTE_Source, Convert.ToString(iSource));
            tFilter.Add(ATTRIBUTE_Destination, Convert.ToString(iDestination));
            tFilter.Add(ATTRIBUTE_SrcAppId, Convert.ToString(iSrcAppID));
            tFilter.Add(ATTRIBUTE_DestAppId, Convert.ToString(iDstAppID));
            tFilter.Add(ATTRIBUTE_Instance, Convert.ToString(iInstance));
            List<IPCConfigConnectionObject> tList = GetBulk(iSystemCom, null, tFilter, false);
            IPCConfigConnectionObject tObj = null;

            // Returns null when no record matches all five values; otherwise returns the first
            // record returned.
            if (tList != null && tList.Count > 0)
            {
                tObj = tList[0];
            }
            return tObj;
        }

        // --- Get Bulk Object ---
        public static List<IPCConfigConnectionObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            // One instance is created for each XmlNodeList, in the order GetBulkInternal returns
            // them.
            List<IPCConfigConnectionObject> tList = new List<IPCConfigConnectionObject>();
            List<XmlNodeList> tXmlList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList tXml in tXmlList)
            {
                tList.Add(new IPCConfigConnectionObject(tXml));
            }
            return tList;
        }

        /// <summary>
        /// Overloads pass null for any attributes or filter left out, and false for async unless it
        /// is given.
        /// </summary>
        public static List<IPCConfigConnectionObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<IPCConfigConnectionObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<IPCConfigConnectionObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<IPCConfigConnectionObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion
    }
}
