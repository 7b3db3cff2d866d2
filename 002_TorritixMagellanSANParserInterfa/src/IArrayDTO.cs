/*
 * Declares the read/write shape of one storage array record: identity strings, its disks,
 * enclosures, LUNs, RAID groups, storage groups and pools, its replication and snapshot features,
 * and slots for processors and reserved pools.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
	public interface IArrayDTO : IDTOObject
	{
		int AutoID
		{
			get;
			set;
		}

		string BaseUuid
		{
			get;
			set;
		}

		CloneInfoDTO CloneInfo
		{
			get;
			set;
		}

		List<DiskDTO> Disks
		{
			get;
			set;
		}

		List<EnclosureDTO> Enclosures
		{
			get;
			set;
		}

		List<LUNDTO> LUNs
		{
			get;
			set;
		}

		ArrayMaintenanceDTO MaintenanceService
		{
			get;
			set;
		}

		MetaLUNsDTO MetaLuns
		{
			get;
			set;
		}

		List<MirrorViewsDTO> MirrorViewsList
		{
			get;
			set;
		}

		string Name
		{
			get;
			set;
		}

		List<NDUDTO> NDUPackages
		{
			get;
			set;
		}

		List<RaidGroupDTO> RaidGroups
		{
			get;
			set;
		}

		ReservedLUNPoolDTO ReservedLUNPoolA
		{
			get;
			set;
		}

		ReservedLUNPoolDTO ReservedLUNPoolB
		{
			get;
			set;
		}

		List<SanCopyDTO> SanCopies
		{
			get;
			set;
		}

		SnapDTO Snap
		{
			get;
			set;
		}

		/// <summary>
		/// The two storage processors are separate properties, SPA and SPB, rather than a list, as
		/// are ReservedLUNPoolA and ReservedLUNPoolB, so code that handles both must touch each
		/// slot.
		/// </summary>
		StorageProcessorDTO SPA
		{
			get;
			set;
		}

		StorageProcessorDTO SPB
		{
			get;
			set;
		}

		List<StorageGroupDTO> StorageGroups
		{
			get;
			set;
		}

		string UniqueID
		{
			get;
			set;
		}

		bool Wizard
		{
			get;
			set;
		}

		/// <summary>
		/// Guid has only a getter here, so code holding an IArrayDTO cannot reassign it.
		/// </summary>
		Guid Guid
		{
			get;
		}

		List<DiskpoolsDTO> Diskpools
		{
			get;
			set;
		}

		List<PoolProvisioningDTO> PoolProvisioning
		{
			get;
			set;
		}

		List<ThinProvisioningDTO> ThinProvisioning
		{
			get;
			set;
		}
	}
}
