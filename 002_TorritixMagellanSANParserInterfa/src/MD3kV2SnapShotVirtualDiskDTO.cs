/*
 * Describes one snapshot virtual disk: name, status, creation time, the source and repository
 * virtual disks it links to, its world-wide identifier, capacity, and preferred and current
 * owners. All nine fields are strings that start at "unknown". Linked disks are held by name
 * rather than as object references, so a caller matches them to other virtual disk records by
 * text.
 */
namespace Torritix.Magellan.SANParserInterface
{
	using System;

    [Serializable()]
    public sealed class MD3kV2SnapShotVirtualDiskDTO: IMD3kV2SnapShotVirtualDiskDTO, IDTOObject
    {
		#region Private Data Members

		string m_strSnapShotVirtualDiskName;
		string m_strSnapShotStatus;
		/// <summary>
		/// The timestamp is raw text; parse it before comparing creation order.
		/// </summary>
		string m_strCreationTimeStamp;
		string  m_strAssociatedSourceVirtualDisk;
		string m_strAssociatedSnapShotRepositoryVirtualDisk;
		string m_strVirtualDiskWorldWideIdentifier;
		string m_strCapacity;
		/// <summary>
		/// Preferred and current owner are kept separately, so comparing the two strings shows when
		/// a disk is not on its preferred owner.
		/// </summary>
		string m_strPreferredOwner;
		string m_strCurrentOwner;
		#endregion

		#region Constructor
		/// <summary>
		/// Every field gets "unknown", so a partly parsed snapshot still has non-null text in each
		/// property.
		/// </summary>
		public MD3kV2SnapShotVirtualDiskDTO()
		{
			m_strSnapShotVirtualDiskName = "unknown";
			m_strSnapShotStatus = "unknown";
			m_strCreationTimeStamp = "unknown";
			m_strAssociatedSourceVirtualDisk = "unknown";
			m_strAssociatedSnapShotRepositoryVirtualDisk = "unknown";
			m_strVirtualDiskWorldWideIdentifier = "unknown";
			m_strCapacity = "unknown";
			m_strPreferredOwner = "unknown";
			m_strCurrentOwner = "unknown";
		}
		#endregion 

		#region IMD3kV2SnapShotVirtualDiskDTO members
		public string SnapShotVirtualDiskName
		{
			get
			{
				return m_strSnapShotVirtualDiskName;
			}
			set
			{
				m_strSnapShotVirtualDiskName = value;
			}
		}
		public string SnapShotStatus
		{
			get
			{
				return m_strSnapShotStatus;
			}
			set
			{
				m_strSnapShotStatus = value;
			}
		}
		public string CreationTimeStamp
		{
			get
			{
				return m_strCreationTimeStamp;
			}
			set
			{
				m_strCreationTimeStamp = value;
			}
		}
		public string AssociatedSourceVirtualDisk
		{
			get
			{
				return m_strAssociatedSourceVirtualDisk;
			}
			set
			{
				m_strAssociatedSourceVirtualDisk = value;
			}
		}
		public string AssociatedSnapShotRepositoryVirtualDisk
		{
			get
			{
				return m_strAssociatedSnapShotRepositoryVirtualDisk;
			}
			set
			{
				m_strAssociatedSnapShotRepositoryVirtualDisk = value;
			}
		}
		public string VirtualDiskWorldWideIdentifier
		{
			get
			{
				return m_strVirtualDiskWorldWideIdentifier;
			}
			set
			{
				m_strVirtualDiskWorldWideIdentifier = value;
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
		public string PreferredOwner
		{
			get
			{
				return m_strPreferredOwner;
			}
			set
			{
				m_strPreferredOwner = value;
			}
		}
		public string CurrentOwner
		{
			get
			{
				return m_strCurrentOwner;
			}
			set
			{
				m_strCurrentOwner = value;
			}
		}
		#endregion
	}
}
