/*
 * Describes one host bus adapter of a server: type, server port, status, connectivity, port
 * information and connected controller ports as strings, plus a list of connectivity entries. The
 * list is created empty in the constructor and written as Connectivities containing Connectivity
 * elements. The Connectivity string property is also written as a Connectivity element, but
 * directly under the HBA element. The two therefore do not collide: the string sits beside the
 * Connectivities wrapper, and the entries sit inside it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenServerHBADTO : IGalnorenServerHBADTO, IDTOObject
    {
        private List<GalnorenServerConnectivity> m_oServerConnectivities;
        private string m_strType = String.Empty;
        private string m_strServerPort = String.Empty;
        private string m_strStatus = String.Empty;
        private string m_strConnectivity = String.Empty;
        private string m_strPortInformation = String.Empty;
        /// <summary>
        /// Held as one string rather than derived from ServerConnectivities. If both are filled,
        /// keeping them consistent is up to the caller.
        /// </summary>
        private string m_strConnectedControllerPorts = String.Empty;

        public GalnorenServerHBADTO()
        {
            m_oServerConnectivities = new List<GalnorenServerConnectivity>();
        }

        public String Type
        {
            get
            {

                return m_strType;
            }
            set
            {

                m_strType = value;
            }
        }

        public String ServerPort
        {
            get
            {

                return m_strServerPort;
            }
            set
            {

                m_strServerPort = value;
            }
        }

        public String Status
        {
            get
            {

                return m_strStatus;
            }
            set
            {

                m_strStatus = value;
            }
        }

        public String Connectivity
        {
            get
            {

                return m_strConnectivity;
            }
            set
            {

                m_strConnectivity = value;
            }
        }

        public String PortInformation
        {
            get
            {
                return m_strPortInformation;
            }
            set
            {
                m_strPortInformation = value;
            }
        }

        public String ConnectedControllerPorts
        {
            get
            {
                return m_strConnectedControllerPorts;
            }
            set
            {
                m_strConnectedControllerPorts = value;
            }
        }

        [XmlArrayItem(ElementName = "Connectivity")]
        [XmlArray(ElementName = "Connectivities")]
        public List<GalnorenServerConnectivity> ServerConnectivities
        {
            get
            {

                return m_oServerConnectivities;
            }
            set
            {

                m_oServerConnectivities = value;
            }
        }
    }
}
