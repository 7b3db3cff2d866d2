/*
 * Holds per-interface text for ETS configuration, ETS recommendation, PFC and application
 * priority, keyed by InterfaceName. All five strings start as "Not Available" rather than null, so
 * every field is written even when the parser finds nothing for it, and readers must treat that
 * exact text as the empty case.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCEthernetLldpTlvDTO : IDTOObject
    {
        #region Constructors
        public PCEthernetLldpTlvDTO()
        {
            m_InterfaceName = "Not Available";
            m_ETSConfig = "Not Available";
            m_ETSRecommend = "Not Available";
            m_PFC = "Not Available";
            m_AppPriority = "Not Available";
        }
        #endregion
        #region Properties
        public String InterfaceName { get => m_InterfaceName; set => m_InterfaceName = value; }
        public String ETSConfig { get => m_ETSConfig; set => m_ETSConfig = value; }
        public String ETSRecommend { get => m_ETSRecommend; set => m_ETSRecommend = value; }
        public String PFC { get => m_PFC; set => m_PFC = value; }
        public String AppPriority { get => m_AppPriority; set => m_AppPriority = value; }
        #endregion
        #region Attributes
        private String m_InterfaceName;
        private String m_ETSConfig;
        private String m_ETSRecommend;
        private String m_PFC;
        private String m_AppPriority;
        #endregion
    }
}
