/*
 * Declares a named switch alias with a single WWN string and a list of WWN strings.
 */
#region Using directives

using System.Collections.Generic;

#endregion
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchAliasDTO : IDTOObject
    {
        #region Properties
        string Name { get; set; }
        string Wwn { get; set; }
        List<string> Wwns { get; set; }
        #endregion
    }
}
