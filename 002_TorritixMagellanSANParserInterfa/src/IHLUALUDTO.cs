namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Pairs two int numbers, ALU and HLU, in one record.
    /// </summary>
    public interface IHLUALUDTO : IDTOObject
    {
     
        int ALU { get; set; }

        int HLU { get; set;}  
    }
}
