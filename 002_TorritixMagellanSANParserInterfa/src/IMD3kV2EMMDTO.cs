/*
 * Describes one EMM card: status, firmware, location and communication are text, and its data rate
 * is an int.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2EMMDTO : IDTOObject
    {
        string EMMCardStatus { get; set; }

        string FirmwareVersion { get; set; }

        int CurrentDataRateInGBPS { get; set; }

        string Location { get; set; }

        string CardCommunication { get; set; }

    }
}
