/*
 * Wraps SCSI target logical-unit records (type SCSIT, subtype SCSIT_VOL) that the GalnorenObject
 * base fetches from a StorageCenter as XML. Every Get and GetBulk overload funnels into one
 * GetBulk that hands this class's type, subtype and XML key to GetBulkInternal and wraps each
 * returned XmlNodeList in a new instance. GetBulkRegEx does the same through GetBulkInternalRegEx.
 * The properties then read single attributes by their ATTRIBUTE_ name constants. SetVPD is the
 * only operation here, and it goes through the base RunMethod helper with string arguments.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.SCSI
{
    public class SCSIVolumeObject : GalnorenObject
    {
        /// <summary>
        /// Returned by GetObjectType and passed to both bulk fetch helpers, so changing it changes
        /// which records every query in this class asks for.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SCSIT";
        /// <summary>
        /// Returned by GetObjectSubtype and passed alongside OBJECT_TYPE on every fetch, which
        /// narrows the SCSIT records to the volume kind.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "SCSIT_VOL";
        /// <summary>
        /// Passed as the last argument of GetBulkInternal and GetBulkInternalRegEx together with
        /// the type and subtype, so fetching and parsing stay tied to this one key.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "LogicalUnits";

        public static readonly string METHOD_modepage = "modepage";
        /// <summary>
        /// The trailing comment on each constant gives the attribute's value type and decides which
        /// base getter a property uses: GetAttributeUInt for uint32, GetAttributeString for string
        /// and GetAttributeBool for boolean. The constants are public so callers can also use them
        /// in attribute arrays or filter dictionaries, including the ones with no property below.
        /// </summary>
        public static readonly string ATTRIBUTE_AvgIOLatency = "AvgIOLatency";                /* uint32 */
        public static readonly string ATTRIBUTE_AvgLatency = "AvgLatency";                   /* uint32 */
        public static readonly string ATTRIBUTE_AvgReadLatency = "AvgReadLatency";               /* uint32 */
        public static readonly string ATTRIBUTE_AvgWriteLatency = "AvgWriteLatency";             /* uint32 */
        public static readonly string ATTRIBUTE_AvgXferRdyLatency = "AvgXferRdyLatency";           /* uint32 */
        public static readonly string ATTRIBUTE_BoundDevice = "BoundDevice";                 /* uint32 */
        public static readonly string ATTRIBUTE_Cylinders = "Cylinders";                    /* uint32 */
        public static readonly string ATTRIBUTE_DeviceID = "DeviceID";                     /* string */
        public static readonly string ATTRIBUTE_Heads = "Heads";                        /* uint32 */
        public static readonly string ATTRIBUTE_Instance = "Instance";                     /* uint32 */
        public static readonly string ATTRIBUTE_LLDeviceID = "LLDeviceID";                   /* uint32 */
        public static readonly string ATTRIBUTE_LLSubsystem = "LLSubsystem";                 /* string */
        public static readonly string ATTRIBUTE_LLSubsystemID = "LLSubsystemID";               /* uint32 */
        public static readonly string ATTRIBUTE_LU = "LU";                           /* uint32 */
        public static readonly string ATTRIBUTE_MaintDevID = "MaintDevID";                  /* string */
        public static readonly string ATTRIBUTE_MaintID = "MaintID";                      /* uint32 */
        public static readonly string ATTRIBUTE_MaxIOLatency = "MaxIOLatency";                /* uint32 */
        public static readonly string ATTRIBUTE_MaxLatency = "MaxLatency";                   /* uint32 */
        public static readonly string ATTRIBUTE_MaxReadLatency = "MaxReadLatency";               /* uint32 */
        public static readonly string ATTRIBUTE_MaxWriteLatency = "MaxWriteLatency";             /* uint32 */
        public static readonly string ATTRIBUTE_MaxXferRdyLatency = "MaxXferRdyLatency";           /* uint32 */
        public static readonly string ATTRIBUTE_MibDevice = "MibDevice";                   /* uint32 */
        public static readonly string ATTRIBUTE_MinIOLatency = "MinIOLatency";                /* uint32 */
        public static readonly string ATTRIBUTE_MinLatency = "MinLatency";                   /* uint32 */
        public static readonly string ATTRIBUTE_MinReadLatency = "MinReadLatency";               /* uint32 */
        public static readonly string ATTRIBUTE_MinWriteLatency = "MinWriteLatency";             /* uint32 */
        public static readonly string ATTRIBUTE_MinXferRdyLatency = "MinXferRdyLatency";           /* uint32 */
        public static readonly string ATTRIBUTE_ModePage = "ModePage";                     /* uint32 */
        public static readonly string ATTRIBUTE_OperatingDefinition = "OperatingDefinition";        /* string */
        public static readonly string ATTRIBUTE_PendingIO = "PendingIO";                    /* uint32 */
        public static readonly string ATTRIBUTE_ProductRev = "ProductRev";                   /* string */
        public static readonly string ATTRIBUTE_ReadIOPS = "ReadIOPS";                     /* uint32 */
        public static readonly string ATTRIBUTE_ReadKBPS = "ReadKBPS";                     /* uint32 */
        public static readonly string ATTRIBUTE_ReservationWWN = "ReservationWWN";               /* string */
        public static readonly string ATTRIBUTE_RestrictCap = "RestrictCap";                  /* boolean */
        public static readonly string ATTRIBUTE_SectorsPerTrack = "SectorsPerTrack";             /* uint32 */
        public static readonly string ATTRIBUTE_SerialNumber = "SerialNumber";                /* string */
        public static readonly string ATTRIBUTE_VPDID = "VPDID";                        /* uint32 */
        public static readonly string ATTRIBUTE_VPDSystemID = "VPDSystemID";                  /* uint32 */
        public static readonly string ATTRIBUTE_WriteIOPS = "WriteIOPS";                    /* uint32 */
        public static readonly string ATTRIBUTE_WriteKBPS = "WriteKBPS";                    /* uint32 */

        /// <summary>
        /// The method name that SetVPD passes to RunMethod; it is lower-camel, unlike the attribute
        /// names.
        /// </summary>
        public static readonly string METHOD_SetVPD = "setVPD";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Instance, MibDevice and LU together identify a single volume, and Get filters on exactly
        /// these three, so any change here should be matched there.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> aList = new List<string>(3);
            aList.Add(SCSIVolumeObject.ATTRIBUTE_Instance);
            aList.Add(SCSIVolumeObject.ATTRIBUTE_MibDevice);
            aList.Add(SCSIVolumeObject.ATTRIBUTE_LU);
            return aList;
        }

        /// <summary>
        /// Private, so instances come only from GetBulk and GetBulkRegEx, each wrapping one node
        /// list returned by the base fetch.
        /// </summary>
        private SCSIVolumeObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Builds an exact-match filter from the three key attributes, writing each as a decimal
        /// string: Instance 2, MIB device 5 and LU 0 become
        /// {"Instance":"2","MibDevice":"5","LU":"0"}. It fetches with iDoSync false and returns the
        /// first match, or null when nothing matches.
        /// </summary>
        public static SCSIVolumeObject Get(StorageCenter iSystemCom, UInt32 iInstance, UInt32 iMIBDevice, UInt32 iLogicalUnit)
        {
            Dictionary<string, string> aFilters = new Dictionary<string, string>(3);
            aFilters.Add(ATTRIBUTE_Instance, Convert.ToString(iInstance));
            aFilters.Add(ATTRIBUTE_MibDevice, Convert.ToString(iMIBDevice));
            aFilters.Add(ATTRIBUTE_LU, Convert.ToString(iLogicalUnit));
            List<SCSIVolumeObject> objs = GetBulk(iSystemCom, null, aFilters, false);

            SCSIVolumeObject result = null;
            // The GetBulk shown always returns a list, so in practice the Count test is what
            // produces null for a volume that isn't found.
            if (objs != null && objs.Count > 0)
            {
                result = objs[0];
            }

            return result;
        }

        /// <summary>
        /// The general query: iAttributes, iFilter and iDoSync pass through unchanged to
        /// GetBulkInternal, and the result keeps the order of the returned node lists. An empty
        /// result from the helper gives an empty list, not null.
        /// </summary>
        public static List<SCSIVolumeObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<string, string> iFilter, Boolean iDoSync)
        {
            List<SCSIVolumeObject> conns = new List<SCSIVolumeObject>();
            List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in objs)
            {
                conns.Add(new SCSIVolumeObject(nodeList));
            }
            return conns;
        }

        /// <summary>
        /// Fetches all volumes with no attribute list or filter, leaving only the sync choice to
        /// the caller.
        /// </summary>
        public static List<SCSIVolumeObject> GetBulk(StorageCenter iSystemCom, Boolean iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }

        /// <summary>
        /// Filter-only form; sync is false and the attribute list is null.
        /// </summary>
        public static List<SCSIVolumeObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Attribute-list-only form; no filter and no sync.
        /// </summary>
        public static List<SCSIVolumeObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Passes null for attributes and filter and false for sync, the same as calling the
        /// four-argument form with those values.
        /// </summary>
        public static List<SCSIVolumeObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// The function is used to retrieve the list of the <c>SCSIVolumeObject</c> based on
        /// the provided XMLFilters
        /// </summary>
        /// <param name="iSystemObj"> The <c>StorageCenter</c> object</param>
        /// <param name="iFilter"> The <c> List<XMLFilter> </c> object</param>
        /// <returns> The <c>List<SCSIVolumeObject></c> object </returns>
        public static List<SCSIVolumeObject> GetBulkRegEx(StorageCenter iSystemObj, List<XMLFilter> iFilter)
        {
            List<SCSIVolumeObject> retList = new List<SCSIVolumeObject>();
            // Like GetBulk but always with a null attribute list and sync false, and with
            // XMLFilter objects instead of a name-to-value dictionary.
            List<XmlNodeList> objs = GetBulkInternalRegEx(iSystemObj, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in objs)
            {
                retList.Add(new SCSIVolumeObject(nodeList));
            }
            return retList;
        }

        /// <summary>
        /// Matches volumes whose LLSubsystemID fits the regular expression built below, which has
        /// two alternatives joined by the pipe.
        /// </summary>
        public static List<SCSIVolumeObject> GetBulkForHyperVirtualizationOnly(StorageCenter iSystemObj)
        {
            List<XMLFilter> aFilterList = new List<XMLFilter>();
            // Convert.ToString(79) + "|" + Convert.ToString(15) yields the pattern "79|15", and
            // RegExEnum.RegexMatch asks for a regex comparison rather than an exact one.
            aFilterList.Add(new XMLFilter(SCSIVolumeObject.ATTRIBUTE_LLSubsystemID,
                Convert.ToString(79) + "|" + Convert.ToString(15),
                RegExEnum.RegexMatch));
            return GetBulkRegEx(iSystemObj, aFilterList);
        }

        /// <summary>
        /// Sends both ids as decimal strings under the VPDID and VPDSystemID attribute names to the
        /// setVPD method and returns RunMethod's Boolean unchanged. Nothing on this object is set
        /// locally before the call.
        /// </summary>
        public Boolean SetVPD(StorageCenter iSystemCom, UInt32 vpdId, UInt32 vpdSysId)
        {
            Dictionary<string, string> args = new Dictionary<string, string>();
            args.Add(ATTRIBUTE_VPDID, vpdId.ToString());
            args.Add(ATTRIBUTE_VPDSystemID, vpdSysId.ToString());

            return RunMethod(iSystemCom, METHOD_SetVPD, args);
        }

        #region Properties

        /// <summary>
        /// From here on, each property reads one attribute through the base getter that matches the
        /// type noted on its constant. Only MaintID and RestrictCap have setters.
        /// </summary>
        public UInt32 AverageReadLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_AvgReadLatency);
            }
        }

        public UInt32 AverageWriteLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_AvgWriteLatency);
            }
        }

        public UInt32 AverageXferReadyLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_AvgXferRdyLatency);
            }
        }

        public UInt32 BoundDevice
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BoundDevice);
            }
        }

        public UInt32 Cylinders
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Cylinders);
            }
        }

        public String DeviceID
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeviceID);
            }
        }

        public UInt32 Heads
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Heads);
            }
        }

        /// <summary>
        /// One of the three key attributes used by Get and GetKeyAttributes.
        /// </summary>
        public UInt32 Instance
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Instance);
            }
        }

        public UInt32 LLDeviceID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_LLDeviceID);
            }
        }

        public String LLSubsystem
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_LLSubsystem);
            }
        }

        public UInt32 LLSubsystemID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_LLSubsystemID);
            }
        }

        /// <summary>
        /// Third key attribute, alongside Instance and MIBDevice.
        /// </summary>
        public UInt32 LU
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_LU);
            }
        }

        /// <summary>
        /// The setter only changes the attribute value on this object; whether that reaches the
        /// array depends on how GalnorenObject saves changes.
        /// </summary>
        public UInt32 MaintID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaintID);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_MaintID, value);
            }
        }

        public UInt32 MaxReadLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxReadLatency);
            }
        }

        public UInt32 MaxWriteLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxWriteLatency);
            }
        }

        public UInt32 MaxXferReadyLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxXferRdyLatency);
            }
        }

        /// <summary>
        /// Reads ATTRIBUTE_MibDevice; the property name differs in casing from the attribute string
        /// "MibDevice", which is the form filters must use.
        /// </summary>
        public UInt32 MIBDevice
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MibDevice);
            }
        }

        public UInt32 MinReadLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinReadLatency);
            }
        }

        public UInt32 MinWriteLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinWriteLatency);
            }
        }

        public UInt32 MinXferReadyLatency
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinXferRdyLatency);
            }
        }

        /// <summary>
        /// Reads the ModePage attribute; this is separate from the METHOD_modepage name constant,
        /// which no member here calls.
        /// </summary>
        public UInt32 ModePage
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ModePage);
            }
        }

        public String OperatingDefinition
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_OperatingDefinition);
            }
        }

        public UInt32 PendingIO
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PendingIO);
            }
        }

        public String ProductRev
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ProductRev);
            }
        }

        public UInt32 ReadIOPS
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ReadIOPS);
            }
        }

        public UInt32 ReadKBPS
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ReadKBPS);
            }
        }

        public String ReservationWWN
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ReservationWWN);
            }
        }

        /// <summary>
        /// Stored as a number rather than true or false; the setter writes 1 for true and 0 for
        /// false, the same pair the getter passes when reading.
        /// </summary>
        public Boolean RestrictCap
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RestrictCap, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RestrictCap, value, 1, 0);
            }
        }

        public UInt32 SectorsPerTrack
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SectorsPerTrack);
            }
        }

        public String SerialNumber
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SerialNumber);
            }
        }

        /// <summary>
        /// Reads the VPDID attribute, which is the same name SetVPD uses for its first argument.
        /// </summary>
        public UInt32 VitalProductDataID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_VPDID);
            }
        }

        /// <summary>
        /// Reads VPDSystemID, the attribute name SetVPD uses for its second argument.
        /// </summary>
        public UInt32 VPDSystemID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_VPDSystemID);
            }
        }

        public UInt32 WriteIOPS
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_WriteIOPS);
            }
        }

        /// <summary>
        /// Read and write throughput and IOPS are kept as separate uint32 attributes, so a caller
        /// wanting a total must add ReadKBPS and WriteKBPS itself.
        /// </summary>
        public UInt32 WriteKBPS
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_WriteKBPS);
            }
        }
        #endregion
    }
}
