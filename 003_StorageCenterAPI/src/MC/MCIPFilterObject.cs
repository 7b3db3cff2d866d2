using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Holds IP filter attributes and defines object type for automatic server-client object creation
    /// </summary>
    public class MCIPFilterObject : GalnorenObject
    {
        /// <summary>
        /// The Name of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_TYPE = "IPFILTER";

        /// <summary>
        /// The Subtype of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;

        /// <summary>
        /// The xml parent key for this Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "AccessIPFilter";

        /// <summary>
        /// IPFilter Attribute
        /// Host IP1
        /// </summary>
        public static readonly string ATTRIBUTE_HostIP1 = "HostIP1";

        /// <summary>
        /// IPFilter Attribute
        /// Host IP2
        /// </summary>
        public static readonly string ATTRIBUTE_HostIP2 = "HostIP2";

        /// <summary>
        /// IPFilter Attribute
        /// Index
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// IPFilter Attribute
        /// Time End
        /// </summary>
        public static readonly string ATTRIBUTE_TimeEnd = "TimeEnd";

        /// <summary>
        /// IPFilter Attribute
        /// Time Start
        /// </summary>
        public static readonly string ATTRIBUTE_TimeStart = "TimeStart";

        /// <summary>
        /// IPFilter Attribute
        /// User Name
        /// </summary>
        public static readonly string ATTRIBUTE_UserName = "UserName";

        /// <summary>
        /// IPFilter Attribute
        /// User Privilege
        /// </summary>
        public static readonly string ATTRIBUTE_UserPriv = "UserPriv";

        /// <summary>
        /// Returns the Object type of this Object.
        /// </summary>
        /// <returns>OBJECT_TYPE</returns>
        protected override string GetObjectType()
        {
            // The type is sent to the array together with a null subtype (see GetObjectSubtype),
            // unlike the policy objects, which all share one type and are told apart by subtype.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns the Object subtype of this Object.
        /// </summary>
        /// <returns>OBJECT_SUBTYPE</returns>
        protected override string GetObjectSubtype()
        {
            // This returns null because IP filters have no subtype. The same null is passed to
            // GetBulkInternal, so any handling of a missing subtype happens in the base class.
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The list of attributes that uniquely identify this Object.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetKeyAttributes()
        {
            // Index is the only key, which DeleteObjectGeneric presumably uses to pick the filter
            // to remove.
            var aKeyAttributes = new List<string>(1);
            aKeyAttributes.Add(ATTRIBUTE_Index);
            return aKeyAttributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iNodes">xml Nodelist from StorageCenter for this object</param>
        private MCIPFilterObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        /// <summary>
        /// Get the MCIPFilter Object on the StorageCenter identified by the unique attributes of MCIPFilter Object in iAttributes.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iIndex">Index</param>
        /// <returns>MCIPFilter Object</returns>
        public static MCIPFilterObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            var aAttributeFilter = new Dictionary<string, string>(1);
            // The index is sent as decimal text, for example 7 becomes "7", to match the
            // string-valued filter dictionary.
            aAttributeFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCIPFilterObject> aObjects = GetBulk(iSystemCom, null, aAttributeFilter, false);

            MCIPFilterObject aObject = null;

            // No match and a failed read both return null. With duplicate matches, the first one
            // wins.
            if (aObjects != null && aObjects.Count > 0)
            {
                aObject = aObjects[0];
            }

            return aObject;
        }

        /// <summary>
        /// Gets the list of existing MCIPFilter Objects on the Galnoren System filtered by iAttributesToFilterBy and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCIPFilter Objects</returns>
        public static List<MCIPFilterObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            var aObjects = new List<MCIPFilterObject>();

            // The XML key "AccessIPFilter" is different from the type "IPFILTER", so the reply is
            // parsed by that element name and not by the type name.
            var aNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach(XmlNodeList aNodes in aNodeLists)
            {
                aObjects.Add(new MCIPFilterObject(aNodes));
            }

            return aObjects;
        }

        /// <summary>
        /// Gets the list of existing MCIPFilter Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCIPFilter Objects</returns>
        public static List<MCIPFilterObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets the list of existing MCIPFilter Objects on the Galnoren System filtered by iAttributesToFilterBy.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <returns>List of MCIPFilter Objects</returns>
        public static List<MCIPFilterObject> GetBulk(StorageCenter iSystemCom, Dictionary<string,string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the list of existing MCIPFilter Objects on the Galnoren System and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <returns>List of MCIPFilter Objects</returns>
        public static List<MCIPFilterObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets the list of existing MCIPFilter Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>List of MCIPFilter Objects</returns>
        public static List<MCIPFilterObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Create a new  MCIPFilter Object.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iUserName">UserName</param>
        /// <param name="iUserPriv">User Privilege</param>
        /// <param name="iHostIP1">Host IP1</param>
        /// <param name="iHostIP2">Host IP2</param>
        /// <param name="iTimeStart">Time Start</param>
        /// <param name="iTimeEnd">Time End</param>
        /// <returns>MCIPFilter Object</returns>
        public static MCIPFilterObject Create(StorageCenter iSystemCom, String iUserName, UInt32 iUserPriv, String iHostIP1,
            String iHostIP2, String iTimeStart, String iTimeEnd)
        {
            // The capacity is 6 because exactly six attributes are added. Index is left out
            // because the array assigns it.
            var aAttributes = new Dictionary<string, string>(6);
            aAttributes.Add(ATTRIBUTE_UserName, iUserName);
            // The privilege goes out as decimal text, for example 3 becomes "3". The string
            // arguments are passed on unchanged, including null, and the dictionary allows null
            // values.
            aAttributes.Add(ATTRIBUTE_UserPriv, Convert.ToString(iUserPriv));
            aAttributes.Add(ATTRIBUTE_HostIP1, iHostIP1);
            aAttributes.Add(ATTRIBUTE_HostIP2, iHostIP2);
            aAttributes.Add(ATTRIBUTE_TimeStart, iTimeStart);
            aAttributes.Add(ATTRIBUTE_TimeEnd, iTimeEnd);

            // The creation request uses the type alone, with no subtype, which matches the read
            // path where the subtype is null.
            var aResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, aAttributes);

            MCIPFilterObject aObject = null;
            // A null result or any error code leaves the object null, so callers only need to
            // check the return value to know whether creation succeeded.
            if (aResult != null && aResult.ErrorCode == ErrorCode.NoError)
            {
                // Only the first "AccessIPFilter" node in the reply is used to build the object.
                var aNodeList = aResult.GetChildNodes(OBJECT_XML_KEY);
                if (aNodeList != null && aNodeList.Count > 0)
                {
                    aObject = new MCIPFilterObject(aNodeList[0]);
                }
            }

            return aObject;
        }

        /// <summary>
        /// Delete this MCIPFilter Object from the StorageCenter
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>true - delete successful, false - otherwise</returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Delete all MCIPFilter Objects
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>true - delete successful, false - otherwise</returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Starting at true means an empty filter list counts as success.
            bool aWasSuccessful = true;

            var aIPFilters = GetBulk(iSystemCom);
            // GetBulk as shown builds and returns a new list, so this branch only runs if
            // GetBulkInternal yields null in a way that the base class lets through.
            if (aIPFilters == null)
            {
                StorageCenterAPI.Logging.Logger.WriteError("Error getting mc IP filter objects from system");
                return false;
            }
 
            foreach (var aIPFilter in aIPFilters)
            {
                // The &= keeps looping after a failure, so every filter is still tried and the
                // result is true only if all deletes succeeded.
                aWasSuccessful &= aIPFilter.DeleteObject(iSystemCom);
            }

            return aWasSuccessful;
        }

        /// <summary>
        /// IPFilter Attribute
        /// Host IP1
        /// </summary>
        public string HostIP1 
        {
            get { return GetAttributeString(ATTRIBUTE_HostIP1); }
            set { SetAttributeString(ATTRIBUTE_HostIP1, value); }
        }

        /// <summary>
        /// IPFilter Attribute
        /// Host IP2
        /// </summary>
        public string HostIP2 
        {
            get { return GetAttributeString(ATTRIBUTE_HostIP2); }
            set { SetAttributeString(ATTRIBUTE_HostIP2, value); }
        }

        /// <summary>
        /// IPFilter Attribute
        /// Index
        /// </summary>
        public UInt32 Index 
        {
            // Index is read-only because it identifies the filter for Get and DeleteObject.
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// IPFilter Attribute
        /// Time End
        /// </summary>
        public string TimeEnd 
        {
            get { return GetAttributeString(ATTRIBUTE_TimeEnd); }
            set { SetAttributeString(ATTRIBUTE_TimeEnd, value); }
        }

        /// <summary>
        /// IPFilter Attribute
        /// Time Start
        /// </summary>
        public string TimeStart 
        {
            get { return GetAttributeString(ATTRIBUTE_TimeStart); }
            set { SetAttributeString(ATTRIBUTE_TimeStart, value); }
        }

        /// <summary>
        /// IPFilter Attribute
        /// User Name
        /// </summary>
        public string UserName 
        {
            get { return GetAttributeString(ATTRIBUTE_UserName); }
            set { SetAttributeString(ATTRIBUTE_UserName, value); }
        }

        /// <summary>
        /// IPFilter Attribute
        /// User Privilege
        /// </summary>
        public UInt32 UserPriv 
        {
            get { return GetAttributeUInt(ATTRIBUTE_UserPriv); }
            set { SetAttributeUInt(ATTRIBUTE_UserPriv, value); }
        }
    }
}
