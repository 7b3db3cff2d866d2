/*
 * Holds replay profiles and storage profiles as lists, and the volumes as one GalnorenVolumesDTO
 * object.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenStorageDTO : IDTOObject
    {
        List<GalnorenReplayProfileDTO> ReplayProfiles
        {
            get;
            set;
        }

        List<GalnorenStorageProfileDTO> StorageProfiles
        {
            get;
            set;
        }

        GalnorenVolumesDTO Volumes
        {
            get;
            set;
        }
    }
}
