using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Holds MC Policy Rule attributes and defines object type for automatic server-client object creation
    /// </summary>
    public class MCPolicyRuleObject : GalnorenObject
    {
        /// <summary>
        /// The Name of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MCPolicy";

        /// <summary>
        /// The Subtype of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "PolicyRule";

        /// <summary>
        /// The xml parent key for this Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// MCPolicyRule Attribute
        /// Action
        /// </summary>
        public static readonly string ATTRIBUTE_Action = "Action";

        /// <summary>
        /// MCPolicyRule Attribute
        /// Constraint
        /// </summary>
        public static readonly string ATTRIBUTE_Constraint = "Constraint";

        /// <summary>
        /// MCPolicyRule Attribute
        /// Description
        /// </summary>
        public static readonly string ATTRIBUTE_Description = "Description";

        /// <summary>
        /// MCPolicyRule Attribute
        /// Index
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// MCPolicyRule Attribute
        /// Name
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";

        /// <summary>
        /// MCPolicyRule Attribute
        /// Type
        /// </summary>
        public static readonly string ATTRIBUTE_Type = "Type";

        /// <summary>
        /// Returns the Object type of this Object.
        /// </summary>
        /// <returns>OBJECT_TYPE</returns>
        protected override string GetObjectType()
        {
            // Rules share the "MCPolicy" type with actions and constraints. The subtype below
            // tells them apart.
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
            // Index is the only key within the PolicyRule subtype.
            var aKeyAttributes = new List<string>(1);
            aKeyAttributes.Add(ATTRIBUTE_Index);
            return aKeyAttributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iNodes">xml Nodelist from StorageCenter for this object</param>
        private MCPolicyRuleObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        /// <summary>
        /// Get the MCPolicyRule Object on the StorageCenter identified by the unique attributes of MCPolicyRule Object in iAttributes.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iIndex">Index</param>
        /// <returns>MCPolicyRule Object</returns>
        public static MCPolicyRuleObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            var aAttributeFilter = new Dictionary<string, string>(1);
            // The index is sent as its decimal string, for example 9 becomes "9".
            aAttributeFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCPolicyRuleObject> aObjects = GetBulk(iSystemCom, null, aAttributeFilter, false);

            MCPolicyRuleObject aObject = null;

            // A missing rule and a failed read both give null. With several matches, the first is
            // returned.
            if (aObjects != null && aObjects.Count > 0)
            {
                aObject = aObjects[0];
            }

            return aObject;
        }

        /// <summary>
        /// Gets the list of existing MCPolicyRule Objects on the Galnoren System filtered by iAttributesToFilterBy and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCPolicyRule Objects</returns>
        public static List<MCPolicyRuleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            var aObjects = new List<MCPolicyRuleObject>();

            // The reply is parsed under the "PolicyRule" element, which is the subtype.
            var aNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach(XmlNodeList aNodes in aNodeLists)
            {
                aObjects.Add(new MCPolicyRuleObject(aNodes));
            }

            return aObjects;
        }

        /// <summary>
        /// Gets the list of existing MCPolicyRule Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCPolicyRule Objects</returns>
        public static List<MCPolicyRuleObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyRule Objects on the Galnoren System filtered by iAttributesToFilterBy.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <returns>List of MCPolicyRule Objects</returns>
        public static List<MCPolicyRuleObject> GetBulk(StorageCenter iSystemCom, Dictionary<string,string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyRule Objects on the Galnoren System and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <returns>List of MCPolicyRule Objects</returns>
        public static List<MCPolicyRuleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyRule Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>List of MCPolicyRule Objects</returns>
        public static List<MCPolicyRuleObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// MCPolicyRule Attribute
        /// Action
        /// </summary>
        public UInt32 Action 
        {
            // Action and Constraint are plain UInt32 values and are not resolved into objects.
            // Whether they refer to the Index of an action or constraint object is not enforced
            // here.
            get { return GetAttributeUInt(ATTRIBUTE_Action); }
        }

        /// <summary>
        /// MCPolicyRule Attribute
        /// Constraint
        /// </summary>
        public UInt32 Constraint 
        {
            get { return GetAttributeUInt(ATTRIBUTE_Constraint); }
        }

        /// <summary>
        /// MCPolicyRule Attribute
        /// Description
        /// </summary>
        public string Description 
        {
            get { return GetAttributeString(ATTRIBUTE_Description); }
        }

        /// <summary>
        /// MCPolicyRule Attribute
        /// Index
        /// </summary>
        public UInt32 Index 
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// MCPolicyRule Attribute
        /// Name
        /// </summary>
        public string Name 
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
        }

        /// <summary>
        /// MCPolicyRule Attribute
        /// Type
        /// </summary>
        public PolicyRuleType Type 
        {
            // This is cast from a signed int without validation, so unknown values come back as
            // undefined PolicyRuleType members.
            get { return (PolicyRuleType)GetAttributeInt(ATTRIBUTE_Type); }
        }
    }
}
