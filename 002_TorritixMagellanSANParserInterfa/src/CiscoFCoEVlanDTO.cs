using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///<Object type="FC" subType="Vlan" expose="false">
    ///<Property name="VlanID" description="Vlan ID" expose="true" >2333</Property>
    ///<Property name="Name" description="Name" expose="true">NTAP_ISCSI_DTC_VLAN</Property>
    ///<Property name="Status" description="Status" expose="true">active</Property>
    ///<Array name="Ports">
    ///<Property name="Port" description="Port" bulk="true">Eth101/1/12</Property>
    ///<Property name="Port" description="Port" bulk="true">Eth101/1/15</Property>
    ///<Property name="Port" description="Port" bulk="true">Eth103/1</Property>
    ///</Array>
    ///<Array name="Interfaces">
    ///     <Object>
    ///     </Object>
    ///</Array>
    ///</Object> 
    /// </summary>

    [Serializable]
    public class CiscoFCoEVlanDTO : IDTOObject
    {
        /// <summary>
        /// Minus one marks a VLAN ID that was not parsed; the lists start empty so no port or
        /// interface still gives empty arrays.
        /// </summary>
        public CiscoFCoEVlanDTO()
        {
            m_VlanID = -1;
            m_Name = string.Empty;
            m_Status = string.Empty;
            m_Ports = new List<string>();
            m_Interfaces = new List<CiscoFCoEInterfaceDTO>();
        }

        private int m_VlanID;
        public int VlanID
        {
            get { return m_VlanID; }
            set { m_VlanID = value; }
        }

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private string m_Status;
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Port names are kept as text, for example Eth101/1/12, under Ports.
        /// </summary>
        private List<string> m_Ports;
        [XmlArray(ElementName = "Ports")]
        [XmlArrayItem(ElementName = "Port")]
        public List<string> Ports
        {
            get { return m_Ports; }
            set { m_Ports = value; }
        }
        /// <summary>
        /// Interface records are filled apart from Ports and are not kept in step with it.
        /// </summary>
        private List<CiscoFCoEInterfaceDTO> m_Interfaces;
        [XmlArrayItem(ElementName = "Interface")]
        [XmlArray(ElementName = "Interfaces")]
        public List<CiscoFCoEInterfaceDTO> Interfaces
        {
            get { return m_Interfaces; }
            set { m_Interfaces = value; }
        }

    }

}
