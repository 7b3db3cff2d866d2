/*
 * Describes one file system row, MountPoint, VolumeName, Mounted, Type, Size and Free, as six
 * strings in a sealed serializable IDTOObject record. VmStorageAdapterDTO lists these under
 * FileSystems. The constructor sets each field to "Unknown", so a row filled only in part still
 * has text in every column.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareFileSystemDTO : IDTOObject
    {
        #region Members

        private string m_MountPoint;
        private string m_VolumeName;
        private string m_Mounted;
        private string m_Type;
        private string m_Size;
        private string m_Free;

        #endregion

        #region Properties

        public string MountPoint
        {
            get
            {
                return m_MountPoint;
            }
            set
            {
                m_MountPoint = value;
            }
        }
        public string VolumeName
        {
            get
            {
                return m_VolumeName;
            }
            set
            {
                m_VolumeName = value;
            }
        }
        /// <summary>
        /// Mounted is a string, not a bool, so checking it means comparing text. "Unknown" is a
        /// further state alongside whatever values a caller assigns.
        /// </summary>
        public string Mounted
        {
            get
            {
                return m_Mounted;
            }
            set
            {
                m_Mounted = value;
            }
        }
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        /// <summary>
        /// Size and Free share no unit rule here. Deriving used space, such as Size "100" minus
        /// Free "40" giving 60, needs both values parsed first.
        /// </summary>
        public string Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                m_Size = value;
            }
        }
        public string Free
        {
            get
            {
                return m_Free;
            }
            set
            {
                m_Free = value;
            }
        }

        public VMWareFileSystemDTO()
        {
            m_MountPoint = "Unknown";
            m_VolumeName = "Unknown";
            m_Mounted = "Unknown";
            m_Type = "Unknown";
            m_Size = "Unknown";
            m_Free = "Unknown";
        }

        #endregion
    }
}
