/*
 * Holds a host's name, type, initiator, interface type, alias, label and CHAP secret as strings.
 * It has the same fields and "unknown" defaults as MD3kV2HostDTO but sits behind the
 * IMD3kV2HostsDTO interface. The constructor builds a host-group info record, so callers can fill
 * it straight away. Setters store values as given, null included.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MD3kV2HostsDTO : IMD3kV2HostsDTO, IDTOObject
	{
		string m_strHostName;
		string m_strHostType;
		string m_strInitiator;
		string m_strInterfaceType;
		string m_strAlias;
		string m_strLabel;
		string m_strCHAPSecret;
		/// <summary>
		/// Each instance owns a new info record until V2HostGroupsInfo is assigned. Assignment
		/// shares the caller's instance rather than copying it.
		/// </summary>
		MD3kV2HostGroupsInfoDTO m_oV2HostGroupsInfo;

		public MD3kV2HostsDTO()
		{
			m_strHostName = "unknown";
			m_strHostType = "unknown";
			m_strInitiator = "unknown";
			m_strInterfaceType = "unknown";
			m_strAlias = "unknown";
			m_strLabel = "unknown";
			m_strCHAPSecret = "unknown";
			m_oV2HostGroupsInfo = new MD3kV2HostGroupsInfoDTO(); 
		}

		#region IMD3kV2HostsDTO members

		public string HostName
		{
			get 
			{
				return m_strHostName;
			}
			set
			{ 
				m_strHostName = value;
			}
		}

		public string HostType
		{
			get 
			{
				return m_strHostType;
			}
			set
			{ 
				m_strHostType = value;
			}
		}

		public string Initiator
		{
			get 
			{
				return m_strInitiator;
			}
			set
			{ 
				m_strInitiator = value;
			}
		}

		public string Alias
		{
			get 
			{
				return m_strAlias;
			}
			set
			{ 
				m_strAlias = value;
			}
		}

		public string Label
		{
			get 
			{
				return m_strLabel;
			}
			set
			{ 
				m_strLabel = value;
			}
		}

		public string CHAPSecret
		{
			get 
			{
				return m_strCHAPSecret;
			}
			set
			{ 
				m_strCHAPSecret = value;
			}
		}

		public string InterfaceType
		{
			get 
			{
				return m_strInterfaceType;
			}
			set
			{ 
				m_strInterfaceType = value;
			}
		}

		public MD3kV2HostGroupsInfoDTO V2HostGroupsInfo
		{
			get 
			{
				return m_oV2HostGroupsInfo;
			}
			set
			{ 
				m_oV2HostGroupsInfo = value;
			}
		}

		#endregion
	}
}
