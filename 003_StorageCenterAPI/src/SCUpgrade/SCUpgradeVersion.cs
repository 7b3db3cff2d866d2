using System.Xml;
using System;
using System.Collections.Generic;

namespace StorageCenterAPI.SCUpgrade
{
    /* 
     * Object type: SCUGLOBAL
     * Attributes:  index(uint32) ComponentId (SCUComponents) Version(string)
     *              Filename (string) Signature (string) FileSize (string)
     *              Description (string) ComponentIntAttr (string)
     *              ComponentTextAttr (string) Status(string) ComponentFileNum (uint32)
     *              MarkedForDelete (SCUMarkForDelete)
     */
    public class SCUpgradeVersion : GalnorenObject
    {
        /// <summary>
        /// Same object type as SCUpgradeGlobal; the different XML key "Global" selects the version
        /// entries in the reply.
        /// </summary>
        protected const String OBJECT_TYPE = "SCUGLOBAL";
        protected const String OBJECT_SUBTYPE = null;
        protected const String OBJECT_XML_KEY = "Global";

        protected const String ATTRIBUTE_Index = "Index";
        protected const String ATTRIBUTE_ComponentId = "ComponentId";
        protected const String ATTRIBUTE_Version = "Version";
        protected const String ATTRIBUTE_FileName = "FileName";
        protected const String ATTRIBUTE_Signature = "Signature";
        protected const String ATTRIBUTE_FileSize = "FileSize";
        protected const String ATTRIBUTE_Description = "Description";
        protected const String ATTRIBUTE_ComponentIntAttr = "ComponentIntAttr";
        protected const String ATTRIBUTE_ComponentTextAttr = "ComponentTextAttr";
        protected const String ATTRIBUTE_Status = "Status";
        protected const String ATTRIBUTE_ComponentFileNum = "ComponentFileNum";
        /// <summary>
        /// The constant name says MarkForDelete but it holds "ResetType"; anything filtering or
        /// reading by it uses "ResetType".
        /// </summary>
        protected const String ATTRIBUTE_MarkForDelete = "ResetType";

        #region Constructors
        /// <summary>
        /// Base constructor to create a SCUpgradeVersion
        /// </summary>
        private SCUpgradeVersion(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion

        #region Implementation of GalnorenObject
        /// <summary>
        /// The type of the object
        /// </summary>
        /// <returns>The object type string</returns>
        protected override String GetObjectType()
        { return OBJECT_TYPE; }

        /// <summary>
        /// Sub-type of the object
        /// </summary>
        /// <returns>The object subtype string</returns>
        protected override String GetObjectSubtype()
        { return null; }

        /// <summary>
        /// Return the key attributes
        /// </summary>
        /// <returns>The keys</returns>
        protected override List<String> GetKeyAttributes()
        {
            // Capacity 1 but left empty, so no key attributes are reported for this object.
            List<string> keys = new List<string>(1);
            return keys;
        }
        #endregion
        #region Statics

        /// <summary>
        /// Gets the version from the storage center with the given index
        /// </summary>
        /// <param name="iSystemCom">The currently connected Storage Center instance</param>
        /// <param name="iIndex">The index</param>
        /// <returns>The version object with the given index</returns>
        public static SCUpgradeVersion Get(StorageCenter iSystemCom, int iIndex)
        {
            // Filters on Index alone, sent as a decimal string such as "4".
            Dictionary<string, string> aFilters = new Dictionary<string, string>(1);
            aFilters.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<SCUpgradeVersion> objs = GetBulk(iSystemCom, null, aFilters);

            SCUpgradeVersion ver = null;
            // Returns null when nothing matches, otherwise the first match in reply order.
            if (objs != null && objs.Count > 0)
                ver = objs[0];

            return ver;
        }

        /// <summary>
        /// Gets a list of all of the SCUpgradeVersion objects using the specified filter
        /// from the Storage Center
        /// </summary>
        /// <param name="iSystemCom">The currently connected Storage Center instance</param>
        /// <param name="iAttributes">The attributes to fetch</param>
        /// <param name="iFilter">The filter to use</param>
        /// <returns>The list of SCUpgradeVersion objects</returns>
        public static List<SCUpgradeVersion> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<string, string> iFilter)
        {
            List<SCUpgradeVersion> vers = new List<SCUpgradeVersion>();

            // Always fetched without sync; an empty reply gives an empty list.
            List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in objs)
            {
                vers.Add(new SCUpgradeVersion(nodeList));
            }

            return vers;
        }
        #endregion
    }
}
