/*
 * Wraps a single MAC address string as an IDTOObject.
 */
using Mag = Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoEthernetMACAddress : IDTOObject
    {
        string MACAddress
        {
            get;
            set;
        }
    }
}
