/*
 * Holds one volume entry of a profile as six text fields. Each field defaults to an empty string
 * and is exposed through a plain read/write property with no validation or conversion. The class
 * is [Serializable] and every property is public with a getter and setter, so runtime
 * serialization and XmlSerializer both carry all six values. With no XML attributes, each value
 * becomes a child element named after its property. Instances appear as list items in the
 * replay-profile and storage-profile classes, which name the element Volume.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenProfileVolume : IGalnorenProfileVolumes, IDTOObject
    {
        private string m_strName = String.Empty;
        private string m_strVolumeType = String.Empty;
        private string m_strStorageType = String.Empty;
        private string m_strDiskFolder = String.Empty;
        /// <summary>
        /// Kept as text like the other fields, so a size keeps whatever unit and format the
        /// producer wrote; nothing here parses or checks it.
        /// </summary>
        private string m_strConsumedDiskSpace = String.Empty;
        private string m_strLogicalSize = String.Empty;

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
            }
        }

        public String VolumeType
        {
            get
            {

                return m_strVolumeType;
            }
            set
            {

                m_strVolumeType = value;
            }
        }

        public String StorageType
        {
            get
            {

                return m_strStorageType;
            }
            set
            {

                m_strStorageType = value;
            }
        }

        public String DiskFolder
        {
            get
            {

                return m_strDiskFolder;
            }
            set
            {

                m_strDiskFolder = value;
            }
        }

        public String ConsumedDiskSpace
        {
            get
            {

                return m_strConsumedDiskSpace;
            }
            set
            {

                m_strConsumedDiskSpace = value;
            }
        }
        public String LogicalSize
        {
            get
            {

                return m_strLogicalSize;
            }
            set
            {

                m_strLogicalSize = value;
            }
        }
    }
}
