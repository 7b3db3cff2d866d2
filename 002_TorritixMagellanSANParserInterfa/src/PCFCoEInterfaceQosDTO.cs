/*
 * Holds the QoS settings of one interface: its name, provisioning mode, CEE map and flow control
 * mode. The constructor sits after the properties and sets all four strings to empty text, so a
 * fresh instance has no null field and writes all four elements. Instances are collected in
 * InterfaceQoSInfo on PowerConnectFCoESwitchDTO.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCFCoEInterfaceQosDTO : IDTOObject
    {
        #region field(s)
        private string m_name;
        private string m_ProvisioningMode;
        private string m_CeeMap;
        private string m_FlowControlMode;
        #endregion field(s)

        #region Properties
        /// <summary>
        /// Name.
        /// </summary>
        public String Name
        {
            set
            {
                m_name = value;
            }
            get
            {
                return m_name;
            }
        }
        public String ProvisioningMode
        {
            set
            {
                m_ProvisioningMode = value;
            }
            get
            {
                return m_ProvisioningMode;
            }
        }

        /// <summary>
        /// Cee Map.
        /// </summary>
        public String CeeMap
        {
            // CeeMap is a plain string. Nothing here ties it to an entry in the switch's CeeMaps
            // list, so matching them is left to whoever reads the data.
            set
            {
                m_CeeMap = value;
            }
            get
            {
                return m_CeeMap;
            }
        }

        /// <summary>
        /// Flow Control Mode.
        /// </summary>
        public String FlowControlMode
        {
            set
            {
                m_FlowControlMode = value;
            }
            get
            {
                return m_FlowControlMode;
            }
        }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public PCFCoEInterfaceQosDTO() : base()
        {
            m_CeeMap = string.Empty;
            m_name = string.Empty;
            m_ProvisioningMode = string.Empty;
            m_FlowControlMode = string.Empty;
        }

    }
}
