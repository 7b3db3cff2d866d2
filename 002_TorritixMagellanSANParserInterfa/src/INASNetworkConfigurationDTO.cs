/*
 * Holds three Ethernet interface lists as strings and, unlike the other contracts here, does not
 * inherit IDTOObject.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASNetworkConfigurationDTO
    {
        String ClientEths
        {
            set;
            get;
        }
        String InterEths
        {
            set;
            get;
        }
        String SANManagementEths
        {
            set;
            get;
        }
    }
}
