/*
 * Describes one storage device as a sealed serializable IDTOObject record with twelve strings:
 * Name, DisplayName, Size, MultipathPlugin, Vendor, Model, Status, RDM, Local, Removable,
 * ThinProvisioningStatus and VAAIStatus. VmStorageAdapterDTO collects these under StorageDevices.
 * Every property passes straight through to its field, and the constructor starts every field as
 * "Unknown".
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareStorageDevicesDTO : IDTOObject
    {
        #region Members

        /// <summary>
        /// Name and DisplayName are set independently, and neither is derived from the other.
        /// Either one may still read "Unknown" when only the other was filled.
        /// </summary>
        private string m_Name;
        private string m_DisplayName;
        private string m_Size;
        private string m_MultipathPlugin;
        private string m_Vendor;
        private string m_Model;
        private string m_Status;
        private string m_RDM;
        private string m_Local;
        private string m_Removable;
        private string m_ThinProvisioningStatus;
        private string m_VAAIStatus;

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                m_DisplayName = value;
            }
        }
        /// <summary>
        /// Size is text, with units or formatting as supplied. Adding sizes, for example "100" and
        /// "250" to get 350, requires parsing, and the "Unknown" default must be excluded first.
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

        public string MultipathPlugin
        {
            get
            {
                return m_MultipathPlugin;
            }
            set
            {
                m_MultipathPlugin = value;
            }
        }
        public string Vendor
        {
            get
            {
                return m_Vendor;
            }
            set
            {
                m_Vendor = value;
            }
        }
        public string Model
        {
            get
            {
                return m_Model;
            }
            set
            {
                m_Model = value;
            }
        }
        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }
        /// <summary>
        /// RDM, Local and Removable are strings rather than bools. Besides whatever text a caller
        /// stores, each can read "Unknown", a state a bool could not hold.
        /// </summary>
        public string RDM
        {
            get
            {
                return m_RDM;
            }
            set
            {
                m_RDM = value;
            }
        }
        public string Local
        {
            get
            {
                return m_Local;
            }
            set
            {
                m_Local = value;
            }
        }
        public string Removable
        {
            get
            {
                return m_Removable;
            }
            set
            {
                m_Removable = value;
            }
        }
        /// <summary>
        /// ThinProvisioningStatus and VAAIStatus are free text, with no fixed set of values checked
        /// here.
        /// </summary>
        public string ThinProvisioningStatus
        {
            get
            {
                return m_ThinProvisioningStatus;
            }
            set
            {
                m_ThinProvisioningStatus = value;
            }
        }
        public string VAAIStatus
        {
            get
            {
                return m_VAAIStatus;
            }
            set
            {
                m_VAAIStatus = value;
            }
        }

        /// <summary>
        /// Setting all twelve fields to "Unknown" means a device filled only in part never reads
        /// null or empty from an unset property.
        /// </summary>
        public VMWareStorageDevicesDTO()
        {
            m_Name = "Unknown";
            m_DisplayName = "Unknown";
            m_Size = "Unknown";
            m_MultipathPlugin = "Unknown";
            m_Vendor = "Unknown";
            m_Model = "Unknown";
            m_Status = "Unknown";
            m_RDM = "Unknown";
            m_Local = "Unknown";
            m_Removable = "Unknown";
            m_ThinProvisioningStatus = "Unknown";
            m_VAAIStatus = "Unknown";
        }

        #endregion
    }
}
