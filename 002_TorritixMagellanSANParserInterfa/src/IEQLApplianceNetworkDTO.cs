namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of EQLNetworkDTO. No caller reads a member through it.
    /// </summary>
    public interface IEQLApplianceNetworkDTO : IDTOObject
    {
    }
}
