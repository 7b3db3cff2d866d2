using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Statistics for a QLA24XX port. The attributes are the same as the 23XX class but are fetched
    /// under a different type, so each class returns only its own card generation.
    /// </summary>
    public class QLA24xxStatsObject : GenericStatsObject
    {
        protected static readonly string OBJECT_TYPE = "QLA24XX";
        protected static readonly string OBJECT_SUBTYPE = "Statistics";
        /// <summary>
        /// The subtype also names the XML element of each object, so changing one means changing
        /// the other.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        public static readonly string ATTRIBUTE_DsdListTNumType0 = "DsdListTNumType0";
        public static readonly string ATTRIBUTE_DsdListTNumType1 = "DsdListTNumType1";
        public static readonly string ATTRIBUTE_FCPortSpeed = "FCPortSpeed";
        public static readonly string ATTRIBUTE_MaxSGSizeType0 = "MaxSGSizeType0";
        public static readonly string ATTRIBUTE_MaxSGSizeType1 = "MaxSGSizeType1";
        /// <summary>
        /// The odd "PCIBUsSpeed" spelling is the wire attribute name, so it must not be corrected
        /// here alone.
        /// </summary>
        public static readonly string ATTRIBUTE_PCIBUsSpeed = "PCIBUsSpeed";
        public static readonly string ATTRIBUTE_PCIBusMode = "PCIBusMode";
        public static readonly string ATTRIBUTE_PCIBusWidth = "PCIBusWidth";
        public static readonly string ATTRIBUTE_firmVer1 = "firmVer1";
        public static readonly string ATTRIBUTE_firmVer2 = "firmVer2";
        public static readonly string ATTRIBUTE_firmVer3 = "firmVer3";
        public static readonly string ATTRIBUTE_frmBuffRevLevel = "frmBuffRevLevel";
        public static readonly string ATTRIBUTE_ispRevLevel = "ispRevLevel";
        public static readonly string ATTRIBUTE_riscRomRevLevel = "riscRomRevLevel";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Private so that instances come only from the array's XML through GetBulk.
        /// </summary>
        private QLA24xxStatsObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Returns the GenericStatsObject identified by the parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iControllerIndex">The ControllerIndex of the GenericStatsObject to retrieve.</param>
        /// <param name="iSlotIndex">The SlotIndex of the GenericStatsObject to retrieve.</param>
        /// <param name="iFunctionIndex">The FunctionIndex of the GenericStatsObject to retrieve.</param>
        /// <returns>GenericStatsObject identified by the parameters.</returns>
        public static QLA24xxStatsObject Get(StorageCenter iSystemCom, uint iControllerIndex, uint iSlotIndex, uint iFunctionIndex)
        {
            // The three unsigned indexes go as decimal strings to select a single port function.
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            filter.Add(ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));

            // A blocking call, because Get has to read the result before it can return.
            List<QLA24xxStatsObject> result = QLA24xxStatsObject.GetBulk(iSystemCom, null, filter, false);
            QLA24xxStatsObject returnObject = null;
            // Null when there is no match. If several match, the first is taken.
            if (result != null && result.Count > 0)
            {
                returnObject = result[0];
            }
            return returnObject;
        }

        /// <summary>
        /// Returns a list of QLA24xxStatsObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects.</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects.</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxStatsObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA24xxStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<QLA24xxStatsObject> objectList = new List<QLA24xxStatsObject>();
            // One node list per object. Null attributes and a null filter request the defaults for
            // all ports.
            List<XmlNodeList> nodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList statNodes in nodeList)
            {
                objectList.Add(new QLA24xxStatsObject(statNodes));
            }
            return objectList;
        }

        /// <summary>
        /// Returns a list of QLA24xxStatsObjects with all of the default attributes.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA24xxStatsObjects with all of the default attributes.</returns>
        public static List<QLA24xxStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return QLA24xxStatsObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Returns a list of QLA24xxStatsObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects.</param>
        /// <returns>A list of QLA24xxStatsObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA24xxStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return QLA24xxStatsObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxStatsObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects.</param>
        /// <returns>A list of QLA24xxStatsObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA24xxStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return QLA24xxStatsObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Returns a list of QLA24xxStatsObjects with all of the default attributes.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <returns>A list of QLA24xxStatsObjects with all of the default attributes.</returns>
        public static List<QLA24xxStatsObject> GetBulk(StorageCenter iSystemCom)
        {
            return QLA24xxStatsObject.GetBulk(iSystemCom, null, null, false);
        }

        public uint DsdListTNumType0
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DsdListTNumType0);
            }
        }

        public uint DsdListTNumType1
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DsdListTNumType1);
            }
        }

        public FibreChannelPortSpeed FCPortSpeed
        {
            get
            {
                // An unchecked enum cast, so values the enum does not name still come through.
                return (FibreChannelPortSpeed)GetAttributeUInt(ATTRIBUTE_FCPortSpeed);
            }
        }

        public uint FirmwareVer1
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_firmVer1);
            }
        }

        public uint FirmwareVer2
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_firmVer2);
            }
        }

        public uint FirmwareVer3
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_firmVer3);
            }
        }

        public uint FirmwareBuffRevLevel
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_frmBuffRevLevel);
            }
        }
        /// <summary>
        /// Overrides the base member so that callers holding the generic statistics type get this
        /// card's ISP revision.
        /// </summary>
        public override uint ISPRevLevel
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ispRevLevel);
            }
        }

        public uint MaxSGSizeType0
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxSGSizeType0);
            }
        }

        public uint MaxSGSizeType1
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxSGSizeType1);
            }
        }

        public BusMode PCIBusMode
        {
            get
            {
                // A plain cast with no validation. Any number the array sends becomes a BusMode
                // value.
                return (BusMode)GetAttributeUInt(ATTRIBUTE_PCIBusMode);
            }
        }

        public BusSpeed PCIBusSpeed
        {
            get
            {
                return (BusSpeed)GetAttributeUInt(ATTRIBUTE_PCIBUsSpeed);
            }
        }

        public BusWidth PCIBusWidth
        {
            get
            {
                return (BusWidth)GetAttributeUInt(ATTRIBUTE_PCIBusWidth);
            }
        }

        public uint RISCROMRevLevel
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_riscRomRevLevel);
            }
        }
    }
}
