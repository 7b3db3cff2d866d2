/*
 * Declares ten read-write string properties over IDTOObject; every value, including PortID and
 * KeepAliveTo, is held as text, so no numeric range is checked here.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostHBAPortsDTO : IDTOObject
    {
        string PortID { get; set; }
        string IPAddress { get; set; }
        string ISCSIName { get; set; }
        string IPSubnetMask { get; set; }
        string KeepAliveTo { get; set; }
        string IPARPRedirect { get; set; }
        string ExeThrottle { get; set; }
        string TCPNagle { get; set; }
        string AFWDelayedAck { get; set; }
        string LargeFrames { get; set; }
    }
}
