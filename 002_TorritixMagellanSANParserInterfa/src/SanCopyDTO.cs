using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Encapsulates the SanCopyConfig properties for the RENRILIO storage platform.
    /// </summary>
    [Serializable()]
    public sealed class SanCopyDTO : ISanCopyDTO, IDTOObject
    {
        #region Private Member Variables
        /// <summary>
        /// -1 means no AutoID has been assigned.
        /// </summary>
        private int m_iAutoID;
        private List<SanCopySessionDTO> m_oSessions;
        /// <summary>
        /// These settings are kept as the raw text collected, with "Unknown" when missing, so
        /// nothing here parses them as numbers.
        /// </summary>
        private String m_strCheckPointInterval;
        private String m_strDefaultBufferNumber;
        private String m_strDefaultBufferSize;
        private String m_strMaxCurrentSessions;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SanCopyDTO()
        {
            m_iAutoID                 = -1;
            m_strMaxCurrentSessions   = "Unknown";
            m_strCheckPointInterval   = "Unknown";        
            m_strDefaultBufferNumber  = "Unknown";
            m_strDefaultBufferSize    = "Unknown";
            // Starts as an empty list, so a configuration with no sessions still serializes an
            // empty Sessions element.
            m_oSessions               = new List<SanCopySessionDTO>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get/set this instance's AutoID.
        /// </summary>
        public int AutoID
        {
            get { return m_iAutoID; }
            set { m_iAutoID = value; }
        }

        /// <summary>
        /// Get/set this instance's CheckPointInterval.
        /// </summary>
        public String CheckPointInterval
        {
            get { return m_strCheckPointInterval; }
            set { m_strCheckPointInterval = value; }
        }

        /// <summary>
        /// Get/set this instance's DefaultBufferNumber.
        /// </summary>
        public String DefaultBufferNumber
        {
            get { return m_strDefaultBufferNumber; }
            set { m_strDefaultBufferNumber = value; }
        }

        /// <summary>
        /// Get/set this instance's DefaultBufferSize.
        /// </summary>
        public String DefaultBufferSize
        {
            get { return m_strDefaultBufferSize; }
            set { m_strDefaultBufferSize = value; }
        }
        
        /// <summary>
        /// Get/set the maximum number of perallel sessions.
        /// </summary>
        public String MaxCurrentSessions
        {
            // Kept as text, so it may hold "Unknown" instead of a count.
            get { return m_strMaxCurrentSessions; }
            set { m_strMaxCurrentSessions = value; }
        }
        
        /// <summary>
        /// Get/set this instance's collection of SanCopy sessions.
        /// </summary>
        [XmlArray("Sessions"),XmlArrayItem("SanCopySession")]
        public List<SanCopySessionDTO> Sessions
        {
            // Each entry is written as a SanCopySession element.
            get { return m_oSessions; }
            set { m_oSessions = value; }
        }

        #endregion
    }
}
