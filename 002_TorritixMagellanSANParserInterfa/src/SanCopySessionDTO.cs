using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Encapsulates a single SanCopy "session"
    /// </summary>
    [Serializable()]
    public sealed class SanCopySessionDTO : ISanCopySessionDTO, IDTOObject
    {
        #region Private Member Variables
        /// <summary>
        /// For every integer field, -1 means the value was not reported; this keeps an unknown
        /// value apart from a real 0, for example 0 percent complete.
        /// </summary>
        private int m_iBlocksToCopy;
        private int m_iCurrentThrottle;
        private int m_iID;
        private int m_iInitialThrottle;
        private int m_iPCTComplete;
        private int m_iTargets;
        private int m_iTotalSourceBlocks;
        private int m_iTransferCount;
        /// <summary>
        /// Times and statuses are stored as the raw text collected, and no duration is worked out
        /// from StartTime and CompletionTime here.
        /// </summary>
        private String m_strCompletionTime;
        private String m_strCurrentStatus;
        private String m_strDestWWN;
        private String m_strDuration;
        private String m_strFailureStatus;
        private String m_strName;
        private String m_strSourceWWN;
        private String m_strStartTime;
        private String m_strType;
        #endregion

        #region Constructors
        /// <summary>
        /// Defalt constructor.
        /// </summary>
        public SanCopySessionDTO()
        {
            // Every field gets a sentinel: -1 for numbers and "Unknown" for text.
            m_iID                  = -1;
            m_strName              = "Unknown";
            m_strType              = "Unknown";
            m_strSourceWWN         = "Unknown";               
            m_iTotalSourceBlocks   = -1;               
            m_iBlocksToCopy        = -1;               
            m_iTargets             = -1;               
            m_strDestWWN           = "Unknown";              
            m_strCurrentStatus     = "Unknown";               
            m_iInitialThrottle     = -1;               
            m_iCurrentThrottle     = -1;               
            m_iTransferCount       = -1;               
            m_iPCTComplete         = -1;               
            m_strStartTime         = "Unknown";               
            m_strCompletionTime    = "Unknown";               
            m_strFailureStatus     = "Unknown";               
            m_strDuration          = "Unknown";               

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get/set this instance's blocks to copy
        /// </summary>
        public int BlocksToCopy
        {
            get { return m_iBlocksToCopy; }
            set { m_iBlocksToCopy = value; }
        }

        /// <summary>
        /// Get/set this instance's completion time
        /// </summary>
        public String CompletionTime
        {
            get { return m_strCompletionTime; }
            set { m_strCompletionTime = value; }
        }

        /// <summary>
        /// Get/set this instance's current status
        /// </summary>
        public String CurrentStatus
        {
            get { return m_strCurrentStatus; }
            set { m_strCurrentStatus = value; }
        }

        /// <summary>
        /// Get/set this instance's current throttle
        /// </summary>
        public int CurrentThrottle
        {
            get { return m_iCurrentThrottle; }
            set { m_iCurrentThrottle = value; }
        }

        /// <summary>
        /// Get/set this instance's destination WWN
        /// </summary>
        public String DestWWN
        {
            get { return m_strDestWWN; }
            set { m_strDestWWN = value; }
        }

        /// <summary>
        /// Get/set this instance's duration
        /// </summary>
        public String Duration
        {
            get { return m_strDuration; }
            set { m_strDuration = value; }
        }

        /// <summary>
        /// Get/set this instance's failure status
        /// </summary>
        public String FailureStatus
        {
            get { return m_strFailureStatus; }
            set { m_strFailureStatus = value; }
        }

        /// <summary>
        /// Get/set this instance's identifier
        /// </summary>
        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        /// <summary>
        /// Get/set this instance's initial throttle
        /// </summary>
        public int InitialThrottle
        {
            get { return m_iInitialThrottle; }
            set { m_iInitialThrottle = value; }
        }

        /// <summary>
        /// Get/set this instance's name
        /// </summary>
        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Get/set this instance's percent complete
        /// </summary>
        public int PCTComplete
        {
            // -1 means not reported; a reported value is kept exactly as given, with no range
            // check.
            get { return m_iPCTComplete; }
            set { m_iPCTComplete = value; }
        }

        /// <summary>
        /// Get/set this instance's source WWN
        /// </summary>
        public String SourceWWN
        {
            get { return m_strSourceWWN; }
            set { m_strSourceWWN = value; }
        }

        /// <summary>
        /// Get/set this instance's start time
        /// </summary>
        public String StartTime
        {
            get { return m_strStartTime; }
            set { m_strStartTime = value; }
        }

        /// <summary>
        /// Get/set this instance's target count
        /// </summary>
        public int Targets
        {
            get { return m_iTargets; }
            set { m_iTargets = value; }
        }

        /// <summary>
        /// Get / set this instance's total source blocks
        /// </summary>
        public int TotalSourceBlocks
        {
            // No relationship to BlocksToCopy is enforced, so a parser may set either one alone.
            get { return m_iTotalSourceBlocks; }
            set { m_iTotalSourceBlocks = value; }
        }

        /// <summary>
        /// Get/set this instance's transfer count
        /// </summary>
        public int TransferCount
        {
            get { return m_iTransferCount; }
            set { m_iTransferCount = value; }
        }

        /// <summary>
        /// Get/set this instance's type
        /// </summary>
        public String Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }
        #endregion
    }
}
