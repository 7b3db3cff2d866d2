namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of PCFCoEVlanDTO. No caller reads a member through it.
    /// </summary>
    public interface IPCFCoEVlanDTO : IDTOObject
    {
    }
}
