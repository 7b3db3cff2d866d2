namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of Force10InterfaceDTO. No caller reads a member through it.
    /// </summary>
    public interface IForce10InterfaceDTO : IDTOObject
    {
    }
}
