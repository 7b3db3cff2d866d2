namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of PCFCoEInterfaceDTO. No caller reads a member through it.
    /// </summary>
    public interface IPCFCoEInterfaceDTO : IDTOObject
    {
    }
}
