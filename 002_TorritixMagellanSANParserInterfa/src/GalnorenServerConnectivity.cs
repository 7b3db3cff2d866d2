/*
 * Describes one connectivity entry of a server HBA: controller, controller port, status and type,
 * all as strings defaulting to String.Empty. GalnorenServerHBADTO keeps these in its
 * ServerConnectivities list, written as Connectivity elements inside Connectivities. No validation
 * or parsing is done, so an unset field serializes as an empty element rather than being left out.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenServerConnectivity : IGalnorenServerConnectivity, IDTOObject
    {
        private string m_strControllerPort = String.Empty;
        private string m_strStatus = String.Empty;
        private string m_strController = String.Empty;
        private string m_strType = String.Empty;

        public String ControllerPort
        {
            get
            {

                return m_strControllerPort;
            }
            set
            {

                m_strControllerPort = value;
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

        public String Controller
        {
            get
            {

                return m_strController;
            }
            set
            {

                m_strController = value;
            }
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
    }
}
