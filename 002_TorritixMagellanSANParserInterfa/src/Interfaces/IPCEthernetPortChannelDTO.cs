using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    /// <summary>
    /// This interface does not extend IDTOObject. HashAlgoType is the only int here, while
    /// ChannelGroup stays a string, so a group number is compared as text.
    /// </summary>
    public interface IPCEthernetPortChannelDTO 
    {
        /// <summary>
        /// Gets or sets the channel group.
        /// </summary>
        /// <value>
        /// The channel group.
        /// </value>
        string ChannelGroup { get; set; }
        /// <summary>
        /// Gets or sets the ports.
        /// </summary>
        /// <value>
        /// The ports.
        /// </value>
        List<string> Ports { get; set; }
        /// <summary>
        /// Gets or sets the type of the hash algo.
        /// </summary>
        /// <value>
        /// The type of the hash algo.
        /// </value>
        int HashAlgoType { get; set; }
    }
}
