/*
 * Back-end fibre-channel port contract: integer current and normal speeds, bus number and a
 * copper-SFP flag.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISPPortBackEndFibreChannelDTO : IDTOObject
    {
        int CurrentSpeed { get; set; }
        int NormalSpeed { get; set; }
        int Bus { get; set; }
        bool IsCopperSFPNormal {get;set;}
    }
}
