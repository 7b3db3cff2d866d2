using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports {
    /// <summary>
    /// Represents the ProtocolDescription object.
    /// This object contains general I/O protocol configuration information.
    /// Full name of the object type is PROTOCOLDESCRIPTION.
    /// </summary>
    public class ProtocolDescriptionObject : GalnorenObject {

        #region internal fields and accessors

        /// <summary>
        /// Object Type for this class (PROTOCOLDESCRIPTION).
        /// </summary>
        protected static readonly string OBJECT_TYPE = "PROTOCOLDESCRIPTION";
        protected override string GetObjectType() {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Object Subtype for this class (empty).
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The XML Element name used when building this object from a bulk XML request. (ProtocolDescription).
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "ProtocolDescription";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress1 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress1 = "ConvertIpAddress1";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress10 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress10 = "ConvertIpAddress10";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress11 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress11 = "ConvertIpAddress11";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress12 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress12 = "ConvertIpAddress12";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress13 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress13 = "ConvertIpAddress13";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress14 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress14 = "ConvertIpAddress14";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress15 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress15 = "ConvertIpAddress15";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress16 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress16 = "ConvertIpAddress16";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress2 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress2 = "ConvertIpAddress2";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress3 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress3 = "ConvertIpAddress3";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress4 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress4 = "ConvertIpAddress4";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress5 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress5 = "ConvertIpAddress5";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress6 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress6 = "ConvertIpAddress6";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress7 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress7 = "ConvertIpAddress7";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress8 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress8 = "ConvertIpAddress8";

        /// <summary>
        /// The name of the attribute for the ConvertIpAddress9 property.
        /// </summary>
        public static readonly string ATTRIBUTE_ConvertIpAddress9 = "ConvertIpAddress9";

        /// <summary>
        /// The name of the attribute that represents the count value of the opbjects in the list.
        /// </summary>
        public static readonly string ATTRIBUTE_CountValue = "CountValue";

        /// <summary>
        /// The name of the attribute for the PortFailureBehavior property.
        /// </summary>
        public static readonly string ATTRIBUTE_PortFailureBehavior = "PortFailureBehavior";

        /// <summary>
        /// The name of the attribute for the PortFailureHysteresisDelay property.
        /// </summary>
        public static readonly string ATTRIBUTE_PortFailureHysteresisDelay = "PortFailureHysteresisDelay";

        /// <summary>
        /// The name of the attribute for the ProtocolType property.
        /// </summary>
        public static readonly string ATTRIBUTE_ProtocolType = "ProtocolType";

        /// <summary>
        /// The name of the attribute for the RefreshCachedInfoDelay property.
        /// </summary>
        public static readonly string ATTRIBUTE_RefreshCachedInfoDelay = "RefreshCachedInfoDelay";

        /// <summary>
        /// The name of the attribute for the TransportMode property.
        /// </summary>
        public static readonly string ATTRIBUTE_TransportMode = "TransportMode";
        #endregion

        #region Method Names
        /// <summary>
        /// The name of the method Convert.
        /// </summary>
        public static readonly string METHOD_Convert = "Convert";

        /// <summary>
        /// The name of the method ConvertIsAllowed.
        /// </summary>
        public static readonly string METHOD_ConvertIsAllowed = "ConvertIsAllowed";

        /// <summary>
        /// The name of the method ForceConvert.
        /// </summary>
        public static readonly string METHOD_ForceConvert = "ForceConvert";
        #endregion

        /// <summary>
        /// Sets the key attributes for this class. This is used when performing comparisons between two of these objects.
        /// </summary>
        /// <returns>List that defines what attributes make this object unique.</returns>
        protected override List<string> GetKeyAttributes() {
            // Each protocol type has exactly one description, so ProtocolType alone makes two of
            // these objects distinct.
            List<string> list = new List<string>(1);
            list.Add(ATTRIBUTE_ProtocolType);
            return list;
        }

        #region Attribute Values of ProtocolDescriptionObject
        #region Attribute ConvertIpAddress1 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress1
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress1);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress10 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress10
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress10);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress11 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress11
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress11);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress12 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress12
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress12);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress13 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress13
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress13);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress14 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress14
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress14);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress15 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress15
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress15);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress16 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress16
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress16);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress2 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress2
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress2);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress3 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress3
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress3);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress4 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress4
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress4);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress5 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress5
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress5);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress6 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress6
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress6);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress7 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress7
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress7);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress8 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress8
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress8);
            }
        }
        #endregion

        #region Attribute ConvertIpAddress9 of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// These fields are a list of ip addresses to use for addresses for fault tolerance and failover in place of primary addresses for the iscsi port.
        /// </summary>
        public string ConvertIpAddress9
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_ConvertIpAddress9);
            }
        }
        #endregion

        #region Attribute CountValue of ProtocolDescriptionObject
        /// <summary>
        /// [Get only] The number of objects that are in the list or being represented by this object.
        /// NOTE: For single objects that are populated by their own attributes this value will be 0.
        /// </summary>
        public uint CountValue {
            get {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }
        #endregion

        #region Attribute PortFailureBehavior of ProtocolDescriptionObject
        /// <summary>
        /// [Get/Set]   
        /// Controls what happens when all paths fail.
        /// In one case it can queue the SCSI operation for a given length of time (the hysteresis delay), waiting for a path to become healthy.
        /// In another case it can immediately return a permanent error to SCSI when there are no paths available.
        /// </summary>
        public uint PortFailureBehavior
        {
            get {
                return
                    GetAttributeUInt(ATTRIBUTE_PortFailureBehavior);
            }
            // The value is stored as a raw number and is not checked against the behaviors the
            // array accepts.
            set {
                SetAttributeUInt(ATTRIBUTE_PortFailureBehavior, value);
            }
        }
        #endregion

        #region Attribute PortFailureHysteresisDelay of ProtocolDescriptionObject
        /// <summary>
        /// [Get/Set]   
        /// This sets the amount of time to keep SCSI operations queued in the event of a temporary interruption in the physical network.
        /// If a port comes back online during this time, the operations will succeed.
        /// If the port fails to recover, the SCSI operation will help propagate a permanent error back to the initiator using the appropriate responses
        /// for the FC and iSCSI protocols.
        /// If this value is zero, it is disabled and SCSI operations will immediately return a permanent error, instead of being queued for a period of
        /// time to recover from a transient port failure.
        /// </summary>
        public uint PortFailureHysteresisDelay
        {
            get {
                return
                    GetAttributeUInt(ATTRIBUTE_PortFailureHysteresisDelay);
            }
            // Zero is a meaningful value here. It turns off queuing so that SCSI operations fail
            // at once when all paths are lost.
            set {
                SetAttributeUInt(ATTRIBUTE_PortFailureHysteresisDelay, value);
            }
        }
        #endregion

        #region Attribute ProtocolType of ProtocolDescriptionObject
        /// <summary>
        /// [Get only]   
        /// Lists the protocol forwarding required for an I/O operation to succeed.
        /// New types in newer versions may be introduced reducing the usefullness of this enumerability:
        /// 0 (NOT_SET) Value not set
        /// 1 (SCSIFC) SCSI over Fibre Channel
        /// 2 (SCSIISCSI) SCSI over IP
        /// 3 (LCI) Logical Connectivity Information
        /// 4 (FICONFC)
        /// </summary>
        public uint ProtocolType
        {
            get {
                return
                    GetAttributeUInt(ATTRIBUTE_ProtocolType);
            }
        }
        #endregion

        #region Attribute RefreshCachedInfoDelay of ProtocolDescriptionObject
        /// <summary>
        /// [Get/Set]  
        /// This defines the amount of time the system waits before trying to refresh the network information it has cached about the other iSCSI endpoint.
        /// That network information is actively used by the system to redirect traffic when it migrates between ports
        /// or when a port failure is detected.
        /// </summary>
        public uint RefreshCachedInfoDelay
        {
            get {
                return
                    GetAttributeUInt(ATTRIBUTE_RefreshCachedInfoDelay);
            }
            set {
                SetAttributeUInt(ATTRIBUTE_RefreshCachedInfoDelay, value);
            }
        }
        #endregion

        #region Attribute TransportMode of ProtocolDescriptionObject
        /// <summary>
        /// [Get/Set]   
        /// Selects whether the iSCSI connections use TCP or HTTP for transport.
        /// 0 (NOT_SET)
        /// 1 (TCP)
        /// 2 (HTTP)
        /// 3 (UNKNOWN)
        /// </summary>
        public TransportMode TransportMode
        {
            // The raw uint is cast to TransportMode without a range check. A value the enum does
            // not name, such as one added by newer firmware, still comes back as that number
            // instead of failing.
            get {
                return
                    (TransportMode)(GetAttributeUInt(ATTRIBUTE_TransportMode));
            }
            // The enum is written back as its underlying number, so TCP is stored as 1 and HTTP as
            // 2.
            set {
                SetAttributeUInt(ATTRIBUTE_TransportMode, (uint)(value));
            }
        }
        #endregion

        #endregion

        #region Constructor / Destructor / Dispose
        /// <summary>
        /// Constructs an object from the specified XmlNode list.
        /// </summary>
        /// <param name="iNodes">The list to build the object from.</param>
        private ProtocolDescriptionObject(XmlNodeList iNodes)
            : base(iNodes) {

        }
        #endregion

        #region Get And GetBulk
        #region Get Code
        /// <summary>
        /// Builds a ProtocolDescriptionObject from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iProtocolType">Used to compare the ProtocolType attribute.</param>
        /// <returns>The requested ProtocolDescriptionObject object.</returns>
        public static ProtocolDescriptionObject Get(StorageCenter iSystemCom, uint iProtocolType) {
            // ProtocolType is the only key, so this filter selects the description for a single
            // protocol, for example 2 for SCSI over IP.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // The protocol number is sent as its decimal string.
            filter.Add(ProtocolDescriptionObject.ATTRIBUTE_ProtocolType, System.Convert.ToString(iProtocolType));

            ProtocolDescriptionObject obj = null;
            // A synchronous call with the default attributes, because at most one description per
            // protocol is expected.
            List<ProtocolDescriptionObject> list = GetBulk(iSystemCom, null, filter, false);
            // When no description exists for the protocol, Get returns null. Callers must check
            // for it before reading any property.
            if (list != null && list.Count > 0) {
                // Only the first match is returned and any others are ignored.
                obj = list[0];
            }
            return obj;
        }
        #endregion

        #region GetBulk Code
        /// <summary>
        /// Builds a list of ProtocolDescriptionObject objects from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iAttributes">List of attributes for inclusion to insure a much more stable XmlNodeList build.</param>
        /// <param name="iFilter">Filter for selecting which objects to return based on attribute equality.</param>
        /// <param name="iDoAsync">Forces an asynchronous call that can be used for large list retrieval.
        ///                        NOTE: If above 200 objects this call is always async.</param>
        /// <returns>List of requested ProtocolDescriptionObject objects.</returns>
        public static List<ProtocolDescriptionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {

            // The result list starts out empty, so a null reply from the array yields an empty
            // list instead of null.
            List<ProtocolDescriptionObject> ret = new List<ProtocolDescriptionObject>();

            // The request is sent with this class's type and XML element name. Each XmlNodeList in
            // the reply becomes one ProtocolDescriptionObject.
            List<XmlNodeList> nodeList = GetBulkInternal(
                iSystemCom,
                iAttributes,
                iFilter,
                iDoAsync,
                OBJECT_TYPE,
                OBJECT_SUBTYPE,
                OBJECT_XML_KEY);

            // A null node list is logged and skipped, so callers get an empty list in that case.
            if (nodeList == null) {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            } else {
                foreach (XmlNodeList list in nodeList) {
                    ret.Add(new ProtocolDescriptionObject(list));
                }
            }
            return ret;
        }

        /// <summary>
        /// These convenience overloads pass null for the attributes or filter they leave out, and
        /// they run synchronously unless async is requested.
        /// </summary>
        public static List<ProtocolDescriptionObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<ProtocolDescriptionObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<ProtocolDescriptionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        public static List<ProtocolDescriptionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<ProtocolDescriptionObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #endregion
    }
}
