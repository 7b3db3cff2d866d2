using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a disk group - Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2DiskGroupDTO:IMD3kV2DiskGroupDTO, IDTOObject
    {
        #region Private Members
        /// <summary>
        /// All attributes are text from the diagnostic data. RAID level and capacity are not
        /// parsed.
        /// </summary>
        private string m_strName;
        private string m_strStatus;
        private string m_strCapacity;
        private string m_strRAIDLevel;
        private string m_strPhysicalDiskType;
        private string m_strEnclosureLossProtection;
        /// <summary>
        /// The owner is kept as text naming the controller, not as a link to a controller object.
        /// </summary>
        private string m_strCurrentOwner;
        private List<MD3kV2AssociatedVirtualDiskDTO> m_listAssociatedVirtualDisk;
        private List<MD3kV2AssociatedDiskDTO> m_listAssociatedPhysicalDisks;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2DiskGroupDTO()
        {
            // These "unknown" defaults distinguish a missing entry from an empty one.
            m_strName = "unknown";
            m_strStatus = "unknown";
            m_strCapacity = "unknown";
            m_strRAIDLevel = "unknown";
            m_strPhysicalDiskType = "unknown";
            m_strEnclosureLossProtection = "unknown";
            m_strCurrentOwner = "unknown";
            // Both association lists start empty so the parser can append members directly. Empty
            // means no members were recorded.
            m_listAssociatedVirtualDisk = new List<MD3kV2AssociatedVirtualDiskDTO>();
            m_listAssociatedPhysicalDisks = new List<MD3kV2AssociatedDiskDTO>();
        }

        #endregion
        
        #region IMD3kV2DiskGroupDTO Implementation

        /// <summary>
        /// Gets/Sets  the Name of the disk group
        /// </summary>
        public string Name
        {
            get{
                return m_strName;
            }
            set{
                m_strName = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Status of the disk group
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
        /// Gets/Sets  the Capacity of the disk group
        /// </summary>
        public string Capacity
        {
            get{
                return m_strCapacity;
            }
            set{
                m_strCapacity = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the RAIDLevel of the disk group
        /// </summary>
        public string RAIDLevel
        {
            get{
                return m_strRAIDLevel;
            }
            set{
                m_strRAIDLevel = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Physical Disk Type of the disk group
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
        /// Gets/Sets  the Enclosure Loss Protection of the disk group
        /// </summary>
        public string EnclosureLossProtection
        {
            get{
                return m_strEnclosureLossProtection;
            }
            set{
                m_strEnclosureLossProtection = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Current Owner of the disk group
        /// </summary>
        public string CurrentOwner
        {
            get{
                return m_strCurrentOwner;
            }
            set{
                m_strCurrentOwner = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Associated virtual disk of the disk group
        /// </summary>
        public List<MD3kV2AssociatedVirtualDiskDTO> AssociatedVirtualDisk
        {
            get{
                return m_listAssociatedVirtualDisk;
            }
            // The setter stores the reference as given, so the caller and this object share one
            // list, and null is accepted.
            set{
                m_listAssociatedVirtualDisk = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Associated physical disks of the disk group
        /// </summary>
        public List<MD3kV2AssociatedDiskDTO> AssociatedPhysicalDisks
        {
            get{
                return m_listAssociatedPhysicalDisks;
            }
            set{
                m_listAssociatedPhysicalDisks = value;
            }
        }        
        
        #endregion

    }
}
