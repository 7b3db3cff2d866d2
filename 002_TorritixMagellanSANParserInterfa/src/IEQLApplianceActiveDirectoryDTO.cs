namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of EQLApplianceActiveDirectoryDTO. No caller reads a member through it.
    /// </summary>
    public interface IEQLApplianceActiveDirectoryDTO : IDTOObject
    {
    }
}
