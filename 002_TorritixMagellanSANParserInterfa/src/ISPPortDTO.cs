using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// A read-only SP port view with no setters. It covers both Fibre Channel and iSCSI fields, so
    /// fields that belong to the other kind may be unset.
    /// </summary>
    public interface ISPPortDTO  : IDTOObject
    {
        /// <summary>
        /// Gets the Linux SCSI ID system uses to find devices over SP port.
        /// </summary>
        string Alpa { get; }

        /// <summary>
        /// Gets the Array name.
        /// </summary>
        string ArrayName { get; }

        /// <summary>
        /// Gets the Array type(clariion,cx20 etc).
        /// </summary>
        string ArrayType { get; }

        /// <summary>
        /// Gets if SP Port can auto-negotiate up to a 4 gigabit link.
        /// </summary>
        string AutoNegotiable { get; }

        /// <summary>
        /// Gets the available port speed - a 2, 4, or 8 Gb/s value.
        /// </summary>
        string AvailableSpeeds { get; }

        /// <summary>
        /// Gets the SP Port number.
        /// </summary>
        int ID { get; }

        /// <summary>
        /// Gets the connection status.
        /// </summary>
        string LinkStatus { get; }

        /// <summary>
        /// Gets the server HBAs are currently logged in to, not logged
        /// out from, SP Port.
        /// </summary>
        int LoggedIn { get; }

        /// <summary>
        /// Gets the SP Port MAC address of iSCSI port.
        /// </summary>
        string MACAddress { get; }

        /// <summary>
        /// Gets the SP Port status - operational or faulted.
        /// </summary>
        string PortStatus { get; }

        /// <summary>
        /// Gets the servers HBA's that are currently registered with SP Port.
        /// </summary>
        int Registered { get; }

        /// <summary>
        /// Gets the selected operational speed - 2,4, or 8 Gb/s.
        /// </summary>
        string RequestedVal { get; }

        /// <summary>
        /// Gets the SFP info.
        /// </summary>
        string SFPState { get; }

        /// <summary>
        /// Gets the Loop ID, an even value from 0 to 126.
        /// </summary>
        string SourceID { get; }

        /// <summary>
        /// Gets the SP of the SP Port.
        /// </summary>
        string SP { get; }
        /// <summary>
        /// Gets the speed at which the SP Port is operating from it's switch, 1, 2, 4, or 8 Gb/s.
        /// </summary>
        string Speed { get; }

        /// <summary>
        /// Gets the switch directly connected to the SP Port.
        /// </summary>
        string SwitchPresent { get; }

        /// <summary>
        /// Gets the switch directly connected to the SP Port.
        /// </summary>
        string SwitchUID { get; }

        /// <summary>
        /// Gets whether this front end fiber port is under control of 
        /// hba install wizard.
        /// </summary>
        bool Wizard { get; }

        /// <summary>
        /// Gets the  SP World wide name.
        /// </summary>
        string WWN { get; }


        //---------------------------- iSCSI --------------------------------//

        /// <summary>
        /// Gets the SP Port iSCSI alias. Ex:Local0Network.0.
        /// </summary>
        string iSCSIAlias { get; }

        /// <summary>
        /// Gets the SP Port iSCSI IP address.
        /// </summary>
        string IPAddress { get; }

        /// <summary>
        /// Gets the subnet mask for SP Port iSCSI IP address.
        /// </summary>
        string SubnetMask { get; }

        /// <summary>
        /// Gets the gateway address for SP Port iSCSI IP address.
        /// </summary>
        string GatewayAddress { get; }

        /// <summary>
        /// Gets the information about SP Port Initiator Authentication.
        /// </summary>
        string InitiatorAuthentication { get; }

        /// <summary>
        /// Gets the connection type.
        /// </summary>
        string ConnectionType { get; }

    }

}
