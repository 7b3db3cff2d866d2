/*
 * Records one volume seen on a remote storage center: name, type, status, size, two index values
 * and a serial number, all as strings defaulting to String.Empty. The class has no collections and
 * no logic. GalnorenStorageCenterDTO keeps instances in its RemoteVolumes list, written to XML as
 * RemoteVolume elements. This class's own properties become child elements named after the
 * properties.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenRemoteVolume : IGalnorenRemoteVolume, IDTOObject
    {
        private String m_strName = string.Empty;
        private String m_strType = string.Empty;
        private String m_strStatus = string.Empty;
        private String m_strSize = string.Empty;
        /// <summary>
        /// Both index values are text, so sorting or comparing them as strings puts "10" before
        /// "9"; parse them first if numeric order matters.
        /// </summary>
        private String m_strDiskIndex = string.Empty;
        private String m_strRemoteVolumeIndex = string.Empty;
        /// <summary>
        /// Not checked against the owning storage center's SerialNumber; the two are independent
        /// fields.
        /// </summary>
        private String m_strSerialNumber = string.Empty;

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

        public String Type
        {
            get
            {

                return m_strType;
            }
            set
            {

                m_strType = value;
            }
        }

        public String Status
        {
            get
            {

                return m_strStatus;
            }
            set
            {

                m_strStatus = value;
            }
        }

        public String Size
        {
            get
            {

                return m_strSize;
            }
            set
            {

                m_strSize = value;
            }
        }

        public String DiskIndex
        {
            get
            {

                return m_strDiskIndex;
            }
            set
            {

                m_strDiskIndex = value;
            }
        }

        public String RemoteVolumeIndex
        {
            get
            {

                return m_strRemoteVolumeIndex;
            }
            set
            {

                m_strRemoteVolumeIndex = value;
            }
        }

        public String SerialNumber
        {
            get
            {

                return m_strSerialNumber;
            }
            set
            {

                m_strSerialNumber = value;
            }
        }
    }
}
