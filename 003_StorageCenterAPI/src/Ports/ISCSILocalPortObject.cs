/*
 * Reads iSCSI local port records of type ISCSITRANSLOCAL from a StorageCenter connection and
 * exposes their attributes as read-only typed properties. Every GetBulk overload ends in the
 * four-argument form. That form asks GalnorenObject.GetBulkInternal for one XmlNodeList per record
 * and wraps each list in a new instance through the private constructor. Get narrows that query to
 * one controller and device index and keeps the first result. GetRMLocalPort runs a second query,
 * against RMLocalPortObject, keyed on this port's upper-cased PortName.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Ports
{
    public class ISCSILocalPortObject : GenericLocalPort
    {
        #region GalnorenObject Overrides

        /// <summary>
        /// The type string selects which records GetBulkInternal returns, and OBJECT_XML_KEY names
        /// the XML element each record is read from; both are passed on every query.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "ISCSITRANSLOCAL";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "ISCSITransLocal";

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        
        /// <summary>
        /// A record is identified by its controller index together with its device index, the same
        /// two attributes Get filters on.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(2);
            keys.Add(ATTRIBUTE_ContI);
            keys.Add(ATTRIBUTE_DevI); 
            return keys;
        }

        #endregion GalnorenObject Overrides

        #region Constructors

        /// <summary>
        /// Private, so instances come only from GetBulk, each wrapping the XmlNodeList of a single
        /// record.
        /// </summary>
        private ISCSILocalPortObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion Constructors

        #region Get, GetAll, Create, etc

        /// <summary>
        /// Both indices become decimal strings in the filter, e.g. controller 1 and device 3 give
        /// ContI=1 and DevI=3. If several records match, only the first in the returned order is
        /// kept, and no match returns null.
        /// </summary>
        public static ISCSILocalPortObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iDeviceIndex)
        {
            Dictionary<String, String> filter = new Dictionary<string,string>(2);
            filter.Add(ATTRIBUTE_ContI, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_DevI, Convert.ToString(iDeviceIndex)); 
            List<ISCSILocalPortObject> results = GetBulk(iSystemCom, null, filter, false);
            ISCSILocalPortObject retVal = null;
            if ((results != null) && (results.Count > 0))
            {
                retVal = results[0];
            }
            return retVal;
        }

        /// <summary>
        /// A null iAttributes or iFilter is passed through unchanged to GetBulkInternal. The list
        /// holds one object per node list, in the order they come back, and is empty when no node
        /// lists are returned.
        /// </summary>
        public static List<ISCSILocalPortObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            List<ISCSILocalPortObject> objList = new List<ISCSILocalPortObject>();
            List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodes in nodeLists)
            {
                objList.Add(new ISCSILocalPortObject(nodes));
            }
            return objList;
        }

        /// <summary>
        /// The shorter overloads fill the arguments they lack with null, and all except this one
        /// run with iDoAsync false.
        /// </summary>
        public static List<ISCSILocalPortObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<ISCSILocalPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<ISCSILocalPortObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<ISCSILocalPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion Get, GetAll, Create, etc

        #region Attribute Name Static Strings

        public static readonly String ATTRIBUTE_LLDeviceId = "LLDeviceId";
        public static readonly String ATTRIBUTE_SymNodeName = "SymNodeName";
        public static readonly String ATTRIBUTE_SymPortName = "SymPortName";
        public static readonly String ATTRIBUTE_IpAddress = "IpAddr";
        public static readonly String ATTRIBUTE_iSCSIName = "iSCSIName";

        #endregion

        #region Attribute Accessors

        /// <summary>
        /// The match is on the RM port's name string, using this port's PortName upper-cased, so a
        /// port named "abc" is looked up as "ABC". ToUpper throws if PortName is null. The first
        /// match is returned, or null when none is found.
        /// </summary>
        public RMLocalPortObject GetRMLocalPort(StorageCenter iSystemCom)
        {
            Dictionary<String, String> filter = new Dictionary<string, string>(3);
            filter.Add(RMLocalPortObject.ATTRIBUTE_NameStr, Convert.ToString(this.PortName.ToUpper()));
            RMLocalPortObject retVal = null;
            List<RMLocalPortObject> results = RMLocalPortObject.GetBulk(iSystemCom, filter);
            if ((results != null) && (results.Count > 0))
            {
                retVal = results[0];
            }
            return retVal;
        }

        /// <summary>
        /// Read-only, like every accessor in this class.
        /// </summary>
        public UInt32 LowerLayerDeviceID
        {
            get
            {
                return (UInt32)GetAttributeUInt(ATTRIBUTE_LLDeviceId);
            }
        }

        public override String SymbolicNodeName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SymNodeName);
            }
        }

        public override String SymbolicPortName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SymPortName);
            }
        }
        /// <summary>
        /// Reads the IpAddr attribute, the same attribute name the remote device class uses for its
        /// address.
        /// </summary>
        public String IPAddress
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_IpAddress);
            }
        }
        
        public String iSCSIName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_iSCSIName);
            }
        }

        #endregion
        
    }
}
