using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredDisk
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredDiskDTO : IClusteredDiskDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredDiskDTO class
        /// </summary>
        public ClusteredDiskDTO()
        {
            // A DiskID of -1 means not set; every other field starts as "Unknown".
            m_iDiskID = -1;
            m_strDiskSignature = "Unknown";
            m_strPartitionType = "Unknown";
            m_strDriveLetter = "Unknown";
            // StartOffset and Length stay as strings, so working out an end offset needs both
            // parsed first; "Unknown" in either stops the sum.
            m_strStartOffset = "Unknown";
            m_strLength = "Unknown";
            m_strDriveSectorsPerTrack = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set the DiskID associated with the ClusteredDisk
        /// </summary>
        public int DiskID
        {
            get { return m_iDiskID; }
            set { m_iDiskID = value; }
        }

        /// <summary>
        /// Property to Get/Set the DiskSignature associated with the ClusteredDisk
        /// </summary>
        public string DiskSignature
        {
            get { return m_strDiskSignature; }
            set { m_strDiskSignature = value; }
        }

        /// <summary>
        /// Property to Get/Set the PartitionType associated with the ClusteredDisk
        /// </summary>
        public string PartitionType
        {
            get { return m_strPartitionType; }
            set { m_strPartitionType = value; }
        }

        /// <summary>
        /// Property to Get/Set the DriveLetter associated with the ClusteredDisk
        /// </summary>
        public string DriveLetter
        {
            get { return m_strDriveLetter; }
            set { m_strDriveLetter = value; }
        }

        /// <summary>
        /// Property to Get/Set the StartOffset associated with the ClusteredDisk
        /// </summary>
        public string StartOffset
        {
            get { return m_strStartOffset; }
            set { m_strStartOffset = value; }
        }

        /// <summary>
        /// Property to Get/Set the Length associated with the ClusteredDisk
        /// </summary>
        public string Length
        {
            get { return m_strLength; }
            set { m_strLength = value; }
        }

        /// <summary>
        /// Property to Get/Set the DriveSectorsPerTrack associated with the ClusteredDisk
        /// </summary>
        public string DriveSectorsPerTrack
        {
            get { return m_strDriveSectorsPerTrack; }
            set { m_strDriveSectorsPerTrack = value; }
        }

        private int m_iDiskID;
        private string m_strDiskSignature;
        private string m_strDriveLetter;
        private string m_strDriveSectorsPerTrack;
        private string m_strLength;
        private string m_strPartitionType;
        private string m_strStartOffset;
    }
}
