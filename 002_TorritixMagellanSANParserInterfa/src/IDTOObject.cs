namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Marks a data transfer object that the parser fills by reflection and writes into the SAN XML.
    /// </summary>
    public interface IDTOObject
    {
    }
}
