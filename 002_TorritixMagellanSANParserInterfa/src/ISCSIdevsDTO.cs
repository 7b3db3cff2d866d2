/*
 * iSCSI disk record contract: disk name and a VAAI status string.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISCSIdevsDTO : IDTOObject
    {
        string VAAIStatus { get; set; }
        string iSCSIDiskName { get; set; }
    }
}
