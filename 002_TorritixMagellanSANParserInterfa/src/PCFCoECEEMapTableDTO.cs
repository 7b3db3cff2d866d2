/*
 * Holds one row of a CEE map table: PGID, Weight, PfcStatus, TrafficClass and BW. All are text,
 * and the constructor sets each to an empty string. Each property reads and writes its field
 * directly with no checks.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class PCFCoECEEMapTableDTO : IDTOObject
    {
        private string m_Pgid;
        private string m_Weight;
        private string m_PfcStatus;
        private string m_TrafficClass;
        private string m_BW;

        public PCFCoECEEMapTableDTO()
        {
            m_Pgid = string.Empty;
            m_BW = string.Empty;
            m_PfcStatus = string.Empty;
            m_TrafficClass = string.Empty;
            m_Weight = string.Empty;
        }

        public string PGID
        {
            get { return m_Pgid; }
            set { m_Pgid = value; }
        }
        /// <summary>
        /// Weight and BW are both stored as text. Nothing here ties one to the other or checks that
        /// either is a number.
        /// </summary>
        public string Weight
        {
            get { return m_Weight; }
            set { m_Weight = value; }
        }
        public string PfcStatus
        {
            get { return m_PfcStatus; }
            set { m_PfcStatus = value; }
        }
        public string TrafficClass
        {
            get { return m_TrafficClass; }
            set { m_TrafficClass = value; }
        }
        public string BW
        {
            get { return m_BW; }
            set { m_BW = value; }
        }
    }
}
