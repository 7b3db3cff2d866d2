/*
 * Describes one storage center of a remote system: name, type, serial number, connection status
 * and an async-replication setting as strings, plus its remote volumes and its connectivity
 * entries. The constructor creates both lists empty. XmlArray/XmlArrayItem write them as
 * RemoteVolumes/RemoteVolume and Connectivities/Connectivity. Instances are kept in
 * GalnorenRemoteSystemDTO.StorageCenters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenStorageCenterDTO : IGalnorenStorageCenterDTO, IDTOObject
    {
        private List<GalnorenRemoteVolume> m_oRemoteVolumes;
        private List<GalnorenStrCenterConnectivityDTO> m_oConnectivities;
        private string m_strName = String.Empty;
        private string m_strType = String.Empty;
        private string m_strSerialNumber = String.Empty;
        private string m_strConnectionStatus = String.Empty;
        /// <summary>
        /// Stored as text rather than bool, so "Yes", "true" and an empty value all pass through
        /// unchanged; any test on it must compare strings.
        /// </summary>
        private string m_strAllowAsyncReplication = String.Empty;

        public GalnorenStorageCenterDTO()
        {
            m_oRemoteVolumes = new List<GalnorenRemoteVolume>();
            m_oConnectivities = new List<GalnorenStrCenterConnectivityDTO>();
        }

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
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

        public String SerialNumber
        {
            get
            {

                return m_strSerialNumber;
            }
            set
            {

                m_strSerialNumber = value;
            }
        }

        public String ConnectionStatus
        {
            get
            {

                return m_strConnectionStatus;
            }
            set
            {

                m_strConnectionStatus = value;
            }
        }

        public String AllowAsyncReplication
        {
            get
            {

                return m_strAllowAsyncReplication;
            }
            set
            {

                m_strAllowAsyncReplication = value;
            }
        }

        [XmlArray(ElementName = "RemoteVolumes")]
        [XmlArrayItem(ElementName = "RemoteVolume")]
        public List<GalnorenRemoteVolume> RemoteVolumes
        {
            get
            {

                return m_oRemoteVolumes;
            }
            set
            {

                m_oRemoteVolumes = value;
            }
        }

        /// <summary>
        /// The blank line between these attributes and the property does not detach them; both
        /// still apply to Connectivities.
        /// </summary>
        [XmlArrayItem(ElementName = "Connectivity")]
        [XmlArray(ElementName = "Connectivities")]

        public List<GalnorenStrCenterConnectivityDTO> Connectivities
        {
            get
            {

                return m_oConnectivities;
            }
            set
            {

                m_oConnectivities = value;
            }
        }
    }
}
