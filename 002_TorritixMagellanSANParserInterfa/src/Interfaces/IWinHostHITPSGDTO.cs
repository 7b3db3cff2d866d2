/*
 * Extends IDTOObject with two read-write strings, PSGGroupName and PSGGroupIP, both kept as plain
 * text.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostHITPSGDTO : IDTOObject
    {
        string PSGGroupName { get; set; }
        string PSGGroupIP { get; set; }
    }
}
