/*
 * Slot item contract with settable name, state, status and type strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISlotItemsDTO : IDTOObject
    {
        string ItemName { get; set; }
        string State { get; set; }
        string Status { get; set; }
        string Type { get; set; }
    }
}
