/*
 * Describes one adapter with seven strings, HbaName, Driver, LinkState, UID, Description, RxFrames
 * and TxFrames, as a sealed serializable IDTOObject record. Unlike the NAS records, its
 * constructor fills every field with the text "Unknown". A value that was never assigned therefore
 * shows as "Unknown" rather than empty.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareAdaptersDTO : IDTOObject
    {
        #region Members

        private string m_HbaName;
        private string m_Driver;
        private string m_LinkState;
        private string m_UID;
        private string m_Description;
        private string m_RxFrames;
        private string m_TxFrames;

        #endregion

        #region Properties

        public string HbaName
        {
            get
            {
                return m_HbaName;
            }
            set
            {
                m_HbaName = value;
            }
        }

        public string Driver
        {
            get
            {
                return m_Driver;
            }
            set
            {
                m_Driver = value;
            }
        }

        public string LinkState
        {
            get
            {
                return m_LinkState;
            }
            set
            {
                m_LinkState = value;
            }
        }

        public string UID
        {
            get
            {
                return m_UID;
            }
            set
            {
                m_UID = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        /// <summary>
        /// Frame counts stay as text, so summing or comparing them needs parsing. "Unknown" will
        /// not parse as a number, so readers must handle it.
        /// </summary>
        public string RxFrames
        {
            get
            {
                return m_RxFrames;
            }
            set
            {
                m_RxFrames = value;
            }
        }

        public string TxFrames
        {
            get
            {
                return m_TxFrames;
            }
            set
            {
                m_TxFrames = value;
            }
        }
        /// <summary>
        /// "Unknown" is the only default, so an empty string here means a caller explicitly
        /// assigned one. This separates an empty assigned value from one that was never set.
        /// </summary>
        public VMWareAdaptersDTO()
        {
            m_HbaName = "Unknown";
            m_Driver = "Unknown";
            m_LinkState = "Unknown";
            m_UID = "Unknown";
            m_Description = "Unknown";
            m_RxFrames = "Unknown";
            m_TxFrames = "Unknown";
        }

        #endregion
    }
}
