using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports {
    /// <summary>
    /// Represents the QLA23XX RemoteDevice object.
    /// This object is used to represent external/internal/imported Fibre Channel storage devices through the given QLogic 23xx FC hardware.
    /// Full name of the object type is QLA23XXREMOTEDEVICE.
    /// </summary>
    public class QLA23xxRemoteDeviceObject : GenericFCRemoteDeviceObject {

        #region internal fields and accessors

        /// <summary>
        /// Object Type for this class (QLA23XX).
        /// </summary>
        protected static readonly string OBJECT_TYPE = "QLA23XX";
        /// <summary>
        /// The type "QLA23XX" is shared with the local port and boot configuration classes, so the
        /// subtype is what picks remote ports.
        /// </summary>
        protected override string GetObjectType() {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Object Subtype for this class (RemotePort).
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "RemotePort";
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The XML Element name used when building this object from a bulk XML request. (RemotePort).
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;
        #endregion

        #region Constructor / Destructor / Dispose
        /// <summary>
        /// Constructs an object from the specified XmlNode list.
        /// </summary>
        /// <param name="iNodes">The list to build the object from.</param>
        private QLA23xxRemoteDeviceObject(XmlNodeList iNodes)
            : base(iNodes) {

        }
        #endregion

        #region Get And GetBulk
        #region Get Code
        /// <summary>
        /// Builds a QLA23xxRemoteDeviceObject from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iControllerIndex">Used to compare the ControllerIndex attribute.</param>
        /// <param name="iObjectIndex">Index within the array of items of this input type.</param>
        /// <returns>The requested QLA23xxRemoteDeviceObject object.</returns>
        public static QLA23xxRemoteDeviceObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iObjectIndex) {
            // A remote port is addressed by the controller that sees it and its index in that
            // controller's remote list, using GenericDeviceObject's attribute names.
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(GenericDeviceObject.ATTRIBUTE_ControllerIndex, System.Convert.ToString(iControllerIndex));
            // A negative index is passed through as a string such as "-1".
            filter.Add(GenericDeviceObject.ATTRIBUTE_ObjIndex, System.Convert.ToString(iObjectIndex));

            QLA23xxRemoteDeviceObject obj = null;
            // The lookup is synchronous. Get returns null when no remote port matches, and only
            // the first match is kept.
            List<QLA23xxRemoteDeviceObject> list = GetBulk(iSystemCom, null, filter, false);
            if (list != null && list.Count > 0) {
                obj = list[0];
            }
            return obj;
        }
        #endregion

        #region GetBulk Code
        /// <summary>
        /// Builds a list of QLA23xxRemoteDeviceObject objects from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iAttributes">List of attributes for inclusion to insure a much more stable XmlNodeList build.</param>
        /// <param name="iFilter">Filter for selecting which objects to return based on attribute equality.</param>
        /// <param name="iDoAsync">Forces an asynchronous call that can be used for large list retrieval.
        ///                        NOTE: If above 200 objects this call is always async.</param>
        /// <returns>List of requested QLA23xxRemoteDeviceObject objects.</returns>
        public static List<QLA23xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {

            List<QLA23xxRemoteDeviceObject> ret = new List<QLA23xxRemoteDeviceObject>();

            // The "RemotePort" subtype selects remote devices under the shared "QLA23XX" type.
            List<XmlNodeList> nodeList = GetBulkInternal(
                iSystemCom,
                iAttributes,
                iFilter,
                iDoAsync,
                OBJECT_TYPE,
                OBJECT_SUBTYPE,
                OBJECT_XML_KEY);

            // There is no null check here, so a null reply from GetBulkInternal throws instead of
            // giving an empty list.
            foreach (XmlNodeList list in nodeList) {
                ret.Add(new QLA23xxRemoteDeviceObject(list));
            }
            return ret;
        }

        /// <summary>
        /// The convenience overloads pass null for any omitted argument and default to a
        /// synchronous call.
        /// </summary>
        public static List<QLA23xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<QLA23xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<QLA23xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<QLA23xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #endregion
    }
}
