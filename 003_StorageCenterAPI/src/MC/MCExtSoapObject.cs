using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Storage Center External SOAP object that will be used to represent the Storage Center Galnoren on the Storage Center C# API side.
    /// </summary>
    public class MCExtSoapObject : GalnorenObject
    {
        #region Constant Data
        protected static readonly String OBJECT_TYPE = "MCSOAP";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "MCExtSoap";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_ServerMethod = "ServerMethod";
        public static readonly String ATTRIBUTE_ServerName = "ServerName";
        public static readonly String ATTRIBUTE_ServiceSSL = "ServiceSSL";
        public static readonly String ATTRIBUTE_ServiceType = "ServiceType";
        #endregion //End Constant Data

        #region Constructors
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        protected override List<string> GetKeyAttributes()
        {
            List<String> keyAttributes = new List<String>(1);
            keyAttributes.Add(ATTRIBUTE_Index);
            return keyAttributes;
        }

        #endregion //End Constructors

        #region Public Methods to be used for Getting Existing Objects
        private MCExtSoapObject(XmlNodeList iNodes) : base(iNodes)
        {

        }
        public static MCExtSoapObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            Dictionary<String, String> filter = new Dictionary<String, String>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCExtSoapObject> list = GetBulk(iSystemCom, null, filter, false);
            MCExtSoapObject returnObj = null;
            if(list != null && list.Count > 0)
            {
                returnObj = list[0];
            }
            return returnObj;
        }

        /// <summary>
        /// Get Mc SOAP objects with no filter criteria
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object for the system that we will connect to</param>
        /// <param name="iDoAsync">Flag whether this call should be done Asynchronously</param>
        /// <returns>List of Mc SOAP objects that are associated with the system</returns>
        public static List<MCExtSoapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<MCExtSoapObject> objs = new List<MCExtSoapObject>();
            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach(XmlNodeList nodes in nodeList)
            {
                objs.Add(new MCExtSoapObject(nodes));
            }
            return objs;
        }

        public static List<MCExtSoapObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<MCExtSoapObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<MCExtSoapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<MCExtSoapObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion //End Public Methods to be used for Getting Existing objects

        #region Public Methods to be used for Creating New Objects
        /// <summary>
        /// Function to perform create on a server, passing in the IP address.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication for the system that we will communicate with</param>
        /// <param name="iIPAddress">IP Address of the server object</param>
        /// <returns>Server object that was created</returns>
        public static MCExtSoapObject Create(StorageCenter iSystemCom, String iIPAddress)
        {
            Dictionary<String, String> attributes = new Dictionary<String, String>(2);
            attributes.Add(ATTRIBUTE_ServerName, iIPAddress);
            // Sends 0 here, the same 1 or 0 form the ServiceSSL property writes.
            attributes.Add(ATTRIBUTE_ServiceSSL, Convert.ToString(0));
            XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, attributes);
            MCExtSoapObject retObj = null;
            if(result != null && result.ErrorCode == ErrorCode.NoError)
            {
                // Only the first returned node is wrapped.
                List<XmlNodeList> nodeList = result.GetChildNodes(OBJECT_XML_KEY);
                if(nodeList != null && nodeList.Count > 0)
                {
                    retObj = new MCExtSoapObject(nodeList[0]);
                }
            }
            return retObj;
        }
        #endregion //End Public Methods to be used for Creating New objects

        #region Delete Objects
        /// <summary>
        /// Function to handle deleting the mc ext SOAP object
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication for our mc ext SOAP object</param>
        /// <returns>True if we were able to delete the mc ext SOAP object, false if we were not</returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Delete all of the mc ext SOAP that are associated with this system.
        /// </summary>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool retVal = true;
            List<MCExtSoapObject> objList = GetBulk(iSystemCom);
            if(objList == null)
            {
                StorageCenterAPI.Logging.Logger.WriteError("Error getting mc ext SOAP objects from system");
                return false;
            }
            foreach(MCExtSoapObject obj in objList)
            {
                // &= still runs every delete after a failure.
                retVal &= obj.DeleteObject(iSystemCom);
            }
            return retVal;
        }
        #endregion

        #region Public Getter/Setter Methods
        public UInt32 Index
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public String ServerMethod
        {
            get
            { return GetAttributeString(ATTRIBUTE_ServerMethod); }
            set
            { SetAttributeString(ATTRIBUTE_ServerMethod, value); }
        }

        public String ServerName
        {
            get
            { return GetAttributeString(ATTRIBUTE_ServerName); }
            set
            { SetAttributeString(ATTRIBUTE_ServerName, value); }
        }

        /// <summary>
        /// Stored as 1 or 0; the getter falls back to false.
        /// </summary>
        public Boolean ServiceSSL
        {
            get
            { return GetAttributeBool(ATTRIBUTE_ServiceSSL, 1, 0, false); }
            set
            { SetAttributeBool(ATTRIBUTE_ServiceSSL, value, 1, 0); }
        }

        public UInt32 ServiceType
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_ServiceType); }
            set
            { SetAttributeUInt(ATTRIBUTE_ServiceType, value); }
        }
        #endregion //End Public Getter/Setter Methods
    }
}
