/*
 * Wraps a list of SFP records that XML serialization writes as an SFPs element with one SFP child
 * each. The constructor creates the list, so a new instance writes an empty SFPs element rather
 * than none.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents a list of SFP info data objects
    /// </summary>
    [Serializable]
    public sealed class MD3kV2SFPsInfoDTO : IMD3kV2SFPsInfoDTO, IDTOObject
    {
        private List<MD3kV2SFPDTO> m_oSFPDTOList = null;

        public MD3kV2SFPsInfoDTO()
        {
            m_oSFPDTOList = new List<MD3kV2SFPDTO>();
        }

        [XmlArray("SFPs"), XmlArrayItem("SFP")]
        public List<MD3kV2SFPDTO> SFPsInfo
        {
            get { return m_oSFPDTOList; }
            set { m_oSFPDTOList = value; }
        }
    }
}
