using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports {
    /// <summary>
    /// Represents the PortGroup object.
    /// This object contains diagnostic/debug information and was created in
    /// the upgrade of the 5.0 to 6.0 firmware.
    /// Full name of the object type is PORTGROUP.
    /// </summary>
    public class PortGroupObject : GalnorenObject {

        #region internal fields and accessors

        /// <summary>
        /// Object Type for this class (PORTGROUP).
        /// </summary>
        protected static readonly string OBJECT_TYPE = "PORTGROUP";
        /// <summary>
        /// Tells the shared base code which array object type this class stands for.
        /// </summary>
        protected override string GetObjectType() {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Object Subtype for this class (empty).
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// A null subtype means the type name alone identifies the object.
        /// </summary>
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The XML Element name used when building this object from a bulk XML request. (PortGroup).
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "PortGroup";

        /// <summary>
        /// The name of the attribute that represents the count value of the opbjects in the list.
        /// </summary>
        public static readonly string ATTRIBUTE_CountValue = "CountValue";

        /// <summary>
        /// The name of the attribute for the FaultDomain property.
        /// </summary>
        public static readonly string ATTRIBUTE_FaultDomain = "FaultDomain";

        /// <summary>
        /// The name of the attribute for the GroupId property.
        /// </summary>
        public static readonly string ATTRIBUTE_GroupId = "GroupId";

        /// <summary>
        /// The name of the attribute for the IpAddress property.
        /// </summary>
        public static readonly string ATTRIBUTE_IpAddress = "IpAddress";

        /// <summary>
        /// The name of the attribute for the IpGateway property.
        /// </summary>
        public static readonly string ATTRIBUTE_IpGateway = "IpGateway";

        /// <summary>
        /// The name of the attribute for the IpSubnetMask property.
        /// </summary>
        public static readonly string ATTRIBUTE_IpSubnetMask = "IpSubnetMask";

        /// <summary>
        /// The name of the attribute for the Name property.
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";

        /// <summary>
        /// The name of the attribute for the Notes property.
        /// </summary>
        public static readonly string ATTRIBUTE_Notes = "Notes";

        /// <summary>
        /// The name of the attribute for the ProtocolType property.
        /// </summary>
        public static readonly string ATTRIBUTE_ProtocolType = "ProtocolType";
        #endregion

        /// <summary>
        /// Sets the key attributes for this class. This is used when performing comparisons between two of these objects.
        /// </summary>
        /// <returns>List that defines what attributes make this object unique.</returns>
        protected override List<string> GetKeyAttributes() {
            // GroupId alone does not identify a port group. Two groups can share a GroupId under
            // different protocol types, so both attributes are needed when comparing objects.
            List<string> list = new List<string>(2);
            list.Add(ATTRIBUTE_GroupId);
            list.Add(ATTRIBUTE_ProtocolType);
            return list;
        }

        #region Attribute Values of PortGroupObject
        #region Attribute CountValue of PortGroupObject
        /// <summary>
        /// [Get only] The number of objects that are in the list or being represented by this object.
        /// NOTE: For single objects that are populated by their own attributes this value will be 0.
        /// </summary>
        public uint CountValue {
            get {
                // CountValue is read-only. A single object built from its own attributes reports 0
                // here.
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }
        #endregion

        #region Attribute FaultDomain of PortGroupObject
        /// <summary>
        /// [Get/Set]  
        /// Describes the property of the port path that can be changed to affect the way multiple paths are used:
        /// Indicates membership of a port, port group or zone in a named group of ports.
        /// </summary>
        public uint FaultDomain
        {
            get {
                return
                    GetAttributeUInt(ATTRIBUTE_FaultDomain);
            }
            set {
                // The setter only changes the local attribute value. Nothing in this class sends
                // the change to the array.
                SetAttributeUInt(ATTRIBUTE_FaultDomain, value);
            }
        }
        #endregion

        #region Attribute GroupId of PortGroupObject
        /// <summary>
        /// [Get only]  
        /// A value assigned by the server to identify a port group.
        /// Server by default assigns the same value as the Index to the port group.
        /// </summary>
        public uint GroupId
        {
            get {
                return
                    GetAttributeUInt(ATTRIBUTE_GroupId);
            }
        }
        #endregion

        #region Attribute IpAddress of PortGroupObject
        /// <summary>
        /// [Get/Set]  
        /// Internet Protocol (IP) Address.
        /// </summary>
        public string IpAddress
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_IpAddress);
            }
            set {
                SetAttributeString(ATTRIBUTE_IpAddress, value);
            }
        }
        #endregion

        #region Attribute IpGateway of PortGroupObject
        /// <summary>
        /// [Get/Set]  
        /// The gateway address of the IP network.
        /// </summary>
        public string IpGateway
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_IpGateway);
            }
            set {
                SetAttributeString(ATTRIBUTE_IpGateway, value);
            }
        }
        #endregion

        #region Attribute IpSubnetMask of PortGroupObject
        /// <summary>
        /// [Get/Set]  
        /// Internet Protocol (IP) Subnet Mask Address.
        /// </summary>
        public string IpSubnetMask
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_IpSubnetMask);
            }
            set {
                SetAttributeString(ATTRIBUTE_IpSubnetMask, value);
            }
        }
        #endregion

        #region Attribute Name of PortGroupObject
        /// <summary>
        /// [Get/Set]  
        /// The unique identifying name of the PortGroup.
        /// This value is typically determined by the system, and may not be modifiable.
        /// </summary>
        public string Name
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_Name);
            }
            set {
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }
        #endregion

        #region Attribute Notes of PortGroupObject
        /// <summary>
        /// [Get/Set]  
        /// The notes for the PortGroup.
        /// </summary>
        public string Notes
        {
            get {
                return
                    GetAttributeString(ATTRIBUTE_Notes);
            }
            set {
                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }
        #endregion

        #region Attribute ProtocolType of PortGroupObject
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

        #endregion

        #region Constructor / Destructor / Dispose
        /// <summary>
        /// Constructs an object from the specified XmlNode list.
        /// </summary>
        /// <param name="iNodes">The list to build the object from.</param>
        private PortGroupObject(XmlNodeList iNodes)
            : base(iNodes) {

        }
        #endregion

        #region Get And GetBulk
        #region Get Code
        /// <summary>
        /// Builds a PortGroupObject from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iGroupId">Used to compare the GroupId attribute.</param>
        /// <param name="iProtocolType">Used to compare the ProtocolType attribute.</param>
        /// <returns>The requested PortGroupObject object.</returns>
        public static PortGroupObject Get(StorageCenter iSystemCom, uint iGroupId, uint iProtocolType) {
            // The filter is keyed on GroupId and ProtocolType, the same pair GetKeyAttributes
            // names, so at most one port group is expected to match. The capacity of 1 is only a
            // hint and the dictionary grows to hold both entries.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // Filter values are sent as decimal strings, so a GroupId of 3 is matched as "3".
            filter.Add(PortGroupObject.ATTRIBUTE_GroupId, System.Convert.ToString(iGroupId));
            filter.Add(PortGroupObject.ATTRIBUTE_ProtocolType, System.Convert.ToString(iProtocolType));

            PortGroupObject obj = null;
            // Attributes are left null so the array returns its default attribute set, and the
            // call stays synchronous because a single match is expected.
            List<PortGroupObject> list = GetBulk(iSystemCom, null, filter, false);
            // GetBulk never returns null in this class, but the check keeps Get returning null
            // rather than throwing when no port group matches.
            if (list != null && list.Count > 0) {
                // If the array returned more than one match, only the first is kept and the rest
                // are dropped without notice.
                obj = list[0];
            }
            return obj;
        }
        #endregion

        #region GetBulk Code
        /// <summary>
        /// Builds a list of PortGroupObject objects from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iAttributes">List of attributes for inclusion to insure a much more stable XmlNodeList build.</param>
        /// <param name="iFilter">Filter for selecting which objects to return based on attribute equality.</param>
        /// <param name="iDoAsync">Forces an asynchronous call that can be used for large list retrieval.
        ///                        NOTE: If above 200 objects this call is always async.</param>
        /// <returns>List of requested PortGroupObject objects.</returns>
        public static List<PortGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {

            // The list is created before the request so that callers get an empty list, never
            // null, when the array returns nothing.
            List<PortGroupObject> ret = new List<PortGroupObject>();

            // The type, subtype and XML element name tell the shared base request which objects to
            // fetch and which reply elements to turn into objects. Each XmlNodeList it returns
            // becomes one PortGroupObject.
            List<XmlNodeList> nodeList = GetBulkInternal(
                iSystemCom,
                iAttributes,
                iFilter,
                iDoAsync,
                OBJECT_TYPE,
                OBJECT_SUBTYPE,
                OBJECT_XML_KEY);

            // A null reply is logged and treated as an empty result instead of being iterated, so
            // a failed or empty request does not throw here.
            if (nodeList == null) {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            } else {
                foreach (XmlNodeList list in nodeList) {
                    ret.Add(new PortGroupObject(list));
                }
            }
            return ret;
        }

        /// <summary>
        /// The overloads below fill in null for the attributes or filter they omit, and false for
        /// async unless it is passed in.
        /// </summary>
        public static List<PortGroupObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<PortGroupObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<PortGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        public static List<PortGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<PortGroupObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #endregion
    }
}
