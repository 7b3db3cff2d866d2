/*
 * Represents the storage system's certificate record, type MC and subtype MCCerts, whose XML
 * element has the same name as the subtype. Get runs an unfiltered synchronous GetBulk and keeps
 * the first object, treating the record as a single instance. The three certificate attributes can
 * only be set through SetAttributeString, not read back. There are no create or delete methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    public class MCCertsObject : GalnorenObject
    {
        #region Constant Data
        protected static readonly String OBJECT_TYPE = "MC";
        protected static readonly String OBJECT_SUBTYPE = "MCCerts";
        /// <summary>
        /// The XML key is the subtype string itself, so changing OBJECT_SUBTYPE also changes the
        /// element name searched for.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;
        public static readonly String ATTRIBUTE_Cert1 = "Cert1";
        public static readonly String ATTRIBUTE_Cert2 = "Cert2";
        public static readonly String ATTRIBUTE_Cert3 = "Cert3";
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
        /// <summary>
        /// Returns an empty key list, unlike the Index-keyed record types.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            return new List<String>();
        }

        #endregion //End Constructors

        #region Public Methods to be used for Getting Existing Objects
        /// <summary>
        /// The constructor is private; instances come only from GetBulk.
        /// </summary>
        private MCCertsObject(XmlNodeList iNodes) : base(iNodes)
        {

        }
        /// <summary>
        /// Takes no filter: it returns the first fetched record, or null when the list is empty.
        /// </summary>
        public static MCCertsObject Get(StorageCenter iSystemCom)
        {
            List<MCCertsObject> list = GetBulk(iSystemCom);
            MCCertsObject returnObj = null;
            if(list != null && list.Count > 0)
            {
                returnObj = list[0];
            }
            return returnObj;
        }

        /// <summary>
        /// Get MCCerts objects with no filter criteria
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object for the system that we will connect to</param>
        /// <param name="iDoAsync">Flag whether this call should be done Asynchronously</param>
        /// <returns>List of MCCerts objects that are associated with the system</returns>
        public static List<MCCertsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<MCCertsObject> objs = new List<MCCertsObject>();
            // The caller's arguments pass through with the MC type, MCCerts subtype and XML key.
            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Each XmlNodeList becomes one object, so an empty fetch gives an empty list.
            foreach(XmlNodeList nodes in nodeList)
            {
                objs.Add(new MCCertsObject(nodes));
            }
            return objs;
        }

        /// <summary>
        /// These overloads fill the missing arguments with null; only the bool overload can run
        /// asynchronously.
        /// </summary>
        public static List<MCCertsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<MCCertsObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<MCCertsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<MCCertsObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion //End Public Methods to be used for Getting Existing objects

        #region Public Getter/Setter Methods
        /// <summary>
        /// Cert1, Cert2 and Cert3 have setters only, so a value cannot be read back through this
        /// class.
        /// </summary>
        public String Cert1
        {
            set
            { SetAttributeString(ATTRIBUTE_Cert1, value); }
        }

        public String Cert2
        {
            set
            { SetAttributeString(ATTRIBUTE_Cert2, value); }
        }

        public String Cert3
        {
            set
            { SetAttributeString(ATTRIBUTE_Cert3, value); }
        }
        #endregion //End Public Getter/Setter Methods

    }
}
