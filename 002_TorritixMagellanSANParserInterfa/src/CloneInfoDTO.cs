using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the CloneInfo
    /// </summary>
    /// 
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class CloneInfoDTO : ICloneInfoDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the CloneInfoDTO class
        /// </summary>
        public CloneInfoDTO()
        {
            // CanCreate is set through its property and the rest through fields; either way every
            // value starts as "Unknown".
            CanCreate = "Unknown";
            m_strMaxCloneGroupsUsingCPL = "Unknown";
            m_strMaxClonesPerGroup = "Unknown";
            m_strMaxLUNsPerSource = "Unknown";
            m_strMaxCloneMemory = "Unknown";
            m_strCpl = "Unknown";
            m_strCplSPA = "Unknown";
            m_strCplSPB = "Unknown";
            m_strMinCplSize = "Unknown";
            m_strDriverVersion = "Unknown";
            m_strAvailableLUNs = "Unknown";
            m_strProtectiveRestore = "Unknown";
            // Starts as an empty list so groups can be added at once and the CloneGroups element
            // is written even when there are none.
            m_oCloneGroups = new List<CloneGroupDTO>();
        }

        /// <summary>
        /// Property to Get/Set AvailableLUNs 
        /// </summary>
        public string AvailableLUNs
        {
            get { return m_strAvailableLUNs; }
            set { m_strAvailableLUNs = value; }
        }

        /// <summary>
        /// Property to Get/Set the CanCreate Flag
        /// </summary>
        public string CanCreate
        {
            get { return m_strCanCreate; }
            set { m_strCanCreate = value; }
        }

        /// <summary>
        /// Get/Sets the CloneGroup collection
        /// </summary>
        [XmlArray("CloneGroups")]
        [XmlArrayItem("CloneGroup")]
        public List<CloneGroupDTO> CloneGroups
        {
            get { return m_oCloneGroups; }
            set { m_oCloneGroups = value; }
        }

        /// <summary>
        /// Property to Get/Set the Cpl Flag
        /// </summary>
        public string Cpl
        {
            get { return m_strCpl; }
            set { m_strCpl = value; }
        }

        /// <summary>
        /// Property to Get/Set the CplSPA Flag
        /// </summary>
        public string CplSPA
        {
            get { return m_strCplSPA; }
            set { m_strCplSPA = value; }
        }

        /// <summary>
        /// Property to Get/Set the CplSPB Flag
        /// </summary>
        public string CplSPB
        {
            get { return m_strCplSPB; }
            set { m_strCplSPB = value; }
        }

        /// <summary>
        /// Property to Get/Set DriverVersion
        /// </summary>
        public string DriverVersion
        {
            get { return m_strDriverVersion; }
            set { m_strDriverVersion = value; }
        }

        /// <summary>
        /// Property to Get/Set the MaxCloneGroupsUsingCPL value
        /// </summary>
        public string MaxCloneGroupsUsingCPL
        {
            get { return m_strMaxCloneGroupsUsingCPL; }
            set { m_strMaxCloneGroupsUsingCPL = value; }
        }

        /// <summary>
        /// Property to Get/Set the MaxCloneMemory value
        /// </summary>
        public string MaxCloneMemory
        {
            get { return m_strMaxCloneMemory; }
            set { m_strMaxCloneMemory = value; }
        }

        /// <summary>
        /// Property to Get/Set the MaxClonePerGroup value
        /// </summary>
        public string MaxClonesPerGroup
        {
            get { return m_strMaxClonesPerGroup; }
            set { m_strMaxClonesPerGroup = value; }
        }

        /// <summary>
        /// Property to Get/Set the MaxLUNsPerSource value
        /// </summary>
        public string MaxLUNsPerSource
        {
            get { return m_strMaxLUNsPerSource; }
            set { m_strMaxLUNsPerSource = value; }
        }

        /// <summary>
        /// Property to Get/Set the MinCplSize value
        /// </summary>
        public string MinCplSize
        {
            get { return m_strMinCplSize; }
            set { m_strMinCplSize = value; }
        }

        /// <summary>
        /// Property to Get/Set the ProtectiveRestore value
        /// </summary>
        public string ProtectiveRestore
        {
            get { return m_strProtectiveRestore; }
            set { m_strProtectiveRestore = value; }
        }

        private string m_strAvailableLUNs;
        private string m_strCanCreate;
        private List<CloneGroupDTO> m_oCloneGroups;
        private string m_strCpl;
        private string m_strCplSPA;
        private string m_strCplSPB;
        private string m_strDriverVersion;
        private string m_strMaxCloneGroupsUsingCPL;
        private string m_strMaxCloneMemory;
        private string m_strMaxClonesPerGroup;
        private string m_strMaxLUNsPerSource;
        private string m_strMinCplSize;
        private string m_strProtectiveRestore;
    }
}
