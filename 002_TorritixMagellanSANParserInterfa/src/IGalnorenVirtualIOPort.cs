/*
 * One virtual port with its physical association, current and preferred physical ports, and home
 * controller as strings. Comparing CurrentPhysicalPort with PreferredPhysicalPort shows whether
 * the two differ.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenVirtualIOPort : IDTOObject
    {
        string PhysicalPortAssociation
        {
            get;
            set;
        }

        string CurrentPhysicalPort
        {
            get;
            set;
        }

        string PreferredPhysicalPort
        {
            get;
            set;
        }

        string HomeController
        {
            get;
            set;
        }
    }
}
