using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    public class QLA24xxBootConfigObject : FCBootConfigObject
    {
        /// <summary>
        /// It shares the "QLA24XX" type with the local, remote and statistics classes. Only the
        /// subtype tells these requests apart.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "QLA24XX";
        protected static readonly string OBJECT_SUBTYPE = "BootConfig";
        /// <summary>
        /// Written as a literal here, while the sibling classes reuse OBJECT_SUBTYPE. It has to
        /// stay equal to the subtype element name.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "BootConfig";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The controller, slot and function indexes together identify one boot configuration.
        /// These are the same three attributes Get filters on.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // A new list is built on every call, so callers may change it without affecting other
            // objects.
            List<string> keys = new List<string>(3);
            keys.Add(ATTRIBUTE_ControllerIndex);
            keys.Add(ATTRIBUTE_SlotIndex);
            keys.Add(ATTRIBUTE_FunctIndex);
            return keys;
        }

        /// <summary>
        /// Private so that GetBulk is the only way to build one from the array's XML.
        /// </summary>
        private QLA24xxBootConfigObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Returns the QLA24xxBootConfigObject identified by the parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iControllerIndex">The ControllerIndex of the QLA24xxBootConfigObject to retrieve.</param>
        /// <param name="iSlotIndex">The SlotIndex of the QLA24xxBootConfigObject to retrieve.</param>
        /// <param name="iFunctionIndex">The FunctionIndex of the QLA24xxBootConfigObject to retrieve.</param>
        /// <returns>QLA24xxBootConfigObject identified by the parameters.</returns>
        public static QLA24xxBootConfigObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iSlotIndex, int iFunctionIndex)
        {
            // Slot and function are signed here, unlike the statistics Get. A negative value is
            // passed through as "-1" and will match nothing the array returns.
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            filter.Add(ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));

            // Runs synchronously so that the result exists before the first element is read.
            List<QLA24xxBootConfigObject> result = QLA24xxBootConfigObject.GetBulk(iSystemCom, null, filter, false);
            QLA24xxBootConfigObject returnObject = null;
            // Gives null when there is no match. If several match, the first one wins.
            if (result != null && result.Count > 0)
            {
                returnObject = result[0];
            }
            return returnObject;
        }

        /// <summary>
        /// Returns a list of QLA24xxBootConfigObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects.</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects.</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxBootConfigObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA24xxBootConfigObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<QLA24xxBootConfigObject> objectList = new List<QLA24xxBootConfigObject>();
            // Null attributes ask for the defaults, and a null filter returns every boot
            // configuration.
            List<XmlNodeList> nodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList statNodes in nodeList)
            {
                objectList.Add(new QLA24xxBootConfigObject(statNodes));
            }
            return objectList;
        }

        /// <summary>
        /// Returns a list of QLA24xxBootConfigObjects with all of the default attributes.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxBootConfigObjects with all of the default attributes.</returns>
        public static List<QLA24xxBootConfigObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return QLA24xxBootConfigObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Returns a list of QLA24xxBootConfigObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects.</param>
        /// <returns>A list of QLA24xxBootConfigObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA24xxBootConfigObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return QLA24xxBootConfigObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxBootConfigObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects.</param>
        /// <returns>A list of QLA24xxBootConfigObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA24xxBootConfigObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return QLA24xxBootConfigObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxBootConfigObjects with all of the default attributes.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <returns>A list of QLA24xxBootConfigObjects with all of the default attributes.</returns>
        public static List<QLA24xxBootConfigObject> GetBulk(StorageCenter iSystemCom)
        {
            return QLA24xxBootConfigObject.GetBulk(iSystemCom, null, null, false);
        }
    }
}
