/*
 * Holds one storage host's identity and access settings as plain strings, plus a nested host-group
 * info record, for the SAN parser to fill and pass on. Every string starts as "unknown", so an
 * unset field can be told apart from a parsed one without null checks. The nested record is built
 * in the constructor. Setters store whatever they are given, null included, with no checks.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MD3kV2HostDTO: IMD3kV2HostDTO, IDTOObject
	{
		string m_strHostName;
		string m_strHostType;
		string m_strInitiator;
		string m_strInterfaceType;
		string m_strAlias;
		string m_strLabel;
		string m_strCHAPSecret;
		/// <summary>
		/// Built in the constructor, so V2HostGroupsInfo is non-null until a caller assigns null;
		/// the HostGroups list inside that record still starts as null.
		/// </summary>
		MD3kV2HostGroupsInfoDTO m_oV2HostGroupsInfo;

		public MD3kV2HostDTO()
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

		#region IMD3kV2HostDTO members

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

		/// <summary>
		/// The getter returns the stored instance, so edits made through it show up in this host.
		/// The setter keeps the caller's instance rather than a copy.
		/// </summary>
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
