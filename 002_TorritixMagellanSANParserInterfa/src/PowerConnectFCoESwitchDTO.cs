/*
 * Extends EthernetSwitchDTOBase with FCoE switch data. It adds FC and ten-gig port counts, a
 * supplier serial number, VLANs, port channels, DCB interfaces, interface QoS, CEE maps and
 * interface media, plus an FCDTO under FC and a PCFCoEGlobalLLDPDTO under GlobalLldpInfo. The base
 * constructor runs first and sets the shared switch defaults. This constructor then creates every
 * list empty, plus a fresh FCDTO and PCFCoEGlobalLLDPDTO, so callers can fill nested data without
 * null checks. Each list gets its own wrapper and item names, which fixes the XML shape that
 * readers must expect.
 */
namespace Torritix.Magellan.SANParserInterface
{
    #region namespace(s)

    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    #endregion

    #region class(es)

    /// <summary>  
    /// Class containing physical info to be sent to Infoserver.  
    /// </summary> 
    [Serializable]
    public sealed class PowerConnectFCoESwitchDTO : EthernetSwitchDTOBase, IPowerConnectFCoESwitchDTO
    {
        #region field(s)
        /// <summary>
        /// Port counts are stored as strings that start empty, so they are written as empty
        /// elements until parsed and are not converted to numbers here.
        /// </summary>
        private string m_FCPorts;
        private string m_TengigPorts;
        private string m_SupplierSerialNumber;
        private List<PCFCoEVlanDTO> m_Vlans;
        private List<PCFCoEPortChannel> m_PortChannels;
        private List<PCFCoEInterfaceDTO> m_DCBInterfaceList;
        private FCDTO m_objFCInfo;
        private PCFCoEGlobalLLDPDTO m_globalLldp;
        private List<PCFCoEInterfaceQosDTO> m_InterfaceQos;
        private List<PCFCoECEEMapDTO> m_CeeMaps;
        private List<PCFCoEMediaDTO> m_InterfaceMedia;
        #endregion field(s)

        #region method(s)
        #region Public

        /// <summary>
        /// Constructor.
        /// </summary>
        public PowerConnectFCoESwitchDTO() : 
            base ()
        {
            m_FCPorts = string.Empty;
            m_Vlans = new List<PCFCoEVlanDTO>();
            m_PortChannels = new List<PCFCoEPortChannel>();
            m_TengigPorts = string.Empty;
            // The nested objects are created here, so FC and GlobalLldpInfo are written as child
            // elements from the start; assigning null through their setters removes them from the
            // output.
            m_objFCInfo = new FCDTO();
            m_SupplierSerialNumber = string.Empty;
            m_globalLldp = new PCFCoEGlobalLLDPDTO();
            m_DCBInterfaceList = new List<PCFCoEInterfaceDTO>();
            m_InterfaceQos = new List<PCFCoEInterfaceQosDTO>();
            m_CeeMaps = new List<PCFCoECEEMapDTO>();
            m_InterfaceMedia = new List<PCFCoEMediaDTO>();
        }

        /// <summary>  
        /// CEE Mapping.
        /// </summary> 
        [XmlArray("CEEMaps")]
        [XmlArrayItem("CeeMap")]
        public List<PCFCoECEEMapDTO> CeeMaps
        {
            // This is written as a CEEMaps element wrapping one CeeMap element per entry, and the
            // wrapper and item names differ in capitalization.
            set
            {
                m_CeeMaps = value;
            }
            get
            {
                return m_CeeMaps;
            }
        }
        /// <summary>
        /// The new Members hides the base property and reads and writes the base list. XmlIgnore
        /// excludes it, and XmlSerializer writes the base Members list under Members/Member.
        /// </summary>
        [XmlIgnore]
        public new List<string> Members { get => base.Members; set => base.Members = value; }

        /// <summary>  
        /// List of interfaces.
        /// </summary> 
        [XmlArray("DCBInterfaces")]
        [XmlArrayItem("DCBInterface")]
        public List<PCFCoEInterfaceDTO> DCBInterfaceList
        {
            // These entries share the PCFCoEInterfaceDTO type used inside VLANs and port channels,
            // but this is a separate list; nothing here links its entries to those in VLANs or
            // PortChannels.
            set
            {
                m_DCBInterfaceList = value;
            }
            get
            {
                return m_DCBInterfaceList;
            }
        }
        /// <summary>  
        /// Global LLDP.
        /// </summary> 
        public PCFCoEGlobalLLDPDTO GlobalLldpInfo
        {
            set
            {
                m_globalLldp = value;
            }
            get
            {
                return m_globalLldp;
            }
        }

        /// <summary>  
        /// Interface QoS.
        /// </summary> 
        [XmlArray("InterfaceQosItems")]
        [XmlArrayItem("InterfaceQoSItem")]
        public List<PCFCoEInterfaceQosDTO> InterfaceQoSInfo
        {
            // The wrapper is InterfaceQosItems and each item is InterfaceQoSItem, with QoS
            // capitalized differently. XML element names are case-sensitive, so readers must match
            // both exactly.
            set
            {
                m_InterfaceQos = value;
            }
            get
            {
                return m_InterfaceQos;
            }
        }

        /// <summary>
        /// FC port count.
        /// </summary>
        public string FCPorts
        {
            set
            {
                m_FCPorts = value;
            }
            get
            {
                return m_FCPorts;
            }
        }

        /// <summary>
        /// TenGig port count.
        /// </summary>
        public string TengigPorts
        {
            set
            {
                m_TengigPorts = value;
            }
            get
            {
                return m_TengigPorts;
            }
        }

        /// <summary>
        /// Supplier serial number.
        /// </summary>
        public string SupplierSerialNumber
        {
            set
            {
                m_SupplierSerialNumber = value;
            }
            get
            {
                return m_SupplierSerialNumber;
            }
        }

        /// <summary>  
        /// FC.
        /// </summary> 
        public FCDTO FC
        {
            // FC holds a single FCDTO object, not a list, and is written as one FC element.
            set
            {
                m_objFCInfo = value;
            }
            get
            {
                return m_objFCInfo;
            }
        }

        /// <summary>
        /// Vlans.
        /// </summary>
        [XmlArray("VLANs")]
        [XmlArrayItem("VLAN")]
        public List<PCFCoEVlanDTO> VLANs
        {
            // Each VLAN is written as a VLAN element inside VLANs, with its own Ports and
            // Interfaces lists nested within it.
            set
            {
                m_Vlans = value;
            }
            get
            {
                return m_Vlans;
            }
        }

        /// <summary>
        ///  Port Channels.
        ///  </summary>
        [XmlArray("PortChannels")]
        [XmlArrayItem("PortChannel")]
        public List<PCFCoEPortChannel> PortChannels
        {
            // PortChannels wraps one PortChannel element per PCFCoEPortChannel. Each of those
            // holds a child PortChannel element with the channel number, so the name appears at
            // two nested levels.
            set
            {
                m_PortChannels = value;
            }
            get
            {
                return m_PortChannels;
            }
        }

        /// <summary>  
        /// Interface Media.
        /// </summary> 
        [XmlArray("InterfaceMediaList")]
        [XmlArrayItem("InterfaceMedia")]
        public List<PCFCoEMediaDTO> InterfaceMedia
        {
            // InterfaceMediaList wraps one InterfaceMedia element per PCFCoEMediaDTO, and the
            // setter replaces the whole list.
            set
            {
                m_InterfaceMedia = value;
            }
            get
            {
                return m_InterfaceMedia;
            }
        }
        #endregion Public
        #endregion method(s)
    }
    #endregion class(es)

}
