/*
 * Declares six read-write string properties on top of IDTOObject, so each record carries both a
 * Location and a separate ParentLocation.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IHostSASHBAPortDTO : IDTOObject
    {
        string PortName { get; set; }
        string Status { get; set; }
        string Description { get; set; }
        string Location { get; set; }
        string Class { get; set; }
        string ParentLocation { get; set; }
    }
}
