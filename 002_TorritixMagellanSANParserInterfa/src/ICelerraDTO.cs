/*
 * Describes one storage array as a tree of DTO objects in which every member has a public setter
 * except Guid, which can only be read through this interface. Repeated parts such as disks,
 * enclosures, LUNs, RAID groups, NDU packages and storage groups are lists. One-off parts such as
 * CloneInfo, Snap, MetaLuns and MaintenanceService are single objects. Storage processors and
 * reserved LUN pools come as fixed A and B property pairs of the same type rather than as lists.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICelerraDTO : IDTOObject
    {
        /// <summary>
        /// AutoID, UniqueID, BaseUuid and Guid are four separate identifiers of three different
        /// types, and nothing here derives one from another.
        /// </summary>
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

        Guid Guid { get; }
    }
}
