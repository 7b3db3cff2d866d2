/*
 * Carries the error counters of one fibre channel link as text, each defaulting to "unknown" until
 * set, plus a per-instance Guid. The counters stay strings, so totals or comparisons need parsing
 * by the caller. A counter still holding "unknown" must be handled before parsing, since int.Parse
 * throws a FormatException on it.
 */
using System;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ML6000FibreChannelControllerLinkStatsDTO : IML6000FibreChannelControllerLinkStatsDTO, IDTOObject
    {
        #region Member Variables
        private string m_strLinkFailures;
        private string m_strLossOfSync;
        private string m_strLossOfSignal;
        private string m_strPrimSeqProtErr;
        private string m_strInvalidTransmission;
        private string m_strInvalidCRC;
        private Guid m_oGuid;
        #endregion

        #region Constructors
        public ML6000FibreChannelControllerLinkStatsDTO()
            : base()
        {
            m_strInvalidCRC = "unknown";
            m_strInvalidTransmission = "unknown";
            m_strLinkFailures = "unknown";
            m_strLossOfSignal = "unknown";
            m_strLossOfSync = "unknown";
            m_strPrimSeqProtErr = "unknown";

            // The Guid is created here and never changes afterwards. Browsable(false) hides it
            // from property grids, and because it has no setter it is left out of XML
            // serialization.
            m_oGuid = System.Guid.NewGuid();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The value is passed through untouched; null is accepted.
        /// </summary>
        public string InvalidCRC
        {
            get { return m_strInvalidCRC; }
            set { m_strInvalidCRC = value; }
        }

        public string InvalidTransmission
        {
            get { return m_strInvalidTransmission; }
            set { m_strInvalidTransmission = value; }
        }

        public string LinkFailures
        {
            get { return m_strLinkFailures; }
            set { m_strLinkFailures = value; }
        }

        public string LossOfSignal
        {
            get { return m_strLossOfSignal; }
            set { m_strLossOfSignal = value; }
        }

        public string LossOfSync
        {
            get { return m_strLossOfSync; }
            set { m_strLossOfSync = value; }
        }

        public string PrimSeqProtErr
        {
            get { return m_strPrimSeqProtErr; }
            set { m_strPrimSeqProtErr = value; }
        }

        [Browsable(false)]
        public Guid Guid
        {
            get { return m_oGuid; }
        }        
        #endregion
    }
}
