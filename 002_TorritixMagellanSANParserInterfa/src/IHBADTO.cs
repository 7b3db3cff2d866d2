/*
 * Describes one host bus adapter on a host. Its identity, versions and descriptions are text and
 * its ids are ints. It also holds a maintenance record and a list of its ports.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections.Generic;

    public interface IHBADTO : IDTOObject
    {        
        int AutoID { get; set; }

        string BIOS { get; set; }

        int DomainID { get; set; }

        string DriverVersion { get; set; }
      
        string FirmwareVersion { get; set; }
        
        string HBADeviceDriver { get; set; }
        
        string HBAUID { get; set; }
        
        string HostName { get; set; }

        HBAMaintenanceDTO MaintenanceService { get; set; }

        string ModelDescription { get; set; }
      
        string Name { get; set; }
        
        int PortID { get; set; }
        
        List<HBAPortDTO> Ports { get; set; }

        string SerialNumber { get; set; }

        string ServiceTag { get; set; }

        string VendorDescription { get; set; }

        bool Wizard { get; set; }

        /// <summary>
        /// Guid has only a getter here, so code holding the interface can read it but never assign
        /// it. The implementing class decides its value.
        /// </summary>
        Guid Guid
        {
           get;
        }
    }
}
