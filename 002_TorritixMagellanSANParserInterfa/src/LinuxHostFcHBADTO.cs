using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region New Linux Host Fibre Channel HBA  Information

    /// <summary>
    /// Specific class to hold Fibre Channel HBA  information
    /// </summary>
    [Serializable]
    public sealed class LinuxHostFcHBADTO : ILinuxHostFcHBADTO, IDTOObject
    {

        #region Fields

        /// <summary>
        /// Each vendor gets its own summary, so an empty vendor is still present with zero count
        /// and no ports.
        /// </summary>
        private FibreChannelHBADTO m_oQLogicAdapters;
        private FibreChannelHBADTO m_oEmulexAdapters;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor for Fibre Channel HBA  information class.
        /// Initialize the adapter information to new objects instead of null
        /// </summary>
        public LinuxHostFcHBADTO()
        {
            // Both are always created, which makes the Linux host output contain both vendor
            // sections even when only one vendor is present.
            m_oQLogicAdapters = new FibreChannelHBADTO();
            m_oEmulexAdapters = new FibreChannelHBADTO();
        }

        #endregion


        #region Properties

        public FibreChannelHBADTO QLogicAdapters
        {
            get { return m_oQLogicAdapters; }
            set { m_oQLogicAdapters = value; }
        }

        public FibreChannelHBADTO EmulexAdapters
        {
            get { return m_oEmulexAdapters; }
            set { m_oEmulexAdapters = value; }
        }

        #endregion


    }
    #endregion
}
