/*
 * Groups IO cards into three typed lists, one each for FC, iSCSI and SAS cards. The constructor
 * creates all three empty, so callers can append straight away.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenIOCardsDTO : IGalnorenIOCardsDTO, IDTOObject
    {
        private List<GalnorenIOFCCardDTO> m_oFCIOCards;
        private List<GalnorenIOiSCSICardDTO> m_oiSCSIIOCards;
        private List<GalnorenIOSASCardDTO> m_oSASIOCards;

        public GalnorenIOCardsDTO()
        {
            m_oFCIOCards = new List<GalnorenIOFCCardDTO>();
            m_oiSCSIIOCards = new List<GalnorenIOiSCSICardDTO>();
            m_oSASIOCards = new List<GalnorenIOSASCardDTO>();
        }

        /// <summary>
        /// XML wraps each list in its own element, for example FCIOCards with one FCIOCard child
        /// per card. An empty list still writes the wrapper element. A list set to null through the
        /// setter is left out.
        /// </summary>
        [XmlArray("FCIOCards")]
        [XmlArrayItem("FCIOCard")]
        public List<GalnorenIOFCCardDTO> FCIOCards
        {
            get { return m_oFCIOCards; }
            set { m_oFCIOCards = value; }
        }

        [XmlArray("iSCSIIOCards")]
        [XmlArrayItem("iSCSIIOCard")]
        public List<GalnorenIOiSCSICardDTO> iSCSIIOCards
        {
            get { return m_oiSCSIIOCards; }
            set { m_oiSCSIIOCards = value; }
        }

        [XmlArrayItem("SASIOCard")]
        [XmlArray("SASIOCards")]
        public List<GalnorenIOSASCardDTO> SASIOCards
        {
            get { return m_oSASIOCards; }
            set { m_oSASIOCards = value; }
        }
    }
}
