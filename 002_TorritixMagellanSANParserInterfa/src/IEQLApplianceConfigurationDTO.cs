namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of EQLApplianceConfigurationDTO. No caller reads a member through it.
    /// </summary>
    public interface IEQLApplianceConfigurationDTO : IDTOObject
    {
    }
}
