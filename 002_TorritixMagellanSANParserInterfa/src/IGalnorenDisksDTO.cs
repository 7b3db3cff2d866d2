/*
 * Holds the managed disk folders as a list of GalnorenManagedDiskFolderDTO.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenDisksDTO : IDTOObject
    {
       List<GalnorenManagedDiskFolderDTO> DisksFolders
        {
            get;
            set;
        }
    }
}
