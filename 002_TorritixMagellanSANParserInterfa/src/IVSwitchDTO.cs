/*
 * Declares a vswitch with a name, int port counts and MTU, uplinks as one string, and a list of
 * port groups.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVSwitchDTO : IDTOObject
    {
        #region Properties

        string Name { get; set; }
        int NumPorts { get; set; }
        int UsedPorts { get; set; }
        int ConfiguredPorts { get; set; }
        int MTU { get; set; }
        string Uplinks { get; set; }
        List<VSwitchPortGroupDTO> PortGroups { get; set; }
        #endregion
    }
}
