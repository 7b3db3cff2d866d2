/*
 * Sits at the root of the tree. System, Servers, Storage and Disks are single objects that in turn
 * hold their own lists, while Controllers, Enclosures, Licenses and Alerts are lists held directly
 * here.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Top-level Galnoren system: system info, controllers, enclosures, servers, storage, disks,
    /// licences and alerts.
    /// </summary>
    public interface IGalnorenDTO : IDTOObject
    {
        SystemDTO System
        {
            get;
            set;
        }

        List<ControllerDTO> Controllers
        {
            get;
            set;
        }

        List<GalnorenEnclosureDTO> Enclosures
        {
            get;
            set;
        }

        GalnorenServersDTO Servers
        {
            get;
            set;
        }

        GalnorenStorageDTO Storage
        {
            get;
            set;
        }

        /// <summary>
        /// Through IGalnorenDisksDTO, drives are reached via DisksFolders and then each folder's
        /// Tier1Disks.
        /// </summary>
        GalnorenDisksDTO Disks
        {
            get;
            set;
        }

        List<GalnorenFeatureLicenseDTO> Licenses
        {
            get;
            set;
        }

        List<GalnorenAlertDTO> Alerts
        {
            get;
            set;
        }
    }
}
