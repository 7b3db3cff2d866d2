/*
 * A named folder that holds servers as GalnorenServerDTO items.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenServerFolder : IDTOObject
    {
        string FolderName
        {
            get;
            set;
        }

        List<GalnorenServerDTO> Servers
        {
            get;
            set;
        }
    }
}
