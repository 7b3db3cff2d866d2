namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Fibre channel adapters on a Linux host, split by driver family into two holders.
    /// </summary>
    public interface ILinuxHostFcHBADTO : IDTOObject
    {
        /// <summary>
        /// qla device adapters
        /// </summary>
        FibreChannelHBADTO QLogicAdapters { get; set; }

        /// <summary>
        /// Emulex device adapters
        /// </summary>
        FibreChannelHBADTO EmulexAdapters { get; set; }

    }
}
