using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// A local Fibre Channel port on a QLA24XX card. It is looked up by controller and object
    /// index, not by slot and function.
    /// </summary>
    public class QLA24xxLocalDeviceObject : GenericFCLocalDeviceObject
    {
        protected static readonly string OBJECT_TYPE = "QLA24XX";
        protected static readonly string OBJECT_SUBTYPE = "LocalPort";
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
        /// Private. Instances come from GetBulk, each one built from one object's XML nodes.
        /// </summary>
        private QLA24xxLocalDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Returns the QLA24xxLocalDeviceObject identified by the parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iControllerIndex">The ControllerIndex of the QLA24xxLocalDeviceObject to retrieve</param>
        /// <param name="iObjectIndex">The index of the QLA24xxLocalDeviceObject to retrieve. This value is not the instance number</param>
        /// <returns>QLA24xxLocalDeviceObject identified by the parameters</returns>
        public static QLA24xxLocalDeviceObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iObjectIndex)
        {
            // An object index is not an instance number, so callers must pass the array's own
            // index for the port.
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_ObjIndex, Convert.ToString(iObjectIndex));

            // Synchronous so that Get can pick the match out before it returns.
            List<QLA24xxLocalDeviceObject> result = QLA24xxLocalDeviceObject.GetBulk(iSystemCom, null, filter, false);
            QLA24xxLocalDeviceObject returnObject = null;
            // Returns null when no port matches. Only the first of several matches is returned.
            if (result != null && result.Count > 0)
            {
                returnObject = result[0];
            }
            return returnObject;        }

        /// <summary>
        /// Returns a list of QLA24xxLocalDeviceObjects optionally filtered by the supplied parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxLocalDeviceObjects optionally filtered by the supplied parameters</returns>
        public static List<QLA24xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<QLA24xxLocalDeviceObject> objectList = new List<QLA24xxLocalDeviceObject>();
            // Null attributes and a null filter both fall back to the array's defaults, which
            // returns all local ports.
            List<XmlNodeList> nodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList statNodes in nodeList)
            {
                objectList.Add(new QLA24xxLocalDeviceObject(statNodes));
            }
            return objectList;
        }

        /// <summary>
        /// Returns a list of QLA24xxLocalDeviceObjects with all of the default attributes
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxLocalDeviceObjects with all of the default attributes</returns>
        public static List<QLA24xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return QLA24xxLocalDeviceObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Returns a list of QLA24xxLocalDeviceObjects optionally filtered by the supplied parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects</param>
        /// <returns>A list of QLA24xxLocalDeviceObjects optionally filtered by the supplied parameters</returns>
        public static List<QLA24xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return QLA24xxLocalDeviceObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxLocalDeviceObjects optionally filtered by the supplied parameters
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects</param>
        /// <returns>A list of QLA24xxLocalDeviceObjects optionally filtered by the supplied parameters</returns>
        public static List<QLA24xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return QLA24xxLocalDeviceObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxLocalDeviceObjects with all of the default attributes
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made</param>
        /// <returns>A list of QLA24xxLocalDeviceObjects with all of the default attributes</returns>
        public static List<QLA24xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return QLA24xxLocalDeviceObject.GetBulk(iSystemCom, null, null, false);
        }

    }
}
