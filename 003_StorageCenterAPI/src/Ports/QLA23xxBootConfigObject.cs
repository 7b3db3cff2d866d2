using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports {
    /// <summary>
    /// Represents the QLA23XX BootConfig object.
    /// This object is used to configure the adapter to boot from a disk local to the adapter.
    /// Full name of the object type is QLA23XXBOOTCONFIG.
    /// </summary>
    public class QLA23xxBootConfigObject : FCBootConfigObject {

        #region internal fields and accessors

        /// <summary>
        /// Object Type for this class (QLA23XX).
        /// </summary>
        protected static readonly string OBJECT_TYPE = "QLA23XX";
        protected override string GetObjectType() {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Object Subtype for this class (BootConfig).
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "BootConfig";
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The XML Element name used when building this object from a bulk XML request. (BootConfig).
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "BootConfig";
        #endregion

        /// <summary>
        /// Sets the key attributes for this class. This is used when performing comparisons between two of these objects.
        /// Most objects will not have anything here as they either have a one-to-one relationship with its parent or the
        /// class doesn't support being a list of itself.
        /// </summary>
        /// <returns>List that defines what attributes make this object unique.</returns>
        protected override List<string> GetKeyAttributes() {
            // A boot configuration is identified by its controller, its slot and its function
            // within that slot. All three are needed to tell apart two functions on the same card.
            List<string> list = new List<string>(3);
            list.Add(ATTRIBUTE_ControllerIndex);
            list.Add(ATTRIBUTE_SlotIndex);
            list.Add(ATTRIBUTE_FunctIndex);
            return list;
        }

        #region Constructor / Destructor / Dispose
        /// <summary>
        /// Constructs an object from the specified XmlNode list.
        /// </summary>
        /// <param name="iNodes">The list to build the object from.</param>
        private QLA23xxBootConfigObject(XmlNodeList iNodes)
            : base(iNodes) {

        }
        #endregion

        #region Get And GetBulk
        #region Get Code
        /// <summary>
        /// Builds a QLA23xxBootConfigObject from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iControllerIndex">Used to compare the ControllerIndex attribute.</param>
        /// <param name="iSlotIndex">Zero-based index for the slot number that this object resides in. The slot number is the physical location in the chassis or enclosure.</param>
        /// <param name="iFunctionIndex">Used to compare the FunctIndex attribute.</param>
        /// <returns>The requested QLA23xxBootConfigObject object.</returns>
        public static QLA23xxBootConfigObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iSlotIndex, int iFunctionIndex) {
            // The filter keys come from GenericBootConfigObject, which must use the same attribute
            // names as the key attributes above. Otherwise Get would filter on a different
            // attribute than the one it compares on.
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(GenericBootConfigObject.ATTRIBUTE_ControllerIndex, System.Convert.ToString(iControllerIndex));
            // The slot and function are signed ints, so a negative value is sent as a string such
            // as "-1" and is not rejected here.
            filter.Add(GenericBootConfigObject.ATTRIBUTE_SlotIndex, System.Convert.ToString(iSlotIndex));
            filter.Add(GenericBootConfigObject.ATTRIBUTE_FunctIndex, System.Convert.ToString(iFunctionIndex));

            QLA23xxBootConfigObject obj = null;
            // A synchronous lookup with the default attributes. When no match is found, Get
            // returns null.
            List<QLA23xxBootConfigObject> list = GetBulk(iSystemCom, null, filter, false);
            if (list != null && list.Count > 0) {
                obj = list[0];
            }
            return obj;
        }
        #endregion

        #region GetBulk Code
        /// <summary>
        /// Builds a list of QLA23xxBootConfigObject objects from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iAttributes">List of attributes for inclusion to insure a much more stable XmlNodeList build.</param>
        /// <param name="iFilter">Filter for selecting which objects to return based on attribute equality.</param>
        /// <param name="iDoAsync">Forces an asynchronous call that can be used for large list retrieval.
        ///                        NOTE: If above 200 objects this call is always async.</param>
        /// <returns>List of requested QLA23xxBootConfigObject objects.</returns>
        public static List<QLA23xxBootConfigObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {

            List<QLA23xxBootConfigObject> ret = new List<QLA23xxBootConfigObject>();

            // The type "QLA23XX" is shared with the local and remote port classes. The
            // "BootConfig" subtype is what selects boot configurations here.
            List<XmlNodeList> nodeList = GetBulkInternal(
                iSystemCom,
                iAttributes,
                iFilter,
                iDoAsync,
                OBJECT_TYPE,
                OBJECT_SUBTYPE,
                OBJECT_XML_KEY);

            // Unlike PortGroupObject, this method does not check for a null reply. A null node
            // list from GetBulkInternal would throw here.
            foreach (XmlNodeList list in nodeList) {
                ret.Add(new QLA23xxBootConfigObject(list));
            }
            return ret;
        }

        /// <summary>
        /// The convenience overloads default to no filter, default attributes and a synchronous
        /// call.
        /// </summary>
        public static List<QLA23xxBootConfigObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<QLA23xxBootConfigObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<QLA23xxBootConfigObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<QLA23xxBootConfigObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #endregion
    }
}
