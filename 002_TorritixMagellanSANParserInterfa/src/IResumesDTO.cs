/*
 * Hardware resume record contract: vendor part number, serial, name and revisions, manufacture
 * place and date, assembly name, SFP details and an enclosure flag.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IResumesDTO : IDTOObject
    {
        bool Enclosure { get; set; }
        
        string VendorPartNumber { get; set; }

        string ArtworkRevision { get; set; }

        string VendorRevison { get; set; }

        string VendorSerialNumber { get; set; }

        string VendorName { get; set; }

        string LocationOfManufacture { get; set; }

        /// <summary>
        /// Year, month and day are three separate strings, so no date checking happens at this
        /// level.
        /// </summary>
        string YearOfManufacture { get; set; }

        string MonthOfManufacture { get; set; }

        string DayOfMonthOfManufacture { get; set; }

        string AssemblyName { get; set; }

        string SFP { get; set; }

        string Identifier { get; set; }

        string Connector { get; set; }

    }
}
