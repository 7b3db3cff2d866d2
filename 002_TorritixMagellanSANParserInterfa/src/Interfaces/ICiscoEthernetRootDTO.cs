/*
 * Declares a public read-write contract, extending IDTOObject, whose six members Interface, Role,
 * Sts, Cost, Prio_Nbr and Type are all strings.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using System;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface ICiscoEthernetRootDTO : IDTOObject
    {
        string Interface { get; set; }
        string Role { get; set; }
        string Sts { get; set; }
        string Cost { get; set; }
        string Prio_Nbr { get; set; }
        string Type { get; set; }
    }
}
