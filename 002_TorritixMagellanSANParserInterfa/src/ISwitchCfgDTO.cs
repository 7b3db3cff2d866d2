/*
 * Declares a switch configuration with its name, default-zone setting and a wizard flag. Defined
 * zones and effective zones are kept in two separate lists of concrete DTO classes.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchCfgDTO : IDTOObject
    {
        #region Properties

        string Name { get; set; }
        string DefaultZoneEnabled { get; set; }
        bool Wizard { get; set; }
        List<SwitchDefinedZoneDTO> DefinedZones { get; set; }
        List<SwitchEffectiveZoneDTO> EffectiveZones { get; set; }

        #endregion
    }
}
