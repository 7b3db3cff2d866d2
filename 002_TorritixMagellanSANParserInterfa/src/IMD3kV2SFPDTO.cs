/*
 * Describes one SFP module with fourteen string properties. They cover status, where it sits, link
 * characteristics, and identity data such as part number, serial number, vendor and manufacture
 * date. None of them is typed as a number or a date.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2SFPDTO : IDTOObject
    {
        string SFPStatus { get; set; }
        string AttachedTo { get; set; }
        string Location { get; set; }
        string DataRate { get; set; }
        string LinkLength { get; set; }
        string Connector { get; set; }
        string TransmitterType { get; set; }
        string TransmissionMedia { get; set; }
        string IEEEID { get; set; }
        string Revision { get; set; }
        string PartNumber { get; set; }
        string SerialNumber { get; set; }
        string Vendor { get; set; }
        string DateOfManufacture { get; set; }
    }
}
