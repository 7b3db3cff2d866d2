namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of EQLApplianceDTO. No caller reads a member through it.
    /// </summary>
    public interface IEQLApplianceDTO : IDTOObject
    {
    }
}
