using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    /// <summary>
    /// This interface does not extend IDTOObject, unlike most contracts here, so code that works
    /// only with IDTOObject will not accept an implementation of it.
    /// </summary>
    public interface ICiscoEthernetEtherChannelDTO
    {
        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        /// <value>
        /// The group.
        /// </value>
        string Group { get; set; }
        /// <summary>
        /// Gets or sets the port channel.
        /// </summary>
        /// <value>
        /// The port channel.
        /// </value>
        string PortChannel { get; set; }
        /// <summary>
        /// Gets or sets the protocol.
        /// </summary>
        /// <value>
        /// The protocol.
        /// </value>
        string Protocol { get; set; }
        /// <summary>
        /// Gets or sets the ports.
        /// </summary>
        /// <value>
        /// The ports.
        /// </value>
        List<string> Ports { get; set; }
    }
}
