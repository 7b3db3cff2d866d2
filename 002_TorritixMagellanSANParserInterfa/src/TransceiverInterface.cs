/*
 * Holds transceiver details as strings: presence, type, name, part number, nominal bit rate and
 * extended ID, plus a Port value. IsPresent and Port start empty, while the other fields start as
 * "Not Applicable", so those fields never read as empty or null until a caller overwrites them.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class TransceiverInterface : IDTOObject
    {
        #region Interface Properties

        /// <summary>
        /// XmlIgnore keeps Port out of XmlSerializer output and leaves it unset when XML is read
        /// back, so it stays empty after a round trip through XML.
        /// </summary>
        [XmlIgnore]
        public string Port
        {
            get { return m_strPort; }
            set { m_strPort = value; }
        }
        private string m_strIsPresent = String.Empty;
        public string IsPresent
        {
            get { return m_strIsPresent; }
            set { m_strIsPresent = value; }
        }

        private string m_strType = "Not Applicable";
        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        private string m_strName = "Not Applicable";
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        private string m_strPartNumber = "Not Applicable";
        public string PartNumber
        {
            get { return m_strPartNumber; }
            set { m_strPartNumber = value; }
        }

        private string m_strNominalBitRate = "Not Applicable";
        public string NominalBitRate
        {
            get { return m_strNominalBitRate; }
            set { m_strNominalBitRate = value; }
        }

        private string m_strExtendedID = "Not Applicable";
        public string ExtendedID
        {
            get { return m_strExtendedID; }
            set { m_strExtendedID = value; }
        }
        private string m_strPort = String.Empty;

        #endregion
    }
}
