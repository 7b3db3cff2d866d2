using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS device data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASDeviceDTO : INASDeviceDTO, IDTOObject
    {
        private string mProductName;

        /// <summary>
        /// The inline initializers are repeated by the constructor, so the initializers alone have
        /// no effect on the result.
        /// </summary>
        private string mFluidFSVersion = string.Empty;
        private string mInstallVersion = string.Empty;

        /// <summary>
        /// InstallDate is kept as text as written in the log, so no date format or time zone is
        /// applied.
        /// </summary>
        private string mInstallDate;
        private string mClusterName;
        private string mClusterSerialNumber;
        /// <summary>
        /// A string count, so it is not checked against the number of entries in StorageNodes.
        /// </summary>
        private string mNumberOfStorageNodes;
        private string mExpectedSystemStatus;
        private string mFileSystemStatus;
        private string mServiceTag;
        private string mSystemHealth;
        private string mDNSHost;
        private NASNetworkConfigurationDTO mNetworkConfiguration;
        private NASActiveDirDTO mActiveDirectory;
        private List<NASCIFSShareDTO> mCIFSShare;
        private List<NASStorageNodeDTO> mStorageNodes;
        private NASSystemOverallSpaceDTO mSystemOverallSpace;
        /// <summary>
        /// Initializes the NASDeviceDTO
        /// </summary>
        public NASDeviceDTO()
        {
            this.mProductName = string.Empty;
            this.mFluidFSVersion = string.Empty;
            this.mInstallVersion = string.Empty;
            this.mInstallDate = string.Empty;
            this.mClusterName = string.Empty;
            this.mClusterSerialNumber = string.Empty;
            this.mNumberOfStorageNodes = string.Empty;
            this.mExpectedSystemStatus = string.Empty;
            this.mFileSystemStatus = string.Empty;
            this.mServiceTag = string.Empty;
            this.mSystemHealth = string.Empty;
            // Nested records are created at construction, so a new device serializes empty child
            // elements instead of leaving them out.
            this.mNetworkConfiguration = new NASNetworkConfigurationDTO();
            this.mActiveDirectory = new NASActiveDirDTO();
            this.mCIFSShare = new List<NASCIFSShareDTO>();
            this.mStorageNodes = new List<NASStorageNodeDTO>();
            this.mSystemOverallSpace = new NASSystemOverallSpaceDTO();
            this.mDNSHost = string.Empty;
        }

        /// <summary>
        /// Gets and Sets the Products name
        /// </summary>
        public string ProductName
        {
            get { return this.mProductName; }
            set { this.mProductName = value; }
        }

        /// <summary>
        /// Get and Set the version of Cluster Fluid
        /// </summary>
        [XmlIgnore]
        public string FluidFSVersion
        {
            get { return this.mFluidFSVersion; }
            set { this.mFluidFSVersion = value; }
        }

        /// <summary>
        /// Gets and Sets the InstallVersion
        /// </summary>
        public string InstallVersion
        {
            get
            {
                // A non-empty FluidFSVersion takes precedence. For example, with FluidFSVersion
                // "4.0" and a stored install version of "3.0", the getter returns "4.0", so the
                // set value is not always what is read back.
                if (!string.IsNullOrEmpty(mFluidFSVersion))
                {
                    return mFluidFSVersion;
                }
                else
                    return this.mInstallVersion;
            }
            // The setter writes only the backing field. When the XML is read back, the FluidFS
            // value from the original object has become the install version, because
            // FluidFSVersion itself is not serialized.
            set { this.mInstallVersion = value; }
        }
        /// <summary>
        /// Gets and Sets the InstallDate
        /// </summary>
        public string InstallDate
        {
            get { return this.mInstallDate; }
            set { this.mInstallDate = value; }
        }
        /// <summary>
        /// Gets and Sets the ClusterName
        /// </summary>
        public string ClusterName
        {
            get { return this.mClusterName; }
            set { this.mClusterName = value; }
        }
        /// <summary>
        /// Gets and Sets the ClusterSerialNumber
        /// </summary>
        public string ClusterSerialNumber
        {
            get { return this.mClusterSerialNumber; }
            set { this.mClusterSerialNumber = value; }
        }
        /// <summary>
        /// Gets and Sets the NumberOfStorageNodes
        /// </summary>
        public string NumberOfStorageNodes
        {
            get { return this.mNumberOfStorageNodes; }
            set { this.mNumberOfStorageNodes = value; }
        }
        /// <summary>
        /// Gets and Sets the ExpectedSystemStatus
        /// </summary>
        public string ExpectedSystemStatus
        {
            get { return this.mExpectedSystemStatus; }
            set { this.mExpectedSystemStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the FileSystemStatus
        /// </summary>
        public string FileSystemStatus
        {
            get { return this.mFileSystemStatus; }
            set { this.mFileSystemStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the ServiceTag
        /// </summary>
        public string ServiceTag
        {
            get { return this.mServiceTag; }
            set { this.mServiceTag = value; }
        }
        /// <summary>
        /// Gets and Sets the SystemHealth
        /// </summary>
        public string SystemHealth
        {
            get { return this.mSystemHealth; }
            set { this.mSystemHealth = value; }
        }
        /// <summary>
        /// Gets and Sets the NetworkConfigurationDTO
        /// </summary>
        public NASNetworkConfigurationDTO NetworkConfiguration
        {
            get { return this.mNetworkConfiguration; }
            set { this.mNetworkConfiguration = value; }
        }
        /// <summary>
        /// Gets and Sets the NASActiveDirDTO
        /// </summary>
        public NASActiveDirDTO ActiveDirctory
        {
            get { return this.mActiveDirectory; }
            set { this.mActiveDirectory = value; }
        }
        /// <summary>
        /// Gets and Sets the CIFSShareDTO
        /// </summary>
        [XmlArrayItem("CIFSShare"), XmlArray("CIFSShares")]
        public List<NASCIFSShareDTO> CIFSShare
        {
            get { return this.mCIFSShare; }
            set { this.mCIFSShare = value; }
        }
        /// <summary>
        /// Gets and Sets the NASStorageNodeDTO
        /// </summary>
        [XmlArrayItem("StorageNode"), XmlArray("StorageNodes")]
        public List<NASStorageNodeDTO> StorageNodes
        {
            get { return this.mStorageNodes; }
            set { this.mStorageNodes = value; }
        }
        /// <summary>
        /// Gets and Sets the NASSystemOverallSpaceDTO
        /// </summary>
        public NASSystemOverallSpaceDTO SystemOverallSpace
        {
            get { return this.mSystemOverallSpace; }
            set { this.mSystemOverallSpace = value; }
        }

        /// <summary>
        /// DNSHost has no XML attributes, so it is written as a plain element with the property
        /// name.
        /// </summary>
        public string DNSHost
        {
            get
            {
                return mDNSHost;
            }
            set
            {
                mDNSHost = value;
            }
        }
    }
}
