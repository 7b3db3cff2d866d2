/*
 * Describes one slot by six text values: SlotName, Status, AdminState, PowerState, CCMI and
 * Pluggable. The constructor sets each to an empty string, so an unset value reads as empty rather
 * than null. Each property reads and writes its field with no checks.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class PowerConnectSlotDTO : IDTOObject
    {
        private string m_SlotName;
        private string m_Status;
        private string m_AdminState;
        /// <summary>
        /// AdminState and PowerState are separate values, and nothing here keeps them consistent
        /// with each other or with Status.
        /// </summary>
        private string m_PowerState;
        private string m_CCMI;
        private string m_Pluggable;

        public PowerConnectSlotDTO()
        {
            m_SlotName = string.Empty;
            m_Status = string.Empty;
            m_AdminState = string.Empty;
            m_PowerState = string.Empty;
            m_CCMI = string.Empty;
            m_Pluggable = string.Empty;
        }
        public string SlotName
        {
            get { return m_SlotName; }
            set { m_SlotName = value; }
        }
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
        public string AdminState
        {
            get { return m_AdminState; }
            set { m_AdminState = value; }
        }
        public string PowerState
        {
            get { return m_PowerState; }
            set { m_PowerState = value; }
        }
        public string CCMI
        {
            get { return m_CCMI; }
            set { m_CCMI = value; }
        }
        /// <summary>
        /// Pluggable is text, not a boolean, so any string a caller assigns is kept.
        /// </summary>
        public string Pluggable
        {
            get { return m_Pluggable; }
            set { m_Pluggable = value; }
        }
    }
}
