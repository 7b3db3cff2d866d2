namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents Torritix EqualLogic FS7500 Appliance Configuration
    /// </summary>
    [Serializable()]
    public sealed class EQLApplianceConfigurationDTO : IEQLApplianceConfigurationDTO, IDTOObject
    {
        private string mSettingsAvailable;
        private string mConfigUsedSpaceAlert;
        private string mConfigSnapSpaceAlert;
        private string mConfigSnapHardQuota;
        private string mFileSecurity;
        private string mDefaultCIFSAllowGuestAccess;
        private string mNFSExportReadWrite;
        private string mNFSExportTrustedUsers;

        /// <summary>
        /// Every setting starts as "unknown" so the report can tell a missing value apart from an
        /// empty one.
        /// </summary>
        public EQLApplianceConfigurationDTO()
        {
            this.mSettingsAvailable = "unknown";
            this.mConfigUsedSpaceAlert = "unknown";
            this.mConfigSnapSpaceAlert = "unknown";
            this.mConfigSnapHardQuota = "unknown";
            this.mFileSecurity = "unknown";
            this.mDefaultCIFSAllowGuestAccess = "unknown";
            this.mNFSExportReadWrite = "unknown";
            this.mNFSExportTrustedUsers = "unknown";
        }

        /// <summary>
        /// Indicates if Configuration Settings are/are not available 
        /// </summary>
        public string SettingsAvailable
        {
            get { return this.mSettingsAvailable; }
            set { this.mSettingsAvailable = value; }
        }

        /// <summary>
        /// Indicates the amount of space in use when an alert should be generated
        /// </summary>
        public string ConfigUsedSpaceAlert
        {
            get { return this.mConfigUsedSpaceAlert; }
            set { this.mConfigUsedSpaceAlert = value; }
        }

        /// <summary>
        /// Indicates the amount of snapshot space in use when an alert should be generated
        /// </summary>
        public string ConfigSnapSpaceAlert
        {
            get { return this.mConfigSnapSpaceAlert; }
            set { this.mConfigSnapSpaceAlert = value; }
        }

        /// <summary>
        /// Indicates if Snapshot Hard Quota is Enabled OR Disabled
        /// </summary>
        public string ConfigSnapHardQuota
        {
            get { return this.mConfigSnapHardQuota; }
            set { this.mConfigSnapHardQuota = value; }
        }

        /// <summary>
        /// Indicates the type of file security available
        /// </summary>
        public string FileSecurity
        {
            get { return this.mFileSecurity; }
            set { this.mFileSecurity = value; }
        }

        /// <summary>
        /// Indicates if the default cifs allow guest access to shared files
        /// </summary>
        public string DefaultCIFSAllowGuestAccess
        {
            get { return this.mDefaultCIFSAllowGuestAccess; }
            set { this.mDefaultCIFSAllowGuestAccess = value; }
        }
        
        /// <summary>
        /// Indicates if the default nfs export read-write allowed or not
        /// </summary>
        public string NFSExportReadWrite
        {
            get { return this.mNFSExportReadWrite; }
            set { this.mNFSExportReadWrite = value; }
        }

        /// <summary>
        /// Indicates the users who can access nfs only when they're connected using a trusted ip
        /// </summary>
        public string NFSExportTrustedUsers
        {
            get { return this.mNFSExportTrustedUsers; }
            set { this.mNFSExportTrustedUsers = value; }
        }

    }
}
