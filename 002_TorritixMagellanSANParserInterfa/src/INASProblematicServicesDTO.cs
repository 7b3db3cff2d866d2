/*
 * Internal contract holding two pair status strings, one for the DNS checker and one for the file
 * system stop service.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASProblematicServicesDTO : IDTOObject
    {
        String DNSCheckerPairStatus
        {
            set;
            get;
        }
        String SRVFSStopPairstatus
        {
            set;
            get;
        }
    }
}
