using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Holds MC Policy Constraint attributes and defines object type for automatic server-client object creation
    /// </summary>
    public class MCPolicyConstraintObject : GalnorenObject
    {
        /// <summary>
        /// The Name of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MCPolicy";

        /// <summary>
        /// The Subtype of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "PolicyConstraint";

        /// <summary>
        /// The xml parent key for this Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// First Constraint
        /// </summary>
        public static readonly string ATTRIBUTE_FirstConstraint = "FirstConstraint";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Index
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Index Attribute Number
        /// </summary>
        public static readonly string ATTRIBUTE_IndexAttrNumber = "IndexAttrNumber";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Index Attribute Value
        /// </summary>
        public static readonly string ATTRIBUTE_IndexAttrValue = "IndexAttrValue";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Name
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Second Constraint
        /// </summary>
        public static readonly string ATTRIBUTE_SecondConstraint = "SecondConstraint";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Subsystem ID
        /// </summary>
        public static readonly string ATTRIBUTE_SubsystemId = "SubsystemId";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Table ID
        /// </summary>
        public static readonly string ATTRIBUTE_TableId = "TableId";

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Type
        /// </summary>
        public static readonly string ATTRIBUTE_Type = "Type";

        /// <summary>
        /// Returns the Object type of this Object.
        /// </summary>
        /// <returns>OBJECT_TYPE</returns>
        protected override string GetObjectType()
        {
            // This shares "MCPolicy" with actions and rules. The subtype below is what selects
            // constraints.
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
            // Index is the sole key within the PolicyConstraint subtype.
            var aKeyAttributes = new List<string>(1);
            aKeyAttributes.Add(ATTRIBUTE_Index);
            return aKeyAttributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iNodes">xml Nodelist from StorageCenter for this object</param>
        private MCPolicyConstraintObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        /// <summary>
        /// Get the MCPolicyConstraint Object on the StorageCenter identified by the unique attributes of MCPolicyConstraint Object in iAttributes.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iIndex">Index</param>
        /// <returns>MCPolicyConstraint Object</returns>
        public static MCPolicyConstraintObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            var aAttributeFilter = new Dictionary<string, string>(1);
            // The index is sent as decimal text, for example 12 becomes "12".
            aAttributeFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCPolicyConstraintObject> aObjects = GetBulk(iSystemCom, null, aAttributeFilter, false);

            MCPolicyConstraintObject aObject = null;

            // Null covers both "not found" and a failed read. With several matches, the first is
            // used.
            if (aObjects != null && aObjects.Count > 0)
            {
                aObject = aObjects[0];
            }

            return aObject;
        }

        /// <summary>
        /// Gets the list of existing MCPolicyConstraint Objects on the Galnoren System filtered by iAttributesToFilterBy and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCPolicyConstraint Objects</returns>
        public static List<MCPolicyConstraintObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            var aObjects = new List<MCPolicyConstraintObject>();

            // Replies are parsed under the "PolicyConstraint" element, which is the subtype value.
            var aNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach(XmlNodeList aNodes in aNodeLists)
            {
                aObjects.Add(new MCPolicyConstraintObject(aNodes));
            }

            return aObjects;
        }

        /// <summary>
        /// Gets the list of existing MCPolicyConstraint Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCPolicyConstraint Objects</returns>
        public static List<MCPolicyConstraintObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyConstraint Objects on the Galnoren System filtered by iAttributesToFilterBy.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <returns>List of MCPolicyConstraint Objects</returns>
        public static List<MCPolicyConstraintObject> GetBulk(StorageCenter iSystemCom, Dictionary<string,string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyConstraint Objects on the Galnoren System and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <returns>List of MCPolicyConstraint Objects</returns>
        public static List<MCPolicyConstraintObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets the list of existing MCPolicyConstraint Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>List of MCPolicyConstraint Objects</returns>
        public static List<MCPolicyConstraintObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// First Constraint
        /// </summary>
        public UInt32 FirstConstraint 
        {
            get { return GetAttributeUInt(ATTRIBUTE_FirstConstraint); }
            // These setters change only the local attribute values. Nothing in this class writes
            // them back to the array.
            set { SetAttributeUInt(ATTRIBUTE_FirstConstraint, value); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Index
        /// </summary>
        public UInt32 Index 
        {
            // Index is the key, so unlike the other numeric attributes it has no setter.
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Index Attribute Number
        /// </summary>
        public UInt32 IndexAttrNumber 
        {
            get { return GetAttributeUInt(ATTRIBUTE_IndexAttrNumber); }
            set { SetAttributeUInt(ATTRIBUTE_IndexAttrNumber, value); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Index Attribute Value
        /// </summary>
        public UInt32 IndexAttrValue 
        {
            get { return GetAttributeUInt(ATTRIBUTE_IndexAttrValue); }
            set { SetAttributeUInt(ATTRIBUTE_IndexAttrValue, value); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Name
        /// </summary>
        public string Name 
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Second Constraint
        /// </summary>
        public UInt32 SecondConstraint 
        {
            get { return GetAttributeUInt(ATTRIBUTE_SecondConstraint); }
            set { SetAttributeUInt(ATTRIBUTE_SecondConstraint, value); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Subsystem ID
        /// </summary>
        public Subsystem SubsystemID 
        {
            // The value is stored as a signed int, and the cast does not validate it, so numbers
            // outside the Subsystem members pass through both ways unchanged.
            get { return (Subsystem)GetAttributeInt(ATTRIBUTE_SubsystemId); }
            set { SetAttributeInt(ATTRIBUTE_SubsystemId, (int)value); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Table ID
        /// </summary>
        public UInt32 TableID 
        {
            get { return GetAttributeUInt(ATTRIBUTE_TableId); }
            set { SetAttributeUInt(ATTRIBUTE_TableId, value); }
        }

        /// <summary>
        /// MCPolicyConstraint Attribute
        /// Type
        /// </summary>
        public ConstraintType Type 
        {
            // Same as SubsystemID: the value is cast to and from int without a range check, so an
            // unknown ConstraintType value survives a read and write round trip.
            get { return (ConstraintType)GetAttributeInt(ATTRIBUTE_Type); }
            set { SetAttributeInt(ATTRIBUTE_Type, (int)value); }
        }
    }
}
