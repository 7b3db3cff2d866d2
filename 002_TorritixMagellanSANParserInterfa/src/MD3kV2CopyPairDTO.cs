using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a copy pair - Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2CopyPairDTO:IMD3kV2CopyPairDTO, IDTOObject
    {
        #region Private Members

        /// <summary>
        /// Timestamps, priority and the read-only flag are all held as raw text. No date or boolean
        /// conversion is done, so comparisons are string comparisons.
        /// </summary>
        private string m_strCopyPair;
        private string m_strCopyStatus;
        private string m_strStartTimeStamp;
        private string m_strCompletionTimestamp;
        private string m_strCopyPriority;
        private string m_strSourceVirtualDisk;
        private string m_strSourceVirtualDiskWorldWideIdentifier;
        private string m_strTargetVirtualDisk;
        private string m_strTargetVirtualDiskWorldWideIdentifier;
        private string m_strReadOnly;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2CopyPairDTO()
        {
            // Every field starts as "unknown", so a copy pair with partial data still serializes
            // with all elements present.
            m_strCopyPair = "unknown";
            m_strCopyStatus = "unknown";
            m_strStartTimeStamp = "unknown";
            m_strCompletionTimestamp = "unknown";
            m_strCopyPriority  = "unknown";
            m_strSourceVirtualDisk = "unknown";
            m_strSourceVirtualDiskWorldWideIdentifier = "unknown";
            m_strTargetVirtualDisk = "unknown";
            m_strTargetVirtualDiskWorldWideIdentifier  = "unknown";
            m_strReadOnly = "unknown";
        }

        #endregion

        #region IMD3kV2CopyPairDTO Implementation

        /// <summary>
        /// Gets/Sets  the Copy pair
        /// </summary>
        public string CopyPair
        {
            get
            {
                return m_strCopyPair;
            }
            set
            {
                // The value is stored as given, with no trimming or validation.
                m_strCopyPair = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Copy Status
        /// </summary>
        public string CopyStatus
        {
            get
            {
                return m_strCopyStatus;
            }
            set
            {
                m_strCopyStatus = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Start Time Stamp
        /// </summary>
        public string StartTimeStamp
        {
            get
            {
                return m_strStartTimeStamp;
            }
            // The text is not parsed as a date. Sorting by this property orders by string, not by
            // time.
            set
            {
                m_strStartTimeStamp = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Completion Timestamp
        /// </summary>
        public string CompletionTimestamp
        {
            get
            {
                return m_strCompletionTimestamp;
            }
            set
            {
                m_strCompletionTimestamp = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Copy Priority
        /// </summary>
        public string CopyPriority
        {
            get
            {
                return m_strCopyPriority;
            }
            set
            {
                m_strCopyPriority = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the mapping to source virtual disk
        /// </summary>
        public string SourceVirtualDisk
        {
            // This holds the source disk's name as text, not a reference to a virtual disk object.
            // Linking the two needs a lookup by name or by the identifier below.
            get
            {
                return m_strSourceVirtualDisk;
            }
            set
            {
                m_strSourceVirtualDisk = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the source virtual disk uniquely identified by world wide identifier
        /// </summary>
        public string SourceVirtualDiskWorldWideIdentifier
        {
            // The world wide identifier is the key that matches this pair to a virtual disk. Names
            // can repeat, but this value is meant to be unique.
            get
            {
                return m_strSourceVirtualDiskWorldWideIdentifier;
            }
            set
            {
                m_strSourceVirtualDiskWorldWideIdentifier = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the mapping to target virtual disk
        /// </summary>
        public string TargetVirtualDisk
        {
            get
            {
                return m_strTargetVirtualDisk;
            }
            set
            {
                m_strTargetVirtualDisk = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the target virtual disk uniquely identified by world wide identifier
        /// </summary>
        public string TargetVirtualDiskWorldWideIdentifier
        {
            get
            {
                return m_strTargetVirtualDiskWorldWideIdentifier;
            }
            set
            {
                m_strTargetVirtualDiskWorldWideIdentifier = value;
            }
        }

        /// <summary>
        /// Gets/Sets if the copy is a read only copy
        /// </summary>
        public string ReadOnly
        {
            // The flag is text, not bool, so values such as "Enabled" or "unknown" pass through
            // unchanged.
            get
            {
                return m_strReadOnly;
            }
            set
            {
                m_strReadOnly = value;
            }
        }
        #endregion
    
    }
}
