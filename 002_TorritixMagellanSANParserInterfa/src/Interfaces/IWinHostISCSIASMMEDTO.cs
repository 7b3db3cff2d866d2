/*
 * Declares five read-write strings over IDTOObject; even UseIPv4 and UseIPv6 are strings rather
 * than bool, so readers must interpret their text.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostISCSIASMMEDTO : IDTOObject
    {
        string MaxConnectionsPerMember { get; set; }
        string MaxDevicesPerMPIOSession { get; set; }
        string MinAdapterSpeed { get; set; }
        string UseIPv4 { get; set; }
        string UseIPv6 { get; set; }
    }
}
