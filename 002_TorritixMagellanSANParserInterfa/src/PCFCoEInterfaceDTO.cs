/*
 * Describes one switch interface as text: name, port mode, FCoE flag, MTU, link and admin state,
 * duplex, speed, flow control in each direction, MAC addresses, queue strategy and hardware
 * fields. The same class is the item type for the Interfaces lists of PCFCoEVlanDTO and
 * PCFCoEPortChannel and for DCBInterfaceList on PowerConnectFCoESwitchDTO, so a change to it
 * alters the XML of all three. The constructor gives MTU, QueueStratergy, Hardware and
 * HardwareAddress an empty string and MACAddresses an empty list. The other strings start null and
 * are omitted by XmlSerializer until set.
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
    /// Base Class containing power connect interface info to be sent to Infoserver.  
    /// </summary> 
    [Serializable]
    public class PCFCoEInterfaceDTO :IPCFCoEInterfaceDTO
    {

        #region field(s)
        private string m_Name;
        private string m_SwitchPortMode;
        /// <summary>
        /// FCoEPortEnabled is a string, not a bool, so it holds whatever text the parser copies in,
        /// and it is omitted from the XML while null.
        /// </summary>
        private string m_FCoEPortEnabled;
        private string m_MTU;
        private string m_LinkState;
        private string m_Duplex;
        private string m_Speed;
        private string m_FlowcontrolRx;
        private string m_FlowcontrolTx;
        private List<string> m_MACAddress;
        private string m_AdminState;
        private string m_Queue_Stratergy;
        private string m_Hardware;
        private string m_Hardware_Address;

        #endregion field(s)

        #region method(s)
        #region Public

        /// <summary>
        /// Constructor.
        /// </summary>
        public PCFCoEInterfaceDTO() : base()
        {
            // These four start as empty strings rather than null, so a freshly built interface
            // still writes them as empty elements even if they are never parsed.
            m_MTU = string.Empty;
            m_MACAddress = new List<string>();
            m_Queue_Stratergy = string.Empty;
            m_Hardware = string.Empty;
            m_Hardware_Address = string.Empty;
        }

        /// <summary>
        /// Name.
        /// </summary>
        public String Name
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
        /// Switch port mode.
        /// </summary>
        public String SwitchPortMode
        {
            set
            {
                m_SwitchPortMode = value;
            }
            get
            {
                return m_SwitchPortMode;
            }
        }
        public String FCoEPortEnabled
        {
            set
            {
                m_FCoEPortEnabled = value;
            }
            get
            {
                return m_FCoEPortEnabled;
            }
        }
        /// <summary>
        /// MTU.
        /// </summary>
        public String MTU
        {
            set
            {
                m_MTU = value;
            }
            get
            {
                return m_MTU;
            }
        }

        /// <summary>
        /// Link State.
        /// </summary>
        public String LinkState
        {
            set
            {
                m_LinkState = value;
            }
            get
            {
                return m_LinkState;
            }
        }

        /// <summary>
        /// Duplex.
        /// </summary>
        public String Duplex
        {
            set
            {
                m_Duplex = value;
            }
            get
            {
                return m_Duplex;
            }
        }

        /// <summary>
        /// Speed.
        /// </summary>
        public String Speed
        {
            set
            {
                m_Speed = value;
            }
            get
            {
                return m_Speed;
            }
        }

        /// <summary>
        /// Flow Control Rx.
        /// </summary>
        public String FlowcontrolRx
        {
            set
            {
                m_FlowcontrolRx = value;
            }
            get
            {
                return m_FlowcontrolRx;
            }
        }

        /// <summary>
        /// Flow Control Tx.
        /// </summary>
        public String FlowcontrolTx
        {
            set
            {
                m_FlowcontrolTx = value;
            }
            get
            {
                return m_FlowcontrolTx;
            }
        }

        /// <summary>
        /// Administartion State.
        /// </summary>
        public String AdminState
        {
            set
            {
                m_AdminState = value;
            }
            get
            {
                return m_AdminState;
            }
        }

        /// <summary>
        /// The XML names come from the attributes, not the field: the list is written as a
        /// MACAddresses element wrapping one MACAddress element per entry.
        /// </summary>
        [XmlArray("MACAddresses")]
        [XmlArrayItem("MACAddress")]
        public List<string> MACAddresses
        {
            // The setter replaces the list instance; if null is assigned here, XmlSerializer
            // leaves the MACAddresses element out.
            set
            {
                m_MACAddress = value;
            }
            get
            {
                return m_MACAddress;
            }
        }

        /// <summary>
        /// Queue Stratergy.
        /// </summary>
        public String QueueStratergy
        {
            // The element is named QueueStratergy after the property, not after the field
            // m_Queue_Stratergy, so renaming the property changes the XML element name.
            set
            {
                m_Queue_Stratergy = value;
            }
            get
            {
                return m_Queue_Stratergy;
            }
        }

        public String Hardware
        {
            set
            {
                m_Hardware = value;
            }
            get
            {
                return m_Hardware;
            }
        }

        /// <summary>
        /// HardwareAddress is a single string that starts empty, held apart from the MACAddresses
        /// list.
        /// </summary>
        public String HardwareAddress
        {
            set
            {
                m_Hardware_Address = value;
            }
            get
            {
                return m_Hardware_Address;
            }
        }
        #endregion Public
        #endregion method(s)
    }
    #endregion class(es)
}
