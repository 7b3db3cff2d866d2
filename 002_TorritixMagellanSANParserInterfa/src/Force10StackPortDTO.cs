/*
 * Models stacking ports with two types. Force10StackPortDTO holds the stack topology and a list of
 * Force10StackPortInterfaceDTO entries. Each entry describes one stacking interface by its
 * connection, link speed, admin status, link status and trunk group. Force10StackMemberDTO holds
 * one Force10StackPortDTO. A new port record reads "Not Configured" with an empty list, and a new
 * interface entry has all six strings empty.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class Force10StackPortDTO : IForce10StackPortDTO, IDTOObject
    {
        private string m_sTopology;
        private List<Force10StackPortInterfaceDTO> m_oForce10StackPortInterfaces;

        public Force10StackPortDTO()
        {
            // "Not Configured" is the topology until a caller sets one, so readers should treat
            // that text, not an empty string, as the unset case.
            m_sTopology = "Not Configured";
            m_oForce10StackPortInterfaces = new List<Force10StackPortInterfaceDTO>();
        }
        public string Topology
        {
            get { return m_sTopology; }
            set { m_sTopology = value; }
        }
        /// <summary>
        /// Written as a Force10StackPortInterfaces element with Interface children.
        /// Force10PortChannelDTO uses the same item name Interface, though the element content
        /// differs.
        /// </summary>
        [XmlArray("Force10StackPortInterfaces"),XmlArrayItem("Interface")]
        public List<Force10StackPortInterfaceDTO> Force10StackPortInterfaces
        {
            get { return m_oForce10StackPortInterfaces; }
            set { m_oForce10StackPortInterfaces = value; }
        }
    }

    [Serializable()]
    public sealed class Force10StackPortInterfaceDTO : IForce10StackPortInterfaceDTO, IDTOObject
    {
        private string m_sInterface;
        private string m_sConnection;
        private string m_sLinkSpeed;
        private string m_sAdminStatus;
        private string m_sLinkStatus;
        private string m_sTrunkGroup;

        /// <summary>
        /// All six values start empty and are stored as the text given, with no unit or status
        /// conversion.
        /// </summary>
        public Force10StackPortInterfaceDTO()
        {
            m_sInterface = string.Empty;
            m_sConnection = string.Empty;
            m_sLinkSpeed = string.Empty;
            m_sAdminStatus = string.Empty;
            m_sLinkStatus = string.Empty;
            m_sTrunkGroup = string.Empty;
        }

        public string Interface
        {
            get { return m_sInterface; }
            set { m_sInterface = value; }
        }
        public string Connection
        {
            get { return m_sConnection; }
            set { m_sConnection = value; }
        }
        public string LinkSpeed
        {
            get { return m_sLinkSpeed; }
            set { m_sLinkSpeed = value; }
        }
        public string AdminStatus
        {
            get { return m_sAdminStatus; }
            set { m_sAdminStatus = value; }
        }
        public string LinkStatus
        {
            get { return m_sLinkStatus; }
            set { m_sLinkStatus = value; }
        }
        /// <summary>
        /// Kept as text, so a numeric group value compares as a string.
        /// </summary>
        public string TrunkGroup
        {
            get { return m_sTrunkGroup; }
            set { m_sTrunkGroup = value; }
        }

    }
}
