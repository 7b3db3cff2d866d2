using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Represents specific configuration and status information about
    /// QLogic QLA40xx series adapters
    /// </summary>
    public class QLA40xxCMStatsObject : GenericStatsObject
    {

        #region Object type and subtype name declarations
        /// <summary>
        /// Object type for adapter statistics; unlike the boot configuration, this one also has a
        /// subtype.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "QLA40XXCM";
        protected static readonly String OBJECT_SUBTYPE = "iScsiCMStatistics";
        /// <summary>
        /// The XML key is the same string as the subtype, so changing OBJECT_SUBTYPE also changes
        /// which elements are parsed.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;
        /// <summary>
        /// Attribute names must match the array's XML keys exactly; note ATTRIBUTE_PortMac maps to
        /// "PortMAC".
        /// </summary>
        public static readonly string ATTRIBUTE_Build = "Build";
        public static readonly string ATTRIBUTE_DsdList0TNum = "DsdList0TNum";
        public static readonly string ATTRIBUTE_DsdList1TNum = "DsdList1TNum";
        public static readonly string ATTRIBUTE_ISCSIPortSpeed = "ISCSIPortSpeed";
        public static readonly string ATTRIBUTE_ISPRevLevel = "ISPRevLevel";
        public static readonly string ATTRIBUTE_Major = "Major";
        public static readonly string ATTRIBUTE_MaxSG0Size = "MaxSG0Size";
        public static readonly string ATTRIBUTE_MaxSG1Size = "MaxSG1Size";
        public static readonly string ATTRIBUTE_MediaTypeLevel = "MediaTypeLevel";
        public static readonly string ATTRIBUTE_Minor = "Minor";
        public static readonly string ATTRIBUTE_Patch = "Patch";
        public static readonly string ATTRIBUTE_PortMac = "PortMAC";
        #endregion

        #region Virtual Overridden Methods

        /// <summary>
        /// Supplies the base class with the statistics object type.
        /// </summary>
        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// The subtype selects the statistics record kind within the object type.
        /// </summary>
        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private so instances come only from GetBulk results; the base class holds the nodes and
        /// serves every attribute read.
        /// </summary>
        private QLA40xxCMStatsObject(XmlNodeList iNodes) : base(iNodes)
        {
            
        }
        #endregion

        #region Static Collection Refresh Methods

        /// <summary>
        /// Gets the object from the Storage Center specified
        /// </summary>
        /// <param name="iSystemCom">The system to operate on.</param>
        /// <param name="iControllerIndex">The controller index of the object</param>
        /// <param name="iSlotIndex">The slot index of the object</param>
        /// <param name="iFunctionIndex">The function index of the object</param>
        /// <returns></returns>
        public static QLA40xxCMStatsObject Get(StorageCenter iSystemCom, uint iControllerIndex, uint iSlotIndex, uint iFunctionIndex)
        {
            // Unlike the boot configuration Get, slot and function are uint here; all three
            // indexes form the filter.
            Dictionary<String, String> iFilter = new Dictionary<String, String>(3);
            iFilter.Add(GenericStatsObject.ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            iFilter.Add(GenericStatsObject.ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            iFilter.Add(GenericStatsObject.ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));
            List<QLA40xxCMStatsObject> objList = GetBulk(iSystemCom, null, iFilter, false);

            QLA40xxCMStatsObject returnObj = null;
            // Null when nothing matches; with several matches only the first is returned.
            if (objList != null && objList.Count > 0) returnObj = objList[0];

            return returnObj;
        }


        /// <summary>
        /// Retrieves the collection of QLA40xxCMStatsObjects 
        /// from the specified SC with all attributes using the specified attribute filters and asynchronously if desired.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iAttributes">A list of attribute names that should be included in the results</param>
        /// <param name="iFilter">A filter where the KEY is an attribute name and the VALUE is the desired value of the attribute</param>
        /// <param name="iDoAsync">[Future not used] Indicates that this request should be made on a separate thread</param>
        /// <returns>The collection of QLA40xxCMStatsObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxCMStatsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            // Starts empty so an empty result is a list, not null.
            List<QLA40xxCMStatsObject> objColl = new List<QLA40xxCMStatsObject>();

            // Get XMLData for the statistics
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // One statistics object per returned record, in response order.
            foreach (XmlNodeList xdataElement in nodesList)
            {
                objColl.Add(new QLA40xxCMStatsObject(xdataElement));
            }

            return objColl;
        }


        /// <summary>
        /// Retrieves the collection of QLA40xxCMStatsObject objects 
        /// from the specified SC with all attributes and asynchronously if desired.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iDoAsync">[Future not used] Indicates that this request should be made on a separate thread</param>
        /// <returns>The collection of QLA40xxCMStatsObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxCMStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // Null attributes and null filter return every statistics record.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Retrieves the collection of QLA40xxCMStatsObject objects 
        /// from the specified SC with all attributes using the specified attribute filters.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iFilter">A filter where the KEY is an attribute name and the VALUE is the desired value of the attribute</param>
        /// <returns>The collection of QLA40xxCMStatsObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxCMStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieves the collection of QLA40xxCMStatsObjects 
        /// from the specified SC with the specified attributes without a filter (all objects) and asynchronously if desired.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iAttributes">A list of attribute names that should be included in the results</param>
        /// <returns>The collection of QLA40xxCMStatsObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxCMStatsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieves the collection of QLA40xxCMStatsObjects from the specified SC with all attributes and without a filter (all objects)
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <returns>The collection of QLA40xxCMStatsObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxCMStatsObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Custom Attribute Properties

        /// <summary>
        /// Gets The current build.
        /// Default=0 Range={0-61 | | }
        /// </summary>
        public uint Build
        {
            get { return GetAttributeUInt(ATTRIBUTE_Build); }
        }

        /// <summary>
        /// Gets The number of times that DsdList0TNum exceeds one.
        /// Default=0 Range={0-107374182300} }
        /// </summary>
        public uint DsdList0TNum
        {
            // Read as uint, so it can hold at most 4294967295, below the documented upper range;
            // how larger values are handled depends on GetAttributeUInt.
            get { return GetAttributeUInt(ATTRIBUTE_DsdList0TNum); }
        }

        /// <summary>
        /// Gets The number of times that DsdList1TNum exceeds one.
        /// Default=0 Range={0-107374182300 | | }
        /// </summary>
        public uint DsdList1TNum
        {
            get { return GetAttributeUInt(ATTRIBUTE_DsdList1TNum); }
        }

        /// <summary>
        /// Gets iSCSI Port Speed
        /// Default=1 Range={1-3 | | }
        /// </summary>
        public StorageCenterAPI.Ports.iSCSIPortSpeed iSCSIPortSpeed
        {
            // Raw number is cast straight to the enum; a value with no matching member still
            // converts and yields an unnamed enum value instead of an error.
            get { return (iSCSIPortSpeed)GetAttributeUInt(ATTRIBUTE_ISCSIPortSpeed); }
        }

        /// <summary>
        /// Gets ISP Firmware Revision Level
        /// Default=1 Range={1-3 | | }
        /// </summary>
        public override uint ISPRevLevel
        {
            // Overrides the base member so callers holding a GenericStatsObject get this adapter's
            // revision.
            get { return GetAttributeUInt(ATTRIBUTE_ISPRevLevel); }
        }

        /// <summary>
        /// Gets The current major firmware version.
        /// Default=0 Range={0-255}
        /// </summary>
        public uint Major
        {
            // Major, Minor, Build and Patch are separate attributes; a version string such as
            // 3.0.1 patch 4 is put together from them by the caller.
            get { return GetAttributeUInt(ATTRIBUTE_Major); }
        }

        /// <summary>
        /// Gets The maximum number of elements contained in a scatter/gather list segment 0.
        /// Default=0 Range={0-65535 | | }
        /// </summary>
        public uint MaxSG0Size
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxSG0Size); }
        }

        /// <summary>
        /// Gets The maximum number of elements contained in a scatter/gather list segment 1.
        /// Default=0 Range={0-65535 | | }
        /// </summary>
        public uint MaxSG1Size
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxSG1Size); }
        }

        /// <summary>
        /// Gets Media Type Level
        /// Default=1 Range={1-5 | | }
        /// </summary>
        public StorageCenterAPI.Ports.iSCSIMediaType MediaTypeLevel
        {
            // Same unchecked cast as the port speed; values outside the enum pass through as
            // numbers.
            get { return (iSCSIMediaType)GetAttributeUInt(ATTRIBUTE_MediaTypeLevel); }
        }

        /// <summary>
        /// Gets The current minor firmware version.
        /// Default=0 Range={0-255}
        /// </summary>
        public uint Minor
        {
            get { return GetAttributeUInt(ATTRIBUTE_Minor); }
        }

        /// <summary>
        /// Gets The number of patches or sub-build attempts.
        /// Default=0 Range={0-65535}
        /// </summary>
        public uint Patch
        {
            get { return GetAttributeUInt(ATTRIBUTE_Patch); }
        }

        /// <summary>
        /// Gets MAC Address
        /// </summary>
        public String PortMAC
        {
            // Returned as text in whatever format the array reports; nothing here parses or
            // normalizes it.
            get { return GetAttributeString(ATTRIBUTE_PortMac); }
        }
        #endregion

    }
}
