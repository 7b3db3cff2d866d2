using System;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.CMM
{
    /// <summary>
    /// Holds the global copy, mirror and migrate settings. This is a single object with no key
    /// attributes, identified only by its type and subtype.
    /// </summary>
    public class CMMSettingsObject : GalnorenObject
    {
        #region Static Members

        protected static readonly string OBJECT_TYPE = "Virtualization";
        protected static readonly string OBJECT_SUBTYPE = "CMSSettings";
        protected static readonly string OBJECT_XML_KEY = "CMSSettings";

        #region Attributes

        public static readonly string ATTRIBUTE_MaxCopyRequests             = "MaxCopyRequests";
        public static readonly string ATTRIBUTE_TotalMaxCopyRequests        = "TotalMaxCopyRequests";
        public static readonly string ATTRIBUTE_RetryDelay                  = "RetryDelay";
        public static readonly string ATTRIBUTE_SaveProgressInterval        = "SaveProgressInterval";
        public static readonly string ATTRIBUTE_ConservingSpaceDelay        = "ConservingSpaceDelay";
        public static readonly string ATTRIBUTE_WaitForSpaceDelay           = "WaitForSpaceDelay";
        public static readonly string ATTRIBUTE_BusyDelay                   = "BusyDelay";
        public static readonly string ATTRIBUTE_UseNextOwnedPage            = "UseNextOwnedPage";
        public static readonly string ATTRIBUTE_BPManagerScale              = "BPManagerScale";
        #endregion

        #endregion

        #region Static Methods

        #region Data Retrieval

        /// <summary>
        /// Get the settings object.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object to execute the get query with.</param>
        /// <returns>The matching CMMSettingsObject.</returns>
        public static CMMSettingsObject Get(StorageCenter iSystemCom)
        {
            // Takes the first returned object, or gives null when the query returns nothing.
            List<CMMSettingsObject> objs = CMMSettingsObject.GetBulk(iSystemCom, null, null, false);

            CMMSettingsObject obj = null;
            if(objs != null && objs.Count > 0)
                obj = objs[0];

            return obj;
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name="iAttributes">Attributes of the desired objects.</param>
        /// <param name='iFilter'>Filters down the objects by attribute, to only include obj with the given attribute and value.</param>
        /// <param name='iDoAsync'>True to call get asynchronously.</param>
        /// <returns>The list of CMMSettingsObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMSettingsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<CMMSettingsObject> objList = new List<CMMSettingsObject>();

            List<XmlNodeList> nodeListList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodeList in nodeListList)
            {
                objList.Add(new CMMSettingsObject(nodeList));
            }

            return objList;
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name='iDoAsync'>True to call get asynchronously.</param>
        /// <returns>The list of CMMSettingsObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMSettingsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name='iFilter'>Filters down the objects by attribute, to only include obj with the given attribute and value.</param>
        /// <returns>The list of CMMSettingsObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMSettingsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name="iAttributes">Attributes of the desired objects.</param>
        /// <returns>The list of CMMSettingsObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMSettingsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <returns>The list of CMMSettingsObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMSettingsObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #endregion

        #region Instance Members

        #region Constructor(s)

        /// <summary>
        /// Constructor that stores the xml nodes of this object.
        /// </summary>
        /// <param name="iNodes">The xml nodes that apply to this object.</param>
        private CMMSettingsObject(XmlNodeList iNodes) : base(iNodes) { }

        #endregion

        #region Object Type info
        /// <summary>
        /// Returns the type of this object.
        /// </summary>
        /// <returns>Type of this object.</returns>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns the sub-type of this object.
        /// </summary>
        /// <returns>Subtype of this object.</returns>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a list of attribute(s) to use to identify this object.
        /// </summary>
        /// <returns>A list of attributes to use to uniquely identify this object.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // An empty key list means the settings are addressed by type and subtype alone, never
            // by an attribute value.
            return new List<string>(0);
        }
        #endregion

        #region Data Access/Transformation
        #region Attribute Getters/Setters
        /// <summary>
        /// Every setting is read and written as an unsigned integer string. The units of each
        /// setting are not defined here.
        /// </summary>
        public uint MaxCopyRequests         { get { return GetAttributeUInt(ATTRIBUTE_MaxCopyRequests); }
                                              set { SetAttributeUInt(ATTRIBUTE_MaxCopyRequests, value); } }

        public uint TotalMaxCopyRequests    { get { return GetAttributeUInt(ATTRIBUTE_TotalMaxCopyRequests); }
                                              set { SetAttributeUInt(ATTRIBUTE_TotalMaxCopyRequests, value); } }

        public uint RetryDelay              { get { return GetAttributeUInt(ATTRIBUTE_RetryDelay); }
                                              set { SetAttributeUInt(ATTRIBUTE_RetryDelay, value); } }

        public uint SaveProgressInterval    { get { return GetAttributeUInt(ATTRIBUTE_SaveProgressInterval); }
                                              set { SetAttributeUInt(ATTRIBUTE_SaveProgressInterval, value); } }

        public uint ConservingSpaceDelay    { get { return GetAttributeUInt(ATTRIBUTE_ConservingSpaceDelay); }
                                              set { SetAttributeUInt(ATTRIBUTE_ConservingSpaceDelay, value); } }

        public uint WaitForSpaceDelay       { get { return GetAttributeUInt(ATTRIBUTE_WaitForSpaceDelay); }
                                              set { SetAttributeUInt(ATTRIBUTE_WaitForSpaceDelay, value); } }

        public uint BusyDelay               { get { return GetAttributeUInt(ATTRIBUTE_BusyDelay); }
                                              set { SetAttributeUInt(ATTRIBUTE_BusyDelay, value); } }

        public uint UseNextOwnedPage        { get { return GetAttributeUInt(ATTRIBUTE_UseNextOwnedPage); }
                                              set { SetAttributeUInt(ATTRIBUTE_UseNextOwnedPage, value); } }

        public uint BPManagerScale          { get { return GetAttributeUInt(ATTRIBUTE_BPManagerScale); }
                                              set { SetAttributeUInt(ATTRIBUTE_BPManagerScale, value); } }
        #endregion
        #endregion
        #endregion
    }
}
