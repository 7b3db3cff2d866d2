/*
 * Describes enclosure 0 with lists of controllers, batteries, fans, power supplies and disks.
 * Unlike IMD3kV2EnclosureDTO, it carries controllers and batteries but has no EMM list and no slot
 * number.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2Enclosure0DTO : IDTOObject
    {
        string CurrentPhysicalDiskType { get; set; }

        string ServiceTag { get; set; }

        List<MD3kV2ControllerDTO> Controllers { get; set; }

        List<MD3kV2BatteryDTO> Batteries { get; set; }

        List<MD3kV2FanDTO> Fans { get; set; }

        List<MD3kV2PowerSupplyDTO> PowerSupplies { get; set; }

        List<MD3kV2DiskDTO> Disks { get; set; }
    }
}
