/*
 * Declares an internal contract, extending IDTOObject, with four read-write strings: Adapter,
 * Vmknic, TOE and TSO.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
namespace Torritix.Magellan.SANParserInterface
{
    internal interface IVmkInitiatorBindingDTO : IDTOObject
    {
        string Adapter { get; set; }
        string Vmknic { get; set; }
        string TOE { get; set; }
        string TSO { get; set; }
    }
}
