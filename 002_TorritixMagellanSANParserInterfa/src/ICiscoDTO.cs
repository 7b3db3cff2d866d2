/*
 * Collects one device's blades, VSANs, management addresses, firmware and maintenance settings.
 * Ports are reached through Blades and then each blade's Ports. VSANID is text both here and on
 * each port, so linking ports to this device's VSAN is a string comparison.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoDTO : IDTOObject
    {
        List<CiscoBladeDTO> Blades
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string VSANID
        {
            get;
            set;
        }

        /// <summary>
        /// The log exists both as a StringBuilder and as a byte array, each with its own setter.
        /// Nothing here keeps them in step, so a change to one is not seen in the other.
        /// </summary>
        StringBuilder CiscoLog
        {
            get;
            set;
        }

        byte[] CiscoLogByteArray
        {
            get;
            set;
        }
        string Firmware
        {
            get;
            set;
        }
        string Model
        {
            get;
            set;
        }
        string Servicetag
        {
            get;
            set;
        }
        string IPAddress
        {
            get;
            set;
        }
        string SubnetMask
        {
            get;
            set;
        }

        string ManagedIPPortIPAddress
        {
            get;
            set;
        }

        string ManagedIPPortSpeed
        {
            get;
            set;
        }

        string ManagedIPPortSubnetMask
        {
            get;
            set;
        }

        CiscoMaintenanceDTO MaintenanceService
        {
            get;
            set;
        }

        List<VSANDTO> VSANs
        {
            get;
            set;
        }

        Guid Guid { get; }
    }
}
