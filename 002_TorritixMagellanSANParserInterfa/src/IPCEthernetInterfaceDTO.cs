using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents a PC5316 Ethernet Interface.
    /// </summary>
    public interface IPCEthernetInterfaceDTO : IDTOObject
    {
        #region PROPERTIES

        /// <summary>
        /// Contains the User configured interface description
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Contains the Interface type
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// Contains the Interface Operational Status
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// Contains the IP interface status and layer 2 setting
        /// </summary>
        string Summary { get; set; }

        /// <summary>
        /// Contains the Interface configured MTU size
        /// </summary>
        int MTU { get; set; }

        /// <summary>
        /// Contains the Interface configured flow control setting
        /// </summary>
        string FlowControl { get; set; }

        /// <summary>
        /// Contains the port channel the port belongs to
        /// </summary>
        string PortChannel { get; set; }

        /// <summary>
        /// Contains the duplex mode on the interface
        /// </summary>
        string Duplex { get; set; }

        /// <summary>
        /// Contains the Speed on the interface
        /// </summary>
        string Speed { get; set; }

        /// <summary>
        /// Contains the Auto-Negotiation mode on the interface
        /// </summary>
        string Negotiation { get; set; }

        /// <summary>
        /// Contains the Interface Admin State
        /// </summary>
        string AdminState { get; set; }

        /// <summary>
        /// Contains the Interface Link State
        /// </summary>
        string LinkState { get; set; }

        /// <summary>
        /// Contains the Interface IP Address
        /// </summary>
        string IPAddress { get; set; }

        /// <summary>
        /// Contains the port name
        /// </summary>
        string PortName { get; set; }

        /// <summary>
        /// Contains the MDI regenerative-crossover (MDI-X) status on the interface
        /// </summary>
        string MDIX { get; set; }

        /// <summary>
        /// Contains the Flow control back pressure status on the interface
        /// </summary>
        string BackPressure { get; set; }

        /// <summary>
        /// Contains the Traffic storm broadcast mode status on the interface
        /// </summary>
        string BcastMode { get; set; }

        /// <summary>
        /// Contains the Traffic storm broadcast level on the interface
        /// </summary>
        int BcastLevel { get; set; }

        /// <summary>
        /// Contains the Traffic storm multicast mode status on the interface
        /// </summary>
        string McastMode { get; set; }

        /// <summary>
        /// Contains the Traffic storm multicast level on the interface
        /// </summary>
        int McastLevel { get; set; }

        /// <summary>
        /// Contains the Traffic storm unicast mode status on the interface
        /// </summary>
        string UcastMode { get; set; }

        /// <summary>
        /// Contains the Traffic storm unicast level on the interface
        /// </summary>
        int UcastLevel { get; set; }

        /// <summary>
        /// Traffic Storm MAC Address
        /// </summary>
        List<string> MACAddresses { get; set; }

        #endregion
    }
}
