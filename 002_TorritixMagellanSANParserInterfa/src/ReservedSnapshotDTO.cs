/*
 * Carries one reserved snapshot as an ID plus three text values. Its shape matches the
 * snap-session DTO, but it has a single TrgtLU and a SessName field.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ReservedSnapshotDTO : IReservedSnapshotDTO, IDTOObject
    {
        #region Private field declaration
        private int m_iID;
        private string m_strLUN;
        private string m_strSessName;
        private string m_strTrgtLU;
        #endregion

        #region Constructor methods for ReservedSnapshotDTO
        public ReservedSnapshotDTO()
        {
            // ID starts at -1 so a snapshot whose ID was never assigned can be told apart from one
            // whose ID was set to 0 or more.
            m_iID = -1;
            m_strLUN = "Unknown";
            m_strTrgtLU = "Unknown";
            m_strSessName = "Unknown";
        }
        #endregion

        #region Property definition for ReservedSnapshotDTO
        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public string LUN
        {
            get { return m_strLUN; }
            set { m_strLUN = value; }
        }

        /// <summary>
        /// SessName is free text; no session object is held or checked against it.
        /// </summary>
        public string SessName
        {
            get { return m_strSessName; }
            set { m_strSessName = value; }
        }

        public string TrgtLU
        {
            get { return m_strTrgtLU; }
            set { m_strTrgtLU = value; }
        }
        #endregion
    }
}
