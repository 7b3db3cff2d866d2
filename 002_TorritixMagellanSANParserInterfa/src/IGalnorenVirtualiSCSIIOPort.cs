/*
 * Holds only the iSCSI name of one virtual port.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenVirtualiSCSIIOPort : IDTOObject
    {
        string iSCSIName
        {
            get;
            set;
        }
    }
}
