using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the CloneGroup
    /// </summary>
    /// 
    [Serializable]
    public sealed class CloneGroupDTO : ICloneGroupDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the CloneGroupDTO class
        /// </summary>
        public CloneGroupDTO()
        {
            m_strName = "Unknown";
            m_strCloneGroupUid = "Unknown";
            m_strInSync = "Unknown";
            m_strDescription = "Unknown";
            m_strQuiesceThreshold = "Unknown";
            m_strSourceMediaFailure = "Unknown";
            m_strIsControllingSP = "Unknown";
            m_strSourceLUNSize = "Unknown";
            // CloneCount is text read from the source and is not tied to Clones.Count. The two can
            // disagree, for example "2" with an empty list.
            m_strCloneCount = "Unknown";
            m_strSources = "Unknown";
            // The list starts empty so Add works at once; XML then holds an empty Clones element.
            m_oCloneCollection = new List<CloneDTO>();
        }

        /// <summary>
        /// Property to Set the CloneCount associated with the CloneGroup
        /// </summary>
        public string CloneCount
        {
            get { return m_strCloneCount; }
            set { m_strCloneCount = value; }
        }

        /// <summary>
        /// Property to Set the CloneGroupUid associated with the CloneGroup
        /// </summary>
        public string CloneGroupUid
        {
            get { return m_strCloneGroupUid; }
            set { m_strCloneGroupUid = value; }
        }

        /// <summary>
        /// Get/Sets the Clone collection
        /// </summary>
        [XmlArrayItem("Clone")]
        [XmlArray("Clones")]
        public List<CloneDTO> Clones
        {
            get { return m_oCloneCollection; }
            set { m_oCloneCollection = value; }
        }

        /// <summary>
        /// Property to Set the Description associated with the CloneGroup
        /// </summary>
        public string Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }

        /// <summary>
        /// Property to Set the InSync associated with the CloneGroup
        /// </summary>
        public string InSync
        {
            get { return m_strInSync; }
            set { m_strInSync = value; }
        }

        /// <summary>
        /// Property to Set the IsControllingSP associated with the CloneGroup
        /// </summary>
        public string IsControllingSP
        {
            get { return m_strIsControllingSP; }
            set { m_strIsControllingSP = value; }
        }

        /// <summary>
        /// Property to Set the Name associated with the CloneGroup
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Property to Set the QuiesceThreshold associated with the CloneGroup
        /// </summary>
        public string QuiesceThreshold
        {
            get { return m_strQuiesceThreshold; }
            set { m_strQuiesceThreshold = value; }
        }

        /// <summary>
        /// Property to Set the SourceLUNSize associated with the CloneGroup
        /// </summary>
        public string SourceLUNSize
        {
            get { return m_strSourceLUNSize; }
            set { m_strSourceLUNSize = value; }
        }

        /// <summary>
        /// Property to Set the SourceMediaFailure associated with the CloneGroup
        /// </summary>
        public string SourceMediaFailure
        {
            get { return m_strSourceMediaFailure; }
            set { m_strSourceMediaFailure = value; }
        }

        /// <summary>
        /// Property to Set the Sources associated with the CloneGroup
        /// </summary>
        public string Sources
        {
            get { return m_strSources; }
            set { m_strSources = value; }
        }

        private string m_strCloneCount;
        private List<CloneDTO> m_oCloneCollection;
        private string m_strCloneGroupUid;
        private string m_strDescription;
        private string m_strInSync;
        private string m_strIsControllingSP;
        private string m_strName;
        private string m_strQuiesceThreshold;
        private string m_strSourceLUNSize;
        private string m_strSourceMediaFailure;
        /// <summary>
        /// The semicolon after this class's closing brace is an empty member declaration and does
        /// nothing.
        /// </summary>
        private string m_strSources;
};
}
