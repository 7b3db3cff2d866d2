/*
 * Declares one trunk port as six strings: port, mode, encapsulation, status, native VLAN and
 * allowed VLANs. The allowed VLANs are kept as a single string.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITrunkPortDTO : IDTOObject
    {
        #region Properties

        string Port { get; set; }
        string Mode { get; set; }
        string Encapsulation { get; set; }
        string Status { get; set; }
        string NativeVLan { get; set; }
        string AllowedVLan { get; set; }

        #endregion
    }
}
