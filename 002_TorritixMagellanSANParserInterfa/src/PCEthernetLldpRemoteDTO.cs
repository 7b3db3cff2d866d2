/*
 * Records one remote LLDP neighbor seen on a local interface: its chassis ID, port ID, system name
 * and the peer's DCBx version, each as a string. The constructor sets every field to "Unknown"
 * with a capital U, unlike the lowercase "unknown" used by the other Ethernet DTOs. Any comparison
 * against the placeholder must match that case.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCEthernetLldpRemoteDTO : IDTOObject
    {
        #region Properties
        public String LocalInterfaceName { get => m_LocalInterfaceName; set => m_LocalInterfaceName = value; }
        public String ChassisID { get => m_ChassisID; set => m_ChassisID = value; }
        public String PortID { get => m_PortID; set => m_PortID = value; }
        public String SystemName { get => m_SystemName; set => m_SystemName = value; }
        public String PeerDCBxVersion { get => m_PeerDCBxVersion; set => m_PeerDCBxVersion = value; }
        #endregion
        #region Attributes
        private String m_LocalInterfaceName;
        private String m_ChassisID;
        private String m_PortID;
        private String m_SystemName;
        private String m_PeerDCBxVersion;
        #endregion Attributes
        public PCEthernetLldpRemoteDTO()
        {
            m_LocalInterfaceName = "Unknown";
            m_ChassisID = "Unknown";
            m_PortID = "Unknown";
            m_SystemName = "Unknown";
            m_PeerDCBxVersion = "Unknown";
        }
    }
}
