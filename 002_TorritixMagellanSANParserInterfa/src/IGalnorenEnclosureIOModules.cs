/*
 * Holds one IO module's name, position, status, swap and PhyLaneStatus strings. Enclosures list
 * these as GalnorenEnclosureIOModules items.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenEnclosureIOModules : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Position
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string SwapDetected
        {
            get;
            set;
        }

        string PhyLaneStatus
        {
            get;
            set;
        }
    }
}
