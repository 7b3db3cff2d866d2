using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Holds one server's captured text. Flags tell Windows, Unix and VMware sources apart, and the
    /// ArrayLists hold multiple entries per host.
    /// </summary>
    public class ZipHost
    {
        private StringBuilder m_bldrDevAll;
        private StringBuilder m_bldrLicense;
        private StringBuilder m_bldrVersion;
        private StringBuilder m_bldrNetworkConfig;
        private StringBuilder m_bldrOS;
        private StringBuilder m_bldrDmi;
        private StringBuilder m_bldresxCfg;
        private StringBuilder m_bldrHBAInfo;
        private StringBuilder m_bldrQLogicInfo;
        private StringBuilder m_bldrHBAAttributes;
        private StringBuilder m_bldrGetAgent;
        private StringBuilder m_bldrClusterInfo;
        private StringBuilder m_bldrDiskKeyInfo;
        private StringBuilder m_bldrClusterResources;
        private StringBuilder m_bldrDiskPartVol;
        private ArrayList m_alServiceTag;
        private bool m_isUnix;
        private bool m_isVMWare;
        private StringBuilder m_bldrCfgChk;
        /// <summary>
        /// Starts at -1, which the constructor note reads as not yet determined; 0 and 1 are the
        /// two detected kinds.
        /// </summary>
        private int m_iHostBased;        
        private ArrayList m_alVMWareHBAHardwareInfo;
        private StringBuilder m_bldrVMWareHostPlatformInfo;
        private ArrayList m_alVMWareHostLicenseInfo;
        private StringBuilder m_bldrVMWareHostMultipathInfo;
        private StringBuilder m_bldrVMWareHostVMListInfo;
        private StringBuilder m_bldrVMWareHostName;
        private string m_strZipHostCollectionPath;
        /// <summary>
        /// Initialised in the constructor, unlike the two builders below.
        /// </summary>
        private StringBuilder m_bldrUnameM;
        /// <summary>
        /// Never initialised, so it stays null until something is assigned, and Append on it
        /// throws.
        /// </summary>
        private StringBuilder m_bldrDfHyphenK;
        /// <summary>
        /// Also null until assigned, unlike the other builders.
        /// </summary>
        private StringBuilder m_bldrInqClarWWN;
        private StringBuilder m_bldrSftrReg;
        /// <summary>
        /// The initial String.Empty is overwritten in the constructor, which ends up assigning
        /// "unknown".
        /// </summary>
        private string m_strHostName = String.Empty;
        private string m_strHostFileCollectionName = String.Empty;
        /// <summary>
        /// Stays String.Empty, never "unknown", so check it with IsNullOrEmpty rather than against
        /// a placeholder.
        /// </summary>
        private string m_strHostIP = String.Empty;

        //Host's Constructor
        public ZipHost()
        {
            m_bldrDevAll = new StringBuilder();
            m_bldrLicense = new StringBuilder();
            m_bldrVersion = new StringBuilder();
            m_bldrNetworkConfig = new StringBuilder();
            m_bldrOS = new StringBuilder();
            m_bldrDmi = new StringBuilder();
            m_bldresxCfg = new StringBuilder();
            m_bldrDiskPartVol = new StringBuilder();
            m_bldrHBAInfo = new StringBuilder();
            m_bldrQLogicInfo = new StringBuilder();
            m_bldrHBAAttributes = new StringBuilder();
            m_bldrGetAgent = new StringBuilder();
            m_alServiceTag = new ArrayList();
            m_bldrClusterInfo = new StringBuilder();
            m_bldrDiskKeyInfo = new StringBuilder();
            m_bldrClusterResources = new StringBuilder();
            // Overwritten at the end of the constructor by lowercase "unknown", so that is the
            // default callers see.
            m_strHostName = "Unknown";
            m_isUnix = false;
            m_isVMWare = false;
            m_bldrCfgChk = new StringBuilder();
            // -1 means the host type has not been detected yet, before it is set to 0 or 1.
            m_iHostBased = -1; //To check FCP(0) or FC (1)
            m_alVMWareHBAHardwareInfo = new ArrayList();
            m_bldrVMWareHostPlatformInfo = new StringBuilder();
            m_alVMWareHostLicenseInfo = new ArrayList();
            m_bldrVMWareHostMultipathInfo = new StringBuilder();
            m_bldrVMWareHostVMListInfo = new StringBuilder();
            m_bldrVMWareHostName = new StringBuilder();
            // Placeholder until the parser records where this host's data came from.
            m_strZipHostCollectionPath = "unknown";
            m_bldrUnameM = new StringBuilder();
            m_bldrSftrReg = new StringBuilder();
            m_strHostFileCollectionName = "unknown";
            m_strHostName = "unknown";
        }

        public bool isUnix
        {
            get { return m_isUnix; }
            set { this.m_isUnix = value; }
        }
        public bool isVMWare
        {
            get { return m_isVMWare; }
            set { this.m_isVMWare = value; }
        }

        //Gets and Sets ZipHost's HostName
        public string HostName
        {
            get { return m_strHostName; }
            set { this.m_strHostName = value; }
        }

        //Gets and Sets ZipHost's DevAll
        public StringBuilder DevAll
        {
            get { return m_bldrDevAll; }
            set { this.m_bldrDevAll = value; }
        }

        //Gets and Sets ZipHost's License
        public StringBuilder License
        {
            get { return m_bldrLicense; }
            set { this.m_bldrLicense = value; }
        }

        //Gets and Sets ZipHost's Version
        public StringBuilder Version
        {
            get { return m_bldrVersion; }
            set { this.m_bldrVersion = value; }
        }


        //Gets and Sets ZipHost's NetworkConfig
        public StringBuilder NetworkConfig
        {
            get { return m_bldrNetworkConfig; }
            set { this.m_bldrNetworkConfig = value; }
        }

        //Gets and Sets ZipHost's OperatingSystem
        public StringBuilder OS
        {
            get { return m_bldrOS; }
            set { this.m_bldrOS = value; }
        }

        //Gets and Sets ZipHost's DMI
        public StringBuilder Dmi
        {
            get { return m_bldrDmi; }
            set { this.m_bldrDmi = value; }
        }

        public StringBuilder DiskPartVol
        {
            get { return m_bldrDiskPartVol; }
            set { this.m_bldrDiskPartVol = value; }
        }

        //Gets and Sets ZipHost's HBA Info
        public StringBuilder HBAInfo
        {
            get { return m_bldrHBAInfo; }
            set { this.m_bldrHBAInfo = value; }
        }

        //Gets and Sets ZipHost's Qlogic Info
        public StringBuilder QLogicInfo
        {
            get { return m_bldrQLogicInfo; }
            set { this.m_bldrQLogicInfo = value; }
        }

        //Gets and Sets ZipHost's HBA Attributes
        public StringBuilder HBAAttributes
        {
            get { return m_bldrHBAAttributes; }
            set { this.m_bldrHBAAttributes = value; }
        }
        //Gets and Sets ZipHost's AgentInfo
        public StringBuilder GetAgent
        {
            get { return m_bldrGetAgent; }
            set { this.m_bldrGetAgent = value; }
        }

        //Gets and Sets ZipHost's ClusterInfo required for Cluster info collection
        public StringBuilder ClusterInfo
        {
            get { return m_bldrClusterInfo; }
            set { this.m_bldrClusterInfo = value; }
        }
        

        //Gets and Sets ZipHost's Disk Registry Info for Win2K source zip's
        public StringBuilder DiskKeyInfo
        {
            get { return m_bldrDiskKeyInfo; }
            set { this.m_bldrDiskKeyInfo = value; }
        }

        //Gets and Sets ZipHost's Cluster Registry Info for Win2K source zip's
        public StringBuilder ClusterResources
        {
            get { return m_bldrClusterResources; }
            set { this.m_bldrClusterResources = value; }
        }

        //Gets and Sets ZipHost's cfgchk info
        public StringBuilder Cfgchk
        {
            get { return m_bldrCfgChk; }
            set { this.m_bldrCfgChk = value; }
        }

        public int HostBased
        {
            get { return m_iHostBased; }
            set { this.m_iHostBased = value; }
        }

        //Added For VMWare Supportability - Gets and Sets ZipHost's Physical HBA's
        public ArrayList VMWareHBAHardwareInfo
        {
            get { return m_alVMWareHBAHardwareInfo; }
            set { this.m_alVMWareHBAHardwareInfo = value; }
        }

        //Added For VMWare Supportability - Gets and Sets ZipHost's Physical plaform info
        public StringBuilder VMWareHostPlatformInfo
        {
            get { return m_bldrVMWareHostPlatformInfo; }
            set { this.m_bldrVMWareHostPlatformInfo = value; }
        }

        //Added For VMWare Supportability - Gets and Sets ZipHost's Physical host licence info
        public ArrayList VMWareHostLicenseInfo
        {
            get { return m_alVMWareHostLicenseInfo; }
            set { this.m_alVMWareHostLicenseInfo = value; }
        }

        //Added For VMWare Supportability - Gets and Sets ZipHost's Multipath info
        public StringBuilder VMWareHostMultipathInfo
        {
            get { return m_bldrVMWareHostMultipathInfo; }
            set { this.m_bldrVMWareHostMultipathInfo = value; }
        }

        //Added For VMWare Supportability - Gets and Sets ZipHost's List of VM's in the host
        public StringBuilder VMWareHostVMListInfo
        {
            get { return m_bldrVMWareHostVMListInfo; }
            set { this.m_bldrVMWareHostVMListInfo = value; }
        }
       
        //Added For VMWare Supportability - Gets and Sets ZipHost's Physical host name
        public StringBuilder VMWareHostName
        {
            get { return m_bldrVMWareHostName; }
            set { this.m_bldrVMWareHostName = value; }
        }

        public string ZipHostCollectionPath
        {
            get { return m_strZipHostCollectionPath; }
            set { this.m_strZipHostCollectionPath = value; }
        }
        public StringBuilder UnameM
        {
            get { return m_bldrUnameM; }
            set { this.m_bldrUnameM = value; }
        }
        /// <summary>
        /// May return null, because the constructor never creates this builder.
        /// </summary>
        public StringBuilder DfHyphenK
        {
            get { return m_bldrDfHyphenK; }
            set { this.m_bldrDfHyphenK = value; }
        }
        /// <summary>
        /// May return null, because this builder is not created by the constructor.
        /// </summary>
        public StringBuilder InqClarWWN
        {
            get { return m_bldrInqClarWWN; }
            set { this.m_bldrInqClarWWN = value; }
        }

        //Gets and Sets ZipHost's Software Registry data for Win2K source zip's
        public StringBuilder SftwrRegistry
        {
            get { return m_bldrSftrReg; }
            set { this.m_bldrSftrReg = value; }
        }
        public string HostCollectionFileName
        {
            get { return m_strHostFileCollectionName; }
            set { this.m_strHostFileCollectionName = value; }
        }
        /// <summary>
        /// Defaults to the empty string, not a placeholder like the other identifiers.
        /// </summary>
        public string HostIP
        {
            get { return m_strHostIP; }
            set { this.m_strHostIP = value; }
        }

        public StringBuilder EsxCfg
        {
            get { return m_bldresxCfg; }
            set { this.m_bldresxCfg = value; }
        }

	
    }
}
