using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///<Object type = "FC" subType= "PolicyMap" >
    ///  <Array name = "QueuingPolicyMaps">
    ///    <Object name = "QueuingPolicyMap">
    ///      <Property name = "Type" description="Queuing Policy Map Type" expose="true">type queuing policy-map type queuing fcoe-default-in-policy</Property>
    ///      <Array name = "QueuingClassTypes">
    ///        <Object name = "QueuingClassType">
    ///          <Property name = "Type" description="Queuing Class Type" expose="true">class-default</Property>
    ///          <Property name = "Bandwidth" description="Bandwidth" expose="true">bandwidth pct 40</Property>
    ///        </Object>
    ///      </Array>
    ///    </Object>
    ///  </Array>
    ///</Object>
    /// </summary>

    public class CiscoFCoEQueuingClassType : IDTOObject
    {
        private string m_strType;
        private string m_strBandwidth;

        public string Type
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

        /// <summary>
        /// Holds the whole bandwidth line, for example bandwidth pct 40, not just the percentage.
        /// </summary>
        public string Bandwidth
        {
            get
            {
                return m_strBandwidth;
            }

            set
            {
                m_strBandwidth = value;
            }
        }
    }

    /// <summary>
    ///<Object type = "FC" subType= "PolicyMap" >
    ///  <Array name = "QueuingPolicyMaps">
    ///    <Object name = "QueuingPolicyMap">
    ///      <Property name = "Type" description="Queuing Policy Map Type" expose="true">type queuing policy-map type queuing fcoe-default-in-policy</Property>
    ///      <Array name = "QueuingClassTypes">
    ///        <Object name = "QueuingClassType">
    ///          <Property name = "Type" description="Queuing Class Type" expose="true">class-default</Property>
    ///          <Property name = "Bandwidth" description="Bandwidth" expose="true">bandwidth pct 40</Property>
    ///        </Object>
    ///      </Array>
    ///    </Object>
    ///  </Array>
    ///</Object>
    /// </summary>
    public class CiscoFCoEQueuingPolicyMap : IDTOObject
    {
        private string m_strType;
        private List<CiscoFCoEQueuingClassType> m_objeClassTypes;

        public CiscoFCoEQueuingPolicyMap()
        {
            m_objeClassTypes = new List<CiscoFCoEQueuingClassType>();
        }

        /// <summary>
        /// Property [String] Type
        /// </summary>
        public string Type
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

        /// <summary>
        /// As with the QoS map, the XML names are ClassTypes and ClassType rather than the names in
        /// the sample.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("ClassType")]
        [System.Xml.Serialization.XmlArray("ClassTypes")]
        public List<CiscoFCoEQueuingClassType> ClassTypes
        {
            get
            {
                return m_objeClassTypes;
            }

            set
            {
                m_objeClassTypes = value;
            }
        }
    }
}
