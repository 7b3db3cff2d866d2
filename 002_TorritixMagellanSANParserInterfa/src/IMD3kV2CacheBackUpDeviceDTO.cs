/*
 * Describes one cache backup device entirely as text, including its capacity and manufacture date,
 * so size or date comparisons need parsing first. It is declared internal, so only code in this
 * assembly can refer to it.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    internal interface IMD3kV2CacheBackUpDeviceDTO : IDTOObject
    {
        string Status { get; set; }

        string Type { get; set; }

        string Location { get; set; }

        string Capacity { get; set; }

        string ProductID { get; set; }
 
        string PartNumber { get; set; }
        
        string SerialNumber { get; set; }
        
        string RevisionLevel { get; set; }
        
        string Manufacturer { get; set; }

        string DateOfManufacture { get; set; }
    }
}
