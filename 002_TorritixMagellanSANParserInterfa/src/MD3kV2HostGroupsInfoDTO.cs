/*
 * Describes one volume mapping: name, status, LUN, controllers, the accessible host, and the host
 * groups and virtual disks tied to it. Strings start as "unknown", the LUN as -1, and every list
 * except HostGroups starts empty. MD3kV2HostDTO, MD3kV2HostsDTO and MD3kV2HostGroupDTO each embed
 * one of these records, and this record can list host groups in turn. Filled data can therefore
 * point back into itself.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MD3kV2HostGroupsInfoDTO : IMD3kV2HostGroupsInfoDTO, IDTOObject
	{
		#region Private Data Members

		string m_strVolumeName;
		string m_strVolumeStatus;
		/// <summary>
		/// Not set in the constructor, so HostGroups returns null until something assigns it. This
		/// also keeps construction finite, because each host group builds its own info record.
		/// </summary>
		List<MD3kV2HostGroupDTO> m_listHostGroups;
		/// <summary>
		/// -1 marks a LUN that was not parsed, since 0 is a valid LUN number.
		/// </summary>
		int m_iLUN;
		List<int> m_LIntController;
		string m_strAccessibleHost;
		List<MD3kV2VirtualDiskDTO> m_oVirtualDisks;
		List<string> m_LVolumeName;

		#endregion

		#region Constructor
		public MD3kV2HostGroupsInfoDTO()
		{

			m_strVolumeName = "unknown";
			m_strVolumeStatus = "unknown";
			m_iLUN = -1;
			m_LIntController = new List<int>();
			m_strAccessibleHost = "unknown";
			m_oVirtualDisks = new List<MD3kV2VirtualDiskDTO>();
			m_LVolumeName = new List<string>();
		}

		#endregion

		#region IMD3kV2HostGroupsInfoDTO members

		public string VolumeName
		{
			get
			{
				return m_strVolumeName;
			}
			set
			{
				m_strVolumeName = value;
			}
		}
		public int LUN
		{
			get
			{
				return m_iLUN;
			}
			set
			{
				m_iLUN = value;
			}
		}
		public List<int> Controller
		{
			get
			{
				return m_LIntController;
			}
			set
			{
				m_LIntController = value;
			}
		}
		public string AccessibleHost
		{
			get
			{
				return m_strAccessibleHost;
			}
			set
			{
				m_strAccessibleHost = value;
			}
		}
		public string VolumeStatus
		{
			get
			{
				return m_strVolumeStatus;
			}
			set
			{
				m_strVolumeStatus = value;
			}
		}

		public List<MD3kV2HostGroupDTO> HostGroups
		{
			get
			{
				return m_listHostGroups;
			}
			set
			{
				m_listHostGroups = value;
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

		/// <summary>
		/// XmlSerializer writes this list as a VirtualDiskNames element, with one VirtualDiskName
		/// child per entry, in place of the property name.
		/// </summary>
		[XmlArray("VirtualDiskNames"), XmlArrayItem("VirtualDiskName")]
		public List<string> VDiskName
		{
			get
			{ 
				return m_LVolumeName;
			}
			set
			{ 
				m_LVolumeName = value;
			}
		}
		
		#endregion
	}

}
