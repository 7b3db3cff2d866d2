/*
 * Describes one VLAN: its ID, name, state, member port names and member interfaces. Name and State
 * start as empty strings and both lists start empty, while the ID starts null and is left out of
 * the XML until set. The class is sealed and is listed on PowerConnectFCoESwitchDTO under a VLANs
 * element, one VLAN element per entry.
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
    /// Class containing vlan info to be sent to Infoserver.  
    /// </summary> 
    [Serializable]
    public sealed class PCFCoEVlanDTO : IPCFCoEVlanDTO
    {

        #region field(s)
        private string m_ID;
        private string m_Name;
        private string m_State;
        private List<string> m_PortList;
        private List<PCFCoEInterfaceDTO> m_oInterfaces;

        #endregion field(s)

        #region method(s)
        #region Public

        /// <summary>
        /// Constructor.
        /// </summary>
        public PCFCoEVlanDTO() : 
            base()
        {
            m_Name = string.Empty;
            m_State = string.Empty;
            m_PortList = new List<string>();
            m_oInterfaces = new List<PCFCoEInterfaceDTO>();
        }

        /// <summary>
        /// State.
        /// </summary>
        [XmlElement("State")]
        public string State
        {
            // XmlElement("State") gives the same element name the property would get by default,
            // so it does not change the output.
            set
            {
                m_State = value;
            }
            get
            {
                return m_State;
            }
        }

        /// <summary>  
        /// ID.
        /// </summary> 
        public string VlanID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }

        /// <summary>  
        /// Name.
        /// </summary> 
        public string Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }

        /// <summary>  
        /// Port List.
        /// </summary> 
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<string> PortList
        {
            // This is written as a Ports element wrapping one Port element per entry, the same
            // shape PCFCoEPortChannel uses, even though the property here is named PortList.
            set
            {
                m_PortList = value;
            }
            get
            {
                return m_PortList;
            }
        }

        /// <summary>  
        /// List of Interfaces.
        /// </summary> 
        [XmlArrayItem("Interface")]
        [XmlArray("Interfaces")]
        public List<PCFCoEInterfaceDTO> Interfaces
        {
            // The attribute order differs from PCFCoEPortChannel, but the result is the same: an
            // Interfaces element wrapping one Interface element per PCFCoEInterfaceDTO.
            set
            {
                m_oInterfaces = value;
            }
            get
            {
                return m_oInterfaces;
            }
        }        
        #endregion Public
        #endregion method(s)
    }
    #endregion class(es)

}
