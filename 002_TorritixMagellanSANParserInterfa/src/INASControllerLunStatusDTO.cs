/*
 * Internal contract giving one controller LUN's ID, usage and status, all as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASControllerLunStatusDTO : IDTOObject
    {
        String ControllerLunID
        {
            set;
            get;
        }
        String LUNUsage
        {
            set;
            get;
        }
        String LUNStatus
        {
            set;
            get;
        }
    }
}
