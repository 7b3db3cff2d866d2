/*
 * Declares one entry of the KernalNics list as nine strings, including port group, IP settings and
 * MAC address. MTU and Enabled are text here, not a number and a flag.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareKNICDTO : IDTOObject
    {
        #region Properties

        string InterfaceName { get; set; }
        string PortGroup { get; set; }
        string IPAddress { get; set; }
        string Netmask { get; set; }
        string Broadcast { get; set; }
        string MACAddress { get; set; }
        string MTU { get; set; }
        string TSOMSS { get; set; }
        string Enabled { get; set; }
        #endregion
    }
}
