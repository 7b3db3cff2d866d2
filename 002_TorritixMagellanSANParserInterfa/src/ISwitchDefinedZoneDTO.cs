/*
 * Declares a defined zone as a name plus a list of SwitchAliasDTO records.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchDefinedZoneDTO : IDTOObject
    {
        #region Properties

        List<SwitchAliasDTO> Aliases { get; set; }
        string Name { get; set; }

        #endregion
    }
}
