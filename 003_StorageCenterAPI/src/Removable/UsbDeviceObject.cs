/*
 * Exposes the USB device object type as a typed C# object. Its properties read named attributes
 * through accessors on the GalnorenObject base, and a group of geometry and status fields can also
 * be written. Instances come from the static fetch methods. The GetBulk overloads lead into the
 * four-argument GetBulk, which passes the type constants to GetBulkInternal. GetBulkRegEx does the
 * same through GetBulkInternalRegEx with a list of XMLFilter entries. Each returned XmlNodeList
 * becomes one object. Get looks up a single device by its UsbDevice index, which is also the one
 * key attribute this type declares.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;
namespace StorageCenterAPI.Removable
{
	public class UsbDeviceObject : GalnorenObject {        
        /// <summary>
        /// The type, subtype and XML key are passed together to both internal fetch methods. The
        /// subtype is null for this object type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "USBDEVICES";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "USBDevices";
        #region attributes
        /// <summary>
        /// The trailing type comment on each name records the stored type, and the properties below
        /// pick the matching accessor. admin_status and oper_status are read as signed int, while
        /// the other enum and numeric attributes go through unsigned accessors.
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";   // type=Date
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";  // type=Date
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";   // type=admin_status
        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";    // type=ulong
        public static readonly string ATTRIBUTE_BlockPhys = "BlockPhys";     // type=uint
		public static readonly string ATTRIBUTE_BlockSize = "BlockSize";     // type=uint
		public static readonly string ATTRIBUTE_CountValue = "CountValue";    // type=uint
		public static readonly string ATTRIBUTE_Cylinders = "Cylinders";      // type=uint
		public static readonly string ATTRIBUTE_Disk = "Disk";           // type=uint
		public static readonly string ATTRIBUTE_Heads = "Heads";          // type=uint
		public static readonly string ATTRIBUTE_InternalState = "InternalState"; // type=internal_state
		public static readonly string ATTRIBUTE_IORPRetrys = "IORPRetrys";    // type=uint
		public static readonly string ATTRIBUTE_MaxXferSize = "MaxXferSize";   // type=uint
        public static readonly string ATTRIBUTE_ModelName = "ModelName";      // type=string
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";     // type=oper_status
		public static readonly string ATTRIBUTE_OutCurr = "OutCurr";        // type=uint
		public static readonly string ATTRIBUTE_OutMax = "OutMax";         // type=uint
		public static readonly string ATTRIBUTE_OutThresh = "OutThresh";      // type=uint
		public static readonly string ATTRIBUTE_Partitions = "Partitions";     // type=uint
		public static readonly string ATTRIBUTE_Port = "Port";           // type=uint
        public static readonly string ATTRIBUTE_ProductId = "ProductId";      // type=string
        public static readonly string ATTRIBUTE_ReadIOPS = "ReadIOPS";       // type=uint
		public static readonly string ATTRIBUTE_ReadKBPS = "ReadKBPS";       // type=ulong
        public static readonly string ATTRIBUTE_ReasonForDown = "ReasonForDown";  // type=string
		public static readonly string ATTRIBUTE_Sectors = "Sectors";        // type=uint
        public static readonly string ATTRIBUTE_SerNumber = "SerNumber";      // type=string
        public static readonly string ATTRIBUTE_StatsRead = "StatsRead";      // type=ulong
        public static readonly string ATTRIBUTE_StatsReadBlks = "StatsReadBlks"; // type=ulong
        public static readonly string ATTRIBUTE_StatsWrite = "StatsWrite";     // type=ulong
        public static readonly string ATTRIBUTE_StatsWriteBlks = "StatsWriteBlks"; // type=ulong
        public static readonly string ATTRIBUTE_TimeoutValue = "TimeoutValue";  // type=uint
        public static readonly string ATTRIBUTE_UniqueHdwId = "UniqueHdwId";   // type=string
        public static readonly string ATTRIBUTE_UsbDevice = "UsbDevice";     // type=uint
        public static readonly string ATTRIBUTE_VendorId = "VendorId";       // type=string
        public static readonly string ATTRIBUTE_VendorSpec = "VendorSpec";    // type=string
		public static readonly string ATTRIBUTE_WriteIOPS = "WriteIOPS";      // type=uint
		public static readonly string ATTRIBUTE_WriteKBPS = "WriteKBPS";      // type=ulong
        #endregion
        #region methods
        public static readonly string METHOD_prepare = "prepare";
		#endregion
        #region interface
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        /// <summary>
        /// Declares UsbDevice as the only key attribute. It is the same attribute that Get filters
        /// on and that UsbDeviceIndex reads.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> key_attributes = new List<string>(1);
            key_attributes.Add(ATTRIBUTE_UsbDevice);
            return key_attributes;
        }
		#endregion
        #region constructor
        /// <summary>
        /// The constructor is private, so within this class instances are built only in GetBulk and
        /// GetBulkRegEx, one per XmlNodeList.
        /// </summary>
        private UsbDeviceObject(XmlNodeList iNodes) : base(iNodes) {}
        #endregion
        #region static methods
        /// <summary>
        /// Filter values are strings, so the index is converted with Convert.ToString; device 3,
        /// for example, becomes the filter entry UsbDevice = "3". The fetch is synchronous with a
        /// null attribute list. It returns the first match, or null when no device has that index.
        /// </summary>
        public static UsbDeviceObject Get(StorageCenter iSystemCom, uint iUsbDevice)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_UsbDevice, Convert.ToString(iUsbDevice));
            List<UsbDeviceObject> items = GetBulk(iSystemCom, null, filter, false);
            UsbDeviceObject item = null;
            if ((null != items) && (items.Count > 0))
            {
                item = items[0];
            }
            return item;
        }
        /// <summary>
        /// Every other GetBulk overload calls this one, and iAttributes and iFilter may be null.
        /// Each XmlNodeList from GetBulkInternal becomes one object in the same order. A null
        /// result is logged at verbose level and produces an empty list instead of null.
        /// </summary>
        public static List<UsbDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<UsbDeviceObject> ret_list = new List<UsbDeviceObject>();
            List<XmlNodeList> obj_nodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                          OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (null == obj_nodes) Logger.WriteVerbose("XmlNodeList returned list value (null)");
            else foreach (XmlNodeList nodes in obj_nodes) ret_list.Add(new UsbDeviceObject(nodes));
            return ret_list;
        }
        /// <summary>
        /// These convenience overloads fill the arguments they omit with null. Apart from this one,
        /// they run synchronously.
        /// </summary>
        public static List<UsbDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<UsbDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<UsbDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<UsbDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        /// <summary>
        /// Pattern-based fetch. It sends the XMLFilter list to GetBulkInternalRegEx with a null
        /// attribute list and synchronous mode, then wraps each returned XmlNodeList in a new
        /// object.
        /// </summary>
        public static List<UsbDeviceObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<UsbDeviceObject> ret_list = new List<UsbDeviceObject>();
            List<XmlNodeList> obj_nodes = GetBulkInternalRegEx(iSystemCom, null, iFilter, false,
                                                               OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodes in obj_nodes) ret_list.Add(new UsbDeviceObject(nodes));
            return ret_list;
        }
		#endregion	
        #region member properties
        #region read_write
        /// <summary>
        /// AdminStatus is stored as a signed integer. The getter casts the value from
        /// GetAttributeInt, and the setter writes (int)value through SetAttributeInt, unlike the
        /// uint-based enums in this class.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
            set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
        }
        /// <summary>
        /// For these read-write geometry and layout attributes, each setter writes through
        /// SetAttributeUInt under the same attribute name its getter reads, so a value set here is
        /// what the getter returns afterwards.
        /// </summary>
        public uint BlockPhys
        {
            get { return GetAttributeUInt(ATTRIBUTE_BlockPhys); }
            set { SetAttributeUInt(ATTRIBUTE_BlockPhys, value); }
        }
        public uint BlockSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_BlockSize); }
            set { SetAttributeUInt(ATTRIBUTE_BlockSize, value); }
        }
        public uint Cylinders
        {
            get { return GetAttributeUInt(ATTRIBUTE_Cylinders); }
            set { SetAttributeUInt(ATTRIBUTE_Cylinders, value); }
        }
        public uint Disk
        {
            get { return GetAttributeUInt(ATTRIBUTE_Disk); }
            set { SetAttributeUInt(ATTRIBUTE_Disk, value); }
        }
        public uint Heads
        {
            get { return GetAttributeUInt(ATTRIBUTE_Heads); }
            set { SetAttributeUInt(ATTRIBUTE_Heads, value); }
        }
        public uint MaxXferSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxXferSize); }
            set { SetAttributeUInt(ATTRIBUTE_MaxXferSize, value); }
        }
        public uint Partitions
        {
            get { return GetAttributeUInt(ATTRIBUTE_Partitions); }
            set { SetAttributeUInt(ATTRIBUTE_Partitions, value); }
        }
        public uint Port
        {
            get { return GetAttributeUInt(ATTRIBUTE_Port); }
            set { SetAttributeUInt(ATTRIBUTE_Port, value); }
        }
		/// <summary>
		/// ReasonForDown is the only writable string attribute here, and it goes through
		/// SetAttributeString.
		/// </summary>
		public string ReasonForDown
		{
			get { return GetAttributeString(ATTRIBUTE_ReasonForDown); }
            set { SetAttributeString(ATTRIBUTE_ReasonForDown, value); }
        }
        public uint Sectors
        {
            get { return GetAttributeUInt(ATTRIBUTE_Sectors); }
            set { SetAttributeUInt(ATTRIBUTE_Sectors, value); }
        }
        #endregion
        #region read-only        
        /// <summary>
        /// Date-typed attributes such as ActivateEnd and ActivateStart come back as raw strings,
        /// with no date parsing.
        /// </summary>
        public string ActivateEnd
        {
            get { return GetAttributeString(ATTRIBUTE_ActivateEnd); }
        }
        public string ActivateStart
        {
            get { return GetAttributeString(ATTRIBUTE_ActivateStart); }
        }
        public ulong BlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_BlockCount); }
        }
        public uint CountValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }
        /// <summary>
        /// The stored internal_state value is read as a uint and cast to UsbInternalState. A number
        /// with no matching member becomes an unnamed enum value.
        /// </summary>
        public UsbInternalState InternalState
        {
            get { return (UsbInternalState)GetAttributeUInt(ATTRIBUTE_InternalState); }
        }
        public uint IORPRetrys
        {
            get { return GetAttributeUInt(ATTRIBUTE_IORPRetrys); }
        }
        public string ModelName
        {
            get { return GetAttributeString(ATTRIBUTE_ModelName); }
        }
        /// <summary>
        /// Like AdminStatus, OperStatus is read with GetAttributeInt and cast, but it has no
        /// setter.
        /// </summary>
        public OperStatus OperStatus
        {
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }
        public uint OutCurr
        {
            get { return GetAttributeUInt(ATTRIBUTE_OutCurr); }
        }
        public uint OutMax
        {
            get { return GetAttributeUInt(ATTRIBUTE_OutMax); }
        }
        public uint OutThresh
        {
            get { return GetAttributeUInt(ATTRIBUTE_OutThresh); }
        }
        public string ProductId
        {
            get { return GetAttributeString(ATTRIBUTE_ProductId); }
        }
        /// <summary>
        /// The rate attributes differ in width: the IOPS counts are uint, while the KBPS rates and
        /// the cumulative Stats counters are ulong.
        /// </summary>
        public uint ReadIOPS
        {
            get { return GetAttributeUInt(ATTRIBUTE_ReadIOPS); }
        }
        public ulong ReadKBPS
        {
            get { return GetAttributeULong(ATTRIBUTE_ReadKBPS); }
        }
        public string SerNumber
        {
            get { return GetAttributeString(ATTRIBUTE_SerNumber); }
        }
        public ulong StatsRead
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsRead); }
        }
        public ulong StatsReadBlks
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsReadBlks); }
        }
        public ulong StatsWrite
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWrite); }
        }
        public ulong StatsWriteBlks
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWriteBlks); }
        }
        public uint TimeoutValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_TimeoutValue); }
        }
        public string UniqueHdwId
        {
            get { return GetAttributeString(ATTRIBUTE_UniqueHdwId); }
        }
        /// <summary>
        /// Exposes the UsbDevice key attribute under the name UsbDeviceIndex. Its value is the
        /// index that Get takes as its filter.
        /// </summary>
        public uint UsbDeviceIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_UsbDevice); }
        }
        public string VendorId
        {
            get { return GetAttributeString(ATTRIBUTE_VendorId); }
        }
        public string VendorSpec
        {
            get { return GetAttributeString(ATTRIBUTE_VendorSpec); }
        }
        public uint WriteIOPS
        {
            get { return GetAttributeUInt(ATTRIBUTE_WriteIOPS); }
        }
        public ulong WriteKBPS
        {
            get { return GetAttributeULong(ATTRIBUTE_WriteKBPS); }
        }
        #endregion
        #endregion
	}
}
