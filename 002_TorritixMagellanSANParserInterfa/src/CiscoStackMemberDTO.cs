using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Health and layout of one member of a switch stack.
    /// </summary>
    [Serializable]
    public sealed class CiscoStackMemberDTO
    {
        #region Intialization

        /// <summary>
        /// Instantiates the instance
        /// </summary>
        public CiscoStackMemberDTO()
        {
            // "Unknown" and -1 mark values the collection did not report. -1 lies outside any real
            // member number and outside normal temperatures.
            m_strFan = "Unknown";
            m_strTemperature = "Unknown";
            m_strTemperatureState = "Unknown";
            // The field is an int despite its string prefix. -1 means no reading was parsed.
            m_strTemperatureValue = -1;
            m_iStackMemberId = -1;
            m_oCiscoEthernetSwitches = new List<CiscoEthernetSwitchDTO>();
            m_fans = new List<FanDTO>();
            m_trunkPorts = new List<TrunkPortDTO>();
        }

        #endregion

        #region Interface Properties

        private List<CiscoEthernetSwitchDTO> m_oCiscoEthernetSwitches;
        private string m_strFan;
        private string m_strTemperature;
        private int m_strTemperatureValue;
        private string m_strTemperatureState;
        /// <summary>
        /// The null initialiser is overridden by the constructor, so TrunkPorts starts as an empty
        /// list.
        /// </summary>
        private List<TrunkPortDTO> m_trunkPorts = null;
        private int m_iStackMemberId;

        private List<FanDTO> m_fans;
        
        /// <summary>
        /// Gets & Sets the StackMemberID of the Stack member
        /// </summary>
        public int StackMemberId
        {
            get { return m_iStackMemberId; }
            set { m_iStackMemberId = value; }
        }
        /// <summary>
        /// Gets or sets the Cisco Ethernet Switches
        /// </summary>
        [XmlArrayItem("CiscoEthernetswitch")]
	    [XmlArray("CiscoEthernetswitches")]
        public List<CiscoEthernetSwitchDTO> CiscoEthernetSwitches
        {
            get { return m_oCiscoEthernetSwitches; }
            set { m_oCiscoEthernetSwitches = value; }
        }
        
        /// <summary>
        /// Gets & Sets the Fan member
        /// </summary>
        public string Fan
        {
            get { return m_strFan; }
            set { m_strFan = value; }
        }

        /// <summary>
        /// Gets & Sets the Temperature member
        /// </summary>
        public string Temperature
        {
            get { return m_strTemperature; }
            set { m_strTemperature = value; }
        }

        /// <summary>
        /// Gets & Sets the TemperatureValue member
        /// </summary>
        public int TemperatureValue
        {
            get { return m_strTemperatureValue; }
            set { m_strTemperatureValue = value; }
        }

        /// <summary>
        /// Gets & Sets the TemperatureState member
        /// </summary>
        public string TemperatureState
        {
            get { return m_strTemperatureState; }
            set { m_strTemperatureState = value; }
        }

        /// <summary>
        /// Gets & Sets the FanStatus member
        /// </summary>
        [XmlArrayItem("Fan")]
        [XmlArray("Fans")]
        public List<FanDTO> Fans
        {
            get { return m_fans; }
            set { m_fans = value; }
        }
        
        /// <summary>
        /// Gets & sets the TrunkPorts
        /// </summary>
        [XmlArray("TrunkPorts")]
        [XmlArrayItem("TrunkPort")]
        public List<TrunkPortDTO> TrunkPorts
        {
            get { return m_trunkPorts; }
            set { m_trunkPorts = value; }
        }
        #endregion
    }
}
