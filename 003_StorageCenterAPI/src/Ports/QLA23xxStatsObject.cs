using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Statistics for a QLA23XX port, read from the XML node list returned by the array. Each
    /// property reads one attribute by name, so a property only has a value if that attribute was
    /// requested or is a default.
    /// </summary>
    public class QLA23xxStatsObject : GenericStatsObject
    {
        protected static readonly string OBJECT_TYPE = "QLA23XX";
        protected static readonly string OBJECT_SUBTYPE = "Statistics";
        /// <summary>
        /// The XML element holding each object has the same name as the subtype, so the two must
        /// change together.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        public static readonly string ATTRIBUTE_DsdListTNumType0 = "DsdListTNumType0";
        public static readonly string ATTRIBUTE_DsdListTNumType1 = "DsdListTNumType1";
        public static readonly string ATTRIBUTE_FCPortSpeed = "FCPortSpeed";
        public static readonly string ATTRIBUTE_MaxSGSizeType0 = "MaxSGSizeType0";
        public static readonly string ATTRIBUTE_MaxSGSizeType1 = "MaxSGSizeType1";
        /// <summary>
        /// The value keeps the capital U in "PCIBUsSpeed" because it is the attribute name sent to
        /// and read from the array. The PCIBusSpeed property relies on this exact spelling.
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
        /// Private so that instances come only from GetBulk. Each one wraps the XmlNodeList of a
        /// single object.
        /// </summary>
        private QLA23xxStatsObject(XmlNodeList iNodes)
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
        public static QLA23xxStatsObject Get(StorageCenter iSystemCom, uint iControllerIndex, uint iSlotIndex, uint iFunctionIndex)
        {
            // The three indexes together pick out one port function. They go as decimal strings
            // because the filter holds string values only.
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            filter.Add(ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));

            // Synchronous on purpose, because Get has to inspect the result before it returns.
            List<QLA23xxStatsObject> result = QLA23xxStatsObject.GetBulk(iSystemCom, null, filter, false);
            QLA23xxStatsObject returnObject = null;
            // When nothing matches, Get returns null instead of throwing. If the filter matches
            // more than one object, only the first is kept.
            if (result != null && result.Count > 0)
            {
                returnObject = result[0];
            }
            return returnObject;
        }

        /// <summary>
        /// Returns a list of QLA23xxStatsObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects.</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects.</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA23xxStatsObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA23xxStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<QLA23xxStatsObject> objectList = new List<QLA23xxStatsObject>();
            // Returns one XmlNodeList for each matching object. A null iAttributes or iFilter
            // means default attributes and no filtering.
            List<XmlNodeList> nodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList statNodes in nodeList)
            {
                objectList.Add(new QLA23xxStatsObject(statNodes));
            }
            return objectList;
        }

        /// <summary>
        /// Returns a list of QLA23xxStatsObjects with all of the default attributes.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iDoAsync">If true this asynchronous GetBulk API will return immediately. Useful if the consumer is performing a time consuming API or if multiple APIs must be base lined against each other.</param>
        /// <returns>A list of QLA23xxStatsObjects with all of the default attributes.</returns>
        public static List<QLA23xxStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return QLA23xxStatsObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Returns a list of QLA23xxStatsObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iFilter">A Dictionary of attributes and values to filter the returned objects.</param>
        /// <returns>A list of QLA23xxStatsObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA23xxStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return QLA23xxStatsObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Returns a list of QLA23xxStatsObjects optionally filtered by the supplied parameters.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <param name="iAttributes">An array of attributes to include in the returned objects.</param>
        /// <returns>A list of QLA23xxStatsObjects optionally filtered by the supplied parameters.</returns>
        public static List<QLA23xxStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return QLA23xxStatsObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Returns a list of QLA23xxStatsObjects with all of the default attributes.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter on which the API call is made.</param>
        /// <returns>A list of QLA23xxStatsObjects with all of the default attributes.</returns>
        public static List<QLA23xxStatsObject> GetBulk(StorageCenter iSystemCom)
        {
            return QLA23xxStatsObject.GetBulk(iSystemCom, null, null, false);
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
                // The raw number is cast to the enum without a range check, so a value the enum
                // lacks comes through as an unnamed member.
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
        /// Overrides the base member so code holding a GenericStatsObject still reads this card's
        /// ISP revision.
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

        /// <summary>
        /// The bus mode, speed and width are plain casts, so an unknown value from the array is not
        /// rejected.
        /// </summary>
        public BusMode PCIBusMode
        {
            get
            {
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
