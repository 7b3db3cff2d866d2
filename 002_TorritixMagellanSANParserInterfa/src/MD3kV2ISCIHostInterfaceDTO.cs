/*
 * Holds the settings of one iSCSI host interface port in three groups: basic link and speed
 * details, an IPv4 block and an IPv6 block. Integer fields default to -1 and strings to "unknown",
 * so a caller can see which values the parser actually filled. Speeds, MTU and the timing values
 * are kept as read text rather than numbers. Routable IPv6 addresses are held as a list of
 * MD3kV2RoutableIPAddressDTO, each with its own address and status.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable()]
	public sealed class MD3kV2ISCIHostInterfaceDTO: IMD3kV2ISCIHostInterfaceDTO, IDTOObject
	{
		#region Private Data Members

		//BASIC
		int m_iPort;
		string	m_strLinkStatus;
		string m_strMACAddress;
		string	m_strDuplexMode;
		string m_strCurrentPortSpeed;
		string m_strMaxPortSpeed;
		/// <summary>
		/// Stored as an int, unlike the string TCPListeningPort in MD3kV2ISCSIDTO, so an unset
		/// value here reads -1 instead of "unknown".
		/// </summary>
		int m_iTCPListeningPort;
		/// <summary>
		/// Kept as text, so callers must parse it before comparing sizes.
		/// </summary>
		string m_strMaxTransmissionUnit;
		string m_strICMPPingResponses;
	
		//IPV4	
		string m_strIPv4;
		string m_strIPV4NetworkConfigurations;
		string m_strIPV4IPAddress;
		string m_strIPV4SubnetMask;
		string m_strIPV4Gateway;
		/// <summary>
		/// IPv4 priority and VLAN ID each use -1 for unset, because 0 is a possible parsed value.
		/// </summary>
		int m_iIPV4EthernetPriority;
		int m_iIPV4VLANID;
	
		//IPV6
		string m_strIPV6;
		string m_strIPV6AutoConfiguration;
		string m_strIPV6LocalIPAddress;
		string m_strIPV6ConfigurationStatus;
		/// <summary>
		/// Holds one entry per routable IPv6 address. It starts empty, and the getter returns the
		/// live list so the parser can append to it.
		/// </summary>
		List<MD3kV2RoutableIPAddressDTO> m_oRoutableIPs;
		string m_strIPV6RouterIPAddress;
		int m_iIPV6EthernetPriority;
		/// <summary>
		/// VLAN ID for the IPv6 group. It is separate from m_iIPV4VLANID, so the two blocks can
		/// report different IDs.
		/// </summary>
		int m_iVLANID;
		int m_iHopLimit;
		/// <summary>
		/// Reachable, retransmit and stale times are strings, so any unit text from the source is
		/// kept as it was.
		/// </summary>
		string m_strReachableTime;
		string m_strRetransmitTime;
		string m_strStaleTimeout;
		/// <summary>
		/// -1 marks an unparsed count, keeping it apart from a parsed 0.
		/// </summary>
		int m_iDuplicateAddressDetectionTransmitCount;
		/// <summary>
		/// A text VLAN value, held apart from the numeric VLANID and IPV4VLANID fields.
		/// </summary>
		string m_strVLAN;
		#endregion

		#region Constructor
		/// <summary>
		/// Assigns every field, so no string is null and the routable-address list exists before
		/// parsing starts.
		/// </summary>
		public MD3kV2ISCIHostInterfaceDTO()
		{
			m_iPort = - 1;
			m_strLinkStatus = "unknown";
			m_strMACAddress = "unknown";
			m_strDuplexMode = "unknown";
			m_strCurrentPortSpeed = "unknown";
			m_strMaxPortSpeed = "unknown";
			m_iTCPListeningPort = - 1;
			m_strMaxTransmissionUnit = "unknown";
			m_strICMPPingResponses = "unknown";
			m_strIPv4 = "unknown";
			m_strIPV4NetworkConfigurations = "unknown";
			m_strIPV4IPAddress = "unknown";
			m_strIPV4SubnetMask = "unknown";
			m_strIPV4Gateway = "unknown";
			m_iIPV4EthernetPriority = - 1;
			m_iIPV4VLANID = -1;
			m_strIPV6 = "unknown";
			m_strIPV6AutoConfiguration = "unknown";
			m_strIPV6LocalIPAddress = "unknown";
			m_strIPV6ConfigurationStatus = "unknown";
			m_oRoutableIPs = new List<MD3kV2RoutableIPAddressDTO>();
			m_strIPV6RouterIPAddress = "unknown";
			m_iIPV6EthernetPriority = - 1;
			m_iVLANID = -1;
			m_iHopLimit = - 1;
			m_strReachableTime = "unknown";
			m_strRetransmitTime = "unknown";
			m_strStaleTimeout = "unknown";
			m_iDuplicateAddressDetectionTransmitCount = - 1;
			m_strVLAN = "unknown";
		}
		#endregion 

		#region IMD3kV2ISCIHostInterfaceDTO members
		public int Port
		{
			get
			{
				return m_iPort;
			}
			set
			{
				m_iPort = value;
			}
		}
		public string LinkStatus
		{
			get
			{
				return m_strLinkStatus;
			}
			set
			{
				m_strLinkStatus = value;
			}
		}
		public string MACAddress
		{
			get
			{
				return m_strMACAddress;
			}
			set
			{
				m_strMACAddress = value;
			}
		}
		public string DuplexMode
		{
			get
			{
				return m_strDuplexMode;
			}
			set
			{
				m_strDuplexMode = value;
			}
		}
		public string CurrentPortSpeed
		{
			get
			{
				return m_strCurrentPortSpeed;
			}
			set
			{
				m_strCurrentPortSpeed = value;
			}
		}
		public string MaxPortSpeed
		{
			get
			{
				return m_strMaxPortSpeed;
			}
			set
			{
				m_strMaxPortSpeed = value;
			}
		}
		
		public int TCPListeningPort
		{
			get
			{
				return m_iTCPListeningPort;
			}
			set
			{
				m_iTCPListeningPort = value;
			}
		}
		public string MaxTransmissionUnit
		{
			get
			{
				return m_strMaxTransmissionUnit;
			}
			set
			{
				m_strMaxTransmissionUnit = value;
			}
		}
		
		public string ICMPPingResponses
		{
			get
			{
				return m_strICMPPingResponses;
			}
			set
			{
				m_strICMPPingResponses = value;
			}
		}
		public string IPV4
		{
			get
			{
				return m_strIPv4;
			}
			set
			{
				m_strIPv4 = value;
			}
		}
		public string IPV4NetworkConfigurations
		{
			get
			{
				return m_strIPV4NetworkConfigurations;
			}
			set
			{
				m_strIPV4NetworkConfigurations = value;
			}
		}
		public string IPV4IPAddress
		{
			get
			{
				return m_strIPV4IPAddress;
			}
			set
			{
				m_strIPV4IPAddress = value;
			}
		}
		public string IPV4SubnetMask
		{
			get
			{
				return m_strIPV4SubnetMask;
			}
			set
			{
				m_strIPV4SubnetMask = value;
			}
		}
		public string IPV4Gateway
		{
			get
			{
				return m_strIPV4Gateway;
			}
			set
			{
				m_strIPV4Gateway = value;
			}
		}
		public int IPV4EthernetPriority
		{
			get
			{
				return m_iIPV4EthernetPriority;
			}
			set
			{
				m_iIPV4EthernetPriority = value;
			}
		}
				
		public int IPV4VLANID
		{
			get
			{
				return m_iIPV4VLANID;
			}
			set
			{
				m_iIPV4VLANID = value;
			}
		}

		public string IPV6
		{
			get
			{
				return m_strIPV6;
			}
			set
			{
				m_strIPV6 = value;
			}
		}
		public string IPV6AutoConfiguration
		{
			get
			{
				return m_strIPV6AutoConfiguration;
			}
			set
			{
				m_strIPV6AutoConfiguration = value;
			}
		}
		/// <summary>
		/// The name carries no prefix, but the property reads and writes the IPv6 local address
		/// field m_strIPV6LocalIPAddress.
		/// </summary>
		public string LocalIPAddress
		{
			get
			{
				return m_strIPV6LocalIPAddress;
			}
			set
			{
				m_strIPV6LocalIPAddress = value;
			}
		}
		
		public string IPV6ConfigurationStatus
		{
			get
			{
				return m_strIPV6ConfigurationStatus;
			}
			set
			{
				m_strIPV6ConfigurationStatus = value;
			}
		}

		/// <summary>
		/// The setter replaces the list reference, so the caller's list becomes this object's
		/// state. Assigning null leaves RoutableIPs null.
		/// </summary>
		public List<MD3kV2RoutableIPAddressDTO> RoutableIPs
		{
			get
			{ 
				return m_oRoutableIPs;
			}
			set
			{ 
				m_oRoutableIPs = value;
			}
		}
						
		public string IPV6RouterIPAddress
		{
			get
			{
				return m_strIPV6RouterIPAddress;
			}
			set
			{
				m_strIPV6RouterIPAddress = value;
			}
		}
		public int IPV6EthernetPriority
		{
			get
			{
				return m_iIPV6EthernetPriority;
			}
			set
			{
				m_iIPV6EthernetPriority = value;
			}
		}
				
		/// <summary>
		/// Backed by the IPv6 group's m_iVLANID; the IPv4 ID is exposed separately as IPV4VLANID.
		/// </summary>
		public int VLANID
		{
			get
			{
				return m_iVLANID;
			}
			set
			{
				m_iVLANID = value;
			}
		}
		public int HopLimit
		{
			get
			{
				return m_iHopLimit;
			}
			set
			{
				m_iHopLimit = value;
			}
		}
		public string ReachableTime
		{
			get
			{
				return m_strReachableTime;
			}
			set
			{
				m_strReachableTime = value;
			}
		}
		
		public string RetransmitTime
		{
			get
			{
				return m_strRetransmitTime;
			}
			set
			{
				m_strRetransmitTime = value;
			}
		}
		
		public string StaleTimeout
		{
			get
			{
				return m_strStaleTimeout;
			}
			set
			{
				m_strStaleTimeout = value;
			}
		}
				
		public int DuplicateAddressDetectionTransmitCount
		{
			get
			{
				return m_iDuplicateAddressDetectionTransmitCount;
			}
			set
			{
				m_iDuplicateAddressDetectionTransmitCount = value;
			}
		}
		public string VLAN
		{
			get
			{
				return m_strVLAN;
			}
			set
			{
				m_strVLAN = value;
			}
		}
			#endregion
	}

}
