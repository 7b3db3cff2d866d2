using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.Interfaces;


namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// provides the NAS collection data transfer object
    /// </summary>
    [Serializable]     
    public sealed class NASCollectionDTO : INASCollectionDTO, IDTOObject
    {
        
        /// <summary>
        /// Each vendor has its own list, and each is written under a different array and item
        /// element name, so a device's list decides its XML tag.
        /// </summary>
        private List<NASDeviceDTO> m_lPowerVaultNAS;
        private List<NASDeviceDTO> m_lEqualLogicNAS;
        private List<NASDeviceDTO> m_lGalnorenNAS;

        /// <summary>
        /// Initializes the NASCollectionDTO
        /// </summary>
        public NASCollectionDTO()
        {           
            this.m_lPowerVaultNAS = new List<NASDeviceDTO>();
            this.m_lEqualLogicNAS = new List<NASDeviceDTO>();
            this.m_lGalnorenNAS = new List<NASDeviceDTO>();
         }
        /// <summary>
        /// Gets and Sets the m_lPowervaultNAS
        /// </summary>
        [XmlArrayItem("PVDSFSNAS"),XmlArray("PowerVaultNAS")]
        public List<NASDeviceDTO> PowerVaultNAS
        {
            get { return this.m_lPowerVaultNAS; }
            set { this.m_lPowerVaultNAS = value; }
        }
        /// <summary>
        /// Gets and Sets the m_lEqualLogicNAS
        /// </summary>
        [XmlArray("EqualLogicNAS"), XmlArrayItem("EQLDSFSNAS")]
        public List<NASDeviceDTO> EqualLogicNAS
        {
            get { return this.m_lEqualLogicNAS; }
            set { this.m_lEqualLogicNAS = value; }
        }
        /// <summary>
        /// Gets and Sets the m_lGalnorenNAS
        /// </summary>
        [XmlArray("GalnorenNAS"), XmlArrayItem("GALNORENDSFSNAS")]
        public List<NASDeviceDTO> GalnorenNAS
        {
            get { return this.m_lGalnorenNAS; }
            set { this.m_lGalnorenNAS = value; }
        }
    }
}
