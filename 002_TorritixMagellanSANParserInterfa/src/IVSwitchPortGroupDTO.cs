/*
 * Declares one port group of a vswitch: a name, an int VLAN ID and used-port count, and uplinks as
 * text.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVSwitchPortGroupDTO : IDTOObject
    {
        #region Properties

        string Name { get; set; }
        int VLANID { get; set; }
        int UsedPorts { get; set; }
        string Uplinks { get; set; }
        #endregion
    }
}
