/*
 * Holds one parsed snapshot of a Galnoren system as a tree of child DTOs that XmlSerializer can
 * write out and read back. The constructor gives every member an empty object or list. A new
 * instance can therefore be filled by appending to the lists returned from the getters, with no
 * null checks first, and it serializes as empty wrapper elements where nothing was added. Every
 * property passes straight through to its field, with no validation and no copying.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Class defines the DTO object for Galnoren details
    /// </summary>
    [Serializable]
    public sealed class GalnorenDTO : IGalnorenDTO, IDTOObject
    {
        /// <summary>
        /// Single objects and lists are stored by reference. A setter swaps the whole reference, so
        /// code still holding the old list sees none of the later changes.
        /// </summary>
        private SystemDTO m_System;
        private List<ControllerDTO> m_Controllers;
        private List<GalnorenEnclosureDTO> m_Enclosures;
        private GalnorenServersDTO m_oServers;
        private GalnorenStorageDTO m_oStorage;
        private GalnorenDisksDTO m_oDisks;
        private GalnorenRemoteSystemDTO m_RemoteSystems;
        private List<GalnorenFeatureLicenseDTO> m_Licenses;
        private List<GalnorenAlertDTO> m_Alerts;

        /// <summary>
        /// GalnorenDTO constructor
        /// </summary>
        public GalnorenDTO()
        {
            // Each member starts as a fresh instance here. Assigning null through a setter later
            // removes that guarantee for that member.
            m_System = new SystemDTO();
            m_Controllers = new List<ControllerDTO>();
            m_Enclosures = new List<GalnorenEnclosureDTO>();
            m_oServers = new GalnorenServersDTO();
            m_oStorage = new GalnorenStorageDTO();
            m_oDisks = new GalnorenDisksDTO();
            m_RemoteSystems = new GalnorenRemoteSystemDTO();
            m_Licenses = new List<GalnorenFeatureLicenseDTO>();
            m_Alerts = new List<GalnorenAlertDTO>();
        }

        /// <summary>
        /// Galnoren System summary object
        /// </summary>
        public SystemDTO System
        {
            get { return m_System; }
            set { m_System = value; }
        }

        /// <summary>
        /// Galnoren Controllers
        /// </summary>
        [XmlArray("Controllers")]
        [XmlArrayItem("Controller")]
        public List<ControllerDTO> Controllers
        {
            // XmlArray and XmlArrayItem make XmlSerializer write this list as a Controllers
            // element with one Controller child per item. Enclosures uses the same pattern, with
            // Enclosures and Enclosure elements.
            get { return m_Controllers; }
            set { m_Controllers = value; }
        }

        /// <summary>
        /// Galnoren Enclosures
        /// </summary> 
        [XmlArray("Enclosures")]
        [XmlArrayItem("Enclosure")]
        public List<GalnorenEnclosureDTO> Enclosures
        {
            get { return m_Enclosures; }
            set { m_Enclosures = value; }
        }

        /// <summary>
        /// Galnoren Servers
        /// </summary>        
        public GalnorenServersDTO Servers
        {
            get { return m_oServers; }
            set { m_oServers = value; }
        }

        /// <summary>
        /// Galnoren Storage
        /// </summary>        
        public GalnorenStorageDTO Storage
        {
            get { return m_oStorage; }
            set { m_oStorage = value; }
        }

        /// <summary>
        /// Galnoren Disks
        /// </summary>
        public GalnorenDisksDTO Disks
        {
            get { return m_oDisks; }
            set { m_oDisks = value; }
        }

        /// <summary>
        /// Galnoren Remote System
        /// </summary>
        public GalnorenRemoteSystemDTO RemoteSystems
        {
            // RemoteSystems holds a single GalnorenRemoteSystemDTO, not a list, despite its plural
            // name, so it serializes as one nested element.
            get { return m_RemoteSystems; }
            set { m_RemoteSystems = value; }
        }

        /// <summary>
        /// Galnoren Licenses
        /// </summary>
        [XmlArray("Licenses")]
        [XmlArrayItem("License")]
        public List<GalnorenFeatureLicenseDTO> Licenses
        {
            // Licenses are written as a Licenses wrapper with one License element per
            // GalnorenFeatureLicenseDTO.
            get { return m_Licenses; }
            set
            {
                m_Licenses = value;
            }
        }

        /// <summary>
        /// Alerts serialize as an Alerts wrapper with one Alert element per GalnorenAlertDTO.
        /// </summary>
        [XmlArray("Alerts")]
        [XmlArrayItem("Alert")]
        public List<GalnorenAlertDTO> Alerts
        {
            get { return m_Alerts; }
            set { m_Alerts = value; }
        }
    }
}
