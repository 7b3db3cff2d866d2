using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// <Object type = "FC" subType= "InterfaceFlowControl" >
    ///   <Array name = "InterfaceFlowControls">
    ///        <Object name = "Network">
    ///          <Property name = "Port" description="Port" expose="true">Ethernet1/2</Property>
    ///          <Property name = "RxPause" description="Rx Pause" expose="true">0</Property>
    ///          <Property name = "TxPause" description="Tx Pause" expose="true">0</Property>
    ///          <Property name = "SendControl" description="Send Control" expose="true">off</Property>
    ///          <Property name = "ReceiveControl" description="Receive Control" expose="true">off</Property>
    ///          <Array name = "NetworkFCOEPriorities">
    ///            <Object name = "NetworkFCOEPriority">
    ///              <Property name = "Priority" description="Priority" expose="true">3</Property>
    ///              <Property name = "Priority" description="MTU" expose="true">mtu 2112 TxPause 0 RxPause 0</Property>
    ///            </Object>
    ///          </Array>
    ///          <Array name = "NetworkTFCPriorities">
    ///            <Object name = "NetworkFCPriority">
    ///              <Property name = "Priority" description="Priority" expose="true">0 - 2, 4 - 7</Property>
    ///              <Property name = "MTU" description="MTU" expose="true">mtu 1538 TxPause 0 RxPause 0</Property>
    ///            </Object>
    ///          </Array>
    ///        </Object>
    ///   </Array>
    ///</Object>
    /// </summary>
    // INTERFACE

    [Serializable]
    public class CiscoFCoEInterfaceFlowControl : IDTOObject
    {
        /// <summary>
        /// Flow control for one interface. Send and receive settings are child objects created in
        /// the constructor, so neither is null at first.
        /// </summary>
        private string m_strPort = string.Empty;
        private CiscoFCoEFlowControl m_objSendFlowControl;
        private CiscoFCoEFlowControl m_objReceiveFlowControl;
        private string m_strRxPause;
        private string m_strTxPause;

        /// <summary>
        /// The pause counters start empty; the port starts empty from its field initializer.
        /// </summary>
        public CiscoFCoEInterfaceFlowControl()
        {
            m_strRxPause = string.Empty;
            m_strTxPause = string.Empty;
            m_objSendFlowControl=new CiscoFCoEFlowControl();
            m_objReceiveFlowControl=new CiscoFCoEFlowControl();
        }
        /// <summary>
        /// Property Port
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string Port
        {
            get
            {
                return m_strPort;
            }

            set
            {
                m_strPort = value;
            }
        }

        /// <summary>
        /// Property RxPause
        /// </summary>
        public string RxPause
        {
            get
            {
                return m_strRxPause;
            }

            set
            {
                m_strRxPause = value;
            }
        }

        /// <summary>
        /// Property TxPause
        /// </summary>
        public string TxPause
        {
            get
            {
                return m_strTxPause;
            }

            set
            {
                m_strTxPause = value;
            }
        }

        /// <summary>
        /// Property SendFlowControl
        /// </summary>
        public CiscoFCoEFlowControl SendFlowControl
        {
            get
            {
                return m_objSendFlowControl;
            }

            set
            {
                m_objSendFlowControl = value;
            }
        }

        /// <summary>
        /// Property ReceiveFlowControl
        /// </summary>
        public CiscoFCoEFlowControl ReceiveFlowControl
        {
            get
            {
                return m_objReceiveFlowControl;
            }

            set
            {
                m_objReceiveFlowControl = value;
            }
        }
    }

    // PRIORITYFLOWCONTROL

    [Serializable]
    public class CiscoFCoEPriorityFlowControl : IDTOObject
    {
        private string m_strPort = string.Empty;
        private string m_strMode = string.Empty;
        private string m_strOper = string.Empty;
        private string m_strRxPPP = string.Empty;
        private string m_strTxPPP = string.Empty;

        /// <summary>
        /// Property Port
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string Port
        {
            get
            {
                return m_strPort;
            }

            set
            {
                m_strPort = value;
            }
        }

        /// <summary>
        /// Property Mode
        /// </summary>
        public string Mode
        {
            get
            {
                return m_strMode;
            }

            set
            {
                m_strMode = value;
            }
        }

        /// <summary>
        /// Property Oper
        /// </summary>
        public string Oper
        {
            get
            {
                return m_strOper;
            }

            set
            {
                m_strOper = value;
            }
        }

        /// <summary>
        /// Property RxPPP
        /// </summary>
        public string RxPPP
        {
            get
            {
                return m_strRxPPP;
            }

            set
            {
                m_strRxPPP = value;
            }
        }

        /// <summary>
        /// Property TxPPP
        /// </summary>
        public string TxPPP
        {
            get
            {
                return m_strTxPPP;
            }

            set
            {
                m_strTxPPP = value;
            }
        }

    }

    /// <summary>
    /// One class type in a network policy map. Fields start null, so unset values are left out of
    /// the XML rather than written empty.
    /// </summary>
    public class CiscoFCoENetworkClassType : IDTOObject
    {
        private string m_strType;
        private string m_strMTU;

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
        /// The MTU line is kept whole as text, for example mtu 2112 TxPause 0 RxPause 0.
        /// </summary>
        public string MTU
        {
            get
            {
                return m_strMTU;
            }

            set
            {
                m_strMTU = value;
            }
        }
    }

    /// <summary>
    /// A network policy map with its class types; only the list is created, the type stays null
    /// until set.
    /// </summary>
    public class CiscoFCoENetworkPolicyMap : IDTOObject
    {
        private string m_strType;
        private List<CiscoFCoENetworkClassType> m_objClassTypes;

        public CiscoFCoENetworkPolicyMap()
        {
            m_objClassTypes = new List<CiscoFCoENetworkClassType>();
        }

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
        /// Class types are written as ClassType elements inside ClassTypes, the same names the QoS
        /// and queuing maps use.
        /// </summary>
        [System.Xml.Serialization.XmlArray("ClassTypes")]
        [System.Xml.Serialization.XmlArrayItem("ClassType")]
        public List<CiscoFCoENetworkClassType> ClassTypes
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
