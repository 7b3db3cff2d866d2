/*
 * Describes one power supply with six text fields; the manufacture date is a string, not a
 * DateTime, so no date parsing is implied.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2PowerSupplyDTO : IDTOObject
    {
        
         string PowerSupplyStatus { get; set; }
         string Location { get; set; }
         string PartNumber { get; set; }
         string SerialNumber { get; set; }
         string Vendor { get; set; }
         string DateOfManufacture { get; set; }
        
    }

}
