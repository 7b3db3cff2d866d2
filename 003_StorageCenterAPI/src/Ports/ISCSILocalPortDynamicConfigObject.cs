using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports
{
	/// <summary>
	/// Local storage of iSCSI port information, if this information needs to be accessed
	/// when there is no discovery target set.
	/// </summary>
	public class ISCSILocalPortDynamicConfigObject : GalnorenObject
	{
		#region Constants
		/// <summary>
		/// Type, subtype and XML key are always passed together to GetBulkInternal to select these
		/// objects.
		/// </summary>
		protected static readonly String OBJECT_TYPE = "ISCSILOCALPORTDYNAMICCONFIG";
		/// <summary>
		/// A null subtype is passed through unchanged.
		/// </summary>
		protected static readonly String OBJECT_SUBTYPE = null;
		/// <summary>
		/// The XML key uses different casing from OBJECT_TYPE and must be kept exactly as written.
		/// </summary>
		protected static readonly String OBJECT_XML_KEY = "iScsiLocalPortDynamicConfig";
		#endregion

		#region Attributes
		/// <summary>
		/// IO Card port number, 0 = no info
		/// </summary>
		public static readonly String ATTRIBUTE_BootIndex = "BootIndex";
		/// <summary>
		/// Formatted IPv4 address
		/// </summary>
		public static readonly String ATTRIBUTE_IPAddress = "IPAddress";
		/// <summary>
		/// Subnet mask in effect
		/// </summary>
		public static readonly String ATTRIBUTE_SubnetMask = "SubnetMask";
		/// <summary>
		/// Default Gateway for IP in use
		/// </summary>
		public static readonly String ATTRIBUTE_Gateway = "Gateway";
		/// <summary>
		/// Sliding window size for TCP
		/// </summary>
		public static readonly String ATTRIBUTE_TcpWinSize = "TcpWinSize";
		/// <summary>
		/// Potential peer session leasing time
		/// </summary>
		public static readonly String ATTRIBUTE_KeepAlivetimeout = "KeepAlivetimeout";
		/// <summary>
		/// Response time for target to respond to command
		/// </summary>
		public static readonly String ATTRIBUTE_CmdDataTO = "CmdDataTO";
		/// <summary>
		/// Port number for target
		/// </summary>
		public static readonly String ATTRIBUTE_PortNum = "PortNum";
		/// <summary>
		/// Maximum number of restarts for aborted commands
		/// </summary>
		public static readonly String ATTRIBUTE_ExThrottle = "ExThrottle";
		/// <summary>
		/// behavior on recovery
		/// </summary>
		public static readonly String ATTRIBUTE_PauseFmEn = "PauseFmEn";
		/// <summary>
		/// Whether or not to use Name server
		/// </summary>
		public static readonly String ATTRIBUTE_iSnsEnable = "iSnsEnable";
		/// <summary>
		/// Heartbeat turned on or off
		/// </summary>
		public static readonly String ATTRIBUTE_hrtbeatEn = "hrtbeatEn";
		/// <summary>
		/// Heartbeat timeout interval
		/// </summary>
		public static readonly String ATTRIBUTE_hrtbeatIntv = "hrtbeatIntv";
		/// <summary>
		/// behavior on path reset
		/// </summary>
		public static readonly String ATTRIBUTE_RstFWPathRst = "RstFWPathRst";
		/// <summary>
		/// Time Stamps on or off
		/// </summary>
		public static readonly String ATTRIBUTE_TimeStampEn = "TimeStampEn";
		/// <summary>
		/// Scaling factor for timestamps
		/// </summary>
		public static readonly String ATTRIBUTE_TcpTimeScale = "TcpTimeScale";
		/// <summary>
		/// Used by TCP to collect and send data in large blocks
		/// </summary>
		public static readonly String ATTRIBUTE_NagleDis = "NagleDis";
		/// <summary>
		/// NIC port dynamic Redirect Table
		/// </summary>
		public static readonly String ATTRIBUTE_ArpRedirEn = "ArpRedirEn";
		/// <summary>
		/// NIC port do IP Fragmentation
		/// </summary>
		public static readonly String ATTRIBUTE_FragmentDis = "FragmentDis";
		/// <summary>
		/// Read through GratuitousARPEnabled, which has no setter.
		/// </summary>
		public static readonly String ATTRIBUTE_GratArpEn = "GratArpEn";
		/// <summary>
		/// Host adapter configuration flags
		/// </summary>
		public static readonly String ATTRIBUTE_iSCSIFlags = "iSCSIFlags";
		/// <summary>
		/// Maximum size of Protocol Data Units (bytes)
		/// </summary>
		public static readonly String ATTRIBUTE_maxPduSize = "maxPduSize";
		/// <summary>
		/// Post unsolicited data
		/// </summary>
		public static readonly String ATTRIBUTE_firstBurstSize = "firstBurstSize";
		/// <summary>
		/// Min time to wait after logout or abort before attempting logon. O=immediate
		/// </summary>
		public static readonly String ATTRIBUTE_defTime2Wait = "defTime2Wait";
		/// <summary>
		/// Max time allowed to reassign when an unexpected connection terminated 0=never
		/// </summary>
		public static readonly String ATTRIBUTE_defTime2Ret = "defTime2Ret";
		/// <summary>
		/// Read through MaxOutStandingR2T, which has no setter.
		/// </summary>
		public static readonly String ATTRIBUTE_maxOutStR2T = "maxOutStR2T";
		/// <summary>
		/// Max size of burst transfer
		/// </summary>
		public static readonly String ATTRIBUTE_maxBurstSize = "maxBurstSize";
		/// <summary>
		/// Defines a set of target portal to be used to create a session
		/// </summary>
		public static readonly String ATTRIBUTE_tgtPortalGrp = "tgtPortalGrp";
		/// <summary>
		/// Firmware mailbox timeout value, default - 30 seconds, lower bound with 5 seconds
		/// </summary>
		public static readonly String ATTRIBUTE_mboxCmdTimeoutSec = "mboxCmdTimeoutSec";
		/// <summary>
		/// Enable data flush to nvram on fw asserting
		/// </summary>
		public static readonly String ATTRIBUTE_enableDebugDump = "enableDebugDump";
		/// <summary>
		/// Read through MaxEthernetFrameSize, which has no setter.
		/// </summary>
		public static readonly String ATTRIBUTE_maxEthFrSize = "maxEthFrSize";
		/// <summary>
		/// Number of immediate data (BDR) buffers (0-7)
		/// </summary>
		public static readonly String ATTRIBUTE_numImmBufs = "numImmBufs";
		/// <summary>
		/// TCP Delayed ACK
		/// </summary>
		public static readonly String ATTRIBUTE_disDelayAck = "disDelayAck";
		/// <summary>
		/// Delay between device detections for full driver loads
		/// </summary>
		public static readonly String ATTRIBUTE_disDevTOs = "disDevTOs";
		/// <summary>
		/// Largest budget a network can accept without fragmenting the data
		/// </summary>
		public static readonly String ATTRIBUTE_ethernetMTU = "ethernetMTU";
		/// <summary>
		/// Specifies the IP address of the iSNS server
		/// </summary>
		public static readonly String ATTRIBUTE_iSNSServIp = "iSNSServIp";
		/// <summary>
		/// Specifies the TCP/UDP of the iSNS server
		/// </summary>
		public static readonly String ATTRIBUTE_iSNSServPort = "iSNSServPort";
		/// <summary>
		/// Whether or not registered with iSNS server
		/// </summary>
		public static readonly String ATTRIBUTE_regISNSServer = "regISNSServer";
		/// <summary>
		/// CHAP secret if specified for this port
		/// </summary>
		public static readonly String ATTRIBUTE_LocalCHAPSecret = "LocalCHAPSecret";
		#endregion

		#region Overrides
		/// <summary>
		/// Returns the same constant used by the static query methods, so instance and query agree
		/// on the object type.
		/// </summary>
		protected override String GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override String GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// BootIndex is the only key attribute, and Get filters on that same attribute; the two
		/// must stay in step.
		/// </summary>
		protected override List<String> GetKeyAttributes()
		{
			List<String> attrs = new List<String>(1);
			attrs.Add(ATTRIBUTE_BootIndex);
			return attrs;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Private, so instances only come from GetBulk, one per returned node list.
		/// </summary>
		private ISCSILocalPortDynamicConfigObject(XmlNodeList iNodes) :
			base(iNodes)
		{
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Retrieves this type of object from the <see cref="iSystemCom">Storage Center</see> object
		/// identified by its BootIndex attribute.
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iBootIndex">The value of the BootIndex that defines the requested object</param>
		/// <returns>An object that represents the SC object found</returns>
		public static ISCSILocalPortDynamicConfigObject Get(StorageCenter iSystemCom, UInt32 iBootIndex)
		{
			// The filter value is the decimal text of the boot index, so 3 is sent as "3".
			Dictionary<String, String> filter = new Dictionary<String, String>(1);
			filter.Add(ATTRIBUTE_BootIndex, Convert.ToString(iBootIndex));

			// Synchronous query with a null attribute list.
			List<ISCSILocalPortDynamicConfigObject> list = GetBulk(iSystemCom, null, filter, false);

			ISCSILocalPortDynamicConfigObject obj = null;
			// No match gives null; with several matches only the first is used.
			if ((list != null) && (list.Count > 0))
			{
				obj = list[0];
			}

			return obj;
		}

		/// <summary>
		/// The other GetBulk overloads delegate to this one with null defaults and a synchronous
		/// query.
		/// </summary>
		public static List<ISCSILocalPortDynamicConfigObject> GetBulk(StorageCenter iSystemCom,
			String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
		{
			List<ISCSILocalPortDynamicConfigObject> retval = new List<ISCSILocalPortDynamicConfigObject>();
			List<XmlNodeList> nodeslist = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
				OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One wrapper per XmlNodeList, in the order returned.
			foreach (XmlNodeList nodes in nodeslist)
			{
				retval.Add(new ISCSILocalPortDynamicConfigObject(nodes));
			}

			return retval;
		}

		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iDoAsync">Determines whether or not the query will be done using the 
		/// storage center's asynchronous message handling</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPortDynamicConfigObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iFilter">The dictionary of attribute name / value pairs used to
		/// specifiy what object or objects to retrieve</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPortDynamicConfigObject> GetBulk(StorageCenter iSystemCom,
			Dictionary<String, String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iAttributes">The list of attributes that will be returned from
		/// the storage center when the query is done</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPortDynamicConfigObject> GetBulk(StorageCenter iSystemCom,
			String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPortDynamicConfigObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		#endregion

		#region Attributes
		/// <summary>
		/// IO Card port number, 0 = no info
		/// </summary>
		public UInt32 BootIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_BootIndex);
			}
		}
		/// <summary>
		/// Formatted IPv4 address
		/// </summary>
		public String IPAddress
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_IPAddress);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_IPAddress, value);
			}
		}
		/// <summary>
		/// Subnet mask in effect
		/// </summary>
		public String SubnetMask
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_SubnetMask);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_SubnetMask, value);
			}
		}
		/// <summary>
		/// Default Gateway for IP in use
		/// </summary>
		public String DefaultGateway
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Gateway);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_Gateway, value);
			}
		}
		/// <summary>
		/// Sliding window size for TCP
		/// </summary>
		public Int32 TCPWindowSize
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_TcpWinSize);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_TcpWinSize, value);
			}
		}
		/// <summary>
		/// Potential peer session leasing time
		/// </summary>
		public Int32 KeepAliveTimeout
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_KeepAlivetimeout);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_KeepAlivetimeout, value);
			}
		}
		/// <summary>
		/// Response time for target to respond to command
		/// </summary>
		public Int32 CommandDataTimeout
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_CmdDataTO);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_CmdDataTO, value);
			}
		}
		/// <summary>
		/// Port number for target
		/// </summary>
		public Int32 PortNumber
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_PortNum);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_PortNum, value);
			}
		}
		/// <summary>
		/// Maximum number of restarts for aborted commands
		/// </summary>
		public Int32 ExecutionThrottle
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_ExThrottle);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_ExThrottle, value);
			}
		}
		/// <summary>
		/// behavior on recovery
		/// </summary>
		public Boolean PauseFirmwareEnabled
		{
			get
			{
				// Booleans pass 1 and 0 to the base helpers as the stored true and false values,
				// with false as the last argument. Each setter uses the same 1 and 0 as its
				// getter, and the pair must stay matched.
				return GetAttributeBool(ATTRIBUTE_PauseFmEn, 1, 0, false);
			}
			set
			{
				SetAttributeBool(ATTRIBUTE_PauseFmEn, value, 1, 0);
			}
		}
		/// <summary>
		/// Whether or not to use Name server
		/// </summary>
		public Boolean iSNSEnabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_iSnsEnable, 1, 0, false);
			}
			set
			{
				SetAttributeBool(ATTRIBUTE_iSnsEnable, value, 1, 0);
			}
		}
		/// <summary>
		/// Heartbeat turned on or off
		/// </summary>
		public Boolean HeartbeatEnabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_hrtbeatEn, 1, 0, false);
			}
			set
			{
				SetAttributeBool(ATTRIBUTE_hrtbeatEn, value, 1, 0);
			}
		}
		/// <summary>
		/// Heartbeat timeout interval
		/// </summary>
		public Int32 HeartbeatInterval
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_hrtbeatIntv);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_hrtbeatIntv, value);
			}
		}
		/// <summary>
		/// behavior on path reset
		/// </summary>
		public Boolean RstFWPathRst
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_RstFWPathRst, 1, 0, false);
			}
			set
			{
				SetAttributeBool(ATTRIBUTE_RstFWPathRst, value, 1, 0);
			}
		}
		/// <summary>
		/// Time Stamps on or off
		/// </summary>
		public Boolean TimestampEnabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_TimeStampEn, 1, 0, false);
			}
			set
			{
				SetAttributeBool(ATTRIBUTE_TimeStampEn, value, 1, 0);
			}
		}
		/// <summary>
		/// Scaling factor for timestamps
		/// </summary>
		public Int32 TCPTimeScale
		{
			// TCPTimeScale and the other properties without a setter below are read-only through
			// this class.
			get
			{
				return GetAttributeInt(ATTRIBUTE_TcpTimeScale);
			}
		}
		/// <summary>
		/// Used by TCP to collect and send data in large blocks
		/// </summary>
		public Boolean NagleDiscipline
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_NagleDis, 1, 0, false);
			}
		}
		/// <summary>
		/// NIC port dynamic Redirect Table
		/// </summary>
		public Boolean ARPRedirectEnabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ArpRedirEn, 1, 0, false);
			}
		}
		/// <summary>
		/// NIC port do IP Fragmentation
		/// </summary>
		public Boolean FragmentDisabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_FragmentDis, 1, 0, false);
			}
		}
		public Boolean GratuitousARPEnabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_GratArpEn, 1, 0, false);
			}
		}
		/// <summary>
		/// Host adapter configuration flags
		/// </summary>
		public iSCSIFlags iSCSIFlags
		{
			get
			{
				// A number, as the setter stores it, is the flags value itself. Otherwise this
				// starts from Unknown and ORs in each enum member whose name occurs anywhere in
				// the attribute text. The match is a substring test, so a member whose name is
				// part of a longer name present in the text is also set. For example, text "AB"
				// sets both "A" and "AB".
				iSCSIFlags retval = StorageCenterAPI.Ports.iSCSIFlags.Unknown;
				// The text must be present: calling Contains on a null string throws
				// NullReferenceException.
				String flags = GetAttributeString(ATTRIBUTE_iSCSIFlags);
				Int32 number;
				if (Int32.TryParse(flags, out number))
				{
					return (iSCSIFlags)number;
				}
				// GetValues includes every member, Unknown too, so Unknown is ORed again if its
				// name appears in the text.
				Array arr = Enum.GetValues(typeof(StorageCenterAPI.Ports.iSCSIFlags));
				foreach (Object o in arr)
				{
					if (flags.Contains(Enum.GetName(typeof(StorageCenterAPI.Ports.iSCSIFlags), o)))
					{
						retval |= (iSCSIFlags)o;
					}
				}
				return retval;
			}
			set
			{
				// The setter writes the numeric value of the flags, which the getter reads back as
				// the same flags.
				SetAttributeInt(ATTRIBUTE_iSCSIFlags, (Int32)value);
			}
		}
		/// <summary>
		/// Maximum size of Protocol Data Units (bytes)
		/// </summary>
		public Int32 MaxPDUSize
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_maxPduSize);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_maxPduSize, value);
			}
		}
		/// <summary>
		/// Post unsolicited data
		/// </summary>
		public Int32 FirstBurstSize
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_firstBurstSize);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_firstBurstSize, value);
			}
		}
		/// <summary>
		/// Min time to wait after logout or abort before attempting logon. O=immediate
		/// </summary>
		public Int32 DefaultTimeToWait
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_defTime2Wait);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_defTime2Wait, value);
			}
		}
		/// <summary>
		/// Max time allowed to reassign when an unexpected connection terminated 0=never
		/// </summary>
		public Int32 DefaultTimeToReturn
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_defTime2Ret);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_defTime2Ret, value);
			}
		}
		/// <summary>
		/// Read-only; no setter is offered.
		/// </summary>
		public Int32 MaxOutStandingR2T
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_maxOutStR2T);
			}
		}
		/// <summary>
		/// Max size of burst transfer
		/// </summary>
		public Int32 MaxBurstSize
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_maxBurstSize);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_maxBurstSize, value);
			}
		}
		/// <summary>
		/// Defines a set of target portal to be used to create a session
		/// </summary>
		public Int32 TargetPortalGroup
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_tgtPortalGrp);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_tgtPortalGrp, value);
			}
		}
		/// <summary>
		/// Firmware mailbox timeout value, default - 30 seconds, lower bound with 5 seconds
		/// </summary>
		public Int32 MailboxCommandTimeoutSeconds
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_mboxCmdTimeoutSec);
			}
		}
		/// <summary>
		/// Enable data flush to nvram on fw asserting
		/// </summary>
		public Boolean EnableDebugDump
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_enableDebugDump, 1, 0, false);
			}
		}
		public Int32 MaxEthernetFrameSize
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_maxEthFrSize);
			}
		}
		/// <summary>
		/// Number of immediate data (BDR) buffers (0-7)
		/// </summary>
		public Int32 NumberOfImmediateBuffers
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_numImmBufs);
			}
		}
		/// <summary>
		/// TCP Delayed ACK
		/// </summary>
		public Boolean DisabledDelayAcknowledge
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_disDelayAck, 1, 0, false);
			}
		}
		/// <summary>
		/// Delay between device detections for full driver loads
		/// </summary>
		public Boolean DisabledDeviceTimeouts
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_disDevTOs, 1, 0, false);
			}
		}
		/// <summary>
		/// Largest budget a network can accept without fragmenting the data
		/// </summary>
		public Int32 EthernetMTU
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_ethernetMTU);
			}
		}
		/// <summary>
		/// Specifies the IP address of the iSNS server
		/// </summary>
		public String iSNSServerIPAddress
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_iSNSServIp);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_iSNSServIp, value);
			}
		}
		/// <summary>
		/// Specifies the TCP/UDP of the iSNS server
		/// </summary>
		public Int32 iSNSServerPort
		{
			get
			{
				return GetAttributeInt(ATTRIBUTE_iSNSServPort);
			}
			set
			{
				SetAttributeInt(ATTRIBUTE_iSNSServPort, value);
			}
		}
		/// <summary>
		/// Whether or not registered with iSNS server
		/// </summary>
		public Boolean RegisteredWithiSNSServer
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_regISNSServer, 1, 0, false);
			}
		}
		/// <summary>
		/// CHAP secret if specified for this port
		/// </summary>
		public String LocalCHAPSecret
		{
			// Returned and set as plain text exactly as held in the attribute; nothing here masks
			// or encodes it.
			get
			{
				return GetAttributeString(ATTRIBUTE_LocalCHAPSecret);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_LocalCHAPSecret, value);
			}
		}
		#endregion
	}
}
