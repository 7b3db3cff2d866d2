/*
 * Declares one switch slot as seven strings, among them SlotName, SwitchName, Presence and
 * DisplayName. It has no numeric or collection members.
 */
#region Using directives

using System;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchSlotDTO : IDTOObject
    {
        #region Properties

        string SlotName { get; set; }
        string Type { get; set; }
        string SwitchName { get; set; }
        string ServiceTag { get; set; }
        string Role { get; set; }
        string Presence { get; set; }
        string DisplayName { get; set; }

        #endregion
    }
}
