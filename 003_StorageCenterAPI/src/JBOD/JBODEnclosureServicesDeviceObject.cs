/*
 * Represents one enclosure services device record under the JBOD_MANAGER object type, subtype
 * EnclosureServicesDevice. The static lookups hand the type, subtype and XML key to
 * GalnorenObject.GetBulkInternal and wrap each returned XmlNodeList in an instance through the
 * private constructor. Get narrows the lookup by Controller and Index, the same pair used as the
 * key. All properties are read-only and decode the held nodes on demand through the base class
 * getters.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Callers get instances only from Get or GetBulk, because the constructor is private.
    /// </summary>
    public class JBODEnclosureServicesDeviceObject : GalnorenObject
    {
        /// <summary>
        /// Returns SCObject Type
        /// </summary>
        protected override string GetObjectType()
        {
            // Returns the same JBOD_MANAGER type the static lookups send, so base class operations
            // address the same kind of record.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns SCObject Subtype
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns Key attributes that can be used to create a unique API Handle for the object
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The key is Controller then Index. Jbod is not part of it, even though the record has
            // a Jbod attribute.
            List<string> keys = new List<string>(2);
            keys.Add(ATTRIBUTE_Controller);
            keys.Add(ATTRIBUTE_Index);
            return keys;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        private JBODEnclosureServicesDeviceObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        #region GET Methods

        /// <summary>
        /// Gets the requested object
        /// </summary>
        public static JBODEnclosureServicesDeviceObject Get(StorageCenter iSystemCom, uint iController, uint iIndex)
        {
            // Controller and Index become decimal strings, so iController 1 and iIndex 3 give the
            // filter Controller = "1", Index = "3".
            Dictionary<string, string> filter = new Dictionary<string,string>(2);
            filter.Add(ATTRIBUTE_Controller, Convert.ToString(iController));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // The request is synchronous with no attribute list, so it asks for every attribute
            // GetBulkInternal fetches by default.
            List<JBODEnclosureServicesDeviceObject> objFound = GetBulk(iSystemCom, null, filter, false);
            JBODEnclosureServicesDeviceObject obj = null;
            // Returns null when the filter matches nothing, and only the first record when it
            // matches several.
            if (objFound != null && objFound.Count > 0) obj = objFound[0];
            return obj;
        }

        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODEnclosureServicesDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // The list starts empty, so no records means an empty list, not null.
            List<JBODEnclosureServicesDeviceObject> objList = new List<JBODEnclosureServicesDeviceObject>();

            // OBJECT_XML_KEY tells GetBulkInternal which elements of the response are records.
            List<XmlNodeList> objHandle = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in objHandle)
            {
                // Each node list becomes one object, in response order.
                objList.Add(new JBODEnclosureServicesDeviceObject(nodes));
            }

            return objList;
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODEnclosureServicesDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODEnclosureServicesDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        /// <summary>
        /// Gets all the objects specified by the input attributes
        /// </summary>
        public static List<JBODEnclosureServicesDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODEnclosureServicesDeviceObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion

        #region public properties

        public uint Controller
        {
            get { return GetAttributeUInt(ATTRIBUTE_Controller); }
        }
        public bool CriticalSection
        {
            // Like every boolean here, CriticalSection is read with the arguments 1, 0 and false.
            get { return GetAttributeBool(ATTRIBUTE_CriticalSection, 1, 0, false); }
        }
        public uint Errors
        {
            // Errors and Sent are read as unsigned numbers through GetAttributeUInt.
            get { return GetAttributeUInt(ATTRIBUTE_Errors); }
        }
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }
        public uint JBOD
        {
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
        }
        public string PortID
        {
            get { return GetAttributeString(ATTRIBUTE_PortId); }
        }
        public PortSide PortSide
        {
            // The integer is cast to PortSide with no range check, so a number without a named
            // member is kept as its raw value.
            get { return (PortSide)GetAttributeInt(ATTRIBUTE_PortSide); }
        }
        public string ReasonForDown
        {
            get { return GetAttributeString(ATTRIBUTE_ReasonForDown); }
        }
        public uint Sent
        {
            get { return GetAttributeUInt(ATTRIBUTE_Sent); }
        }
        public bool SesDirect
        {
            get { return GetAttributeBool(ATTRIBUTE_SesDirect, 1, 0, false); }
        }
        public bool SesIndirect
        {
            get { return GetAttributeBool(ATTRIBUTE_SesIndirect, 1, 0, false); }
        }
        public JBODStatus Status
        {
            // Status is cast from an integer in the same unchecked way as PortSide.
            get { return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status); }
        }
        #endregion

        #region Static Constants

        /// <summary>
        /// The objecttype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_TYPE = @"JBOD_MANAGER";
        /// <summary>
        /// The objectsubtype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = @"EnclosureServicesDevice";
        /// <summary>
        /// The xmlkey to search for when parsing the response for the SCObject
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = @"EnclosureServicesDevice";

        /// <summary>
        /// These are the attribute names in the XML. ATTRIBUTE_PortId and ATTRIBUTE_SesDirect use
        /// the XML spelling, which differs from the property names PortID and SesDirect where they
        /// differ.
        /// </summary>
        public static readonly string ATTRIBUTE_Controller = @"Controller";
        public static readonly string ATTRIBUTE_CriticalSection = @"CriticalSection";
        public static readonly string ATTRIBUTE_Errors = @"Errors";
        public static readonly string ATTRIBUTE_Index = @"Index";
        public static readonly string ATTRIBUTE_Jbod = @"Jbod";
        public static readonly string ATTRIBUTE_lport = @"lport";
        public static readonly string ATTRIBUTE_rport = @"rport";
        /// <summary>
        /// PortId is read as a string by PortID, not as a number.
        /// </summary>
        public static readonly string ATTRIBUTE_PortId = @"PortId";
        public static readonly string ATTRIBUTE_PortSide = @"PortSide";
        public static readonly string ATTRIBUTE_ReasonForDown = @"ReasonForDown";
        public static readonly string ATTRIBUTE_Sent = @"Sent";
        public static readonly string ATTRIBUTE_SesDirect = @"SesDirect";
        public static readonly string ATTRIBUTE_SesIndirect = @"SesIndirect";
        public static readonly string ATTRIBUTE_Status = @"Status";
        #endregion
    }
}
