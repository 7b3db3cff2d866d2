/*
 * Declares one NIC entry: name, PCI, link, duplex, MAC, speed, driver and firmware versions, and
 * offload settings. Every member is a string except MTU.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareVMNICDTO : IDTOObject
    {
        #region Properties

        string Name { get; set; }
        string PCI { get; set; }
        string Link { get; set; }
        string Duplex { get; set; }
        string MACAddress { get; set; }
        /// <summary>
        /// MTU is an int here, while IVMWareKNICDTO keeps MTU as a string, so comparing the two
        /// needs a parse.
        /// </summary>
        int MTU { get; set; }
        string Autonegotiate { get; set; }
        string RX { get; set; }
        string TX { get; set; }
        string RXCheckSumming { get; set; }
        string TXCheckSumming { get; set; }
        string ScatterGather { get; set; }
        string TCPSegmentationOffload { get; set; }
        string UDPFragmentationOffload { get; set; }
        string GenericSegmentationOffload { get; set; }
        string DriverName { get; set; }
        string DriverVersion { get; set; }
        string FirmwareVersion { get; set; }
        string Speed { get; set; }

        #endregion
    }
}
