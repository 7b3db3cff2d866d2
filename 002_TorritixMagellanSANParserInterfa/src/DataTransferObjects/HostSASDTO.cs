/*
 * Serializable data holders that describe a host's SAS HBA cards in three levels: HostSASDTO holds
 * a list of HostSASHBADTO cards, and each card holds a list of HostSASHBAPortDTO ports plus one
 * CardManufacturerDTO. XmlArray and XmlArrayItem attributes shape the XML as HBACards/HBACard and
 * Ports/Port elements. Each constructor sets its strings to empty and creates empty lists and a
 * fresh manufacturer object, so a new tree has no null members until a setter assigns null.
 * ParentLocation is kept in memory only and is left out of XML.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    [Serializable]
    public sealed class HostSASDTO : IHostSASDTO
    {
        /// <summary>
        /// Created empty in the constructor; the setter replaces the whole list, so code still
        /// holding the old list reference no longer sees this object's cards.
        /// </summary>
        private List<HostSASHBADTO> m_HBACards;

        #region IHostSASDTO Members

        /// <summary>
        /// Serialized as an HBACards element with one HBACard child per card; changing either
        /// string changes the XML shape that readers of earlier output expect.
        /// </summary>
        [XmlArray("HBACards")]
        [XmlArrayItem("HBACard")]
        public List<HostSASHBADTO> HBACards
        {
            get
            {
                return m_HBACards;
            }
            set
            {
                m_HBACards = value;
            }
        }

        #endregion

        public HostSASDTO()
        {
            m_HBACards = new List<HostSASHBADTO>();
        }
    }

    [Serializable]
    public sealed class HostSASHBADTO : IHostSASHBADTO
    {
        private string m_DeviceName;
        private string m_Status;
        private string m_Description;
        private string m_FirmwareVersion;
        private string m_DriverVersion;
        private string m_Model;
        private string m_Location;
        private string m_SerialNumber;
        private List<HostSASHBAPortDTO> m_SASHBAPort;
        /// <summary>
        /// Built in the constructor so CardManufacturer is non-null on a new card; it has no XML
        /// attribute, so it serializes as a nested element named after the property.
        /// </summary>
        private CardManufacturerDTO m_cardManufacturer;

        #region IHostSASHBADTO Members

        public CardManufacturerDTO CardManufacturer
        {
            get
            {
                return m_cardManufacturer;
            }
            set
            {
                m_cardManufacturer = value;
            }
        }
        public string DeviceName
        {
            get
            {
                return m_DeviceName;
            }
            set
            {
                m_DeviceName = value;
            }
        }

        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return m_FirmwareVersion;
            }
            set
            {
                m_FirmwareVersion = value;
            }
        }

        public string DriverVersion
        {
            get
            {
                return m_DriverVersion;
            }
            set
            {
                m_DriverVersion = value;
            }
        }

        public string Model
        {
            get
            {
                return m_Model;
            }
            set
            {
                m_Model = value;
            }
        }

        public string Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }

        /// <summary>
        /// The element names differ from the property name SASHBAPort, so in XML the ports appear
        /// as Port elements inside Ports, and any reader of that XML must use those names.
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<HostSASHBAPortDTO> SASHBAPort
        {
            get
            {
                return m_SASHBAPort;
            }
            set
            {
                m_SASHBAPort = value;
            }
        }

        #endregion

        /// <summary>
        /// Every string starts empty rather than null and both child objects are created, so
        /// reading any property of an unfilled card gives an empty string, an empty list or an
        /// empty manufacturer object.
        /// </summary>
        public HostSASHBADTO()
        {
            m_DeviceName = string.Empty;
            m_Status = string.Empty;
            m_Description = string.Empty;
            m_FirmwareVersion = string.Empty;
            m_DriverVersion = string.Empty;
            m_Model = string.Empty;
            m_Location = string.Empty;
            m_SASHBAPort = new List<HostSASHBAPortDTO>();
            m_cardManufacturer = new CardManufacturerDTO();
        }
    }

    /// <summary>
    /// Leaf of the tree: a single port holding only strings, with no child collections.
    /// </summary>
    [Serializable]
    public sealed class HostSASHBAPortDTO : IHostSASHBAPortDTO
    {
        private string m_PortName;
        private string m_Status;
        private string m_Description;
        private string m_Location;
        private string m_Class;
        private string m_ParentLocation;

        #region IHostSASHBAPortDTO Members

        public string PortName
        {
            get
            {
                return m_PortName;
            }
            set
            {
                m_PortName = value;
            }
        }

        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public string Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }

        public string Class
        {
            get
            {
                return m_Class;
            }
            set
            {
                m_Class = value;
            }
        }
        /// <summary>
        /// XmlIgnore keeps this value out of serialized output, so after a round trip through XML
        /// it reads back as the empty string set by the constructor.
        /// </summary>
        [XmlIgnore]
        public string ParentLocation
        {
            get
            {
                return m_ParentLocation;
            }
            set
            {
                m_ParentLocation = value;
            }
        }

        #endregion
        /// <summary>
        /// All six strings, ParentLocation included, start empty, so a port built by code or by
        /// XmlSerializer holds no null until a setter assigns one.
        /// </summary>
        public HostSASHBAPortDTO()
        {
            m_PortName = string.Empty;
            m_Status = string.Empty;
            m_Description = string.Empty;
            m_Location = string.Empty;
            m_Class = string.Empty;
            m_ParentLocation = string.Empty;
        }
    }
}
