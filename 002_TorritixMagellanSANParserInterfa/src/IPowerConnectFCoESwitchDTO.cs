/*
 * Assembly-internal switch contract holding fibre-channel and ten-gigabit port strings and a
 * supplier serial number.
 */
namespace Torritix.Magellan.SANParserInterface
{
    internal interface IPowerConnectFCoESwitchDTO : IDTOObject
    {
        string FCPorts { get; set; }
        string TengigPorts { get; set; }
        string SupplierSerialNumber { get; set; }
    }
}
