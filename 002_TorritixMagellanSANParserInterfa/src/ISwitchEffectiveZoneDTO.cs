/*
 * Declares an effective zone by name, with separate lists of its switch ports and WWN entries and
 * a wizard flag.
 */
#region Using directives

using System.Collections.Generic;

#endregion
    
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchEffectiveZoneDTO : IDTOObject
    {
        #region Properties
        
        string Name { get; set; }
        List<SwitchPortDTO> SwitchPorts { get; set; }
        bool Wizard { get; set; }
        List<SwitchEffectiveWwnDTO> Wwns { get; set; }
        
        #endregion
    }
}
