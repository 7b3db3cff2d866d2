/*
 * Contract for one trunk port's settings, all kept as text, including the native and allowed VLAN
 * values.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ITrunkPortDTO
    {
        string Port { get; set; }
        string Mode { get; set; }
        string Encapsulation { get; set; }
        string Status { get; set; }
        string NativeVLan { get; set; }
        string AllowedVLan { get; set; }
    }
}
