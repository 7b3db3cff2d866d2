using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredGroup
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredGroupDTO : IClusteredGroupDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredGroupDTO class
        /// </summary>
        public ClusteredGroupDTO()
        {
            m_strName = "Unknown";
            m_strPrimaryResource = "Unknown";
            // Starts as an empty list so Add works at once and an empty Resources element is
            // written.
            m_oClusteredGroupResourceCollection = new List<ClusteredGroupResourceDTO>();
        }

        /// <summary>
        /// Property to Get/Set the Name associated with the ClusteredGroup
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Property to Get/Set the PrimaryResource associated with the ClusteredGroup
        /// </summary>
        public string PrimaryResource
        {
            get { return m_strPrimaryResource; }
            set { m_strPrimaryResource = value; }
        }

        /// <summary>
        /// Get/Sets the Resources collection
        /// </summary>
        [XmlArrayItem("ClusteredGroupResource")]
        [XmlArray("Resources")]
        public List<ClusteredGroupResourceDTO> Resources
        {
            get { return m_oClusteredGroupResourceCollection; }
            set { m_oClusteredGroupResourceCollection = value; }
        }

        private string m_strName;
        private List<ClusteredGroupResourceDTO> m_oClusteredGroupResourceCollection;
        private string m_strPrimaryResource;
    }
}
