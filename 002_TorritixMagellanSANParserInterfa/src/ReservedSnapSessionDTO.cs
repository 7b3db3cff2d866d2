/*
 * Carries one reserved snap session as four settable values: ID starts at -1 and the three text
 * fields start at "Unknown" until assigned.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ReservedSnapSessionDTO : IReservedSnapSessionDTO, IDTOObject
    {
        #region Private field declaration
        private int m_iID;
        private string m_strRsrvdName;
        private string m_strSnapLUN;
        private string m_strTrgtLUs;
        #endregion

        #region Constructor methods for ReservedSnapSessionDTO
        public ReservedSnapSessionDTO()
        {
            // -1 is the unset marker for ID, but the setter stores any int, including another
            // negative, because nothing here checks it.
            m_iID = -1;
            m_strRsrvdName = "Unknown";
            // TrgtLUs is a single string, not a collection, so any group of targets has to be
            // stored as one piece of text.
            m_strTrgtLUs = "Unknown";
            m_strSnapLUN = "Unknown";
        }
        #endregion

        #region Property definition for ReservedSnapSessionDTO
        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public string RsrvdName
        {
            get { return m_strRsrvdName; }
            set { m_strRsrvdName = value; }
        }

        public string SnapLUN
        {
            get { return m_strSnapLUN; }
            set { m_strSnapLUN = value; }
        }

        public string TrgtLUs
        {
            get { return m_strTrgtLUs; }
            set { m_strTrgtLUs = value; }
        }
        #endregion
    }
}
