namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of EQLApplianceNodeDTO. No caller reads a member through it.
    /// </summary>
    public interface IEQLApplianceNodeDTO : IDTOObject
    {
    }
}
