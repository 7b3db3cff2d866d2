/*
 * Describes one drive by enclosure and slot, with its drive type, its capacity as text, and the
 * integer IDs of the virtual disk groups listed as protected for it. Enclosure and slot start at
 * -1 and the strings at "unknown".
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
	public sealed class MD3kV2ProtectedVirtualDiskGroups: IMD3kV2ProtectedVirtualDiskGroups, IDTOObject
	{
		int m_iEnclosureID;
		int m_iSlotID;
		string m_strDriveType;
		/// <summary>
		/// Capacity stays text, so sorting or summing needs a parse first.
		/// </summary>
		string m_strCapacityInGB;
		/// <summary>
		/// Starts empty; the getter returns this live list, so parsers add group numbers to it in
		/// place.
		/// </summary>
		List<int> m_iListProtectedVirtualDiskGroups;

		public MD3kV2ProtectedVirtualDiskGroups()
		{
			m_iEnclosureID = - 1;
			m_iSlotID = - 1;
			m_strDriveType = "unknown";
			m_strCapacityInGB = "unknown";
			m_iListProtectedVirtualDiskGroups = new List<int>();
		}

		#region IMD3kV2ProtectedVirtualDiskGroups members

		public int EnclosureID
		{
			get 
			{
				return m_iEnclosureID;
			}
			set
			{ 
				m_iEnclosureID = value;
			}
		}

		public int SlotID
		{
			get 
			{
				return m_iSlotID;
			}
			set
			{ 
				m_iSlotID = value;
			}
		}

		public string DriveType
		{
			get 
			{
				return m_strDriveType;
			}
			set
			{ 
				m_strDriveType = value;
			}
		}

		public string CapacityInGB
		{
			get 
			{
				return m_strCapacityInGB;
			}
			set
			{ 
				m_strCapacityInGB = value;
			}
		}

		public List<int> ProtectedVirtualDiskGroups
		{
			get 
			{
				return m_iListProtectedVirtualDiskGroups;
			}
			set
			{ 
				m_iListProtectedVirtualDiskGroups = value;
			}
		}

		#endregion
	}

}
