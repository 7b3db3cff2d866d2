using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Class that contains a virtual disk associated to another
	/// virtual disk for the MD3000i device
	/// </summary>
	[Serializable]
	public sealed class MD3kV2AssociatedVirtualDiskDTO:IMD3kV2AssociatedVirtualDiskDTO, IDTOObject
	{
		/// <summary>
		/// Default constructor for MD3kV2AssociatedVirtualDiskDTO
		/// </summary>
		public MD3kV2AssociatedVirtualDiskDTO()
		{
			// Both fields start as lowercase "unknown"; capacity stays text with whatever unit the
			// source gave.
			m_strVirtualDisk = "unknown";
			m_strCapacity = "unknown";
		}
		public string VirtualDisk
		{
			get
			{
				return m_strVirtualDisk;
			}
			set
			{
				m_strVirtualDisk = value;
			}
		}
		public string Capacity
		{
			get
			{
				return m_strCapacity;
			}
			set
			{
				m_strCapacity = value;
			}
		}

		private string m_strVirtualDisk;
		private string m_strCapacity;
	}
}
