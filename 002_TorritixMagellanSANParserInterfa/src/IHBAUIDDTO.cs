namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Links a UID string to an SP and an SP port, all as text.
    /// </summary>
    public interface IHBAUIDDTO : IDTOObject
    {        
        string SP { get; set; }

        string SPPort { get; set; }
        
        string UID { get; set;}
    }
}
