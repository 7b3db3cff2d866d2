/*
 * Extends IDTOObject with two read-write strings, HotFixID and ServicePackInEffect, and no other
 * members.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinAppliedKBDTO : IDTOObject
    {
        string HotFixID { get; set; }
        string ServicePackInEffect { get; set; }
    }
}
