/*
 * Holds server folders and a flat server list side by side. Nothing here says whether a server in
 * a folder also appears in Servers, so counting both may count a server twice.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenServersDTO : IDTOObject
    {
        List<GalnorenServerFolder> ServerFolders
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
