/*
 * A volume name and folder path with its GalnorenMappingDetails list, the same shape as
 * IGalnorenMappedServerDTO but keyed by volume.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenMappedVolumes : IDTOObject
    {
        string VolumeName
        {
            get;
            set;
        }

        string FolderPath
        {
            get;
            set;
        }

        List<GalnorenMappingDetails> MappingDetails
        {
            get;
            set;
        }
    }
}
