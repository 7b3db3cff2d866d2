/*
 * Holds the text details of one connectivity entry for an iSCSI IO card. Besides the world wide
 * name, status, server and role found on the FC connectivity class, it adds IP address, TCP port,
 * iSCSI name and alias. GalnorenIOiSCSICardDTO writes each one as a Connectivity element.
 */
using System;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnoreniSCSICardConnectivityDTO : IGalnoreniSCSICardConnectivityDTO, IDTOObject
    {
        private String m_strWorldWideName = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strServer = String.Empty;
        private String m_strRole = String.Empty;
        /// <summary>
        /// IP address and TCP port are strings. A port of 3260 is kept as the text 3260, and
        /// nothing here checks either value's range or format.
        /// </summary>
        private String m_strIPAddress = String.Empty;
        private String m_strTCPPort = String.Empty;
        private String m_striSCSIName = String.Empty;
        private String m_strAlias = String.Empty;

        public String WorldWideName
        {
            get { return m_strWorldWideName; }
            set { m_strWorldWideName = value; }
        }

        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public String Server
        {
            get { return m_strServer; }
            set { m_strServer = value; }
        }

        public String Role
        {
            get { return m_strRole; }
            set { m_strRole = value; }
        }

        public String IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        public String TCPPort
        {
            get { return m_strTCPPort; }
            set { m_strTCPPort = value; }
        }

        public String iSCSIName
        {
            get { return m_striSCSIName; }
            set { m_striSCSIName = value; }
        }

        public String Alias
        {
            get { return m_strAlias; }
            set { m_strAlias = value; }
        }
    }
}
