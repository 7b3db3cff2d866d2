/*
 * Holds the parsed data for one stack member as a mutable, XML-serializable record: an integer ID,
 * three lists of switch and port records, and one DCB record. The constructor fills every
 * reference with a fresh object, so nothing reads as null after construction. Each getter returns
 * the stored object itself, so changes made through it show in this instance.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class StackMemberDTO : IStackMemberDTO, IDTOObject
    {
        // Members

        private int m_iStackMemberID;
        /// <summary>
        /// The constructor runs after this initializer and replaces the null with an empty list.
        /// </summary>
        private List<EthernetSwitchDTO> m_oEthernetSwitches = null;       
        private List<PowerConnectFCoESwitchDTO> m_PCFCoe;
        private List<PCFrontPortStackingDTO> m_frontPort;
        private PCEthernetDCBDTO m_DCB;

        // Constructor

        public StackMemberDTO()
        {
            // -1 marks an ID that has not been read yet.
            m_iStackMemberID = -1;
            m_oEthernetSwitches = new List<EthernetSwitchDTO>();
            m_PCFCoe = new List<PowerConnectFCoESwitchDTO>();
            m_frontPort = new List<PCFrontPortStackingDTO>();
            m_DCB = new PCEthernetDCBDTO();
        }

        #region IStackMemberDTO Members

        public int StackMemberID
        {
            get { return m_iStackMemberID; }
            set { m_iStackMemberID = value; }
        }

        [XmlArray("ETHERNETSWITCHES")]
        [XmlArrayItem("ETHERNETSWITCH")]
        public List<EthernetSwitchDTO> EthernetSwitches
        {
            get { return m_oEthernetSwitches; }
            set { m_oEthernetSwitches = value; }
        }     

        [XmlArray("PCFCOESWITCHES")]
        [XmlArrayItem("PCFCOESWITCH")]
        public List<PowerConnectFCoESwitchDTO> PCFCoESwitches
        {
            get { return m_PCFCoe; }
            set { m_PCFCoe = value; }
        }

        /// <summary>
        /// These wrapper and item names are mixed case, unlike the upper-case names on the two
        /// lists above, so XML readers must match this exact casing.
        /// </summary>
        [XmlArray("StackPorts")]
        [XmlArrayItem("StackPort")]
        public List<PCFrontPortStackingDTO> StackPort
        {
            get { return m_frontPort; }
            set { m_frontPort = value; }
        }

        public PCEthernetDCBDTO DCB
        {
            get { return m_DCB; }
            set { m_DCB = value; }
        }
        #endregion
    }
}
