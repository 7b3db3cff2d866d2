using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

//////////////////////////////////////////////////////////////////////////////
//////////////////////////////////////////////////////////////////////////////
//  This object is used to represent the CryptKeyControl Object.  This is
//  the object used when encrypting our data.
//////////////////////////////////////////////////////////////////////////////
//////////////////////////////////////////////////////////////////////////////
namespace StorageCenterAPI.Removable
{
    //////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// This class is our main Encryption Control Object class.  This represents
    /// the RSCryptKeyControl SCObject, and is used to create controllable settings
    /// that can be reused across the system.
    /// </summary>
    public class RsCryptKeyControlObject : GalnorenObject
    {
        #region Constructor/Overrides
        /// <summary>
        /// This gets the objects type that this object is associated with.
        /// </summary>
        protected override string GetObjectType() {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// This gets the subtype for the given object.
        /// 
        /// In general this will correspond to the object type, but in cases where you might have
        /// multiple subtypes, it should be able to get the correct value.
        /// </summary>
        /// <returns></returns>
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// This contains a list of keys that could be used to identify this object.  There are
        /// local caching cases that will look for these values.
        /// 
        /// These should be the actual SC attribute names.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetKeyAttributes() {
            // No key attributes are defined, so the local caching cases have nothing to match this
            // object on.
            List<string> keys = new List<string>(0);

            return keys;
        }

        /// <summary>
        /// Creates a new object from the given XML.  It is expected that
        /// iNodes contains the root (i.e. unnamed) <Object> node.  It then
        /// parses the properties out of it for consumption when necessary
        /// </summary>
        /// <param name="iNodes"></param>
        private RsCryptKeyControlObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        #endregion

        #region Factory functions

        /// <summary>
        /// Gets a single RsCryptKeyControl from the given store.  This is usually a factory function,
        /// this is why the constructor is defined as private
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static RsCryptKeyControlObject Get(StorageCenter iSystemCom) {
            // Build a local filter to create our object
            Dictionary<string, string> localFilter = new Dictionary<string, string>(1);

            // The filter is empty, so this fetches every key control object and keeps only the
            // first one.
            List<RsCryptKeyControlObject> results = GetBulk(iSystemCom, null, localFilter, false);

            RsCryptKeyControlObject retVal = null;

            // When no object exists, Get returns null.
            if(results != null && results.Count > 0) {
                retVal = results[0];
            }


            return retVal;
        }

        /// <summary>
        /// Gets a List of RsCryptKeyControls from the storagecenter query.
        /// 
        /// This is for doing a bulk get for a specific object.  Attributes is the list of Attributes
        /// we want to return for each object.  Filter is used to determine which
        /// objects to consider (e.g. only consider volumes that are actives).  DoAsync determines
        /// if we should bring the results back Asynchronously or Synchronously.  Normally the async
        /// is faster.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public new static List<RsCryptKeyControlObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<string, string> iFilter, Boolean iDoAsync)
        {
            List<RsCryptKeyControlObject> objectList = new List<RsCryptKeyControlObject>();

            List<XmlNodeList> objResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // A null result is logged and an empty list is returned instead of null.
            if (objResults == null)
            {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            } else
            {
                foreach (XmlNodeList nodeResults in objResults)
                {
                    objectList.Add(new RsCryptKeyControlObject(nodeResults));
                }
            }


            return objectList;
        }

        /// <summary>
        /// Gets a list of RsCryptKeyControls from the storagecenter query. No attributes or filters are sent
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RsCryptKeyControlObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets a list of RsCryptKeyControls that match the given filter.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iFilter"></param>
        /// <returns></returns>
        public static List<RsCryptKeyControlObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a list of RsCryptKeyControls that from the storage center query.  No filter is sent
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iAttributes"></param>
        /// <returns></returns>
        public static List<RsCryptKeyControlObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets a list of the RsCryptKeyControls. No attribute or filter is sent.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RsCryptKeyControlObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// This is the factory class that should be used when creating a new RsCryptKeyControlObject
        /// in the Storage center system.
        /// </summary>
        /// <param name="iSystemObj"></param>
        /// <param name="originalSystem"></param>
        /// <param name="encryptionType"></param>
        /// <returns></returns>
        public static RsCryptKeyControlObject Create(StorageCenter iSystemObj,  Int64 originalSystem, EncryptionType encryptionType) {
            // Create a dictionary which holds our attributes
            Dictionary<string, string> attributes = new Dictionary<string, string>();

            // The original system is taken as Int64 but read back as UInt32, so values outside
            // that range may not round-trip.
            attributes.Add(ATTRIBUTE_OriginalSystem, Convert.ToString(originalSystem));
            // The encryption type is sent as its integer enum code.
            attributes.Add(ATTRIBUTE_EncryptionType, Convert.ToString((int)encryptionType));


            // Create the actual object.
            XMLResult results = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, attributes);

