using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a disk - Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2DiskDTO : IMD3kV2DiskDTO, IDTOObject
    {
        #region Private Members

        /// <summary>
        /// Slot and Enclosure together locate the disk. Both start at -1 so an unfilled disk cannot
        /// match a real position.
        /// </summary>
        private int m_iSlot;
        private int m_iEnclosure;
        private string m_strStatus;
        private string m_strMode;
        /// <summary>
        /// Capacities, speed and rate are raw text with source units, and they are not compared or
        /// converted here.
        /// </summary>
        private string m_strRawCapacity;
        private string m_strUsableCapacity;
        /// <summary>
        /// The world wide identifier is the value to match disks across sections. Slot and
        /// enclosure describe the position only.
        /// </summary>
        private string m_strWorldWideIdentifier;
        /// <summary>
        /// This stores the disk group name as text. It is not an object reference, so joining with
        /// disk groups is by name.
        /// </summary>
        private string m_strAssociatedDiskGroup;
        private List<MD3kV2DiskPortChannelDTO> m_listPortChannelConnections;
        private string m_strPhysicalDiskPathRedundancy;
        private string m_strPhysicalDiskType;
        private string m_strSpeed;
        private string m_strCurrentDataRate;
        private string m_strProductID;
        private string m_strFirmwareVersion;
        private string m_strSerialNumber;
        private string m_strVendor;
        private string m_strDateOfManufacture;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2DiskDTO()
        {
            // Use -1 to test whether a position was read. A real slot or enclosure can be 0.
            m_iSlot= -1;
            m_iEnclosure = -1;
            m_strStatus = "unknown";
            m_strMode = "unknown";
            m_strRawCapacity = "unknown";
            m_strUsableCapacity = "unknown";
            m_strWorldWideIdentifier = "unknown";
            m_strAssociatedDiskGroup = "unknown";
            // The list is created so connections can be added directly. An empty list means no
            // port or channel paths were recorded.
            m_listPortChannelConnections = new List<MD3kV2DiskPortChannelDTO>();
            m_strPhysicalDiskPathRedundancy = "unknown";
            m_strPhysicalDiskType = "unknown";
            m_strSpeed = "unknown";
            m_strCurrentDataRate = "unknown";
            m_strProductID = "unknown";
            m_strFirmwareVersion = "unknown";
            m_strSerialNumber = "unknown";
            m_strVendor = "unknown";
            m_strDateOfManufacture = "unknown";
        }

        #endregion
        
        #region IMD3kV2DiskDTO Implementation

        /// <summary>
        /// Gets/Sets  the Slot number of the disk
        /// </summary>
        public int Slot
        {
            get
            {
                return m_iSlot;
            }
            set
            {
                m_iSlot = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Enclosure of the disk
        /// </summary>
        public int Enclosure
        {
            get
            {
                return m_iEnclosure;
            }
            set
            {
                m_iEnclosure = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Status of the disk
        /// </summary>
        public string Status
        {
            get{
                return m_strStatus;
            }
            set{
                m_strStatus = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Mode of the disk
        /// </summary>
        public string Mode
        {
            get{
                return m_strMode;
            }
            set{
                m_strMode = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the RawCapacity of the disk
        /// </summary>
        public string RawCapacity
        {
            get{
                return m_strRawCapacity;
            }
            set{
                m_strRawCapacity = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the UsableCapacity of the disk
        /// </summary>
        public string UsableCapacity
        {
            get{
                return m_strUsableCapacity;
            }
            set{
                m_strUsableCapacity = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the World Wide Identifier of the disk
        /// </summary>
        public string WorldWideIdentifier
        {
            get{
                return m_strWorldWideIdentifier;
            }
            set{
                m_strWorldWideIdentifier = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Associated Disk Group of the disk
        /// </summary>
        public string AssociatedDiskGroup
        {
            get{
                return m_strAssociatedDiskGroup;
            }
            set{
                m_strAssociatedDiskGroup = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the List of Port Channel Connections of the disk
        /// </summary>
        public List<MD3kV2DiskPortChannelDTO> PortChannelConnections
        {
            get{
                return m_listPortChannelConnections;
            }
            // The list reference is replaced, not copied, and null is accepted.
            set{
                m_listPortChannelConnections = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Physical Disk Path Redundancy of the disk
        /// </summary>
        public string PhysicalDiskPathRedundancy
        {
            get{
                return m_strPhysicalDiskPathRedundancy;
            }
            set{
                m_strPhysicalDiskPathRedundancy = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Physical Disk Type of the disk
        /// </summary>
        public string PhysicalDiskType
        {
            get{
                return m_strPhysicalDiskType;
            }
            set{
                m_strPhysicalDiskType = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Speed of the disk
        /// </summary>
        public string Speed
        {
            get{
                return m_strSpeed;
            }
            set{
                m_strSpeed = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Current Data Rate of the disk
        /// </summary>
        public string CurrentDataRate
        {
            get{
                return m_strCurrentDataRate;
            }
            set{
                m_strCurrentDataRate = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Product ID of the disk
        /// </summary>
        public string ProductID
        {
            get{
                return m_strProductID;
            }
            set{
                m_strProductID = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Firmware Version of the disk
        /// </summary>
        public string FirmwareVersion
        {
            get{
                return m_strFirmwareVersion;
            }
            set{
                m_strFirmwareVersion = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Serial Number of the disk
        /// </summary>
        public string SerialNumber
        {
            get{
                return m_strSerialNumber;
            }
            set{
                m_strSerialNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Vendor of the disk
        /// </summary>
        public string Vendor
        {
            get{
                return m_strVendor;
            }
            set{
                m_strVendor = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Date Of Manufacture of the disk
        /// </summary>
        public string DateOfManufacture
        {
            get{
                return m_strDateOfManufacture;
            }
            set{
                m_strDateOfManufacture = value;
            }
        }        
        #endregion
    }
}
