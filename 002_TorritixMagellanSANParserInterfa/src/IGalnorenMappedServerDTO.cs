/*
 * A server name and folder path with a list of GalnorenMappingDetails, the same detail type that
 * IGalnorenMappedVolumes uses.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenMappedServerDTO : IDTOObject
    {
        string ServerName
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
