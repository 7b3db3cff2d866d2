/*
 * Pairs an adapter name with its transmitted and received frame counts as three strings in a
 * sealed serializable IDTOObject record. Each value defaults to "Unknown".
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareFCAdaptersStatusDTO : IDTOObject
    {
        #region Members

        private string m_AdapterName;
        private string m_TxFrames;
        private string m_RxFrames;

        #endregion

        #region Properties

        public string AdapterName
        {
            get
            {
                return m_AdapterName;
            }
            set
            {
                m_AdapterName = value;
            }
        }
        /// <summary>
        /// Counts stay as text, and "Unknown" marks one that was never set. Code that adds or
        /// compares counts must skip or handle that value first.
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

        public VMWareFCAdaptersStatusDTO()
        {
            m_AdapterName = "Unknown";
            m_TxFrames = "Unknown";
            m_RxFrames = "Unknown";
        }

        #endregion
    }
}
