/*
 * Records switch-wide LLDP settings as eight text values: state, mode, advertise transmitted and
 * hold times, Rx and Tx delay timers, and the Dcbx priority bits for FCoE and iSCSI. The
 * constructor sets every field to an empty string, so an unparsed setting reads as empty rather
 * than null. Timer and bit values are kept as text, so no unit, range or number format is enforced
 * here.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class PCFCoEGlobalLLDPDTO : IDTOObject
    {
        private string m_State;
        private string m_Mode;
        /// <summary>
        /// Each field backs the property of the same name without the m_ prefix. The fields that
        /// have no comment are set in the same way as those that do.
        /// </summary>
        private string m_Advertise_transmitted_time;

        /// <summary>
        /// Hold timer for the Advertise timeout
        /// </summary>
        private string m_Advertise_hold_time;

        private string m_Rx_delay_timer;

        /// <summary>
        /// TX delay for the Advertise
        /// </summary>
        private string m_Tx_delay_timer;

        /// <summary>
        /// The two priority-bit values are kept as raw text, and no bit mask is decoded.
        /// </summary>
        private string m_Dcbx_fcoe_priority_bits;
        private string m_Dcbx_iscsi_priority_bits;

        public PCFCoEGlobalLLDPDTO()
        {
            m_State = string.Empty;
            m_Mode = string.Empty;
            m_Advertise_transmitted_time = string.Empty;
            m_Advertise_hold_time = string.Empty;
            m_Rx_delay_timer = string.Empty;
            m_Tx_delay_timer = string.Empty;
            m_Dcbx_fcoe_priority_bits = string.Empty;
            m_Dcbx_iscsi_priority_bits = string.Empty;
        }

        public string State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        public string Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }

        public string Advertise_transmitted_time
        {
            get { return m_Advertise_transmitted_time; }
            set { m_Advertise_transmitted_time = value; }
        }

        public string Advertise_hold_time
        {
            get { return m_Advertise_hold_time; }
            set { m_Advertise_hold_time = value; }

        }

        public string Rx_delay_timer
        {
            get { return m_Rx_delay_timer; }
            set { m_Rx_delay_timer = value; }
        }

        public string Tx_delay_timer
        {
            get { return m_Tx_delay_timer; }
            set { m_Tx_delay_timer = value; }
        }

        public string Dcbx_fcoe_priority_bits
        {
            get { return m_Dcbx_fcoe_priority_bits; }
            set { m_Dcbx_fcoe_priority_bits = value; }
        }
        public string Dcbx_iscsi_priority_bits
        {
            get { return m_Dcbx_iscsi_priority_bits; }
            set { m_Dcbx_iscsi_priority_bits = value; }
        }
    }    
}
