/*
 * Records one connectivity entry of a storage center: server port, type, status, controller,
 * controller port and controller port info as strings. The fields have no access modifier, which
 * makes them private in C#. They start as String.Empty, and the properties store and return them
 * as given. Instances are items of GalnorenStorageCenterDTO.Connectivities, each written as a
 * Connectivity element.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenStrCenterConnectivityDTO : IGalnorenStrCenterConnectivityDTO, IDTOObject
    {
        string m_strServerPort = String.Empty;
        string m_strType = String.Empty;
        string m_strStatus = String.Empty;
        string m_strController = String.Empty;
        string m_strControllerPort = String.Empty;
        /// <summary>
        /// Separate from ControllerPort; setting one leaves the other unchanged.
        /// </summary>
        string m_strControllerPortInfo = String.Empty;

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

        public String ControllerPortInfo
        {
            get
            {
                return m_strControllerPortInfo;
            }
            set
            {
                m_strControllerPortInfo = value;
            }
        }
    }
}
