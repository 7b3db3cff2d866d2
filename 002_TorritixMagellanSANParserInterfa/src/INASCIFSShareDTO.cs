/*
 * Internal contract naming one CIFS share and its path.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASCIFSShareDTO : IDTOObject
    {
        String ShareName
        {
            set;
            get;
        }

        String Path
        {
            set;
            get;
        }
    }
}
