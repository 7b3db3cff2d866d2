/*
 * Summarises hot-spare coverage: the total number of hot-spare disks, how many are on standby, how
 * many are in use, and which virtual disk groups lack protection. Counts start at -1, so "not
 * parsed" differs from a real zero.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MD3kV2HotSpareGeneralInfoDTO: IMD3kV2HotSpareGeneralInfoDTO, IDTOObject
	{
		/// <summary>
		/// Holds group identifiers as text and starts empty. An empty list alone therefore does not
		/// show whether this section was parsed.
		/// </summary>
		List<string> m_iListVirtualDiskGroupsNotProtected;
		int m_iTotalHotSparePhysicalDisks;
		int m_iTotalStandByHotSpareDisks;
		int m_iTotalInUseHotSpareDisks;

		public MD3kV2HotSpareGeneralInfoDTO()
		{

			m_iListVirtualDiskGroupsNotProtected = new List<string>();
			m_iTotalHotSparePhysicalDisks = - 1;
			m_iTotalStandByHotSpareDisks = - 1;
			m_iTotalInUseHotSpareDisks = - 1;
		}

		#region IMD3kV2HotSpareGeneralInfoDTO members

		public List<string> ListVirtualDiskGroupsNotProtected
		{
			get 
			{
				return m_iListVirtualDiskGroupsNotProtected;
			}
			set
			{ 
				m_iListVirtualDiskGroupsNotProtected = value;
			}
		}

		public int TotalHotSparePhysicalDisks
		{
			get 
			{
				return m_iTotalHotSparePhysicalDisks;
			}
			set
			{ 
				m_iTotalHotSparePhysicalDisks = value;
			}
		}

		public int TotalStandByHotSpareDisks
		{
			get 
			{
				return m_iTotalStandByHotSpareDisks;
			}
			set
			{ 
				m_iTotalStandByHotSpareDisks = value;
			}
		}

		public int TotalInUseHotSpareDisks
		{
			get 
			{
				return m_iTotalInUseHotSpareDisks;
			}
			set
			{ 
				m_iTotalInUseHotSpareDisks = value;
			}
		}

		#endregion
	}

}
