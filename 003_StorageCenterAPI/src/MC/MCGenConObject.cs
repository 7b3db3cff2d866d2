using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// Holds Generic connection virtual object attributes and defines object type for automatic server-client object creation
    /// </summary>
    public class MCGenConObject : GalnorenObject
    {
        /// <summary>
        /// The Name of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MC";

        /// <summary>
        /// The Subtype of the Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "MCGenCon";

        /// <summary>
        /// The xml parent key for this Object as defined by the StorageCenter
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// MCGenCon Attribute
        /// Device URL
        /// </summary>
        public static readonly string ATTRIBUTE_DeviceUrl = "DeviceUrl";

        /// <summary>
        /// MCGenCon Attribute
        /// Field01
        /// </summary>
        public static readonly string ATTRIBUTE_Field01 = "Field01";

        /// <summary>
        /// MCGenCon Attribute
        /// Field02
        /// </summary>
        public static readonly string ATTRIBUTE_Field02 = "Field02";

        /// <summary>
        /// MCGenCon Attribute
        /// Field03
        /// </summary>
        public static readonly string ATTRIBUTE_Field03 = "Field03";

        /// <summary>
        /// MCGenCon Attribute
        /// ID01
        /// </summary>
        public static readonly string ATTRIBUTE_ID01 = "ID01";

        /// <summary>
        /// MCGenCon Attribute
        /// ID02
        /// </summary>
        public static readonly string ATTRIBUTE_ID02 = "ID02";

        /// <summary>
        /// MCGenCon Attribute
        /// ID03
        /// </summary>
        public static readonly string ATTRIBUTE_ID03 = "ID03";

        /// <summary>
        /// MCGenCon Attribute
        /// Index
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// MCGenCon Attribute
        /// Label
        /// </summary>
        public static readonly string ATTRIBUTE_Label = "Label";

        /// <summary>
        /// MCGenCon Attribute
        /// LocationA
        /// </summary>
        public static readonly string ATTRIBUTE_LocationA = "LocationA";

        /// <summary>
        /// MCGenCon Attribute
        /// LocationB
        /// </summary>
        public static readonly string ATTRIBUTE_LocationB = "LocationB";

        /// <summary>
        /// MCGenCon Attribute
        /// LocationText
        /// </summary>
        public static readonly string ATTRIBUTE_LocationText = "LocationText";

        /// <summary>
        /// MCGenCon Attribute
        /// Manufacturer
        /// </summary>
        public static readonly string ATTRIBUTE_Manufacturer = "Manufacturer";

        /// <summary>
        /// MCGenCon Attribute
        /// Model
        /// </summary>
        public static readonly string ATTRIBUTE_Model = "Model";

        /// <summary>
        /// MCGenCon Attribute
        /// Name
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";

        /// <summary>
        /// MCGenCon Attribute
        /// ObjectIDCount
        /// </summary>
        public static readonly string ATTRIBUTE_ObjectIDCount = "ObjectIDCount";

        /// <summary>
        /// MCGenCon Attribute
        /// ObjectType
        /// </summary>
        public static readonly string ATTRIBUTE_ObjectType = "ObjectType";

        /// <summary>
        /// MCGenCon Attribute
        /// ParentIndex
        /// </summary>
        public static readonly string ATTRIBUTE_ParentIndex = "ParentIndex";

        /// <summary>
        /// MCGenCon Attribute
        /// SizeA
        /// </summary>
        public static readonly string ATTRIBUTE_SizeA = "SizeA";

        /// <summary>
        /// MCGenCon Attribute
        /// SizeB
        /// </summary>
        public static readonly string ATTRIBUTE_SizeB = "SizeB";

        /// <summary>
        /// MCGenCon Attribute
        /// Source
        /// </summary>
        public static readonly string ATTRIBUTE_Source = "Source";

        /// <summary>
        /// Returns the Object type of this Object.
        /// </summary>
        /// <returns>OBJECT_TYPE</returns>
        protected override string GetObjectType()
        {
            // Both this and GetObjectSubtype feed the base class, so they must keep returning the
            // same strings passed to GetBulkInternal below, or bulk reads and key-based operations
            // would address different objects.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns the Object subtype of this Object.
        /// </summary>
        /// <returns>OBJECT_SUBTYPE</returns>
        protected override string GetObjectSubtype()
        {
            // The subtype doubles as the XML key for this class, so renaming it here also changes
            // which reply elements are parsed into objects.
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The list of attributes that uniquely identify this Object.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetKeyAttributes()
        {
            // Index is the only key attribute, so two records with the same Index are treated as
            // the same object by anything in the base class that matches on keys.
            var aKeyAttributes = new List<string>(1);
            aKeyAttributes.Add(ATTRIBUTE_Index);
            return aKeyAttributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iNodes">xml Nodelist from StorageCenter for this object</param>
        private MCGenConObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        /// <summary>
        /// Get the MCGenCon Object on the StorageCenter identified by the unique attributes of MCGenCon Object in iAttributes.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iIndex">Index</param>
        /// <returns>MCGenCon Object</returns>
        public static MCGenConObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            // The index is sent as its decimal text, for example 42 becomes "42", because the
            // attribute filter compares string values.
            var aAttributeFilter = new Dictionary<string, string>(1);
            aAttributeFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // The fetch is always synchronous here, because the result is read straight away on
            // the next lines.
            List<MCGenConObject> aObjects = GetBulk(iSystemCom, null, aAttributeFilter, false);

            MCGenConObject aObject = null;

            // An empty list and a null list both give null, so callers cannot tell "no such index"
            // apart from a failed read. If several records match, only the first is returned.
            if (aObjects != null && aObjects.Count > 0)
            {
                aObject = aObjects[0];
            }

            return aObject;
        }

        /// <summary>
        /// Gets the list of existing MCGenCon Objects on the Galnoren System filtered by iAttributesToFilterBy and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCGenCon Objects</returns>
        public static List<MCGenConObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            var aObjects = new List<MCGenConObject>();

            // The type, subtype and XML key must match the class constants, or the array replies
            // with another object kind and the constructor below gets the wrong nodes.
            var aNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Each node list becomes one object. If nothing matches, the result is an empty list
            // and never null, as long as GetBulkInternal returns a collection.
            foreach(XmlNodeList aNodes in aNodeLists)
            {
                aObjects.Add(new MCGenConObject(aNodes));
            }

            return aObjects;
        }

        /// <summary>
        /// Gets the list of existing MCGenCon Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iDoAsync">boolean to indicate whether or not to do async communication. Callback function fires after all objects received for async call.</param>
        /// <returns>List of MCGenCon Objects</returns>
        public static List<MCGenConObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // Passing null for the attributes and the filter asks for every attribute of every
            // MCGenCon record.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets the list of existing MCGenCon Objects on the Galnoren System filtered by iAttributesToFilterBy.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iFilter">Dictionary of attribute name and value rules to filter by</param>
        /// <returns>List of MCGenCon Objects</returns>
        public static List<MCGenConObject> GetBulk(StorageCenter iSystemCom, Dictionary<string,string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the list of existing MCGenCon Objects on the Galnoren System and returns a list of iAttributesToGet data.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <param name="iAttributes">List of attributes to get</param>
        /// <returns>List of MCGenCon Objects</returns>
        public static List<MCGenConObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets the list of existing MCGenCon Objects on the Galnoren System.
        /// </summary>
        /// <param name="iSystemCom">Galnoren System COM Object</param>
        /// <returns>List of MCGenCon Objects</returns>
        public static List<MCGenConObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Device URL
        /// </summary>
        public string DeviceURL 
        {
            get { return GetAttributeString(ATTRIBUTE_DeviceUrl); }
            set { SetAttributeString(ATTRIBUTE_DeviceUrl, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Field01
        /// </summary>
        public string Field01 
        {
            get { return GetAttributeString(ATTRIBUTE_Field01); }
            set { SetAttributeString(ATTRIBUTE_Field01, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Field02
        /// </summary>
        public string Field02 
        {
            get { return GetAttributeString(ATTRIBUTE_Field02); }
            set { SetAttributeString(ATTRIBUTE_Field02, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Field03
        /// </summary>
        public string Field03 
        {
            get { return GetAttributeString(ATTRIBUTE_Field03); }
            set { SetAttributeString(ATTRIBUTE_Field03, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// ID01
        /// </summary>
        public string ID01 
        {
            get { return GetAttributeString(ATTRIBUTE_ID01); }
            set { SetAttributeString(ATTRIBUTE_ID01, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// ID02
        /// </summary>
        public string ID02 
        {
            get { return GetAttributeString(ATTRIBUTE_ID02); }
            set { SetAttributeString(ATTRIBUTE_ID02, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// ID03
        /// </summary>
        public string ID03 
        {
            get { return GetAttributeString(ATTRIBUTE_ID03); }
            set { SetAttributeString(ATTRIBUTE_ID03, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Index
        /// </summary>
        public UInt32 Index 
        {
            // Index has no setter because it is the key attribute. Changing it locally would
            // separate this object from the record it was read from.
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Label
        /// </summary>
        public string Label 
        {
            get { return GetAttributeString(ATTRIBUTE_Label); }
            set { SetAttributeString(ATTRIBUTE_Label, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// LocationA
        /// </summary>
        public UInt32 LocationA 
        {
            // The numeric properties are read and written through the UInt accessors, so values
            // outside the UInt32 range cannot be set from here.
            get { return GetAttributeUInt(ATTRIBUTE_LocationA); }
            set { SetAttributeUInt(ATTRIBUTE_LocationA, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// LocationB
        /// </summary>
        public UInt32 LocationB 
        {
            get { return GetAttributeUInt(ATTRIBUTE_LocationB); }
            set { SetAttributeUInt(ATTRIBUTE_LocationB, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// LocationText
        /// </summary>
        public string LocationText 
        {
            get { return GetAttributeString(ATTRIBUTE_LocationText); }
            set { SetAttributeString(ATTRIBUTE_LocationText, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Manufacturer
        /// </summary>
        public string Manufacturer 
        {
            get { return GetAttributeString(ATTRIBUTE_Manufacturer); }
            set { SetAttributeString(ATTRIBUTE_Manufacturer, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Model
        /// </summary>
        public string Model 
        {
            get { return GetAttributeString(ATTRIBUTE_Model); }
            set { SetAttributeString(ATTRIBUTE_Model, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Name
        /// </summary>
        public string Name 
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// ObjectIDCount
        /// </summary>
        public UInt32 ObjectIDCount 
        {
            get { return GetAttributeUInt(ATTRIBUTE_ObjectIDCount); }
            set { SetAttributeUInt(ATTRIBUTE_ObjectIDCount, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// ObjectType
        /// </summary>
        public string ObjectType 
        {
            get { return GetAttributeString(ATTRIBUTE_ObjectType); }
            set { SetAttributeString(ATTRIBUTE_ObjectType, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// ParentIndex
        /// </summary>
        public UInt32 ParentIndex 
        {
            get { return GetAttributeUInt(ATTRIBUTE_ParentIndex); }
            set { SetAttributeUInt(ATTRIBUTE_ParentIndex, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// SizeA
        /// </summary>
        public UInt32 SizeA 
        {
            get { return GetAttributeUInt(ATTRIBUTE_SizeA); }
            set { SetAttributeUInt(ATTRIBUTE_SizeA, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// SizeB
        /// </summary>
        public UInt32 SizeB 
        {
            get { return GetAttributeUInt(ATTRIBUTE_SizeB); }
            set { SetAttributeUInt(ATTRIBUTE_SizeB, value); }
        }

        /// <summary>
        /// MCGenCon Attribute
        /// Source
        /// </summary>
        public UInt32 Source 
        {
            get { return GetAttributeUInt(ATTRIBUTE_Source); }
            set { SetAttributeUInt(ATTRIBUTE_Source, value); }
        }
    }
}
