using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// A remote Fibre Channel port seen by a QLA24XX card. It is addressed by controller and object
    /// index.
    /// </summary>
    public class QLA24xxRemoteDeviceObject : GenericFCRemoteDeviceObject
    {
        protected static readonly string OBJECT_TYPE = "QLA24XX";
        protected static readonly string OBJECT_SUBTYPE = "RemotePort";
        /// <summary>
        /// The "RemotePort" subtype is the only thing that separates this request from the local
        /// port request under the same type.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Private so that every instance comes from the array through GetBulk.
        /// </summary>
        private QLA24xxRemoteDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Returns the QLA24xxRemoteDeviceObject identified by the parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iControllerIndex">The ControllerIndex of the QLA24xxRemoteDeviceObject to retrieve</param>
        /// <param name="iObjectIndex">The index of the QLA24xxRemoteDeviceObject to retrieve. This value is not the instance number</param>
        /// <returns>QLA24xxRemoteDeviceObject identified by the parameters</returns>
        public static QLA24xxRemoteDeviceObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iObjectIndex)
        {
            // The index is the array's object index, not an instance number. A negative value
            // becomes a string such as "-1".
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_ObjIndex, Convert.ToString(iObjectIndex));

            // Always synchronous. An asynchronous call would leave nothing to read yet.
            List<QLA24xxRemoteDeviceObject> result = QLA24xxRemoteDeviceObject.GetBulk(iSystemCom, null, filter, false);
            QLA24xxRemoteDeviceObject returnObject = null;
            // Null means no remote port matched. Only the first of several matches is kept.
            if (result != null && result.Count > 0)
            {
                returnObject = result[0];
            }
            return returnObject;        }

        /// <summary>
        /// Returns a list of QLA24xxRemoteDeviceObjects optionally filtered by the supplied parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxRemoteDeviceObjects optionally filtered by the supplied parameters</returns>
        public static List<QLA24xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<QLA24xxRemoteDeviceObject> objectList = new List<QLA24xxRemoteDeviceObject>();
            // A null filter lists every remote port, which can be many on a busy fabric.
            List<XmlNodeList> nodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList statNodes in nodeList)
            {
                objectList.Add(new QLA24xxRemoteDeviceObject(statNodes));
            }
            return objectList;
        }

        /// <summary>
        /// Returns a list of QLA24xxRemoteDeviceObjects with all of the default attributes
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxRemoteDeviceObjects with all of the default attributes</returns>
        public static List<QLA24xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return QLA24xxRemoteDeviceObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Returns a list of QLA24xxRemoteDeviceObjects optionally filtered by the supplied parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects</param>
        /// <returns>A list of QLA24xxRemoteDeviceObjects optionally filtered by the supplied parameters</returns>
        public static List<QLA24xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return QLA24xxRemoteDeviceObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxRemoteDeviceObjects optionally filtered by the supplied parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects</param>
        /// <returns>A list of QLA24xxRemoteDeviceObjects optionally filtered by the supplied parameters</returns>
        public static List<QLA24xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return QLA24xxRemoteDeviceObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxRemoteDeviceObjects with all of the default attributes
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <returns>A list of QLA24xxRemoteDeviceObjects with all of the default attributes</returns>
        public static List<QLA24xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return QLA24xxRemoteDeviceObject.GetBulk(iSystemCom, null, null, false);
        }

    }
}
