/*
 * Groups one chassis description: a manufacturing record plus five lists for power supplies, fan
 * trays, line cards, RPM cards and SFM cards. The constructor creates all six members, so a fresh
 * instance exposes an MfgInfo whose fields read "Not Available" and five empty lists that callers
 * can add to directly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10ChassisInfoDTO : IDTOObject
    {
        private Force10MfgInfoDTO mfgInfoDTO;
        private List<Force10ChassisPSDTO> m_PowerSupply;
        private List<Force10LineCardsInfoDTO> mLineCardsInfoList;
        private List<Force10RPMCardsInfoDTO> mRPMCardsInfoList;
        private List<Force10SFMCardsInfoDTO> mSFMCardsInfoList;
        private List<Force10ChassisFanTrayDTO> m_FanTray;

        public Force10MfgInfoDTO MfgInfo
        {
            get { return mfgInfoDTO; }
            set { mfgInfoDTO = value; }
        }


        /// <summary>
        /// With XmlSerializer, these attributes write the list as a PowerSupplies element holding
        /// one PowerSupply element per item; the other lists follow the same pattern with their own
        /// names.
        /// </summary>
        [XmlArrayItem("PowerSupply")]
        [XmlArray("PowerSupplies")]
        public List<Force10ChassisPSDTO> PowerSupply
        {
            get { return m_PowerSupply; }
            set { m_PowerSupply = value; }
        }

        [XmlArray("FanTrays")]
        [XmlArrayItem("FanTray")]
        public List<Force10ChassisFanTrayDTO> FanTray
        {
            get { return m_FanTray; }
            set { m_FanTray = value; }
        }

        [XmlArrayItem("LineCard")]
        [XmlArray("LineCardsInfo")]
        public List<Force10LineCardsInfoDTO> LineCardsInfo
        {
            get { return mLineCardsInfoList; }
            set { mLineCardsInfoList = value; }
        }

        [XmlArray("RPMCardsInfo")]
        [XmlArrayItem("RPMCard")]
        public List<Force10RPMCardsInfoDTO> RPMCardsInfo
        {
            get { return mRPMCardsInfoList; }
            set { mRPMCardsInfoList = value; }
        }

        [XmlArray("SFMCardsInfo")]
        [XmlArrayItem("SFMCard")]
        public List<Force10SFMCardsInfoDTO> SFMCardsInfo
        {
            get { return mSFMCardsInfoList; }
            set { mSFMCardsInfoList = value;}
        }

        /// <summary>
        /// Because every member is created here, the getters return non-null objects unless a
        /// caller later assigns null through a setter; XmlSerializer also relies on this public
        /// parameterless constructor.
        /// </summary>
        public Force10ChassisInfoDTO()
        {
            mfgInfoDTO = new Force10MfgInfoDTO();
            m_PowerSupply = new List<Force10ChassisPSDTO>();
            mLineCardsInfoList = new List<Force10LineCardsInfoDTO>();
            mRPMCardsInfoList = new List<Force10RPMCardsInfoDTO>();
            mSFMCardsInfoList = new List<Force10SFMCardsInfoDTO>();
            m_FanTray = new List<Force10ChassisFanTrayDTO>();
        }
    }
}
