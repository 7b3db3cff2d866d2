/*
 * Holds a name, type, presence and three MAC address strings. Being internal and not derived from
 * IDTOObject, it is usable only inside this assembly and cannot be passed where an IDTOObject is
 * expected.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    internal interface IChassisMacAddress
    {

        string Name
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string Presence
        {
            get;
            set;
        }

        string BMCMacAddress
        {
            get;
            set;
        }

        string NIC1MacAddress
        {
            get;
            set;
        }

        string NIC2MacAddress
        {
            get;
            set;
        }
    }
}
