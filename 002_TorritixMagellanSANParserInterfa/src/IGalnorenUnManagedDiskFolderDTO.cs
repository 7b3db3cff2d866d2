/*
 * A named folder of drives as GalnorenDiskDTO items, the same shape as IGalnorenTierDisksDTO.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenUnManagedDiskFolderDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        List<GalnorenDiskDTO> Disks
        {
            get;
            set;
        }
    }
}
