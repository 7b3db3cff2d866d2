/*
 * Stores the clone setup settings for the storage platform, plus an untyped list of clone groups.
 * All twelve settings are strings, including limits and sizes, so a caller must parse them before
 * any numeric use. Every string starts as "Unknown" and the list starts empty, so a fresh instance
 * returns no null from its getters until a setter stores one.
 */
using System;
using System.Collections;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Defines the properties of the RENRILIO storage platform's clone setup.
    /// </summary>
    [Serializable()]
    public sealed class SnapCloneDTO : ISnapCloneDTO, IDTOObject
    {
        #region Private Member Variables
        /// <summary>
        /// Has no access modifier, so it is private by C# default, like the other fields.
        /// </summary>
        ArrayList m_alCloneGroups;
        private String m_strAllowProtectedRestore;
        private String m_strAvailableLUNs;
        private String m_strCanCreate;
        private String m_strCpl;
        private String m_strCplSPA;
        private String m_strCplSPB;
        private String m_strDriverVersion;
        private String m_strMaxCloneGroupsUsingCPL;
        private String m_strMaxCloneMemory;
        private String m_strMaxClonesPerGroup;
        private String m_strMaxLUNsPerSource;
        private String m_strMinCplSize;
        #endregion

        #region Constructors
        /// <summary>
        /// default constructor.
        /// </summary>
        public SnapCloneDTO()
        {   
            // Each setting defaults to "Unknown" rather than null, so a setting the parser never
            // fills still reads as that placeholder.
            m_strCanCreate              = "Unknown";         
            m_strMaxCloneGroupsUsingCPL = "Unknown";         
            m_strMaxClonesPerGroup      = "Unknown";         
            m_strMaxLUNsPerSource       = "Unknown";         
            m_strMaxCloneMemory         = "Unknown";         
            m_strCpl                    = "Unknown";         
            m_strCplSPA                 = "Unknown";         
            m_strCplSPB                 = "Unknown";         
            m_strMinCplSize             = "Unknown";         
            m_strDriverVersion          = "Unknown";         
            m_strAvailableLUNs          = "Unknown";         
            m_strAllowProtectedRestore  = "Unknown";         
            // Created empty so groups can be added without a null check; the list accepts items of
            // any type.
            m_alCloneGroups = new ArrayList();
        }
        #endregion
        
        #region Public Properties
        public String AllowProtectedRestore
        {
            get { return m_strAllowProtectedRestore; }
            set { m_strAllowProtectedRestore = value; }
        }

        public String AvailableLUNs
        {
            get { return m_strAvailableLUNs; }
            set { m_strAvailableLUNs = value; }
        }

        public String CanCreate
        {
            get { return m_strCanCreate; }
            set { m_strCanCreate = value; }
        }

        /// <summary>
        /// With no name given, XmlArray writes the list inside an element named CloneGroups.
        /// </summary>
        [System.Xml.Serialization.XmlArray]
        public ArrayList CloneGroups
        {
            get { return m_alCloneGroups; }
            set { m_alCloneGroups = value; }
        }

        public String Cpl
        {
            get { return m_strCpl; }
            set { m_strCpl = value; }
        }

        public String CplSPA
        {
            get { return m_strCplSPA; }
            set { m_strCplSPA = value; }
        }

        public String CplSPB
        {
            get { return m_strCplSPB; }
            set { m_strCplSPB = value; }
        }

        public String DriverVersion
        {
            get { return m_strDriverVersion; }
            set { m_strDriverVersion = value; }
        }

        /// <summary>
        /// Kept as text rather than a number so "Unknown" can sit here when no limit was read;
        /// parse before comparing.
        /// </summary>
        public String MaxCloneGroupsUsingCPL
        {
            get { return m_strMaxCloneGroupsUsingCPL; }
            set { m_strMaxCloneGroupsUsingCPL = value; }
        }

        public String MaxCloneMemory
        {
            get { return m_strMaxCloneMemory; }
            set { m_strMaxCloneMemory = value; }
        }

        /// <summary>
        /// Also text; a caller that compares group sizes against this limit has to parse it and
        /// handle "Unknown".
        /// </summary>
        public String MaxClonesPerGroup
        {
            get { return m_strMaxClonesPerGroup; }
            set { m_strMaxClonesPerGroup = value; }
        }

        public String MaxLUNsPerSource
        {
            get { return m_strMaxLUNsPerSource; }
            set { m_strMaxLUNsPerSource = value; }
        }

        /// <summary>
        /// Stored as the raw string, so any unit is whatever the source text carries.
        /// </summary>
        public String MinCplSize
        {
            get { return m_strMinCplSize; }
            set { m_strMinCplSize = value; }
        }
        #endregion
    }
}
