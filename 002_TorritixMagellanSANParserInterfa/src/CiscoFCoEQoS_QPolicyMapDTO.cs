using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///<Object type = "FC" subType= "PolicyMap" >
    ///  <Array name = "QosPolicyMaps">
    ///    <Object name = "QosPolicyMap">
    ///      <Property name = "Type" description="Qos Policy Map Type" expose="true">qos policy-map type qos fcoe_global_qos_policy</Property>
    ///      <Array name = "QueuingClassTypes">
    ///        <Object name = "QueuingClassType">
    ///          <Property name = "Type" description="Qos Class Type" expose="true">class-fcoe</Property>
    ///          <Property name = "SetQos" description="Set Qos" expose="true">set qos-group 1</Property>
    ///        </Object>
    ///      </Array>
    ///    </Object>
    ///  </Array>
    ///</Object>
    /// </summary>

    public class CiscoFCoEQosClassType : IDTOObject
    {
        private string m_strType;
        private string m_strSetQos;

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
        /// Holds the whole set line, for example set qos-group 1, not only the group number.
        /// </summary>
        public string SetQos
        {
            get
            {
                return m_strSetQos;
            }

            set
            {
                m_strSetQos = value;
            }
        }
    }

    /// <summary>
    ///<Object type = "FC" subType= "PolicyMap" >
    ///  <Array name = "QosPolicyMaps">
    ///    <Object name = "QosPolicyMap">
    ///      <Property name = "Type" description="Qos Policy Map Type" expose="true">qos policy-map type qos fcoe_global_qos_policy</Property>
    ///      <Array name = "QueuingClassTypes">
    ///        <Object name = "QueuingClassType">
    ///          <Property name = "Type" description="Qos Class Type" expose="true">class-fcoe</Property>
    ///          <Property name = "SetQos" description="Set Qos" expose="true">set qos-group 1</Property>
    ///        </Object>
    ///      </Array>
    ///    </Object>
    ///  </Array>
    ///</Object>
    /// </summary>

    [Serializable]
    public class CiscoFCoEQosPolicyMap : IDTOObject
    {
        private string m_strType;
        private List<CiscoFCoEQosClassType> m_objClassTypes;

        public CiscoFCoEQosPolicyMap()
        {
            // Only the class list is created here, so adding classes never needs a null check.
            m_objClassTypes=new List<CiscoFCoEQosClassType>();
        }

        /// <summary>
        /// Property [String] Type
        /// </summary>
        // This element is applicable for Qos policy-map type only. 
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
        /// The sample calls these QueuingClassTypes, but the XML uses ClassTypes and ClassType as
        /// set here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("ClassType")]
        [System.Xml.Serialization.XmlArray("ClassTypes")]
        public List<CiscoFCoEQosClassType> ClassTypes
        {
            get
            {
                return m_objClassTypes;
            }

            set
            {
                m_objClassTypes = value;
            }
        }
    }


}
