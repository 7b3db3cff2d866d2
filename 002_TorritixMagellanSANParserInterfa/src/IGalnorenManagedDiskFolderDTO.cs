/*
 * A named folder whose drives sit in the Tier1Disks list; no other tier list is declared here.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenManagedDiskFolderDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        List<GalnorenDiskDTO> Tier1Disks
        {
            get;
            set;
        }
    }
}
