/*
 * Wraps one adapter-control record that a StorageCenter returns as XML nodes, and exposes its
 * attributes as typed properties through the base class getters and setters. Get filters on
 * controller, slot and function index and keeps the first match from GetBulk. GetBulk passes this
 * type's object type, subtype and XML key to GetBulkInternal and builds one instance per returned
 * node list. GetRMLocalPort reuses this object's three index values to look up the matching local
 * port. reset sets ResetDevice and then sends the change with ModifyObject.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    public class AdapterControlObject : GalnorenObject
    {
        /// <summary>
        /// These three values go to GetBulkInternal, and the first two are also returned by the
        /// type and subtype overrides; the subtype is null for this object.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "ACCONTROL";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "ACDevice";

        // These should match the attributes returned from a Get request for this object
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_DescriptionString = "DescriptionString";
        public static readonly string ATTRIBUTE_DeviceId = "DeviceId";
        public static readonly string ATTRIBUTE_DevicePresent = "DevicePresent";
        public static readonly string ATTRIBUTE_FunctIndex = "FunctIndex";
        public static readonly string ATTRIBUTE_InstanceId = "InstanceId";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_ResetDevice = "ResetDevice";
        public static readonly string ATTRIBUTE_RevId = "RevId";
        public static readonly string ATTRIBUTE_SlotIndex = "SlotIndex";
        public static readonly string ATTRIBUTE_SubSystemId = "SubSystemId";
        public static readonly string ATTRIBUTE_SubVendorId = "SubVendorId";
        public static readonly string ATTRIBUTE_VendorId = "VendorId";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The key is the same three index attributes that Get filters on, so one controller, slot
        /// and function triple picks out one record.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> attributes = new List<string>(3);
            attributes.Add(ATTRIBUTE_ControllerIndex);
            attributes.Add(ATTRIBUTE_SlotIndex);
            attributes.Add(ATTRIBUTE_FunctIndex);
            return attributes;
        }

        /// <summary>
        /// Private, so instances come only from GetBulk wrapping the node lists it receives.
        /// </summary>
        private AdapterControlObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Each index is sent as its decimal string; for example, controller 1, slot 2, function 0
        /// gives the filter values "1", "2" and "0". It returns null when nothing matches, and if
        /// several records match it keeps only the first.
        /// </summary>
        public static AdapterControlObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iSlotIndex, int iFunctionIndex)
        {
            Dictionary<String, string> filter = new Dictionary<String, string>(3);
            filter.Add(AdapterControlObject.ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(AdapterControlObject.ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            filter.Add(AdapterControlObject.ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));
            // A null attribute list and a synchronous call are passed here; the null check below
            // handles the case where no list comes back.
            List<AdapterControlObject> objList = GetBulk(iSystemCom, null, filter, false);
            AdapterControlObject retObj = null;
            if (objList != null && objList.Count > 0)
            {
                retObj = objList[0];
            }
            return retObj;
        }

        /// <summary>
        /// It returns a new list with one object per node list, in the order they arrive, and the
        /// list is empty when the query returns no node lists.
        /// </summary>
        public static List<AdapterControlObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<String, string> iFilter, bool iDoAsync)
        {
            List<AdapterControlObject> retList = new List<AdapterControlObject>();

            List<System.Xml.XmlNodeList> nodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (System.Xml.XmlNodeList nodes in nodeLists)
            {
                retList.Add(new AdapterControlObject(nodes));
            }
            return retList;
        }

        /// <summary>
        /// Each shorter overload passes null for the attributes or filter it does not take, and it
        /// runs synchronously unless iDoAsync is given.
        /// </summary>
        public static List<AdapterControlObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<AdapterControlObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<AdapterControlObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<AdapterControlObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// The local port uses different attribute names for the same positions: ControllerIndex
        /// goes to Controller, SlotIndex to Slot, and FunctionIndex to SlotPort. For example,
        /// adapter 0/3/1 queries Controller "0", Slot "3" and SlotPort "1". It returns null when no
        /// port matches.
        /// </summary>
        public RMLocalPortObject GetRMLocalPort(StorageCenter iSystemCom)
        {
            Dictionary<String, string> filter = new Dictionary<String, string>(3);
            filter.Add(RMLocalPortObject.ATTRIBUTE_Controller, Convert.ToString(this.ControllerIndex));
            filter.Add(RMLocalPortObject.ATTRIBUTE_Slot, Convert.ToString(this.SlotIndex));
            filter.Add(RMLocalPortObject.ATTRIBUTE_SlotPort, Convert.ToString(this.FunctionIndex));
            RMLocalPortObject retObj = null;
            List<RMLocalPortObject> objList = RMLocalPortObject.GetBulk(iSystemCom, filter);
            if (objList != null && objList.Count > 0)
            {
                retObj = objList[0];
            }
            return retObj;
        }

        public bool reset(StorageCenter iSystemComObject)
        {
            // Setting the attribute only changes this object, and ModifyObject is what carries it
            // to the system; the return value is that call's result.
            this.ResetDevice = 1;
            return this.ModifyObject(iSystemComObject);
        }

        /// Variable Property of the object
        public AdminStatus AdminStatus
        {
            // The enum value is read as a raw int and cast, and the setter writes the enum's int
            // value back.
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
            set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
        }

        // Variable Property of the object
        public uint ControllerIndex
        {
            // This is read as uint to match Get's controller parameter, while the slot and
            // function indexes are int.
            get { return GetAttributeUInt(ATTRIBUTE_ControllerIndex); }
        }

        // Variable Property of the object
        public string Description
        {
            get
            {
                string attrVal = GetAttributeString(ATTRIBUTE_DescriptionString);
                return attrVal;
            }
        }

        // Variable Property of the object
        public int DeviceID
        {
            get { return GetAttributeInt(ATTRIBUTE_DeviceId); }
        }

        // Variable Property of the object
        public bool DevicePresent
        {
            get { return GetAttributeBool(ATTRIBUTE_DevicePresent, 1, 0, false); }
        }

        // Variable Property of the object
        public int FunctionIndex
        {
            get { return GetAttributeInt(ATTRIBUTE_FunctIndex); }
        }

        // Variable Property of the object
        public int InstanceID
        {
            get { return GetAttributeInt(ATTRIBUTE_InstanceId); }
            // InstanceID and ResetDevice are the only writable properties apart from AdminStatus;
            // every other attribute is read-only here.
            set { SetAttributeInt(ATTRIBUTE_InstanceId, value); }
        }

        // Variable Property of the object
        public OperStatus OperStatus
        {
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }

        // Variable Property of the object
        public int ResetDevice
        {
            get { return GetAttributeInt(ATTRIBUTE_ResetDevice); }
            set { SetAttributeInt(ATTRIBUTE_ResetDevice, value); }
        }

        // Variable Property of the object
        public int RevID
        {
            get { return GetAttributeInt(ATTRIBUTE_RevId); }
        }

        // Variable Property of the object
        public int SlotIndex
        {
            get { return GetAttributeInt(ATTRIBUTE_SlotIndex); }
        }

        // Variable Property of the object
        public int SubsystemID
        {
            get { return GetAttributeInt(ATTRIBUTE_SubSystemId); }
        }

        // Variable Property of the object
        public int SubVendorID
        {
            get { return GetAttributeInt(ATTRIBUTE_SubVendorId); }
        }

        // Variable Property of the object
        public int VendorID
        {
            get { return GetAttributeInt(ATTRIBUTE_VendorId); }
        }

    }
}
