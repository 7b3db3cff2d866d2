/*
 * Describes a network interface's driver and firmware. It holds current and update version text
 * with a bool flag for each, plus nested brand, flow-control, offload, RX and TX objects.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IINicDriverDTO : IDTOObject
    {
        string IfaceName { get; set; }
      
        string DriverName { get; set; }
        
        string DriverVersion { get; set; }
       
        string FirmwareVersion { get; set; }
        
        string DriverUpdateVersion { get; set; }
                
        bool UpdateDriver { get; set; }

        string FirmwareUpdateVersion { get; set; }

        bool UpdateFirmware { get; set; }

        NICBrandDTO NICBrand { get; set; }

        NICFlowControlDTO FlowControl { get; set; }

        NICOffloadDTO Offload { get; set; }

        NICRXDTO nicRX { get; set; }

        NICTXDTO nicTX { get; set; }
    }
}
