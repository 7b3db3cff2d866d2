/*
 * Describes one NIC: name, PCI ID, MAC address, link, speed and duplex, make and model, ring
 * buffers, checksum and offload statuses, and driver and firmware versions. It derives from
 * CardManufacturerDTO and adds twenty-two get/set properties over private fields, with no parsing
 * or validation. The constructor gives every string field "Unknown" and the single numeric field,
 * MTU, zero.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Derives from CardManufacturerDTO as well as implementing the two interfaces, so members of
    /// that base class also belong to every instance.
    /// </summary>
    [Serializable()]
    public sealed class VMWareVMNICDTO : CardManufacturerDTO, IVMWareVMNICDTO, IDTOObject
    {
        #region Data

        // Name
         private String m_Name;
        // PCI ID
         private String m_PCI;
        // Yes/No Link
         private String m_Link;
        // Speed
         private String m_Speed;
        // Half/Full Duplex
         private String m_Duplex;
        // MAC Address
         private String m_MACAddress;
        // MTU
         private Int32 m_MTU;
        // Vendor/Make/Manufacturer
         private String m_Make;
        // Model/Device Description
         private String m_Model;
        // Autonegotiate Enable/Disable
         private String m_Autonegotiate;
        // Rings: Receive Buffers
         private String m_RX;
        // Rings: Transmit Buffers
         private String m_TX;
        // Check Summing: RX Pass/Fail/Blank
         private String m_RXCheckSumming;
        // Check Summing: TX Pass/Fail/Blank
         private String m_TXCheckSumming;
        // Scatter-Gather status
         private String m_ScatterGather;
        // TCP Segmentation Offload status
         private String m_TCPSegmentationOffload;
        // UDP Fragmentation Offload status
         private String m_UDPFragmentationOffload;
        // Generic Segmentation Offload status
         private String m_GenericSegmentationOffload;
        // NIC Driver Name
         private String m_DriverName;
        // NIC Driver Version
         private String m_DriverVersion;
        // NIC Firmware Version
         private String m_FirmwareVersion;
        // TCP/IP Large Receive Offload Status
         private String m_TCPIPLargeReceiveOffload;
	
	    #endregion	
	
	    #region Properties
            /// <summary>
            /// Name, PCI and MACAddress are free text; nothing here checks their format, so
            /// whatever string is assigned is stored as is.
            /// </summary>
            public String Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }
            public String PCI
            {
                get { return m_PCI; }
                set { m_PCI = value; }
            }
            public String Link
            {
                get { return m_Link; }
                set { m_Link = value; }
            }
            public String Speed
            {
                get { return m_Speed; }
                set { m_Speed = value; }
            }
            public String Duplex
            {
                get { return m_Duplex; }
                set { m_Duplex = value; }
            }
            public String MACAddress
            {
                get { return m_MACAddress; }
                set { m_MACAddress = value; }
            }
            /// <summary>
            /// MTU is the only Int32 in this class and, unlike the string fields, has no "Unknown"
            /// form; an object whose MTU was never set reports 0.
            /// </summary>
            public Int32 MTU
            {
                get { return m_MTU; }
                set { m_MTU = value; }
            }
            public String Make
            {
                get { return m_Make; }
                set { m_Make = value; }
            }
            public String Model
            {
                get { return m_Model; }
                set { m_Model = value; }
            }
            public String Autonegotiate
            {
                get { return m_Autonegotiate; }
                set { m_Autonegotiate = value; }
            }
            /// <summary>
            /// RX and TX hold the receive and transmit ring buffer values as strings, so a numeric
            /// comparison needs a parse by the caller.
            /// </summary>
            public String RX
            {
                get { return m_RX; }
                set { m_RX = value; }
            }
            public String TX
            {
                get { return m_TX; }
                set { m_TX = value; }
            }
            /// <summary>
            /// The field comments name Pass, Fail or blank for the checksum values, but nothing
            /// enforces that set, and a fresh object holds "Unknown", which is none of those.
            /// </summary>
            public String RXCheckSumming
            {
                get { return m_RXCheckSumming; }
                set { m_RXCheckSumming = value; }
            }
            public String TXCheckSumming
            {
                get { return m_TXCheckSumming; }
                set { m_TXCheckSumming = value; }
            }
            public String ScatterGather
            {
                get { return m_ScatterGather; }
                set { m_ScatterGather = value; }
            }
            /// <summary>
            /// The offload properties are independent strings; setting one does not change any
            /// other.
            /// </summary>
            public String TCPSegmentationOffload
            {
                get { return m_TCPSegmentationOffload; }
                set { m_TCPSegmentationOffload = value; }
            }
            public String UDPFragmentationOffload
            {
                get { return m_UDPFragmentationOffload; }
                set { m_UDPFragmentationOffload = value; }
            }
            public String GenericSegmentationOffload
            {
                get { return m_GenericSegmentationOffload; }
                set { m_GenericSegmentationOffload = value; }
            }
            /// <summary>
            /// Driver name, driver version and firmware version are separate strings with no
            /// version parsing, so comparing two versions here means comparing text.
            /// </summary>
            public String DriverName
            {
                get { return m_DriverName; }
                set { m_DriverName = value; }
            }
            public String DriverVersion
            {
                get { return m_DriverVersion; }
                set { m_DriverVersion = value; }
            }
            public String FirmwareVersion
            {
                get { return m_FirmwareVersion; }
                set { m_FirmwareVersion = value; }
            }
            public String TCPIPLargeReceiveOffload
            {
                get { return m_TCPIPLargeReceiveOffload; }
                set { m_TCPIPLargeReceiveOffload = value; }
            }

	    #endregion

        #region Constructor
            /// <summary>
            /// Sets every field explicitly so that serializing an untouched object writes each
            /// value; the base class constructor runs before this body.
            /// </summary>
            public VMWareVMNICDTO()
            {
                m_Name = "Unknown";
                m_PCI = "Unknown";
                m_Link = "Unknown";
                m_Speed = "Unknown";
                m_Duplex = "Unknown";
                m_MACAddress = "Unknown";
                m_MTU = 0;
                m_Make = "Unknown";
                m_Model = "Unknown";
                m_Autonegotiate = "Unknown";
                m_RX = "Unknown";
                m_TX = "Unknown";
                m_RXCheckSumming = "Unknown";
                m_TXCheckSumming = "Unknown";
                m_ScatterGather = "Unknown";
                m_TCPSegmentationOffload = "Unknown";
                m_UDPFragmentationOffload = "Unknown";
                m_GenericSegmentationOffload = "Unknown";
                m_DriverName = "Unknown";
                m_DriverVersion = "Unknown";
                m_FirmwareVersion = "Unknown";
                m_TCPIPLargeReceiveOffload = "Unknown";
            }

        #endregion Constructor
    }
}
