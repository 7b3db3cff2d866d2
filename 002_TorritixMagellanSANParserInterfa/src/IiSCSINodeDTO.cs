using Torritix.Magellan.SANParserInterface.DataTransferObjects;
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Iscsi Node DTO Interface
    /// </summary>
    public interface IiSCSINodeDTO : IDTOObject
    {
        /// <summary>
        /// Gets or sets the name of the node.
        /// </summary>
        /// <value>
        /// The name of the node.
        /// </value>
        string NodeName { get; set; }
        /// <summary>
        /// Gets or sets the name of the iface.
        /// </summary>
        /// <value>
        /// The name of the iface.
        /// </value>
        string IfaceName { get; set; }
        /// <summary>
        /// Gets or sets the session time out.
        /// </summary>
        /// <value>
        /// The session time out.
        /// </value>
        string SessionTimeOut { get; set; }
        /// <summary>
        /// Gets or sets the session CMDs max.
        /// </summary>
        /// <value>
        /// The session CMDs max.
        /// </value>
        string SessionCmdsMax { get; set; }
        /// <summary>
        /// Gets or sets the session queue depth.
        /// </summary>
        /// <value>
        /// The session queue depth.
        /// </value>
        string SessionQueueDepth { get; set; }
    }
}
