namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents Torritix EqualLogic FS7500 Appliance Active Directory
    /// </summary>
    [Serializable()]
    public sealed class EQLApplianceActiveDirectoryDTO : IEQLApplianceActiveDirectoryDTO, IDTOObject
    {
        private string mSettingsAvailable;
        private string mStatus;
        private string mNetBiosName;
        private string mDomain;
        private string mUserName;
        private string mDescription;
        private string mWindowsServer;
        private string mWorkGroup;
        private string mDomainControllers;

        /// <summary>
        /// Defaults mark each setting as not collected. When a report is read back, an element
        /// missing from the XML keeps "unknown" instead of becoming null.
        /// </summary>
        public EQLApplianceActiveDirectoryDTO()
        {
            this.mSettingsAvailable = "unknown";
            this.mStatus = "unknown";
            this.mNetBiosName = "unknown";
            this.mDomain = "unknown";
            this.mUserName = "unknown";
            this.mDescription = "unknown";
            this.mWindowsServer = "unknown";
            this.mWorkGroup = "unknown";
            this.mDomainControllers = "unknown";
        }

        /// <summary>
        /// Indicates if Active Directory Settings are/are not available 
        /// </summary>
        public string SettingsAvailable
        {
            get { return this.mSettingsAvailable; }
            set { this.mSettingsAvailable = value; }
        }

        /// <summary>
        /// Indicates the detailed status of active directory
        /// </summary>
        public string Status
        {
            get { return this.mStatus; }
            set { this.mStatus = value; }
        }

        /// <summary>
        /// Indicates the netbios name of active directory server
        /// </summary>
        public string NetBiosName
        {
            get { return this.mNetBiosName; }
            set { this.mNetBiosName = value; }
        }

        /// <summary>
        /// Indicates the domain name of active directory server
        /// </summary>
        public string Domain
        {
            get { return this.mDomain; }
            set { this.mDomain = value; }
        }

        /// <summary>
        /// Indicates the user name of active directory server
        /// </summary>
        public string UserName
        {
            get { return this.mUserName; }
            set { this.mUserName = value; }
        }

        /// <summary>
        /// Indicates a description given for active directory server
        /// </summary>
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// Indicates the type of windows server
        /// </summary>
        public string WindowsServer
        {
            get { return this.mWindowsServer; }
            set { this.mWindowsServer = value; }
        }

        /// <summary>
        /// Indicates the window Workgroup of active directory server
        /// </summary>
        public string WorkGroup
        {
            get { return this.mWorkGroup; }
            set { this.mWorkGroup = value; }
        }

        /// <summary>
        /// Indicates the domain controller server for the active directory
        /// </summary>
        public string DomainControllers
        {
            get { return this.mDomainControllers; }
            set { this.mDomainControllers = value; }
        }
    }
}
