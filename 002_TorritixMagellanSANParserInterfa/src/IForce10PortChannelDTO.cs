namespace Torritix.Magellan.SANParserInterface
{
    // BEGIN R203090 - FORCE10 NAR SUPPORT - MAGELLAN:
    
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


    // END R203090
}
