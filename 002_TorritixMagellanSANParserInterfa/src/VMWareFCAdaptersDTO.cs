/*
 * Holds one row of seven strings, Adapter, PortID, NodeName, PortName, Speed, PortType and
 * PortState, in a sealed serializable IDTOObject record. VmStorageAdapterDTO uses it as the item
 * type of its StorageFCAdapters list. Each field starts as "Unknown", so unset columns read that
 * text rather than empty or null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareFCAdaptersDTO : IDTOObject
    {
        #region Members

        private string m_Adapter;
        private string m_PortID;
        private string m_NodeName;
        private string m_PortName;
        private string m_Speed;
        private string m_PortType;
        private string m_PortState;

        #endregion

        #region Properties

        public string Adapter
        {
            get
            {
                return m_Adapter;
            }
            set
            {
                m_Adapter = value;
            }
        }

        public string PortID
        {
            get
            {
                return m_PortID;
            }
            set
            {
                m_PortID = value;
            }
        }

        /// <summary>
        /// NodeName and PortName are kept as the assigned text, with no checks on separators, case
        /// or length. Two spellings of the same name therefore compare as unequal.
        /// </summary>
        public string NodeName
        {
            get
            {
                return m_NodeName;
            }
            set
            {
                m_NodeName = value;
            }
        }

        public string PortName
        {
            get
            {
                return m_PortName;
            }
            set
            {
                m_PortName = value;
            }
        }
        /// <summary>
        /// Speed is text, so a value like "8 Gbps" needs parsing. The "Unknown" default must be
        /// handled before any numeric use.
        /// </summary>
        public string Speed
        {
            get
            {
                return m_Speed;
            }
            set
            {
                m_Speed = value;
            }
        }
        public string PortType
        {
            get
            {
                return m_PortType;
            }
            set
            {
                m_PortType = value;
            }
        }
        public string PortState
        {
            get
            {
                return m_PortState;
            }
            set
            {
                m_PortState = value;
            }
        }
        public VMWareFCAdaptersDTO()
        {
            m_Adapter = "Unknown";
            m_PortID = "Unknown";
            m_NodeName = "Unknown";
            m_PortName = "Unknown";
            m_Speed = "Unknown";
            m_PortType = "Unknown";
            m_PortState = "Unknown";
        }
        #endregion
    }
}
