using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

/////////////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////////////

// This object is used to bring back the settings that are used when doing
// replication from the given SC system

/////////////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////////////
namespace StorageCenterAPI.Removable
{
    /////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// This class represents RsCopyProfile SC Objects
    /// </summary>
    public class RsCopyProfileObject : GalnorenObject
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
            List<string> keys = new List<string>(1);

            // Index is the single key and matches the filter used in Get.
            keys.Add(ATTRIBUTE_Index);
            

            return keys;
        }

        /// <summary>
        /// Creates a new object from the given XML.  It is expected that
        /// iNodes contains the root (i.e. unnamed) <Object> node.  It then
        /// parses the properties out of it for consumption when necessary
        /// </summary>
        /// <param name="iNodes"></param>
        private RsCopyProfileObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        #endregion

        #region Factory functions

        /// <summary>
        /// Gets a single RsCopyProfile from the given store by the given key.  This is usually a factory function,
        /// this is why the constructor is defined as private
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iIndex"></param>
        /// <returns></returns>
        public static RsCopyProfileObject Get(StorageCenter iSystemCom, UInt32 iIndex) {
            // Build a local filter to create our object
            Dictionary<string, string> localFilter = new Dictionary<string, string>(1);

            // The index is sent as its decimal text.
            localFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<RsCopyProfileObject> results = GetBulk(iSystemCom, null, localFilter, false);

            RsCopyProfileObject retVal = null;

            // When no profile matches, Get returns null.
            if (results != null && results.Count > 0) {
                retVal = results[0];
            }


            return retVal;
        }

        /// <summary>
        /// Gets a List of RsCopyProfiles from the storagecenter query.
        /// 
        /// This is for doing a bulk get for a specific object.  Attributes is the list of Attributes
        /// we want to return for each object.  Filter is used to determine which
        /// objects to consider (e.g. only consider volumes that are actives).  DoAsync determines
        /// if we should bring the results back Asynchronously or Synchronously.  Normally the async
        /// is faster.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RsCopyProfileObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<string, string> iFilter, Boolean iDoAsync)
        {
            List<RsCopyProfileObject> objectList = new List<RsCopyProfileObject>();

            List<XmlNodeList> objResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);


            // A null result is logged and an empty list is returned, so callers never receive null
            // from this method.
            if (objResults == null)
            {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            } else
            {
                foreach (XmlNodeList nodeResults in objResults)
                {
                    objectList.Add(new RsCopyProfileObject(nodeResults));
                }
            }


            return objectList;
        }

        /// <summary>
        /// Gets a list of RsCopyProfiles from the storagecenter query. No attributes or filters are sent
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RsCopyProfileObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets a list of RsCopyProfiles that match the given filter.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iFilter"></param>
        /// <returns></returns>
        public static List<RsCopyProfileObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a list of RsCopyProfiles that from the storage center query.  No filter is sent
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iAttributes"></param>
        /// <returns></returns>
        public static List<RsCopyProfileObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets a list of the RsCopyProfiles. No attribute or filter is sent.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RsCopyProfileObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// This is the factory class that should be used when creating a new RsCopyProfileObject
        /// in the Storage center system.
        /// </summary>
        /// <param name="iSystemObj"></param>
        /// <param name="name"></param>
        /// <param name="notes"></param>
        /// <param name="destinationSystemIndex"></param>
        /// <param name="autoRestore"></param>
        /// <param name="destinationAutoClear"></param>
        /// <param name="cryptObjectLink"></param>
        /// <returns></returns>
        public static RsCopyProfileObject Create(StorageCenter iSystemObj, String name, String notes, Int32 destinationSystemIndex, RestoreAutoType autoRestore, AutoClear destinationAutoClear, String cryptObjectLink) {
            // Create a dictionary which holds our attributes
            Dictionary<string, string> attributes = new Dictionary<string, string>();

            attributes.Add(ATTRIBUTE_Name, name);
            attributes.Add(ATTRIBUTE_Notes, notes);

            // Purpose is always set to Replication; callers cannot choose another purpose through
            // Create.
            attributes.Add(ATTRIBUTE_Purpose, Convert.ToString((int)Purpose.ReplBaseline));
            // The destination index is taken as a signed Int32 here, but the property exposes it
            // as UInt32.
            attributes.Add(ATTRIBUTE_DestinationSystemIndex, Convert.ToString(destinationSystemIndex));
            attributes.Add(ATTRIBUTE_DestinationAutoClear, Convert.ToString((int)destinationAutoClear));
            attributes.Add(ATTRIBUTE_RestoreAuto, Convert.ToString((int)autoRestore));

            // The crypt link is sent only when it is non-empty, so a null or empty value creates a
            // profile with no key link.
            if(!String.IsNullOrEmpty(cryptObjectLink)) {
                attributes.Add(ATTRIBUTE_CryptObjectLink, cryptObjectLink);
            }

            // Create the actual object.
            XMLResult results = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, attributes);

            RsCopyProfileObject newObj = null;

            // A transport failure or any nonzero error code gives null instead of an exception.
            if(results != null && results.ErrorCode == ErrorCode.NoError) {
                // Get the child objects
                List<XmlNodeList> childObjects = results.GetChildNodes(OBJECT_XML_KEY);

                // Only the first returned child is wrapped; if the response holds no child, the
                // result is null even after a successful create.
                if(childObjects != null && childObjects.Count > 0) {
                    newObj = new RsCopyProfileObject(childObjects[0]);
                }
            }

            return newObj;
        }

        #endregion

        #region Object functions

        public Boolean DeleteObject(StorageCenter iSystemObj) {
            // This delegates to the base delete; the result tells whether the server reported
            // success.
            return DeleteObjectGeneric(iSystemObj);
        }


        public AdminStatus CompressionStatus {
            get {
                // This is read as a signed int, while most enums here go through the unsigned
                // accessors.
                return (AdminStatus)this.GetAttributeInt(ATTRIBUTE_CompressionStatus);
            }
            set {
                this.SetAttributeInt(ATTRIBUTE_CompressionStatus, (int)value);
            }
        }

        public CompressionType CompressionType {
            get {
                return (CompressionType)(int)this.GetAttributeUInt(ATTRIBUTE_CompressionType);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_CompressionType, (uint)value);
            }
        }

        public UInt32 CountValue {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }

        public String CryptObjectLink {
            get {
                return this.GetAttributeString(ATTRIBUTE_CryptObjectLink);
            }
            set {
                this.SetAttributeString(ATTRIBUTE_CryptObjectLink, value);
            }
        }

        public AutoClear DestinationAutoClear {
            get {
                return (AutoClear)(int)this.GetAttributeUInt(ATTRIBUTE_DestinationAutoClear);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_DestinationAutoClear, (uint)value);
            }
        }

        public UInt32 DestinationDataPageSize {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_DestinationDataPageSize);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_DestinationDataPageSize, value);
            }
        }

        public UInt32 DestinationDiskFailureProtection {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_DestinationDiskFailureProtection);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_DestinationDiskFailureProtection, value);
            }
        }

        public UInt32 DestinationSystemIndex {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_DestinationSystemIndex);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_DestinationSystemIndex, value);
            }
        }

        public String EncryptionKey {
            get {
                return this.GetAttributeString(ATTRIBUTE_EncryptionKey);
            }
            set {
                this.SetAttributeString(ATTRIBUTE_EncryptionKey, value);
            }
        }

        public AdminStatus EncryptionStatus {
            get {
                return (AdminStatus)this.GetAttributeInt(ATTRIBUTE_EncryptionStatus);
            }
            set {
                this.SetAttributeInt(ATTRIBUTE_EncryptionStatus, (int)value);
            }
        }

        public UInt32 EncryptionType {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_EncryptionType);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_EncryptionType, value);
            }
        }

        /// <summary>
        /// Index has no setter because it is the key that identifies the profile.
        /// </summary>
        public UInt32 Index {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        public String Name {
            get {
                return this.GetAttributeString(ATTRIBUTE_Name);
            }
            set {
                this.SetAttributeString(ATTRIBUTE_Name, value);
            }
        }

        public String Notes {
            get {
                return this.GetAttributeString(ATTRIBUTE_Notes);
            }
            set {
                this.SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }

        public Purpose Purpose {
            get {
                return (Purpose)(int)this.GetAttributeUInt(ATTRIBUTE_Purpose);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_Purpose, (uint)value);
            }
        }

        public RestoreAutoType RestoreAuto {
            get {
                // RestoreAuto is read-only here and can only be set through Create.
                return (RestoreAutoType)(int)this.GetAttributeUInt(ATTRIBUTE_RestoreAuto);
            }
        }

        #endregion

        #region Constants

        protected static readonly string OBJECT_TYPE = "RSCOPYPROFILE";
        /// <summary>
        /// A null subtype means the type alone identifies these objects.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML key spelling differs in case from the type string, and both must match the
        /// server exactly.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "RSCopyProfile";

        public static readonly string ATTRIBUTE_CompressionStatus = "CompressionStatus";
        public static readonly string ATTRIBUTE_CompressionType = "CompressionType";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_CryptObjectLink = "CryptObjectLink";
        public static readonly string ATTRIBUTE_DestinationAutoClear = "DestinationAutoClear";
        public static readonly string ATTRIBUTE_DestinationDataPageSize = "DestinationDataPageSize";
        public static readonly string ATTRIBUTE_DestinationDiskFailureProtection = "DestinationDiskFailureProtection";
        public static readonly string ATTRIBUTE_DestinationSystemIndex = "DestinationSystemIndex";
        public static readonly string ATTRIBUTE_EncryptionKey = "EncryptionKey";
        public static readonly string ATTRIBUTE_EncryptionStatus = "EncryptionStatus";
        public static readonly string ATTRIBUTE_EncryptionType = "EncryptionType";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_Purpose = "Purpose";
        public static readonly string ATTRIBUTE_RestoreAuto = "RestoreAuto";

        #endregion
    }
}
