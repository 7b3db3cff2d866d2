namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of EQLIPAddressStatusDTO. No caller reads a member through it.
    /// </summary>
    public interface IEQLIPAddressStatusDTO : IDTOObject
    {
    }
}
