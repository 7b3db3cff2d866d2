/*
 * Describes one battery entirely as text, so age, days until replacement and manufacture date need
 * parsing before any arithmetic.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2BatteryDTO : IDTOObject
    {
        string Status { get; set; }

        string Location { get; set; }

        string Age { get; set; }

        string DaysUntilReplacement { get; set; }

        string ReplacementPartNumber { get; set; }

        string SerialNumber { get; set; }

        string Vendor { get; set; }

        string DateofManufacture { get; set; }        
    }
}
