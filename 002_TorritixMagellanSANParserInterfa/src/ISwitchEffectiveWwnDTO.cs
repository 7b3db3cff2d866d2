/*
 * Declares the entry type listed in an effective zone's Wwns: a name, alias text and a wizard
 * flag.
 */
#region Using directives


#endregion
    
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchEffectiveWwnDTO : IDTOObject
    {
        #region Properties
        
        string Alias { get; set; }
        string Name { get; set; }
        bool Wizard { get; set; }
        
        #endregion
    }
}
