/*
 * Records the state of one EMM card as text fields plus an integer data rate, each starting as
 * "unknown" or -1 until set. MD3kV2EnclosureDTO holds a list of these in EMMCollection.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Serializable so that it can be carried inside a serialized MD3kV2EnclosureDTO.
    /// </summary>
    [Serializable]
    public sealed class MD3kV2EMMDTO : IMD3kV2EMMDTO, IDTOObject
    {
        
        private string m_strEMMCardStatus;
        private string m_strFirmwareVersion;
        /// <summary>
        /// An integer, so a fractional rate cannot be held; it starts at -1.
        /// </summary>
        private int m_iCurrentDataRateInGBPS;
        private string m_strLocation;
        private string m_strCardCommunication;

        public MD3kV2EMMDTO()
        {
            m_strEMMCardStatus = "unknown";
            m_strFirmwareVersion = "unknown";
            m_iCurrentDataRateInGBPS = -1;
            m_strLocation = "unknown";
            m_strCardCommunication = "unknown";
        }

        public string EMMCardStatus
        {
            get
            {
                return m_strEMMCardStatus;
            }
            set
            {
                m_strEMMCardStatus = value;
            }
        }
        public string FirmwareVersion
        {
            get
            {
                return m_strFirmwareVersion;
            }
            set
            {
                m_strFirmwareVersion = value;
            }
        }
        public int CurrentDataRateInGBPS
        {
            get
            {
                return m_iCurrentDataRateInGBPS;
            }
            set
            {
                m_iCurrentDataRateInGBPS = value;
            }
        }
        public string Location
        {
            get
            {
                return m_strLocation;
            }
            set
            {
                m_strLocation = value;
            }
        }
        public string CardCommunication
        {
            get
            {
                return m_strCardCommunication;
            }
            set
            {
                m_strCardCommunication = value;
            }
        }
    }
}
