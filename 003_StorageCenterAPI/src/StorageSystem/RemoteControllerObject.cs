/*
 * Manages remote controller configuration records (type REMOTECONTROLLERCONFIG) on a
 * StorageCenter, each identified by a system serial and a hardware serial. Lookups build a string
 * filter, hand it to the inherited GetBulkInternal and wrap each returned XmlNodeList in an
 * instance; Get narrows the result to one record. DeleteAll fetches every record and deletes them
 * one at a time through the inherited DeleteObjectGeneric. The private Create sends the serials,
 * address and port to CompObjectFactory and builds an instance from the element the factory
 * returns.
 */
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.StorageSystem
{
    public class RemoteControllerObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "REMOTECONTROLLERCONFIG";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "RemoteControllerConfig";

        public static readonly string ATTRIBUTE_HardwareSN = "HardwareSN";
        public static readonly string ATTRIBUTE_IPAddress = "IPAddress";
        public static readonly string ATTRIBUTE_IPPort = "IPPort";
        public static readonly string ATTRIBUTE_SystemSN = "SystemSN";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        protected override List<string> GetKeyAttributes()
        {
            // Key order is system serial, then hardware serial. This is the same pair Get filters
            // on.
            List<string> keyAttributes = new List<string>(2);

            keyAttributes.Add(ATTRIBUTE_SystemSN);
            keyAttributes.Add(ATTRIBUTE_HardwareSN);

            return keyAttributes;
        }

        private RemoteControllerObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        //Static methods
        public static RemoteControllerObject Get(StorageCenter iSystemCom, uint iSystemComSN, uint iControllerSN)
        {
            // Both serials are written as decimal strings. If more than one record matches, the
            // first wins; if none match, the result is null.
            Dictionary<string, string> tmpObjectData = new Dictionary<string, string>(2);

            tmpObjectData.Add(ATTRIBUTE_SystemSN, System.Convert.ToString(iSystemComSN));
            tmpObjectData.Add(ATTRIBUTE_HardwareSN, System.Convert.ToString(iControllerSN));

            List<RemoteControllerObject> tmpObjects = GetBulk(iSystemCom, null, tmpObjectData, false);
            RemoteControllerObject tmpObject = null;

            if ((tmpObjects != null) && (tmpObjects.Count > 0))
            {
                tmpObject = tmpObjects[0];
            }


            return tmpObject;
        }
        public static List<RemoteControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RemoteControllerObject> tmpObjects = new List<RemoteControllerObject>();
            // The base helper runs the query and splits the reply. Each node list becomes one
            // instance, in the order returned.
            List<XmlNodeList> tmpObjectNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList tmpObjectNodeList in tmpObjectNodeLists)
            {
                tmpObjects.Add(new RemoteControllerObject(tmpObjectNodeList));
            }

            return tmpObjects;
        }
        public static List<RemoteControllerObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<RemoteControllerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<RemoteControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<RemoteControllerObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Runs an unfiltered synchronous query, so every remote controller record returned is
            // targeted for deletion.
            List<RemoteControllerObject> tmpObjects = GetBulk(iSystemCom);

            if (tmpObjects == null)
            {
                return false;
            }
            else
            {
                // Deletes in list order and stops at the first failure, setting ErrorString and
                // returning false. Records deleted before that point stay deleted. An empty list
                // deletes nothing and returns true.
                foreach (RemoteControllerObject tmpObject in tmpObjects)
                {
                    if (tmpObject.DeleteObject(iSystemCom) == false)
                    {
                        iSystemCom.ErrorString = "Error deleting all remote controller objects";
                        return false;
                    }
                }
            }

            return true;
        }
        private static RemoteControllerObject Create(StorageCenter iSystemCom, uint iSystemComSN, uint iControllerSN, string iIPAddress, uint iIPPort)
        {
            Dictionary<string, string> tmpObjectData = new Dictionary<string, string>(4);

            tmpObjectData.Add(ATTRIBUTE_SystemSN, System.Convert.ToString(iSystemComSN));
            tmpObjectData.Add(ATTRIBUTE_HardwareSN, System.Convert.ToString(iControllerSN));
            tmpObjectData.Add(ATTRIBUTE_IPAddress, iIPAddress);
            tmpObjectData.Add(ATTRIBUTE_IPPort, System.Convert.ToString(iIPPort));

            // If the result is null or has any nonzero ErrorCode, Create returns null without
            // reading any nodes.
            XMLResult tmpXMLResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, OBJECT_SUBTYPE, tmpObjectData);
            RemoteControllerObject tmpObject = null;

            if ((tmpXMLResult != null) && (tmpXMLResult.ErrorCode == 0))
            {
                XmlNodeList tmpNodeList = tmpXMLResult.GetNodes();

                // Scans the top-level reply nodes for the first whose name matches the XML key,
                // ignoring case. The object is built from that element's children, not from the
                // element itself. If no node matches, null is returned.
                foreach (XmlNode tmpNode in tmpNodeList)
                {
                    if (string.Compare(tmpNode.Name, OBJECT_XML_KEY, true) == 0)
                    {
                        tmpObject = new RemoteControllerObject(tmpNode.ChildNodes);

                        break;
                    }
                }
            }


            return tmpObject;
        }


        //Public object methods
        public uint ControllerSN
        {
            get { return GetAttributeUInt(ATTRIBUTE_HardwareSN); }
        }
        public string IPAddress
        {
            get { return GetAttributeString(ATTRIBUTE_IPAddress); }
            // The setters pass the new value to the inherited SetAttributeString and
            // SetAttributeUInt; whether the change reaches the system is decided there.
            set { SetAttributeString(ATTRIBUTE_IPAddress, value); }
        }
        public uint IPPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_IPPort); }
            set { SetAttributeUInt(ATTRIBUTE_IPPort, value); }
        }
        public uint SystemSN
        {
            get { return GetAttributeUInt(ATTRIBUTE_SystemSN); }
        }
    }
}
