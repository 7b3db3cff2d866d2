/*
 * Holds one network card as five text values, each starting as "Unknown" with a capital U. The
 * properties only store and return text, and nothing checks one field against another.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NetworkCardDTO : INetworkCardDTO, IDTOObject
    {
        private string m_strDescription;
        private string m_strGateway;
        /// <summary>
        /// Kept as a string, not a parsed address type, so any text is accepted. Calling
        /// IPAddress.Parse on the "Unknown" default or on malformed text throws FormatException.
        /// </summary>
        private string m_strIPAddress;
        private string m_strName;
        /// <summary>
        /// Subnet and Gateway are not checked against IPAddress, so the three values can disagree.
        /// </summary>
        private string m_strSubnet;
        public NetworkCardDTO()
        {
            this.m_strDescription = "Unknown";
            this.m_strGateway = "Unknown";
            this.m_strIPAddress = "Unknown";
            this.m_strName = "Unknown";
            this.m_strSubnet = "Unknown";
        }
        #region INetworkCardDTO Members

        public string Description
        {
            get
            {
                return this.m_strDescription;
            }
            set
            {
                this.m_strDescription = value;
            }
        }

        public string Gateway
        {
            get
            {
                return this.m_strGateway;
            }
            set
            {
                this.m_strGateway = value;
            }
        }

        public string IPAddress
        {
            get
            {
                return this.m_strIPAddress;
            }
            set
            {
                this.m_strIPAddress = value;
            }
        }

        public string Name
        {
            get
            {
                return this.m_strName;
            }
            set
            {
                this.m_strName = value;
            }
        }

        public string Subnet
        {
            get
            {
                return this.m_strSubnet;
            }
            set
            {
                this.m_strSubnet = value;
            }
        }

        #endregion
    }
}
