using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Holds MC Policy Action attributes and defines object type for automatic server-client object creation
    /// </summary>
    public class MCPolicyActionObject : GalnorenObject
    {
        /// <summary>
        /// The Name of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MCPolicy";

        /// <summary>
        /// The Subtype of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "PolicyAction";

        /// <summary>
        /// The xml parent key for this Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// MCPolicyAction Attribute
        /// Constraint
        /// </summary>
        public static readonly string ATTRIBUTE_Constraint = "Constraint";

        /// <summary>
        /// MCPolicyAction Attribute
        /// Index
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// MCPolicyAction Attribute
        /// Name
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";

        /// <summary>
        /// MCPolicyAction Attribute
        /// Type
        /// </summary>
        public static readonly string ATTRIBUTE_Type = "Type";

        /// <summary>
        /// Returns the Object type of this Object.
        /// </summary>
        /// <returns>OBJECT_TYPE</returns>
        protected override string GetObjectType()
        {
            // All three policy classes share the "MCPolicy" type and differ only by subtype, so a
            // wrong subtype would quietly return another policy kind.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns the Object subtype of this Object.
        /// </summary>
        /// <returns>OBJECT_SUBTYPE</returns>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The list of attributes that uniquely identify this Object.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetKeyAttributes()
        {
            // Index is the only key, so matching on keys is unique only per subtype within the
            // shared MCPolicy type.
            var aKeyAttributes = new List<string>(1);
            aKeyAttributes.Add(ATTRIBUTE_Index);
            return aKeyAttributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iNodes">xml Nodelist from StorageCenter for this object</param>
        private MCPolicyActionObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        /// <summary>
        /// Get the MCPolicyAction Object on the StorageCenter identified by the unique attributes of MCPolicyAction Object in iAttributes.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iIndex">Index</param>
        /// <returns>MCPolicyAction Object</returns>
        public static MCPolicyActionObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            var aAttributeFilter = new Dictionary<string, string>(1);
            // The index is sent as its decimal string, for example 5 becomes "5".
            aAttributeFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCPolicyActionObject> aObjects = GetBulk(iSystemCom, null, aAttributeFilter, false);

            MCPolicyActionObject aObject = null;

            // Null means either no match or a failed read. With duplicates, the first match is
            // returned.
            if (aObjects != null && aObjects.Count > 0)
            {
                aObject = aObjects[0];
            }

            return aObject;
        }

        /// <summary>
        /// Gets the list of existing MCPolicyAction Objects on the Galnoren System filtered by iAttributesToFilterBy and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCPolicyAction Objects</returns>
        public static List<MCPolicyActionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            var aObjects = new List<MCPolicyActionObject>();

            // The XML key equals the subtype "PolicyAction", so reply elements are matched by that
            // name.
            var aNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach(XmlNodeList aNodes in aNodeLists)
            {
                aObjects.Add(new MCPolicyActionObject(aNodes));
            }

            return aObjects;
        }

        /// <summary>
        /// Gets the list of existing MCPolicyAction Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCPolicyAction Objects</returns>
        public static List<MCPolicyActionObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyAction Objects on the Galnoren System filtered by iAttributesToFilterBy.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <returns>List of MCPolicyAction Objects</returns>
        public static List<MCPolicyActionObject> GetBulk(StorageCenter iSystemCom, Dictionary<string,string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyAction Objects on the Galnoren System and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <returns>List of MCPolicyAction Objects</returns>
        public static List<MCPolicyActionObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyAction Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>List of MCPolicyAction Objects</returns>
        public static List<MCPolicyActionObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// MCPolicyAction Attribute
        /// Constraint
        /// </summary>
        public UInt32 Constraint 
        {
            // Every property here is read-only, and this class offers no Create or Delete, so
            // actions are only read from the array.
            get { return GetAttributeUInt(ATTRIBUTE_Constraint); }
        }

        /// <summary>
        /// MCPolicyAction Attribute
        /// Index
        /// </summary>
        public UInt32 Index 
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// MCPolicyAction Attribute
        /// Name
        /// </summary>
        public string Name 
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
        }

        /// <summary>
        /// MCPolicyAction Attribute
        /// Type
        /// </summary>
        public PolicyActionType Type 
        {
            // The value is read as a signed int and cast to the enum without a range check, so an
            // unknown number from the array comes back as an undefined PolicyActionType value and
            // does not throw.
            get { return (PolicyActionType)GetAttributeInt(ATTRIBUTE_Type); }
        }
    }
}
