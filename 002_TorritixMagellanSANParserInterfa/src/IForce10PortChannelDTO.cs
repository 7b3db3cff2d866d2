namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// The DTO for the force 10 port channel
    /// </summary>

    internal interface IForce10PortChannelDTO : IDTOObject
    {

        /// <summary>
        /// Port channel name, kept as text.
        /// </summary>
        string ChannelName { get; set; }
    }
}
