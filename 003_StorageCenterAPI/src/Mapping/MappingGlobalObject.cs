using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.Mapping
{
    /// <summary>
    /// Represents global settings for configuring the Mapping Facility.
    /// </summary>
    public class MappingGlobalObject : GalnorenObject
    {
        #region Overrides
        /// <summary>
        /// Return the type of class this is in the context of the API.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectType()
        {
            // Mapping global settings have their own top-level type and no subtype.
            return MappingGlobalObject.OBJECT_TYPE;
        }

        /// <summary>
        /// Return the sub type of class this is in the context of the API.  Useful for enumeration.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectSubtype()
        {
            return MappingGlobalObject.OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a list of attribute names.  Each name is an attribute that alone or in conjunction with another attriubte
        /// makes this class a unique set of attributes.
        /// </summary>
        /// <returns>A list of attribute names.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // There are no key attributes, because only a single instance exists on the array.
            List<string> lKeys = new List<string>(0);
            return lKeys;
        }

        /// <summary>
        /// Constructor.  Populates attributes from the XML list of nodes.
        /// </summary>
        /// <param name="iNodes">The list of XML nodes to use to populate this class.</param>
        private MappingGlobalObject(XmlNodeList iNodes)
            : base(iNodes)
        {}
        #endregion Overrides

        #region Bulk GET methods
        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the object can be found.</param>
        /// <returns>The singleton object.</returns>
        public static MappingGlobalObject Get(StorageCenter iSystemCom)
        {
            // This does no filtering and uses a synchronous fetch, because a single object is
            // expected.
            List<XmlNodeList> lResult = GetBulkInternal(iSystemCom, null, null, false, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            MappingGlobalObject lToReturn = null;
            // If the array returns nothing, this returns null. Any results after the first one are
            // ignored.
            if (lResult != null && lResult.Count > 0)
            {
                lToReturn = new MappingGlobalObject(lResult[0]);
            }

            return lToReturn;
        }
        #endregion Bulk GET methods

        #region Attributes
        // Member variables.
        protected static readonly string OBJECT_TYPE = "MAPPINGGLOBAL";
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// This XML element key differs from the type string "MAPPINGGLOBAL".
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "MappingGlobal";
        #region Attribute Names
        /// <summary>Attribute containing the value of Can delete inactive mappings.</summary>
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";

        /// <summary>Attribute containing the value of Automatically change the 'Can delete inactive mappings' after this time.</summary>
        public static readonly string ATTRIBUTE_AutoChangeAdminStatus = "AutoChangeAdminStatus";

        /// <summary>Attribute containing the value of The number of entries in the Map_Object table.</summary>
        public static readonly string ATTRIBUTE_CountValue = "CountValue";

        /// <summary>Attribute containing the value of Can capture MPIO debug data.</summary>
        public static readonly string ATTRIBUTE_DebugCaptureAdminStatus = "DebugCaptureAdminStatus";

        /// <summary>Attribute containing the value of If a host has read me port connections to a controller, how many should be used?.</summary>
        public static readonly string ATTRIBUTE_MultiPathMax = "MultiPathMax";

        /// <summary>Attribute containing the value of Where new remote systems are placed in the volume folder structure. A value of 0 specifies no default folder..</summary>
        public static readonly string ATTRIBUTE_RemoteSystemDefaultFolder = "RemoteSystemDefaultFolder";

        /// <summary>Attribute containing the value of The role group for all alternate replay personality ports on this system. 0 maps to 'System'..</summary>
        public static readonly string ATTRIBUTE_RoundRobinPersonalityGroup = "RoundRobinPersonalityGroup";
        #endregion Attribute Names

        /// <summary>Method containing the value of Upgrade Convert (Upgrade from balance path mappings to round robin replay mapping).</summary>
        public static readonly string METHOD_UpgradeConvert = "UpgradeConvert";

        #region Attribute Methods
        /// <summary>
        /// Attribute containing the value of Can delete inactive mappings.
        /// </summary>
        public AdminStatus AdminStatus
        {
            // The cast from int performs no range check. Codes that AdminStatus does not define
            // pass through as bare numbers.
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
            // The setter writes the enum's underlying integer, which is the same value the getter
            // casts back.
            set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
        }

        /// <summary>
        /// Attribute containing the value of Automatically change the 'Can delete inactive mappings' after this time.
        /// </summary>
        public AdminStatus AutoChangeAdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AutoChangeAdminStatus); }
            set { SetAttributeInt(ATTRIBUTE_AutoChangeAdminStatus, (int)value); }
        }

        /// <summary>
        /// Attribute containing the value of The number of entries in the Map_Object table.
        /// </summary>
        public uint CountValue
        {
            // This is read-only because it is a count the array reports.
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }

        /// <summary>
        /// Attribute containing the value of Can capture MPIO debug data.
        /// </summary>
        public AdminStatus DebugCaptureAdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_DebugCaptureAdminStatus); }
            set { SetAttributeInt(ATTRIBUTE_DebugCaptureAdminStatus, (int)value); }
        }

        /// <summary>
        /// Attribute containing the value of If a host has read me port connections to a controller, how many should be used?.
        /// </summary>
        public uint MultiPathMax
        {
            get { return GetAttributeUInt(ATTRIBUTE_MultiPathMax); }
            set { SetAttributeUInt(ATTRIBUTE_MultiPathMax, value); }
        }

        /// <summary>
        /// Attribute containing the value of Where new remote systems are placed in the volume folder structure. A value of 0 specifies no default folder..
        /// </summary>
        public uint RemoteSystemDefaultFolder
        {
            get { return GetAttributeUInt(ATTRIBUTE_RemoteSystemDefaultFolder); }
            // As the attribute description says, 0 means there is no default folder.
            set { SetAttributeUInt(ATTRIBUTE_RemoteSystemDefaultFolder, value); }
        }

        /// <summary>
        /// Attribute containing the value of The role group for all alternate replay personality ports on this system. 0 maps to 'System'..
        /// </summary>
        public uint RoundRobinPersonalityGroup
        {
            get { return GetAttributeUInt(ATTRIBUTE_RoundRobinPersonalityGroup); }
            // As the attribute description says, 0 maps to the 'System' group.
            set { SetAttributeUInt(ATTRIBUTE_RoundRobinPersonalityGroup, value); }
        }
        #endregion Attribute Methods
        #endregion Attributes
    }
}
