/*
 * Carries five iSCSI host settings as plain strings, so a parser can fill them and a serializer
 * can write them out without conversion. The class is sealed, marked [Serializable], and has a
 * public parameterless constructor, which XmlSerializer needs to rebuild the object;
 * WinHostISCSIDTO creates one in its own constructor and exposes it as ASMMEComponents.
 */
using System;
using Torritix.Magellan.SANParserInterface.Interfaces;


namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostISCSIASMMEDTO
    /// Purpose:  Maintains data corresponding to iSCSI components offered by ASM Management Edition
    /// </summary>
    [Serializable]
    public sealed class WinHostISCSIASMMEDTO : IWinHostISCSIASMMEDTO, IDTOObject
    {
        /// <summary>
        /// Every value is kept as text, including counts and the IPv4 and IPv6 switches; the type
        /// applies no range or format, so callers must parse these values themselves.
        /// </summary>
        private string m_sMaxConnectionsPerMember;
        private string m_sMaxDevicesPerMPIOSession;
        private string m_sMinAdapterSpeed;
        private string m_sUseIPv4;
        private string m_sUseIPv6;

        /// <summary>
        /// MaxConnectionsPerMember
        /// </summary>
        public string MaxConnectionsPerMember
        {
            get { return m_sMaxConnectionsPerMember; }
            set { m_sMaxConnectionsPerMember = value; }
        }

        /// <summary>
        /// MaxDevicesPerMPIOSession
        /// </summary>
        public string MaxDevicesPerMPIOSession
        {
            get { return m_sMaxDevicesPerMPIOSession; }
            set { m_sMaxDevicesPerMPIOSession = value; }
        }

        /// <summary>
        /// MinAdapterSpeed
        /// </summary>
        public string MinAdapterSpeed
        {
            get { return m_sMinAdapterSpeed; }
            set { m_sMinAdapterSpeed = value; }
        }

        /// <summary>
        /// UseIPv4
        /// </summary>
        public string UseIPv4
        {
            get { return m_sUseIPv4; }
            set { m_sUseIPv4 = value; }
        }

        /// <summary>
        /// UseIPv6
        /// </summary>
        public string UseIPv6
        {
            get { return m_sUseIPv6; }
            set { m_sUseIPv6 = value; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostISCSIASMMEDTO()
        {
            // Empty strings rather than null mean an unfilled setting still reads back as a
            // string, and XmlSerializer writes it as an empty element instead of leaving it out.
            m_sMaxConnectionsPerMember = "";
            m_sMaxDevicesPerMPIOSession = "";
            m_sMinAdapterSpeed = "";
            m_sUseIPv4 = "";
            m_sUseIPv6 = "";
        }
    }
}
