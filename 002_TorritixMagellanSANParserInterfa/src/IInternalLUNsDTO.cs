namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// LUNs on Linux host
    /// </summary>
    public interface IInternalLUNsDTO : IDTOObject
    {
        /// <summary>
        /// Gets or Sets WWN
        /// </summary>
        /// <value>
        /// A string containing the WWN
        /// </value>
        string WWN { get; set; }
    }
}
