using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.License
{
    /// <summary>
    /// An object representing a License on the Storage Center with the specified index.
    /// </summary>
    public class LicenseObject : GalnorenObject
    {
        #region Overrides
        /// <summary>
        /// Return the type of class this is in the context of the API.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectType()
        {
            // Licenses have their own top-level type and no subtype.
            return LicenseObject.OBJECT_TYPE;
        }

        /// <summary>
        /// Return the sub type of class this is in the context of the API.  Useful for enumeration.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectSubtype()
        {
            return LicenseObject.OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a list of attribute names.  Each name is an attribute that alone or in conjunction with another attriubte
        /// makes this class a unique set of attributes.
        /// </summary>
        /// <returns>A list of attribute names.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // The index alone identifies a license. Get filters on this attribute alone.
            List<string> lKeys = new List<string>(1);
            lKeys.Add(LicenseObject.ATTRIBUTE_Index);
            return lKeys;
        }

        /// <summary>
        /// Constructor.  Populates attributes from the XML list of nodes.
        /// </summary>
        /// <param name="iNodes">The list of XML nodes to use to populate this class.</param>
        private LicenseObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion Overrides

        #region Bulk GET methods
        /// <summary>
        /// <para>Returns the LicenseObject with the specified key attribute values.</para>
        /// <para>If no LicenseObject exist, returns null.</para>
        /// <para>If more than one LicenseObject exist, returns the first one.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iIndex">The Index key.</param>
        /// <returns>The unique object with the specified key attributes, otherwise null.</returns>
        public static LicenseObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(1);
            // The index is sent as a decimal string. For example, index 0 becomes Index="0".
            lFilter.Add(LicenseObject.ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<LicenseObject> lList = GetBulk(iSystemCom, null, lFilter, false);

            LicenseObject lResult = null;
            // If no license has this index, this returns null. If several match, the first one is
            // returned.
            if (lList != null && lList.Count > 0)
            {
                lResult = lList[0];
            }
            return lResult;
        }

        /// <summary>
        /// <para>Returns a list of LicenseObject objects with the specified attributes filling the filter criteria if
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
        public static List<LicenseObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<LicenseObject> lToReturn = new List<LicenseObject>();
            // The subtype is null, and the XML key is "LicenseObject".
            List<XmlNodeList> lResult = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList lNodeList in lResult)
            {
                // One object is built for each node list, and the server's order is kept.
                lToReturn.Add(new LicenseObject(lNodeList));
            }

            return lToReturn;
        }
        /// <summary>
        /// <para>Returns a list of LicenseObject objects with the specified attributes filling the filter criteria if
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
        public static List<LicenseObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // This fetches every license with all attributes. The caller chooses async.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// <para>Returns a list of LicenseObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iFilter">A dictionary of 0 or more criteria to meet.  Empty to find every object.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // The filter narrows the result, and all attributes are fetched synchronously.
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        /// <summary>
        /// <para>Returns a list of LicenseObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iAttributes">A list of 0 or more attributes to find.  Empty to find every attribute.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // This returns every license, with only the named attributes filled in.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// <para>Returns a list of LicenseObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<LicenseObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion Bulk GET methods

        #region Attributes
        // Member variables.
        protected static readonly string OBJECT_TYPE = "LICENSE";
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// This XML element key is the one used to split the response into separate licenses.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "LicenseObject";
        #region Attribute Names
        /// <summary>Attribute containing the value of Company.</summary>
        public static readonly string ATTRIBUTE_Company = "Company";

        /// <summary>Attribute containing the value of Date.</summary>
        public static readonly string ATTRIBUTE_Date = "Date";

        /// <summary>Attribute containing the value of the Index key.</summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>Attribute containing the value of License.</summary>
        public static readonly string ATTRIBUTE_License = "License";

        /// <summary>Attribute containing the value of Model.</summary>
        public static readonly string ATTRIBUTE_Model = "Model";

        /// <summary>Attribute containing the value of Notes.</summary>
        public static readonly string ATTRIBUTE_Notes = "Notes";

        /// <summary>Attribute containing the value of Product Id.</summary>
        public static readonly string ATTRIBUTE_ProductId = "ProductId";
        #endregion Attribute Names
        #region Attribute Methods
        /// <summary>
        /// Attribute containing the value of Company.
        /// </summary>
        public string Company
        {
            get { return GetAttributeString(ATTRIBUTE_Company); }
            set { SetAttributeString(ATTRIBUTE_Company, value); }
        }

        /// <summary>
        /// Attribute containing the value of Date.
        /// </summary>
        public string Date
        {
            // Date is held as a raw string. It is not parsed here.
            get { return GetAttributeString(ATTRIBUTE_Date); }
            set { SetAttributeString(ATTRIBUTE_Date, value); }
        }

        /// <summary>
        /// Attribute containing the value of the Index key.
        /// </summary>
        public uint Index
        {
            // There is no setter, because the index is the key.
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// Attribute containing the value of License.
        /// </summary>
        public string License
        {
            get { return GetAttributeString(ATTRIBUTE_License); }
            set { SetAttributeString(ATTRIBUTE_License, value); }
        }

        /// <summary>
        /// Attribute containing the value of Model.
        /// </summary>
        public string Model
        {
            get { return GetAttributeString(ATTRIBUTE_Model); }
            set { SetAttributeString(ATTRIBUTE_Model, value); }
        }

        /// <summary>
        /// Attribute containing the value of Notes.
        /// </summary>
        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        /// <summary>
        /// Attribute containing the value of Product Id.
        /// </summary>
        public string ProductID
        {
            get { return GetAttributeString(ATTRIBUTE_ProductId); }
            set { SetAttributeString(ATTRIBUTE_ProductId, value); }
        }
        #endregion Attribute Methods
        #endregion Attributes
    }
}
