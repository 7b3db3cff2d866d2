using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Win Host DTO interface
    /// </summary>
    public interface IWinHostFcHBADTO : IDTOObject
    {
        /// <summary>
        /// Gets or sets the Qlogic adapter.
        /// </summary>
        /// <value>
        /// The Qlogic adapter.
        /// </value>
        FibreChannelHBADTO QLogicAdapters { get; set; }
        /// <summary>
        /// Gets or sets the emulex adapter.
        /// </summary>
        /// <value>
        /// The emulex adapter.
        /// </value>
        FibreChannelHBADTO EmulexAdapters { get; set; }
    }
}
