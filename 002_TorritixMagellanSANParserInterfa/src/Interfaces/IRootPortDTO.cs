/*
 * Declares nine read-write string properties; unlike its neighbouring contracts it does not extend
 * IDTOObject, so it cannot be passed where IDTOObject is required.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IRootPortDTO 
    {
        string State { get; set; }
        string Prio_Nbr { get; set; }
        string Cost { get; set; }
        string Sts { get; set; }
        string Role { get; set; }
        string PortFast { get; set; }
        string Restricted { get; set; }
        string Name { get; set; }
        string Type { get; set; }
    }
}
