/*
 * Ties a host-group name, which defaults to "unknown", to the hosts in the group and the virtual
 * disks they share. Both lists start empty, and the getters return the live lists, so parsers add
 * entries in place.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MD3kV2HostGroupDTO: IMD3kV2HostGroupDTO, IDTOObject
	{
		string m_strHostGroupName;
		List<MD3kV2HostDTO> m_oHosts;
		List<MD3kV2VirtualDiskDTO> m_oVirtualDisks;
		/// <summary>
		/// Each group gets its own new info record. That record leaves HostGroups null, so building
		/// a group does not go on to build further groups.
		/// </summary>
		MD3kV2HostGroupsInfoDTO m_oV2HostGroupsInfo;

		public MD3kV2HostGroupDTO()
		{
			m_strHostGroupName = "unknown";
			m_oHosts = new List<MD3kV2HostDTO> ();
			m_oVirtualDisks = new List<MD3kV2VirtualDiskDTO> ();
			m_oV2HostGroupsInfo = new MD3kV2HostGroupsInfoDTO();
		}

		#region IMD3kV2HostGroupDTO members

		public string HostGroupName
		{
			get
			{
				return m_strHostGroupName;
			}
			set
			{
				m_strHostGroupName = value;
			}
		}

		public List<MD3kV2HostDTO> Hosts
		{
			get
			{
				return m_oHosts;
			}
			set
			{
				m_oHosts = value;
			}
		}

		public List<MD3kV2VirtualDiskDTO> VirtualDisks
		{
			get
			{
				return m_oVirtualDisks;
			}
			set
			{
				m_oVirtualDisks = value;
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
