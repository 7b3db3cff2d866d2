/*
 * Handles remote system configuration records (type REMOTESYSCONFIG), each keyed by a single
 * system serial and carrying an access level. Filters go to the inherited GetBulkInternal, and
 * each returned XmlNodeList becomes an instance; Get keeps the first match. DeleteAll removes
 * records one by one through DeleteObjectGeneric. The private Create passes the serial and access
 * level to CompObjectFactory and builds the object from the matching reply element. AccessLevel is
 * stored as a number and converted to and from RemoteSystemAccessLevel.
 */
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.StorageSystem
{
    public class RemoteSystemObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "REMOTESYSCONFIG";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "RemoteSysConfig";

        public static readonly string ATTRIBUTE_AccessLevel = "AccessLevel";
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
            // Only SystemSN identifies a record here, so Get's one-entry filter covers the whole
            // key.
            List<string> keyAttributes = new List<string>(1);

            keyAttributes.Add(ATTRIBUTE_SystemSN);

            return keyAttributes;
        }

        private RemoteSystemObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        //Static methods
        public static RemoteSystemObject Get(StorageCenter iSystemCom, uint iSystemComSN)
        {
            Dictionary<string, string> tmpObjectData = new Dictionary<string, string>(1);

            tmpObjectData.Add(ATTRIBUTE_SystemSN, System.Convert.ToString(iSystemComSN));

            // Runs synchronously and requests all attributes. Returns the first match, or null
            // when the list is empty.
            List<RemoteSystemObject> tmpObjects = GetBulk(iSystemCom, null, tmpObjectData, false);
            RemoteSystemObject tmpObject = null;

            if ((tmpObjects != null) && (tmpObjects.Count > 0))
            {
                tmpObject = tmpObjects[0];
            }

            return tmpObject;
        }
        public static List<RemoteSystemObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RemoteSystemObject> tmpObjects = new List<RemoteSystemObject>();
            // The base helper does the query. Each returned node list becomes one instance, in the
            // order returned.
            List<XmlNodeList> tmpObjectNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList tmpObjectNodeList in tmpObjectNodeLists)
            {
                tmpObjects.Add(new RemoteSystemObject(tmpObjectNodeList));
            }

            return tmpObjects;
        }
        /// <summary>
        /// The convenience overloads fill the omitted attribute list or filter with null and run
        /// synchronously unless the flag is passed.
        /// </summary>
        public static List<RemoteSystemObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<RemoteSystemObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<RemoteSystemObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<RemoteSystemObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Unfiltered fetch of every record. An empty result deletes nothing and returns true.
            List<RemoteSystemObject> tmpObjects = GetBulk(iSystemCom);

            if (tmpObjects == null)
            {
                return false;
            }
            else
            {
                // Stops at the first failed delete and sets ErrorString; records deleted before
                // that point stay deleted.
                foreach (RemoteSystemObject tmpObject in tmpObjects)
                {
                    if (tmpObject.DeleteObject(iSystemCom) == false)
                    {
                        iSystemCom.ErrorString = "Error deleting all remote system objects";
                        return false;
                    }
                }
            }

            return true;
        }
        private static RemoteSystemObject Create(StorageCenter iSystemCom, uint iSystemComSN, RemoteSystemAccessLevel iAccessLevel)
        {
            Dictionary<string, string> tmpObjectData = new Dictionary<string, string>(2);

            tmpObjectData.Add(ATTRIBUTE_SystemSN, System.Convert.ToString(iSystemComSN));
            // The access level is sent as its integer value, so a member equal to 1 goes out as
            // "1".
            tmpObjectData.Add(ATTRIBUTE_AccessLevel, System.Convert.ToString((int)iAccessLevel));

            XMLResult tmpXMLResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, OBJECT_SUBTYPE, tmpObjectData);
            RemoteSystemObject tmpObject = null;

            // If the result is null or carries a nonzero ErrorCode, no node is read and null is
            // returned.
            if ((tmpXMLResult != null) && (tmpXMLResult.ErrorCode == 0))
            {
                XmlNodeList tmpNodeList = tmpXMLResult.GetNodes();

                foreach (XmlNode tmpNode in tmpNodeList)
                {
                    // Picks the first top-level node whose name matches the XML key, ignoring
                    // case, and builds the object from its children.
                    if (string.Compare(tmpNode.Name, OBJECT_XML_KEY, true) == 0)
                    {
                        tmpObject = new RemoteSystemObject(tmpNode.ChildNodes);

                        break;
                    }
                }
            }

            return tmpObject;
        }


        //Public object methods
        public RemoteSystemAccessLevel AccessLevel
        {
            // The getter casts the stored uint to the enum without checking that it is a defined
            // member. The setter stores the enum's numeric value through the inherited
            // SetAttributeUInt.
            get { return (RemoteSystemAccessLevel)GetAttributeUInt(ATTRIBUTE_AccessLevel); }
            set { SetAttributeUInt(ATTRIBUTE_AccessLevel, (uint)value); }
        }
        public uint SystemSN
        {
            get { return GetAttributeUInt(ATTRIBUTE_SystemSN); }
        }
    }
}
