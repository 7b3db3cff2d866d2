/*
 * Pairs one routable IPv6 address with its configuration status, both strings that default to
 * "unknown". MD3kV2ISCIHostInterfaceDTO keeps a list of these, one per address.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
	public sealed class MD3kV2RoutableIPAddressDTO: IMD3kV2RoutableIPAddressDTO, IDTOObject
	{
		string m_strIPV6RoutableIPAddress;
		string m_strIPV6ConfigurationStatus;
		
		public MD3kV2RoutableIPAddressDTO()
		{
			m_strIPV6RoutableIPAddress = "unknown";
			m_strIPV6ConfigurationStatus = "unknown";
		}
		#region IMD3kV2RoutableIPAddressDTO members
		public string IPV6RoutableIPAddress
		{
			get 
			{
				return m_strIPV6RoutableIPAddress;
			}
			set
			{ 
				m_strIPV6RoutableIPAddress = value;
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
		#endregion
	}

}
