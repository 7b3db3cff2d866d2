/*
 * Internal contract for one iSCSI session: interface, IP and portal addresses, session state and
 * host number as strings, plus a list of NASSCSILunDTO entries for its LUNs.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASSCSISessionsDTO : IDTOObject
    {
        String InterfaceName
        {
            set;
            get;
        }
        String IPAddress
        {
            set;
            get;
        }
        String PortalAddress
        {
            set;
            get;
        }
        String SCSISessionState
        {
            set;
            get;
        }
        String HostNumber
        {
            set;
            get;
        }
        List<NASSCSILunDTO> SCSILunsStatus
        {
            set;
            get;
        }
    }

}
