/*
 * Wraps JBOD_MANAGER LocalPorts records the same way as the initiator port class. Get and GetBulk
 * send a filter, with the type, subtype and XML key, to GalnorenObject.GetBulkInternal and wrap
 * each returned XmlNodeList in an instance. Every property is read-only and decodes its attribute
 * as an unsigned integer, a string, or an integer cast to the OperStatus, LPortType or PortRole
 * enum.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Ports;

namespace StorageCenterAPI.JBOD
{
    public class JBODLocalPortObject : GalnorenObject
    {
        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Controller and then Lport identify one local port; this is the same pair Get filters on.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keyAttributes = new List<string>(2);
            keyAttributes.Add(ATTRIBUTE_Controller);
            keyAttributes.Add(ATTRIBUTE_Lport);
            return keyAttributes;
        }

        /// <summary>
        /// Only GetBulk creates instances, one per returned XmlNodeList.
        /// </summary>
        private JBODLocalPortObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Finds one local port by controller and port number. For example, Get(sc, 0, 2) filters
        /// on Controller "0" and Lport "2" and returns the first match, or null if the fetch
        /// returns no items.
        /// </summary>
        public static JBODLocalPortObject Get(StorageCenter iSystemCom, UInt32 iController, UInt32 iLocalPort)
        {
            Dictionary<String, String> theFilter = new Dictionary<String, String>(2);
            theFilter.Add(ATTRIBUTE_Controller, Convert.ToString(iController));
            theFilter.Add(ATTRIBUTE_Lport, Convert.ToString(iLocalPort));

            List<JBODLocalPortObject> theResults = GetBulk(iSystemCom, null, theFilter, false);

            JBODLocalPortObject ret = null;
            if (theResults != null && theResults.Count > 0)
            {
                ret = theResults[0];
            }
            return ret;
        }
        /// <summary>
        /// Every Get and GetBulk overload in this class ends in this call, and the returned list
        /// keeps the order of the node lists it receives.
        /// </summary>
        public static List<JBODLocalPortObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            List<JBODLocalPortObject> aList = new List<JBODLocalPortObject>();

            List<XmlNodeList> theNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList aNode in theNodesList)
            {
                aList.Add(new JBODLocalPortObject(aNode));
            }
            return aList;
        }

        /// <summary>
        /// Only this overload exposes iDoAsync; the others fix it at false.
        /// </summary>
        public static List<JBODLocalPortObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<JBODLocalPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<JBODLocalPortObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<JBODLocalPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public UInt32 Controller
        {
            get { return GetAttributeUInt(ATTRIBUTE_Controller); }
        }
        public UInt32 LowerLayerPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_LowerLayerPort); }
        }
        public UInt32 LocalPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_Lport); }
        }
        /// <summary>
        /// OperStatus, PortType and Role cast the raw integer directly, so an unlisted number stays
        /// as that value in the enum type.
        /// </summary>
        public OperStatus OperStatus
        {
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }
        public String PortID
        {
            get { return GetAttributeString(ATTRIBUTE_PortId); }
        }
        public LPortType PortType
        {
            get { return (LPortType)GetAttributeInt(ATTRIBUTE_PortType); }
        }
        public PortRole Role
        {
            get { return (PortRole)GetAttributeInt(ATTRIBUTE_Role); }
        }
        public String WWN
        {
            get { return GetAttributeString(ATTRIBUTE_WWN); }
        }

        protected static readonly String OBJECT_TYPE = "JBOD_MANAGER";

        protected static readonly String OBJECT_SUBTYPE = "LocalPorts";

        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;


        /// <summary>
        /// Public names that callers can use as filter keys or requested attributes; Controller and
        /// Lport form the key pair.
        /// </summary>
        public static readonly String ATTRIBUTE_Controller = "Controller";
        public static readonly String ATTRIBUTE_LowerLayerPort = "LowerLayerPort";
        public static readonly String ATTRIBUTE_Lport = "Lport";
        public static readonly String ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly String ATTRIBUTE_PortId = "PortId";
        public static readonly String ATTRIBUTE_PortType = "PortType";
        public static readonly String ATTRIBUTE_Role = "Role";
        public static readonly String ATTRIBUTE_WWN = "WWN";
    }
}
