/*
 * Represents a UPS record on a storage system as a typed object built from its XML nodes. All
 * GetBulk overloads feed one GetBulkInternal call with this class's type, subtype and XML key, and
 * wrap each returned node list in one object. Get narrows that call to a single UPS number. The
 * Create overloads convert a string to an IPAddress, then to a uint, before one CompObjectFactory
 * request; input that fails to parse sets error 999 on the StorageCenter. DeleteAll combines
 * GetBulk with per-object deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using StorageCenterAPI.XML;
using System.Net;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Platform
{
    public class PlatformUPSObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "eCos";
        protected static readonly string OBJECT_SUBTYPE = "PlatformUPS";
        /// <summary>
        /// The XML key equals the subtype, so Create selects result child nodes by the same name.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        public static readonly string ATTRIBUTE_BatteryLife = "BatteryLife";
        public static readonly string ATTRIBUTE_IpAddress = "IpAddress";
        public static readonly string ATTRIBUTE_LastUpdate = "LastUpdate";
        public static readonly string ATTRIBUTE_ModelNumber = "ModelNumber";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_NetworkIpAddress = "NetworkIpAddress";
        public static readonly string ATTRIBUTE_RawStatus = "RawStatus";
        public static readonly string ATTRIBUTE_SerialNumber = "SerialNumber";
        public static readonly string ATTRIBUTE_Status = "Status";
        public static readonly string ATTRIBUTE_UPS = "UPS";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The UPS number is the only key attribute given to the base class, and it is the same
        /// attribute Get filters on.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> attributes = new List<string>(1);

            attributes.Add(ATTRIBUTE_UPS);

            return attributes;
        }

        /// <summary>
        /// The constructor is private, so instances come only from GetBulk or Create.
        /// </summary>
        private PlatformUPSObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }
        /// <summary>
        /// Returns null when nothing matches; if several objects match, only the first is returned.
        /// </summary>
        public static PlatformUPSObject Get(StorageCenter iSystemCom, uint iUPS)
        {
            Dictionary<String, String> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_UPS, Convert.ToString(iUPS));
            List<PlatformUPSObject> objects = GetBulk(iSystemCom, null, filter, false);
            PlatformUPSObject obj = null;
            if (objects != null && objects.Count > 0)
            {
                obj = objects[0];
            }
            return obj;
        }

        public static List<PlatformUPSObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<PlatformUPSObject> foundObjects = new List<PlatformUPSObject>();

            List<XmlNodeList> xmlObjects = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Each node list becomes one object, in the order GetBulkInternal returns them.
            foreach (XmlNodeList xmlNodes in xmlObjects)
            {
                foundObjects.Add(new PlatformUPSObject(xmlNodes));
            }

            return foundObjects;
        }

        public static List<PlatformUPSObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<PlatformUPSObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<PlatformUPSObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<PlatformUPSObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// The address goes out as the decimal text of the uint. Returns null when there is no
        /// result, the error code is nonzero, or no child node list is returned. Otherwise only the
        /// first list is used.
        /// </summary>
        public static PlatformUPSObject Create(StorageCenter iSystemCom, uint iIPAddress)
        {
            Dictionary<string, string> atts = new Dictionary<string, string>(1);

            atts.Add(ATTRIBUTE_NetworkIpAddress, Convert.ToString(iIPAddress));

            XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, OBJECT_SUBTYPE, atts);

            PlatformUPSObject ups = null;

            if (result != null && result.ErrorCode == 0)
            {
                List<XmlNodeList> upsNodes = result.GetChildNodes(OBJECT_XML_KEY);

                if (upsNodes != null && upsNodes.Count > 0)
                {
                    ups = new PlatformUPSObject(upsNodes[0]);
                }
            }

            return ups;
        }

        public static PlatformUPSObject Create(StorageCenter iSystemCom, System.Net.IPAddress iIPAddress)
        {
            uint address = 0;

            // If any step here throws, nothing is sent to the array. The caller sees null, and the
            // failure is recorded on the StorageCenter as code 999.
            try
            {
                byte[] bytes = iIPAddress.GetAddressBytes();
                StringBuilder sb = new StringBuilder();

                foreach (byte b in bytes)
                {
                    sb.Insert(0, String.Format("{0:x2}", b));
                }

                sb.Insert(0, "0x");

                // An IPv6 address yields 32 hex digits, which overflow a uint, so it lands in the
                // catch block below.
                address = Convert.ToUInt32(sb.ToString(), 16);
            }
            catch
            {
                iSystemCom.ErrorCode = 999;
                iSystemCom.ErrorString = "Invalid IP address passed to PlatformUPSObject create";

                return null;
            }

            return Create(iSystemCom, address);
        }

        /// <summary>
        /// A string that IPAddress.TryParse rejects sets the same error as the IPAddress overload
        /// and sends nothing.
        /// </summary>
        public static PlatformUPSObject Create(StorageCenter iSystemCom, string iIPAddress)
        {
            System.Net.IPAddress address = null;

            if (System.Net.IPAddress.TryParse(iIPAddress, out address))
            {
                return Create(iSystemCom, address);
            }
            else
            {
                iSystemCom.ErrorCode = 999;
                iSystemCom.ErrorString = "Invalid IP address passed to PlatformUPSObject create";

                return null;
            }
        }

        /// <summary>
        /// Deletion is delegated to the base class's generic delete for this object.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool success = true;
            List<PlatformUPSObject> upses = GetBulk(iSystemCom);

            if (upses == null)
            {
                Logger.WriteError("Error getting UPS objects from system");

                return false;
            }

            foreach (PlatformUPSObject ups in upses)
            {
                // The non-short-circuit &= means every UPS still gets a delete attempt after one
                // fails. The result is true only if all deletes succeed, and it is also true when
                // no UPS exists.
                success &= ups.DeleteObject(iSystemCom);
            }

            return success;
        }

        /// <summary>
        /// This property and the other getters read attribute values held by the base object; only
        /// NetworkIPAddress and RawStatus can also be set.
        /// </summary>
        public uint BatteryLife
        {
            get { return GetAttributeUInt(ATTRIBUTE_BatteryLife); }
        }

        public string IPAddress
        {
            get { return GetAttributeString(ATTRIBUTE_IpAddress); }
        }

        public string LastUpdate
        {
            get { return GetAttributeString(ATTRIBUTE_LastUpdate); }
        }

        public string ModelNumber
        {
            get { return GetAttributeString(ATTRIBUTE_ModelNumber); }
        }

        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
        }

        /// <summary>
        /// This is the attribute Create sends, holding the uint form of the address built by the
        /// IPAddress overload.
        /// </summary>
        public uint NetworkIPAddress
        {
            get { return GetAttributeUInt(ATTRIBUTE_NetworkIpAddress); }
            set { SetAttributeUInt(ATTRIBUTE_NetworkIpAddress, value); }
        }

        public uint RawStatus
        {
            get { return GetAttributeUInt(ATTRIBUTE_RawStatus); }
            set { SetAttributeUInt(ATTRIBUTE_RawStatus, value); }
        }

        public string SerialNumber
        {
            get { return GetAttributeString(ATTRIBUTE_SerialNumber); }
        }

        public string Status
        {
            get { return GetAttributeString(ATTRIBUTE_Status); }
        }

        /// <summary>
        /// This is the number Get filters on.
        /// </summary>
        public uint UPS
        {
            get { return GetAttributeUInt(ATTRIBUTE_UPS); }
        }
    }
}
