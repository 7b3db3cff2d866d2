using Torritix.Magellan.SANParserInterface.DataTransferObjects;
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// ISCSI port DTO interface
    /// </summary>
    public interface IiSCSIPortDTO : IDTOObject
    {
        /// <summary>
        /// Every port setting is kept as a string, even numeric ones such as the keep-alive timeout
        /// and the execution throttle, so callers compare text and a missing value is null or empty
        /// rather than zero.
        /// </summary>
        string HBAModel { get; set; }
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        string SerialNumber { get; set; }
        /// <summary>
        /// Gets or sets the port ID.
        /// </summary>
        /// <value>
        /// The port ID.
        /// </value>
        string PortID { get; set; }
        /// <summary>
        /// Gets or sets the IP address.
        /// </summary>
        /// <value>
        /// The IP address.
        /// </value>
        string IPAddress { get; set; }
        /// <summary>
        /// Gets or sets the subnet mask.
        /// </summary>
        /// <value>
        /// The subnet mask.
        /// </value>
        string SubnetMask { get; set; }
        /// <summary>
        /// Gets or sets the name of the iSCSI.
        /// </summary>
        /// <value>
        /// The name of the iSCSI.
        /// </value>
        string iSCSIName { get; set; }
        /// <summary>
        /// Gets or sets the IP ARP redirect.
        /// </summary>
        /// <value>
        /// The IP ARP redirect.
        /// </value>
        string IP_ARP_Redirect { get; set; }
        /// <summary>
        /// Gets or sets the keep alive to.
        /// </summary>
        /// <value>
        /// The keep alive to.
        /// </value>
        string KeepAliveTO { get; set; }
        /// <summary>
        /// Gets or sets the large frames.
        /// </summary>
        /// <value>
        /// The large frames.
        /// </value>
        string LargeFrames { get; set; }
        /// <summary>
        /// Gets or sets the exe throttle.
        /// </summary>
        /// <value>
        /// The exe throttle.
        /// </value>
        string ExeThrottle { get; set; }
        /// <summary>
        /// Gets or sets the TCP nagle.
        /// </summary>
        /// <value>
        /// The TCP nagle.
        /// </value>
        string TCPNagle { get; set; }
        /// <summary>
        /// Gets or sets the AFW delayed ACK.
        /// </summary>
        /// <value>
        /// The AFW delayed ACK.
        /// </value>
        string AFWDelayedAck { get; set; }
    }
}
