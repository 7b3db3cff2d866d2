/*
 * Describes one enclosure: its disk type, service tag and int slot, plus lists of its EMM cards,
 * fans, power supplies and disks.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2EnclosureDTO : IDTOObject
    {
        string CurrentPhysicalDiskType { get; set; }

        string ServiceTag { get; set; }

        List<MD3kV2EMMDTO> EMMCollection { get; set; }

        List<MD3kV2FanDTO> Fans { get; set; }

        List<MD3kV2PowerSupplyDTO> PowerSupplies { get; set; }

        int Slot { get; set; }

        List<MD3kV2DiskDTO> Disks { get; set; }
    }
}
