namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract of PCFCoEPortChannel. No caller reads a member through it.
    /// </summary>
    public interface IPCFCoEPortChannel : IDTOObject
    {
    }
}
