using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.License
{
    /// <summary>
    /// An object representing a feature license on the Storage Center with a specific feature id.
    /// </summary>
    public class LicenseFeatureObject : GalnorenObject
    {
        #region Overrides
        /// <summary>
        /// Return the type of class this is in the context of the API.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectType()
        {
            // License features have their own top-level type and no subtype.
            return LicenseFeatureObject.OBJECT_TYPE;
        }

        /// <summary>
        /// Return the sub type of class this is in the context of the API.  Useful for enumeration.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectSubtype()
        {
            // This returns null, because a feature needs no subtype to be enumerated.
            return LicenseFeatureObject.OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a list of attribute names.  Each name is an attribute that alone or in conjunction with another attriubte
        /// makes this class a unique set of attributes.
        /// </summary>
        /// <returns>A list of attribute names.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // The feature id alone identifies a license feature. Get filters on this attribute
            // alone.
            List<string> lKeys = new List<string>(1);
            lKeys.Add(LicenseFeatureObject.ATTRIBUTE_Feature);
            return lKeys;
        }

        /// <summary>
        /// Constructor.  Populates attributes from the XML list of nodes.
        /// </summary>
        /// <param name="iNodes">The list of XML nodes to use to populate this class.</param>
        private LicenseFeatureObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion Overrides

        #region Bulk GET methods
        /// <summary>
        /// <para>Returns the LicenseFeatureObject with the specified key attribute values.</para>
        /// <para>If no LicenseFeatureObject exist, returns null.</para>
        /// <para>If more than one LicenseFeatureObject exist, returns the first one.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iFeature">The Feature Id key.</param>
        /// <returns>The unique object with the specified key attributes, otherwise null.</returns>
        public static LicenseFeatureObject Get(StorageCenter iSystemCom, uint iFeature)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(1);
            // The id is sent as a decimal string. For example, feature 7 becomes Feature="7".
            lFilter.Add(LicenseFeatureObject.ATTRIBUTE_Feature, Convert.ToString(iFeature));
            List<LicenseFeatureObject> lList = GetBulk(iSystemCom, null, lFilter, false);

            LicenseFeatureObject lResult = null;
            // If the feature is not present, this returns null. If there are duplicates, the first
            // one is returned.
            if (lList != null && lList.Count > 0)
            {
                lResult = lList[0];
            }
            return lResult;
        }

        /// <summary>
        /// <para>Returns a list of LicenseFeatureObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iAttributes">A list of 0 or more attributes to find.  Empty to find every attribute.</param>
        /// <param name="iFilter">A dictionary of 0 or more criteria to meet.  Empty to find every object.</param>
        /// <param name="iDoAsync">Determines if the retrieval of the information from the Storage Center is done asynchronously
        /// or not.  In general, filtered results should not be done asynchronously.  However, fetching large amounts of data or a
        /// lot of individual objects over are the current bandwidth should got asynchronously.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseFeatureObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<LicenseFeatureObject> lToReturn = new List<LicenseFeatureObject>();
            // The subtype is null here, and the XML key "LicenseFeature" differs from the type
            // name "LICENSEFEATURE".
            List<XmlNodeList> lResult = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList lNodeList in lResult)
            {
                // One object is built for each node list that comes back, and the order is kept.
                lToReturn.Add(new LicenseFeatureObject(lNodeList));
            }

            return lToReturn;
        }
        /// <summary>
        /// <para>Returns a list of LicenseFeatureObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iDoAsync">Determines if the retrieval of the information from the Storage Center is done asynchronously
        /// or not.  In general, filtered results should not be done asynchronously.  However, fetching large amounts of data or a
        /// lot of individual objects over are the current bandwidth should got asynchronously.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseFeatureObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // This fetches every feature with all attributes. The caller chooses whether the fetch
            // is async.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// <para>Returns a list of LicenseFeatureObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iFilter">A dictionary of 0 or more criteria to meet.  Empty to find every object.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseFeatureObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // Only the filter narrows the result. All attributes are fetched, synchronously.
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        /// <summary>
        /// <para>Returns a list of LicenseFeatureObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iAttributes">A list of 0 or more attributes to find.  Empty to find every attribute.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseFeatureObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // This returns every feature, with only the named attributes filled in.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// <para>Returns a list of LicenseFeatureObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseFeatureObject> GetBulk(StorageCenter iSystemCom)
        {
            // This is the simplest overload: all features and all attributes, fetched
            // synchronously.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion Bulk GET methods

        #region Attributes
        // Member variables.
        protected static readonly string OBJECT_TYPE = "LICENSEFEATURE";
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// This is the XML element key used to split the response into objects, and it is distinct
        /// from OBJECT_TYPE.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "LicenseFeature";
        #region Attribute Names
        /// <summary>Attribute containing the value of Attr1.</summary>
        public static readonly string ATTRIBUTE_Attr1 = "Attr1";

        /// <summary>Attribute containing the value of Attr2.</summary>
        public static readonly string ATTRIBUTE_Attr2 = "Attr2";

        /// <summary>Attribute containing the value of Attr3.</summary>
        public static readonly string ATTRIBUTE_Attr3 = "Attr3";

        /// <summary>Attribute containing the value of Attr4.</summary>
        public static readonly string ATTRIBUTE_Attr4 = "Attr4";

        /// <summary>Attribute containing the value of Attr5.</summary>
        public static readonly string ATTRIBUTE_Attr5 = "Attr5";

        /// <summary>Attribute containing the value of Attr6.</summary>
        public static readonly string ATTRIBUTE_Attr6 = "Attr6";

        /// <summary>Attribute containing the value of Enabled.</summary>
        public static readonly string ATTRIBUTE_Enabled = "Enabled";

        /// <summary>Attribute containing the value of Expire Date.</summary>
        public static readonly string ATTRIBUTE_ExpireDate = "ExpireDate";

        /// <summary>Attribute containing the value of the Feature Id key.</summary>
        public static readonly string ATTRIBUTE_Feature = "Feature";

        /// <summary>Attribute containing the value of Name.</summary>
        public static readonly string ATTRIBUTE_Name = "Name";
        #endregion Attribute Names
        #region Attribute Methods
        /// <summary>
        /// Attribute containing the value of Attr1.
        /// </summary>
        public uint Attr1
        {
            get { return GetAttributeUInt(ATTRIBUTE_Attr1); }
            set { SetAttributeUInt(ATTRIBUTE_Attr1, value); }
        }

        /// <summary>
        /// Attribute containing the value of Attr2.
        /// </summary>
        public uint Attr2
        {
            get { return GetAttributeUInt(ATTRIBUTE_Attr2); }
            set { SetAttributeUInt(ATTRIBUTE_Attr2, value); }
        }

        /// <summary>
        /// Attribute containing the value of Attr3.
        /// </summary>
        public string Attr3
        {
            get { return GetAttributeString(ATTRIBUTE_Attr3); }
            set { SetAttributeString(ATTRIBUTE_Attr3, value); }
        }

        /// <summary>
        /// Attribute containing the value of Attr4.
        /// </summary>
        public string Attr4
        {
            get { return GetAttributeString(ATTRIBUTE_Attr4); }
            set { SetAttributeString(ATTRIBUTE_Attr4, value); }
        }

        /// <summary>
        /// Attribute containing the value of Attr5.
        /// </summary>
        public uint Attr5
        {
            get { return GetAttributeUInt(ATTRIBUTE_Attr5); }
            set { SetAttributeUInt(ATTRIBUTE_Attr5, value); }
        }

        /// <summary>
        /// Attribute containing the value of Attr6.
        /// </summary>
        public uint Attr6
        {
            get { return GetAttributeUInt(ATTRIBUTE_Attr6); }
            set { SetAttributeUInt(ATTRIBUTE_Attr6, value); }
        }

        /// <summary>
        /// Attribute containing the value of Enabled.
        /// </summary>
        public bool Enabled
        {
            // Enabled is read and written using the same 1 and 0 encodings, so a set value reads
            // back the same.
            get { return GetAttributeBool(ATTRIBUTE_Enabled, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Enabled, value, 1, 0); }
        }

        /// <summary>
        /// Attribute containing the value of Expire Date.
        /// </summary>
        public uint ExpireDate
        {
            // The expiry is held as an unsigned integer rather than a date. No conversion is done
            // here.
            get { return GetAttributeUInt(ATTRIBUTE_ExpireDate); }
            set { SetAttributeUInt(ATTRIBUTE_ExpireDate, value); }
        }

        /// <summary>
        /// Attribute containing the value of the Feature Id key.
        /// </summary>
        public uint Feature
        {
            // There is no setter, because the feature id is the key.
            get { return GetAttributeUInt(ATTRIBUTE_Feature); }
        }

        /// <summary>
        /// Attribute containing the value of Name.
        /// </summary>
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }
        #endregion Attribute Methods
        #endregion Attributes
    }
}
