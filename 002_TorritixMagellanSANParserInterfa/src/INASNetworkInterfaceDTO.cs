/*
 * Internal contract for one network interface: name, inet value, IP and broadcast addresses, MTU
 * size and configuration type, all as strings, so the MTU needs parsing before any numeric use.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASNetworkInterfaceDTO : IDTOObject
    {
        String InterfaceName
        {
            set;
            get;
        }
        String InetValue
        {
            set;
            get;
        }
        String IPAddress
        {
            set;
            get;
        }
        String BroadcastAddress
        {
            set;
            get;
        }
        String MTUSize
        {
            set;
            get;
        }
        String ConfigType
        {
            set;
            get;
        }
    }
}
