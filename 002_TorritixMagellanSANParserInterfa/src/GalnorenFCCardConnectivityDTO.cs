/*
 * Holds the text details of one connectivity entry for an FC IO card: world wide name, status,
 * server, role, port ID and node names. GalnorenIOFCCardDTO keeps a list of these and writes each
 * one as a Connectivity element inside Connectivities.
 */
using System;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenFCCardConnectivityDTO : IGalnorenFCCardConnectivityDTO, IDTOObject
    {
        /// <summary>
        /// All eight fields start as String.Empty. A setter given null stores null, and
        /// XmlSerializer then leaves that element out. Empty strings, by contrast, appear as empty
        /// elements.
        /// </summary>
        private String m_strWorldWideName = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strServer = String.Empty;
        private String m_strRole = String.Empty;
        private String m_strPortID = String.Empty;
        private String m_strNodeName = String.Empty;
        private String m_strSymbolicPortName = String.Empty;
        private String m_strSymbolicNodeName = String.Empty;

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

        public String PortID
        {
            get { return m_strPortID; }
            set { m_strPortID = value; }
        }

        public String NodeName
        {
            get { return m_strNodeName; }
            set { m_strNodeName = value; }
        }

        public String SymbolicPortName
        {
            get { return m_strSymbolicPortName; }
            set { m_strSymbolicPortName = value; }
        }

        public String SymbolicNodeName
        {
            get { return m_strSymbolicNodeName; }
            set { m_strSymbolicNodeName = value; }
        }
    }
}
