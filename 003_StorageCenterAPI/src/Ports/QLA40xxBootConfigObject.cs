using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Threading;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Represents a specific boot configuration for 
    /// QLogic QLA40xx series adapters
    /// </summary>
    public class QLA40xxBootConfigObject : GenericBootConfigObject
    {

        #region Object type and subtype name declarations
        /// <summary>
        /// Object type sent to the array when fetching boot configuration; changing it changes
        /// which records GetBulkInternal asks for.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "ISCSIBOOTCONFIG";
        /// <summary>
        /// Boot configuration has no subtype, so null is passed through GetBulkInternal for the
        /// subtype.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = null;
        /// <summary>
        /// XML element name under which each boot configuration record is found in the response; it
        /// differs from OBJECT_TYPE, so the two cannot be merged.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "iScsiBootConfig";
        /// <summary>
        /// Attribute names below are the exact keys in the array's XML; each property reads or
        /// writes by this string, so spelling (including IPAddres and GwyMask) must match the
        /// array, not the property name.
        /// </summary>
        public static readonly string ATTRIBUTE_ARPRdrEna = "ARPRdrEna";
        public static readonly string ATTRIBUTE_AccCntlEn = "AccCntlEn";
        public static readonly string ATTRIBUTE_AutoTgtInfoDisc = "AutoTgtInfoDisc";
        public static readonly string ATTRIBUTE_ChapAuthEna = "ChapAuthEna";
        public static readonly string ATTRIBUTE_DataDigEna = "DataDigEna";
        public static readonly string ATTRIBUTE_DefTimetoRet = "DefTimetoRet";
        public static readonly string ATTRIBUTE_DefTimetoWait = "DefTimetoWait";
        public static readonly string ATTRIBUTE_DhcpEna = "DhcpEna";
        public static readonly string ATTRIBUTE_DiscLoEna = "DiscLoEna";
        public static readonly string ATTRIBUTE_DnsLrnEna = "DnsLrnEna";
        public static readonly string ATTRIBUTE_EnDebugDump = "EnDebugDump";
        public static readonly string ATTRIBUTE_FirstBrstSize = "FirstBrstSize";
        public static readonly string ATTRIBUTE_FrgDis = "FrgDis";
        public static readonly string ATTRIBUTE_GratArpEn = "GratArpEn";
        public static readonly string ATTRIBUTE_GwyMask = "GwyMask";
        public static readonly string ATTRIBUTE_HbeatEn = "HbeatEn";
        public static readonly string ATTRIBUTE_HdrDigEna = "HdrDigEna";
        public static readonly string ATTRIBUTE_HeartBeatInter = "HeartBeatInter";
        public static readonly string ATTRIBUTE_IPAddres = "IPAddres";
        public static readonly string ATTRIBUTE_ImmDataEna = "ImmDataEna";
        public static readonly string ATTRIBUTE_IniModeEn = "IniModeEn";
        public static readonly string ATTRIBUTE_IniR2TEna = "IniR2TEna";
        public static readonly string ATTRIBUTE_InstNumber = "InstNumber";
        public static readonly string ATTRIBUTE_KeepAliveTimeOut = "KeepAliveTimeOut";
        public static readonly string ATTRIBUTE_MarkDis = "MarkDis";
        public static readonly string ATTRIBUTE_MaxBurstSize = "MaxBurstSize";
        public static readonly string ATTRIBUTE_MaxEthPyLdSize = "MaxEthPyLdSize";
        public static readonly string ATTRIBUTE_MaxOutstR2T = "MaxOutstR2T";
        public static readonly string ATTRIBUTE_MaxPduSize = "MaxPduSize";
        public static readonly string ATTRIBUTE_NaegDis = "NaegDis";
        public static readonly string ATTRIBUTE_PortNumber = "PortNumber";
        public static readonly string ATTRIBUTE_PriDNSAddr = "PriDNSAddr";
        public static readonly string ATTRIBUTE_ProtStatAlm = "ProtStatAlm";
        public static readonly string ATTRIBUTE_PseFrmEna = "PseFrmEna";
        public static readonly string ATTRIBUTE_SLPDaAddr = "SLPDaAddr";
        public static readonly string ATTRIBUTE_ScsiCmdTOutSec = "ScsiCmdTOutSec";
        public static readonly string ATTRIBUTE_SecDNSAddr = "SecDNSAddr";
        public static readonly string ATTRIBUTE_SesModeEn = "SesModeEn";
        public static readonly string ATTRIBUTE_SnaReqEna = "SnaReqEna";
        public static readonly string ATTRIBUTE_StrctLogEna = "StrctLogEna";
        public static readonly string ATTRIBUTE_SubnetMask = "SubnetMask";
        public static readonly string ATTRIBUTE_TcpTimeScal = "TcpTimeScal";
        public static readonly string ATTRIBUTE_TcpWinScale = "TcpWinScale";
        public static readonly string ATTRIBUTE_TgtADEna = "TgtADEna";
        public static readonly string ATTRIBUTE_TgtAsEvEn = "TgtAsEvEn";
        public static readonly string ATTRIBUTE_TgtIPAddr1 = "TgtIPAddr1";
        public static readonly string ATTRIBUTE_TgtIPAddr2 = "TgtIPAddr2";
        public static readonly string ATTRIBUTE_TgtIPAddr3 = "TgtIPAddr3";
        public static readonly string ATTRIBUTE_TgtIPAddr4 = "TgtIPAddr4";
        public static readonly string ATTRIBUTE_TgtModeEn = "TgtModeEn";
        public static readonly string ATTRIBUTE_TgtPrtlGrp = "TgtPrtlGrp";
        public static readonly string ATTRIBUTE_TimStmpEna = "TimStmpEna";
        public static readonly string ATTRIBUTE_iSCSIAlias = "iSCSIAlias";
        public static readonly string ATTRIBUTE_iSCSIName = "iSCSIName";
        public static readonly string ATTRIBUTE_iSNSEna = "iSNSEna";
        public static readonly string ATTRIBUTE_iSNSPrAddr = "iSNSPrAddr";
        public static readonly string ATTRIBUTE_iSNSPrtNum = "iSNSPrtNum";
        #endregion

        #region Virtual Overridden Methods

        /// <summary>
        /// Supplies the base class with the object type used when the instance talks to the array.
        /// </summary>
        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns null because boot configuration records carry no subtype.
        /// </summary>
        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Controller, slot and function together identify one adapter function, so all three are
        /// needed to address a single record when settings are written back.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // Capacity 3 matches the three key attributes added below.
            List<string> iKeyAttributes = new List<string>(3);
            iKeyAttributes.Add(ATTRIBUTE_ControllerIndex);
            iKeyAttributes.Add(ATTRIBUTE_SlotIndex);
            iKeyAttributes.Add(ATTRIBUTE_FunctIndex);
            return iKeyAttributes;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Private so instances are only built from XML returned by GetBulk; the base class holds
        /// the nodes and serves every attribute getter and setter.
        /// </summary>
        private QLA40xxBootConfigObject(XmlNodeList iNodes) : base(iNodes)
        {
            
        }
        #endregion

        #region Static Collection Refresh Methods

        /// <summary>
        /// Gets the object from the Storage Center specified
        /// </summary>
        /// <param name="iSystemCom">The system to operate on.</param>
        /// <param name="iControllerIndex">The controller index of the object</param>
        /// <param name="iSlotIndex">The slot index of the object</param>
        /// <param name="iFunctionIndex">The function index of the object</param>
        /// <returns></returns>
        public static QLA40xxBootConfigObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iSlotIndex, int iFunctionIndex)
        {
            // Filter on all three key attributes so at most one adapter function should match.
            Dictionary<String, String> iFilter = new Dictionary<String, String>(3);
            // Values are sent as decimal strings because the filter is a string-to-string map.
            iFilter.Add(GenericBootConfigObject.ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            iFilter.Add(GenericBootConfigObject.ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            iFilter.Add(GenericBootConfigObject.ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));
            // Null attribute list requests all attributes; the request is always made
            // synchronously here.
            List<QLA40xxBootConfigObject> objList = GetBulk(iSystemCom, null, iFilter, false);

            QLA40xxBootConfigObject returnObj = null;
            // Returns null when nothing matches; if several records match, only the first is kept
            // and the rest are dropped.
            if (objList != null && objList.Count > 0) returnObj = objList[0];

            return returnObj;
        }


        /// <summary>
        /// Retrieves the collection of QLA40xxBootConfigObjects 
        /// from the specified SC with all attributes using the specified attribute filters and asynchronously if desired.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iAttributes">A list of attribute names that should be included in the results</param>
        /// <param name="iFilter">A filter where the KEY is an attribute name and the VALUE is the desired value of the attribute</param>
        /// <param name="iDoAsync">[Future not used] Indicates that this request should be made on a separate thread</param>
        /// <returns>The collection of QLA40xxBootConfigObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxBootConfigObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            // Starts empty so the caller gets an empty list, not null, when the array returns no
            // records.
            List<QLA40xxBootConfigObject> objColl = new List<QLA40xxBootConfigObject>();

            // Get XMLData for the bootconfigs
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Each XmlNodeList is one record's attribute nodes; one object is built per record, in
            // the order returned.
            foreach (XmlNodeList xdataElement in nodesList)
            {
                objColl.Add(new QLA40xxBootConfigObject(xdataElement));
            }

            return objColl;
        }


        /// <summary>
        /// Retrieves the collection of QLA40xxBootConfigObjects 
        /// from the specified SC with all attributes and asynchronously if desired.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iDoAsync">[Future not used] Indicates that this request should be made on a separate thread</param>
        /// <returns>The collection of QLA40xxBootConfigObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxBootConfigObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // Null attributes and null filter request every attribute of every boot configuration.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Retrieves the collection of QLA40xxBootConfigObjects 
        /// from the specified SC with all attributes using the specified attribute filters.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iFilter">A filter where the KEY is an attribute name and the VALUE is the desired value of the attribute</param>
        /// <returns>The collection of QLA40xxBootConfigObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxBootConfigObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // Always synchronous; the filter keys must be attribute names as declared above.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieves the collection of QLA40xxBootConfigObjects 
        /// from the specified SC with the specified attributes without a filter (all objects) and asynchronously if desired.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <param name="iAttributes">A list of attribute names that should be included in the results</param>
        /// <returns>The collection of QLA40xxBootConfigObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxBootConfigObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            // Limits the attributes fetched but applies no filter, so every adapter is returned;
            // properties for attributes not requested are not backed by fetched data.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieves the collection of QLA40xxBootConfigObjects from the specified SC with all attributes and without a filter (all objects)
        /// </summary>
        /// <param name="iSystemCom">The Storage Center to apply the get operation to</param>
        /// <returns>The collection of QLA40xxBootConfigObject objects from the specified SC that match the filter provided</returns>
        public static List<QLA40xxBootConfigObject> GetBulk(StorageCenter iSystemCom)
        {
            // Fetches everything synchronously; this can be the largest request of the overloads.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Custom Attribute Properties

        /// <summary>
        /// Gets Enable ARP Redirect
        /// Default=true Range={true | false}
        /// </summary>
        public bool ARPRedirectEnabled
        {
            // Booleans are stored as 1 for true and 0 for false; the last argument is the value
            // returned when the attribute is absent, so a missing flag reads as false even where
            // the documented default is true.
            get { return GetAttributeBool(ATTRIBUTE_ARPRdrEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets Access Control Enable
        /// Default=false Range={true | false}
        /// </summary>
        public bool AccControlEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_AccCntlEn, 1, 0, false); }
        }

        /// <summary>
        /// Gets Use Auto Discovery
        /// Default=true Range={true | false}
        /// </summary>
        public bool AutoTargetInfoDiscovery
        {
            get { return GetAttributeBool(ATTRIBUTE_AutoTgtInfoDisc, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets CHAP Authorization
        /// Default=false Range={true | false}
        /// </summary>
        public bool ChapAuthorizationEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_ChapAuthEna, 1, 0, false); }
            // Writes 1 or 0 using the same encoding the getter reads.
            set { SetAttributeBool(ATTRIBUTE_ChapAuthEna, value, 1, 0); }
        }

        
        /// <summary>
        /// Gets/Sets the use iscsi data digest enabled flag
        /// Default=false Range={true | false}
        /// </summary>
        public bool DataDigestEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_DataDigEna, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_DataDigEna, value, 1, 0); }
        }

        /// <summary>
        /// Gets Default Time to Return
        /// Default=0 Sec Range={0-3600 | | }
        /// </summary>
        public uint DefaultTimeToReturn
        {
            // Read-only; the documented range is 0 to 3600 seconds, but no range check happens
            // here.
            get { return GetAttributeUInt(ATTRIBUTE_DefTimetoRet); }
        }

        /// <summary>
        /// Gets Default Time to Wait
        /// Default=2 Sec Range={0-3600 | | }
        /// </summary>
        public uint DefaultTimeToWait
        {
            get { return GetAttributeUInt(ATTRIBUTE_DefTimetoWait); }
        }

        /// <summary>
        /// Gets/Sets Use DHCP
        /// Default=true Range={true | false}
        /// </summary>
        public bool DHCPEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_DhcpEna, 1, 0, false); }
            // Turning DHCP on or off alongside the static IPAddress, SubnetMask and DefaultGateway
            // setters is left to the caller; no consistency check happens here.
            set { SetAttributeBool(ATTRIBUTE_DhcpEna, value, 1, 0); }
        }

        /// <summary>
        /// Gets Enable Discover LOM
        /// Default=false Range={true | false}
        /// </summary>
        public bool DiscoverLoEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_DiscLoEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets Use DHCP to Obtain DNS Server Address
        /// Default=true Range={true | false}
        /// </summary>
        public bool DNSLearnEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_DnsLrnEna, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_DnsLrnEna, value, 1, 0); }
        }

        /// <summary>
        /// Gets Enable debug logging
        /// Default=false Range={true | false}
        /// </summary>
        public bool EnableDebugDump
        {
            get { return GetAttributeBool(ATTRIBUTE_EnDebugDump, 1, 0, false); }
        }

        /// <summary>
        /// Gets Max iSCSI PDU Size for initiator to receive with Immediate Data (ReceiveDataSegmentLength)
        /// Default=8192 Byte Range={512-16777215 | | }
        /// </summary>
        public uint FirstBurstSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_FirstBrstSize); }
        }

        /// <summary>
        /// Gets Fragment Disable
        /// Default=false Range={true | false}
        /// </summary>
        public bool FragmentDisabled
        {
            get { return GetAttributeBool(ATTRIBUTE_FrgDis, 1, 0, false); }
        }

        /// <summary>
        /// Gets Gratuitous ARP
        /// Default=false Range={true | false}
        /// </summary>
        public bool GratuitousARPEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_GratArpEn, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets Default Gateway
        /// </summary>
        public String DefaultGateway
        {
            // Backed by the GwyMask attribute even though the property exposes the default gateway
            // address.
            get { return GetAttributeString(ATTRIBUTE_GwyMask); }
            // Address text is written as given; no format validation happens here.
            set { SetAttributeString(ATTRIBUTE_GwyMask, value); }
        }

        /// <summary>
        /// Gets Heartbeat Timeout enable/disable
        /// Default=false Range={true | false}
        /// </summary>
        public bool HeartbeatEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_HbeatEn, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets Header Digest
        /// Default=false Range={true | false}
        /// </summary>
        public bool HeaderDigestEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_HdrDigEna, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_HdrDigEna, value, 1, 0); }
        }

        /// <summary>
        /// Gets Heartbeat interval in sec (Zero means disable)
        /// Default=60 Sec Range={0-3600 | | }
        /// </summary>
        public uint HeartbeatInterval
        {
            get { return GetAttributeUInt(ATTRIBUTE_HeartBeatInter); }
        }

        /// <summary>
        /// Gets/Sets IP Address
        /// </summary>
        public String IPAddress
        {
            // Backed by the IPAddres attribute, spelled as the array expects.
            get { return GetAttributeString(ATTRIBUTE_IPAddres); }
            set { SetAttributeString(ATTRIBUTE_IPAddres, value); }
        }

        /// <summary>
        /// ImmDataEna
        /// Default=true Range={true | false}
        /// </summary>
        public bool ImmediateDataEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_ImmDataEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets Enable Initiator Mode
        /// Default=false Range={true | false}
        /// </summary>
        public bool InitiatorModeEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_IniModeEn, 1, 0, false); }
        }

        /// <summary>
        /// Gets Specify and use Initiator R2T
        /// Default=false Range={true | false}
        /// </summary>
        public bool InitiatorR2TEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_IniR2TEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets Keep Alive Timeout
        /// Default=5 Sec Range={0-3600 | | }
        /// </summary>
        public uint KeepAliveTimeout
        {
            get { return GetAttributeUInt(ATTRIBUTE_KeepAliveTimeOut); }
        }

        /// <summary>
        /// Gets Mark Disable for ICMP Ping set TOS bit to 1
        /// Default=false Range={true | false}
        /// </summary>
        public bool MarkDis
        {
            get { return GetAttributeBool(ATTRIBUTE_MarkDis, 1, 0, false); }
        }

        /// <summary>
        /// Gets Max iSCSI Burst Size (MaxBurstLength)
        /// Default=262144 Byte Range={512-16777215 | | }
        /// </summary>
        public uint MaxBurstSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxBurstSize); }
        }

        /// <summary>
        /// Gets Max Ethernet Payload Size
        /// Default=1500 Byte Range={46-65535 | | }
        /// </summary>
        public uint MaxEthernetPayloadSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxEthPyLdSize); }
        }

        /// <summary>
        /// Gets Max Outstanding R2T
        /// Default=1 Range={1-16 | | }
        /// </summary>
        public uint MaxOutstandingR2T
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxOutstR2T); }
        }

        /// <summary>
        /// Gets Maximum iSCSI PDU Size for Connection (MaxPduBlock)
        /// Default=65536 Byte Range={512-16777215 | | }
        /// </summary>
        public uint MaxPduSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxPduSize); }
        }

        /// <summary>
        /// Gets Nagles Discipline
        /// Default=true Range={true | false}
        /// </summary>
        public bool NaglesDiscipline
        {
            // Backed by the NaegDis attribute, yet the property is named NaglesDiscipline and
            // documented with a default of true; the raw 1 or 0 value is returned without
            // inversion.
            get { return GetAttributeBool(ATTRIBUTE_NaegDis, 1,0, false); }
        }

        /// <summary>
        /// Gets iSCSI Port
        /// Default=3260 Range={1-65535 | | }
        /// </summary>
        public int PortNumber
        {
            // Signed int while most numeric attributes here are uint; the documented range 1 to
            // 65535 fits either.
            get { return GetAttributeInt(ATTRIBUTE_PortNumber); }
        }

        /// <summary>
        /// Gets/Sets Primary DNS Server
        /// </summary>
        public String PrimaryDNSAddress
        {
            get { return GetAttributeString(ATTRIBUTE_PriDNSAddr); }
            set { SetAttributeString(ATTRIBUTE_PriDNSAddr, value); }
        }

        /// <summary>
        /// Gets Protocol specific problem alarm
        /// Default=false Range={true | false}
        /// </summary>
        public bool ProtocolStatAlarm
        {
            get { return GetAttributeBool(ATTRIBUTE_ProtStatAlm, 1, 0, false); }
        }

        /// <summary>
        /// Gets Enable storing adapter firmware
        /// Default=true Range={true | false}
        /// </summary>
        public bool PseFirmwareEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_PseFrmEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets SLP Address
        /// </summary>
        public String SLPDAddress
        {
            get { return GetAttributeString(ATTRIBUTE_SLPDaAddr); }
            set { SetAttributeString(ATTRIBUTE_SLPDaAddr, value); }
        }

        /// <summary>
        /// Gets SCSI Command Timeout (in seconds)
        /// Default=30 Sec Range=10-40 (sec)
        /// </summary>
        public uint SCSICommandTimeoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_ScsiCmdTOutSec); }
        }
        
        /// <summary>
        /// Gets/Sets Secondary DNS Server
        /// </summary>
        public String SecondaryDNSAddress
        {
            get { return GetAttributeString(ATTRIBUTE_SecDNSAddr); }
            set { SetAttributeString(ATTRIBUTE_SecDNSAddr, value); }
        }

        /// <summary>
        /// Gets Retain A-Side Device as Target
        /// Default=false Range={true | false}
        /// </summary>
        public bool SesModeEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_SesModeEn, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets Expect SNACK Requests
        /// Default=false Range={true | false}
        /// </summary>
        public bool SnaRequestEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_SnaReqEna, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_SnaReqEna, value, 1, 0); }
        }

        /// <summary>
        /// Gets Bulk Structured Logging
        /// Default=false Range={true | false}
        /// </summary>
        public bool StrctLogEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_StrctLogEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets Subnet Mask
        /// </summary>
        public String SubnetMask
        {
            get { return GetAttributeString(ATTRIBUTE_SubnetMask); }
            set { SetAttributeString(ATTRIBUTE_SubnetMask, value); }
        }

        /// <summary>
        /// Gets TCP Timestamp Value (AVE Use Only)
        /// Default=0 Range={0 | | }
        /// </summary>
        public uint TCPTimeScale
        {
            get { return GetAttributeUInt(ATTRIBUTE_TcpTimeScal); }
        }

        /// <summary>
        /// Gets The TCP Windows Scale Factor
        /// Default=6 64K Range={0-6 | 0-65535 | }
        /// </summary>
        public uint TCPWindowScale
        {
            get { return GetAttributeUInt(ATTRIBUTE_TcpWinScale); }
        }

        /// <summary>
        /// Gets Allow Active-if-BOOT
        /// Default=false Range={true | false}
        /// </summary>
        public bool TargetADEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_TgtADEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets Whether to accept iSCSI AEN messages from target
        /// Default=false Range={true | false}
        /// </summary>
        public bool TargetAsEventEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_TgtAsEvEn, 1, 0, false); }
        }

        /// <summary>
        /// Gets/Sets iSCSI Target IP Address 1
        /// </summary>
        public String TargetIPAddress1
        {
            get { return GetAttributeString(ATTRIBUTE_TgtIPAddr1); }
            set { SetAttributeString(ATTRIBUTE_TgtIPAddr1, value); }
        }

        /// <summary>
        /// Gets/Sets iSCSI Target IP Address 2
        /// </summary>
        public String TargetIPAddress2
        {
            get { return GetAttributeString(ATTRIBUTE_TgtIPAddr2); }
            set { SetAttributeString(ATTRIBUTE_TgtIPAddr2, value); }
        }

        /// <summary>
        /// Gets/Sets iSCSI Target IP Address 3
        /// </summary>
        public String TargetIPAddress3
        {
            get { return GetAttributeString(ATTRIBUTE_TgtIPAddr3); }
            set { SetAttributeString(ATTRIBUTE_TgtIPAddr3, value); }
        }

        /// <summary>
        /// Gets/Sets iSCSI Target IP Address 4
        /// </summary>
        public String TargetIPAddress4
        {
            get { return GetAttributeString(ATTRIBUTE_TgtIPAddr4); }
            set { SetAttributeString(ATTRIBUTE_TgtIPAddr4, value); }
        }

        /// <summary>
        /// Gets Enable Target Mode
        /// Default=false Range={true | false}
        /// </summary>
        public bool TargetModeEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_TgtModeEn, 1, 0, false); }
        }

        /// <summary>
        /// Only numeric setting here with both get and set, written as an unsigned value with no
        /// range check.
        /// </summary>
        public uint TargetPortalGroup
        {
            get { return GetAttributeUInt(ATTRIBUTE_TgtPrtlGrp); }
            // Sets the portal group number sent to the array as an unsigned integer.
            set { SetAttributeUInt(ATTRIBUTE_TgtPrtlGrp, value); }
        }

        /// <summary>
        /// Gets TCP Timestamp option
        /// Default=false Range={true | false}
        /// </summary>
        public bool TimestampEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_TimStmpEna, 1, 0, false); }
        }

        /// <summary>
        /// Gets iSCSI Alias
        /// </summary>
        public String iSCSIAlias
        {
            get { return GetAttributeString(ATTRIBUTE_iSCSIAlias); }
        }

        /// <summary>
        /// Gets iSCSI Initiator Name
        /// </summary>
        public String iSCSIName
        {
            get { return GetAttributeString(ATTRIBUTE_iSCSIName); }
        }

        
        /// <summary>
        /// Gets/Sets whether to fill the iSNS server IP and port information from DHCP
        /// Default=true Range={true | false}
        /// </summary>
        public bool iSNSEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_iSNSEna, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_iSNSEna, value, 1, 0); }
        }

        /// <summary>
        /// Gets/Sets IP Address of iSNS Server
        /// </summary>
        public String iSNSPrimaryAddress
        {
            get { return GetAttributeString(ATTRIBUTE_iSNSPrAddr); }
            set { SetAttributeString(ATTRIBUTE_iSNSPrAddr, value); }
        }

        /// <summary>
        /// Gets/Sets iSNS Server Port Number. Zero is an invalid iSNS port number.
        /// Default=3205 Range={0-65534 | | }
        /// </summary>
        public int iSNSPortNumber
        {
            // Read as signed int; the documented range is 0 to 65534, and 0 is documented as
            // invalid.
            get { return GetAttributeInt(ATTRIBUTE_iSNSPrtNum); }
            // No check rejects 0 or values outside the documented range before writing.
            set { SetAttributeInt(ATTRIBUTE_iSNSPrtNum, value); }
        }

        #endregion
    }
}
