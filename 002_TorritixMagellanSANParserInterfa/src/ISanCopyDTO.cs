/*
 * Copy settings contract: auto ID, checkpoint interval, buffer defaults and session limit as
 * strings, plus a list of sessions.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISanCopyDTO : IDTOObject
    {
        int AutoID{ get; set; }
        string CheckPointInterval { get; set; }
        string DefaultBufferNumber { get; set; }
        string DefaultBufferSize { get; set; }
        string MaxCurrentSessions { get; set; }
        List<SanCopySessionDTO> Sessions { get; set; }
    }
}
