/*
 * Represents one VLAN of a wireless controller with five strings, each starting empty. Unlike the
 * other item classes here, it declares no interface, so it is not an IDTOObject. In XML, Index
 * appears as VlanID, while the other properties keep their names.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Vlan dto class
    /// </summary>
    public class WirelessControllerVlanDTO  
    {

        #region Constructor

        public WirelessControllerVlanDTO()
        {
            this.Index = string.Empty;
            this.Name = string.Empty;
            this.AdminState = string.Empty;
            this.OperationalState = string.Empty;
            this.IPAddress = string.Empty;
        }

        #endregion
        #region Properties

        String m_Index;
        String m_Name;
        String m_AdminState;
        String m_OperationalState;
        String m_IPAddress;

        /// <summary>
        /// The VLAN number is kept as text, so "10" and "010" are different values to any string
        /// comparison.
        /// </summary>
        [XmlElement("VlanID")]
        public String Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public String AdminState
        {
            get { return m_AdminState; }
            set { m_AdminState = value; }
        }

        public String OperationalState
        {
            get { return m_OperationalState; }
            set { m_OperationalState = value; }
        }

        public String IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        #endregion

    }

}
