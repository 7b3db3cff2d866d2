/*
 * Internal contract giving one interface's name with its average received, average sent and total
 * figures, all stored as text.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASIBMonitorStatusDTO : IDTOObject
    {
        String InterfaceName
        {
            set;
            get;
        }
        String AverageReceived
        {
            set;
            get;
        }
        String AverageSent
        {
            set;
            get;
        }
        String Total
        {
            set;
            get;
        }
    }
}
