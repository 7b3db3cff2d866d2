/*
 * A named tier with its drives as GalnorenDiskDTO items.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenTierDisksDTO : IDTOObject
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
