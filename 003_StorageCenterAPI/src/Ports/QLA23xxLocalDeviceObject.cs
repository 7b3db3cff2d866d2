using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports {
    /// <summary>
    /// Represents the QLA23XX LocalDevice object.
    /// This object is used to define local QLogic 23xx FC port device objects on the server controllers.
    /// Full name of the object type is QLA23XXLOCALDEVICE.
    /// </summary>
    public class QLA23xxLocalDeviceObject : GenericFCLocalDeviceObject {

        #region internal fields and accessors

        /// <summary>
        /// Object Type for this class (QLA23XX).
        /// </summary>
        protected static readonly string OBJECT_TYPE = "QLA23XX";
        /// <summary>
        /// The type "QLA23XX" is shared with the remote port and boot configuration classes, so the
        /// subtype is what picks local ports.
        /// </summary>
        protected override string GetObjectType() {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Object Subtype for this class (LocalPort).
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "LocalPort";
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The XML Element name used when building this object from a bulk XML request. (LocalPort).
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;
        #endregion

        #region Constructor / Destructor / Dispose
        /// <summary>
        /// Constructs an object from the specified XmlNode list.
        /// </summary>
        /// <param name="iNodes">The list to build the object from.</param>
        private QLA23xxLocalDeviceObject(XmlNodeList iNodes)
            : base(iNodes) {

        }
        #endregion

        #region Get And GetBulk
        #region Get Code
        /// <summary>
        /// Builds a QLA23xxLocalDeviceObject from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iControllerIndex">Used to compare the ControllerIndex attribute.</param>
        /// <param name="iObjectIndex">Index within the array of items of this input type.</param>
        /// <returns>The requested QLA23xxLocalDeviceObject object.</returns>
        public static QLA23xxLocalDeviceObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iObjectIndex) {
            // A local port is addressed by its controller and its index among that controller's
            // ports of this type.
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(GenericDeviceObject.ATTRIBUTE_ControllerIndex, System.Convert.ToString(iControllerIndex));
            // The object index is a signed int and is sent as a decimal string with no range
            // check.
            filter.Add(GenericDeviceObject.ATTRIBUTE_ObjIndex, System.Convert.ToString(iObjectIndex));

            QLA23xxLocalDeviceObject obj = null;
            // Get returns null when nothing matches. When more than one object matches, only the
            // first is kept.
            List<QLA23xxLocalDeviceObject> list = GetBulk(iSystemCom, null, filter, false);
            if (list != null && list.Count > 0) {
                obj = list[0];
            }
            return obj;
        }
        #endregion

        #region GetBulk Code
        /// <summary>
        /// Builds a list of QLA23xxLocalDeviceObject objects from the specified criteria.
        /// </summary>
        /// <param name="iSystemCom">Storage Center object used to communicate with the hardware.</param>
        /// <param name="iAttributes">List of attributes for inclusion to insure a much more stable XmlNodeList build.</param>
        /// <param name="iFilter">Filter for selecting which objects to return based on attribute equality.</param>
        /// <param name="iDoAsync">Forces an asynchronous call that can be used for large list retrieval.
        ///                        NOTE: If above 200 objects this call is always async.</param>
        /// <returns>List of requested QLA23xxLocalDeviceObject objects.</returns>
        public static List<QLA23xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {

            List<QLA23xxLocalDeviceObject> ret = new List<QLA23xxLocalDeviceObject>();

            // The "LocalPort" subtype narrows the "QLA23XX" type to local ports. Each node list in
            // the reply becomes one object.
            List<XmlNodeList> nodeList = GetBulkInternal(
                iSystemCom,
                iAttributes,
                iFilter,
                iDoAsync,
                OBJECT_TYPE,
                OBJECT_SUBTYPE,
                OBJECT_XML_KEY);

            // The reply is iterated with no null check, so a null reply would throw instead of
            // yielding an empty list.
            foreach (XmlNodeList list in nodeList) {
                ret.Add(new QLA23xxLocalDeviceObject(list));
            }
            return ret;
        }

        /// <summary>
        /// The convenience overloads fill in null for anything they omit and run synchronously
        /// unless told otherwise.
        /// </summary>
        public static List<QLA23xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<QLA23xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<QLA23xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<QLA23xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #endregion
    }
}