            RsCryptKeyControlObject newObj = null;

            // Any error code or a null result makes Create return null.
            if(results != null && results.ErrorCode == ErrorCode.NoError) {
                // Get the child objects
                List<XmlNodeList> childObjects = results.GetChildNodes(OBJECT_XML_KEY);

                // Only the first created child node is wrapped into the new object.
                if(childObjects != null && childObjects.Count > 0) {
                    newObj = new RsCryptKeyControlObject(childObjects[0]);
                }
            }

            return newObj;
        }

        #endregion

        #region Object functions

        public Boolean DeleteObject(StorageCenter iSystemObj) {
            return DeleteObjectGeneric(iSystemObj);
        }


        /// <summary>
        /// This handles calling the SC method to generate a new random key to be used.
        /// </summary>
        /// <param name="iSystemObj"></param>
        /// <returns></returns>
        public bool GenRandomKey(StorageCenter iSystemObj) {
            // Key generation runs on the server, so the local EncryptionKey value stays as it was
            // until the object is read again.
            return RunMethod(iSystemObj, METHOD_GenRandomKey);
        }


        /// <summary>
        /// What method are we using to compress this data
        /// </summary>
        public CompressionType CompressionType {
            get {
                return (CompressionType)(int)this.GetAttributeUInt(ATTRIBUTE_CompressionType);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_CompressionType, (uint)value);
            }
        }

        /// <summary>
        /// This tells us how many times this object has been instantiated in the system.
        /// </summary>
        public UInt32 CountValue {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }

        /// <summary>
        /// This is just a likely read only attribute that tells us how many times this was decoded.
        /// </summary>
        public UInt32 DecodeCount {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_DecodeCount);
            }
        }

        /// <summary>
        /// This is just a likely read only attribute that tells us how many times this was encoded.
        /// </summary>
        public UInt32 EncodeCount {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_EncodeCount);
            }
        }

        /// <summary>
        /// The encryption key 
        /// </summary>
        public String EncryptionKey {
            // The key is read-only here and changes only through GenRandomKey on the server.
            get {
                return this.GetAttributeString(ATTRIBUTE_EncryptionKey);
            }
        }

        /// <summary>
        /// This is the type of encryption we are using.
        /// </summary>
        public EncryptionType EncryptionType {
            get {
                return (EncryptionType)(int)this.GetAttributeUInt(ATTRIBUTE_EncryptionType);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_EncryptionType, (uint)value);
            }
        }

        /// <summary>
        /// A Date/Time representation of when this was decoded.
        /// </summary>
        public String LastDecode {
            get {
                // This is returned as the raw server string and is not converted to a DateTime.
                return this.GetAttributeString(ATTRIBUTE_LastDecode);
            }
        }

        /// <summary>
        /// A Date/Time representation of when this ws encoded.
        /// </summary>
        public String LastEncode {
            get {
                return this.GetAttributeString(ATTRIBUTE_LastEncode);
            }
        }

        public String LastRemoteFetch {
            get {
                return this.GetAttributeString(ATTRIBUTE_LastRemoteFetch);
            }
        }

        /// <summary>
        /// The System index that this came from
        /// </summary>
        public UInt32 OriginalSystem {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_OriginalSystem);
            }
        }

        public UInt32 OrigSysUID {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_OrigSysUID);
            }
        }

        /// <summary>
        /// This is the count of how many times it's been remotely fetched
        /// </summary>
        public UInt32 RemoteFetchCount {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_RemoteFetchCount);
            }
        }



        #endregion

        #region Constants

        protected static readonly string OBJECT_TYPE = "RSCRYPTKEYCONTROL";
        /// <summary>
        /// A null subtype means the type string alone selects these objects.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML key differs from the type string and names the element that results are parsed
        /// from.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "CryptKeyControl";

        public static readonly string ATTRIBUTE_CompressionType = "CompressionType";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_DecodeCount = "DecodeCount";
        public static readonly string ATTRIBUTE_EncodeCount = "EncodeCount";
        public static readonly string ATTRIBUTE_EncryptionKey = "EncryptionKey";
        public static readonly string ATTRIBUTE_EncryptionType = "EncryptionType";
        public static readonly string ATTRIBUTE_LastDecode = "LastDecode";
        public static readonly string ATTRIBUTE_LastEncode = "LastEncode";
        public static readonly string ATTRIBUTE_LastRemoteFetch = "LastRemoteFetch";
        public static readonly string ATTRIBUTE_OriginalSystem = "OriginalSystem";
        public static readonly string ATTRIBUTE_OrigSysUID = "OrigSysUID";
        public static readonly string ATTRIBUTE_RemoteFetchCount = "RemoteFetchCount";

        /// <summary>
        /// This method name is sent unchanged by GenRandomKey.
        /// </summary>
        public static readonly string METHOD_GenRandomKey = "GenRandomKey";

        #endregion
    }
}
