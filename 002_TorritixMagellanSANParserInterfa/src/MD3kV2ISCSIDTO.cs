/*
 * Holds the array's iSCSI target settings: target name and alias, authentication, the CHAP-defined
 * value, iSNS registration, IPv4 configuration, IPv4 and IPv6 addresses, listening port, and the
 * unnamed-discovery setting. All ten fields are strings that default to "unknown", the port
 * included. Callers therefore compare or parse text rather than read typed values.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable()]
	public sealed class MD3kV2ISCSIDTO: IMD3kV2ISCSIDTO, IDTOObject
	{
		#region Private Data Members

		string m_strTargetName;
		string m_strTargetAlias;
		string m_strTargetAuthentication;
		/// <summary>
		/// Holds the CHAP-defined value as text. No secret is stored in this type, whereas
		/// MD3kV2HostDTO keeps a per-host CHAPSecret.
		/// </summary>
		string m_strChapSecretDefined;
		string m_strISNSServerRegistration;
		string m_strIPV4Configuration;
		string m_strIPV4Address;
		string m_strIPV6Address;
		/// <summary>
		/// A string, unlike the int TCPListeningPort in MD3kV2ISCIHostInterfaceDTO. An unset port
		/// reads "unknown", and any number must be parsed out.
		/// </summary>
		string m_strTCPListeningPort;
		string m_strDisAllowUNNamedDiscoverySessions;
		#endregion

		#region Construction
		/// <summary>
		/// Assigns fields in a different order from their declarations, but covers all ten, so none
		/// is null after construction.
		/// </summary>
		public MD3kV2ISCSIDTO()
		{
			m_strChapSecretDefined = "unknown";
			m_strDisAllowUNNamedDiscoverySessions = "unknown";
			m_strIPV4Address = "unknown";
			m_strIPV4Configuration = "unknown";
			m_strIPV6Address = "unknown";
			m_strISNSServerRegistration = "unknown";
			m_strTargetAlias = "unknown";
			m_strTargetAuthentication = "unknown";
			m_strTargetName = "unknown";
			m_strTCPListeningPort = "unknown";
		}
		#endregion

		#region IMD3kV2ISCSIDTO members
		public string TargetName
		{
			get 
			{ 
				return m_strTargetName; 
			}
			set
			{
				m_strTargetName = value;
			}
		}

		public string TargetAlias
		{
			get 
			{ 
				return m_strTargetAlias; 
			}
			set
			{
				m_strTargetAlias = value;
			}
		}
		public string TargetAuthentication
		{
			get 
			{ 
				return m_strTargetAuthentication; 
			}
			set
			{
				m_strTargetAuthentication = value;
			}
		}
		public string ChapSecretDefined
		{
			get 
			{ 
				return m_strChapSecretDefined; 
			}
			set
			{
				m_strChapSecretDefined = value;
			}
		}
		public string ISNSServerRegistration
		{
			get 
			{ 
				return m_strISNSServerRegistration; 
			}
			set
			{
				m_strISNSServerRegistration = value;
			}
		}
		public string IPV4Configuration
		{
			get 
			{ 
				return m_strIPV4Configuration; 
			}
			set
			{
				m_strIPV4Configuration = value;
			}
		}
		public string IPV4Address
		{
			get 
			{ 
				return m_strIPV4Address; 
			}
			set
			{
				m_strIPV4Address = value;
			}
		}
		public string IPV6Address
		{
			get 
			{ 
				return m_strIPV6Address; 
			}
			set
			{
				m_strIPV6Address = value;
			}
		}
		public string TCPListeningPort
		{
			get 
			{ 
				return m_strTCPListeningPort; 
			}
			set
			{
				m_strTCPListeningPort = value;
			}
		}
		public string DisAllowUNNamedDiscoverySessions
		{
			get 
			{ 
				return m_strDisAllowUNNamedDiscoverySessions; 
			}
			set
			{
				m_strDisAllowUNNamedDiscoverySessions = value;
			}
		}
			
		#endregion
	}

}
