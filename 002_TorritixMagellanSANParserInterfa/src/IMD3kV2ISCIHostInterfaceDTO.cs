/*
 * Declares the settable fields of one iSCSI host interface: link and speed values, an IPv4 block
 * and an IPv6 block. The port, TCP listening port, priorities, VLAN IDs, hop limit and duplicate
 * detection count are integers. Speeds, MTU and the timing values stay strings, so any units
 * remain inside the text.
 */
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ISCIHostInterfaceDTO : IDTOObject
    {
        int Port { get; set; }
        string LinkStatus { get; set; }
        string MACAddress { get; set; }
        string DuplexMode { get; set; }
        string CurrentPortSpeed { get; set; }
        string MaxPortSpeed { get; set; }
        int TCPListeningPort { get; set; }
        string MaxTransmissionUnit { get; set; }
        string ICMPPingResponses { get; set; }
        string IPV4 { get; set; }
        string IPV4NetworkConfigurations { get; set; }
        string IPV4IPAddress { get; set; }
        string IPV4SubnetMask { get; set; }
        string IPV4Gateway { get; set; }
        int IPV4EthernetPriority { get; set; }
        int IPV4VLANID { get; set; }

        string IPV6 { get; set; }
        string IPV6AutoConfiguration { get; set; }
        string LocalIPAddress { get; set; }
        string IPV6ConfigurationStatus { get; set; }
        /// <summary>
        /// IPv6 routable addresses are kept as a list of MD3kV2RoutableIPAddressDTO, so one
        /// interface can carry several address and status pairs.
        /// </summary>
        List<MD3kV2RoutableIPAddressDTO> RoutableIPs { get; set; }
        string IPV6RouterIPAddress { get; set; }
        int IPV6EthernetPriority { get; set; }
        int VLANID { get; set; }
        int HopLimit { get; set; }
        string ReachableTime { get; set; }
        string RetransmitTime { get; set; }
        string StaleTimeout { get; set; }
        int DuplicateAddressDetectionTransmitCount { get; set; }
        string VLAN { get; set; }

      
    }


}
