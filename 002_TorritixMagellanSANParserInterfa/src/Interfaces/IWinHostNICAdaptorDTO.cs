/*
 * Declares one network adapter as an IDTOObject contract of read-write properties: identity and
 * version data, link and addressing values, and a long run of offload, buffer and tuning settings.
 * Every member except two bools and one list is a string, even speeds, sizes and on/off settings,
 * so callers must parse them as needed. Each bool flag pairs with an update-version string, and
 * InitiatorAddressByEachPort is the only list.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostNICAdaptorDTO : IDTOObject
    {
        string Manufacturer { get; set; }
        string Model { get; set; }
        string IPAddress { get; set; }
        string MACAddress { get; set; }
        string Speed { get; set; }
        string NICSize { get; set; }
        string LinkStatus { get; set; }
        string PartitioningStatus { get; set; }
        string IPSubnetUtilizedByPort { get; set; }
        string InterfaceMetric { get; set; }
        string MTUSize { get; set; }
        /// <summary>
        /// Offload and checksum values are strings rather than bool, so any value format is
        /// accepted here.
        /// </summary>
        string TOEEnabled { get; set; }
        string iSOEEnabled { get; set; }
        string IPv4ChecksumOffload { get; set; }
        string IPv4TCPChecksumOffload { get; set; }
        string IPv4UDPChecksumOffload { get; set; }
        string IPv4TCPUDPChecksumOffload { get; set; }
        string IPv4TCPConnectionOffload { get; set; }
        string LSOv1IPv4 { get; set; }
        string FlowControl { get; set; }
        string ReceiveSideScalingState { get; set; }
        string DriverVersion { get; set; }
        string FirmwareVersion { get; set; }
        string  LSOv2IPv6{ get; set; }
        string LSOv2IPv4{ get; set; }
        string PriorityVLANTag { get; set; }
        string ReceiveBuffers { get; set; }
        string IPv6TCPConnectionOffload { get; set; }
        string IPv6TCPUDPChecksumOffload{ get; set; }
        string IPv6TCPChecksumOffload{ get; set; }
        string IPv6UDPChecksumOffload{ get; set; }
        string TransmitBuffers { get; set; }
        string VMQ { get; set; }
        string VlanID { get; set; }
        string DriverDate { get; set; }
        string PortId { get; set; }
        string SpeedDuplex { get; set; }
        string ITR { get; set; }
        string IntelDCBxInstalled { get; set; }
        string PerformanceProfile { get; set; }
        /// <summary>
        /// UpdateDriverVersion and DriverUpdateVersion have independent setters, and nothing ties
        /// the flag to the version text being filled.
        /// </summary>
        bool UpdateDriverVersion { get; set; }
        string DriverUpdateVersion { get; set; }
        bool UpdateFirmwareVersion { get; set; }
        string FirmwareUpdateVersion { get; set; }
        string NumberOfPortsUsedForISCSI { get; set; } 
        /// <summary>
        /// The interface sets no default, so this list may be null in an implementation.
        /// </summary>
        List<string> InitiatorAddressByEachPort { get; set; }
        string SettingID { get; set; }
        string Guid { get; set; }
        string RegistryIndex { get; set; }
    }
}
