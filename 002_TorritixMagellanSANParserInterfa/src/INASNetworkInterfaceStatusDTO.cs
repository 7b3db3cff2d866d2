/*
 * Internal contract holding one interface's name, speed, link detection and transmit collision
 * total, each as a string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASNetworkInterfaceStatusDTO : IDTOObject
    {
        String InterfaceName
        {
            set;
            get;
        }
        String Speed
        {
            set;
            get;
        }
        String LinkDetected
        {
            set;
            get;
        }
        String TotalTXCollisions
        {
            set;
            get;
        }
    }
}
