using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// This class represent the Zip file Contents 
    /// </summary>
    public class NonRenrilioZipHost
    {
        /// <summary>
        /// To store the Server Info txt and xml data
        /// </summary>
        private string m_bldrserverInfo;

        /// <summary>
        /// To store the Server Storage Info txt and xml data
        /// </summary>
        private string m_bldrserverStorageInfo;

        /// <summary>
        /// To store the Network Info txt and xml data
        /// </summary>
        private string m_bldrNetworkInfo;

        /// <summary>
        /// To store the Server Network Info txt and xml data
        /// </summary>
        private string m_bldrserverNetworkInfo;

        /// <summary>
        /// To store the iSCSI INI Info txt and xml data
        /// </summary>
        private string m_bldriSCSIINIInfo;

        /// <summary>
        /// To store the iSCSI HBA Info txt and xml data
        /// </summary>
        private string m_bldriSCSIHBAInfo;

        /// <summary>
        /// To store the Memvaai Info txt data
        /// </summary>
        private string m_bldrMemVaai;

        /// <summary>
        /// To store the Equl Conf txt data
        /// </summary>
        private string m_blrEqlconf;

        /// <summary>
        /// To store the host Collection File name
        /// </summary>
        private string m_strNonRENRILIOHostCollectionFileName = string.Empty;

        /// <summary>
        /// To store the HyperV data
        /// </summary>
        private string m_bldrHyperVInfo;

        /// <summary>
        /// To store Unix/linux OS information
        /// </summary>
        private bool m_isUnix;

        /// <summary>
        /// To store the HBA Info File Content
        /// </summary>
        private string m_bldrFCHBAInfo;

        /// <summary>
        /// To store the BASP data
        /// </summary>
        private string m_blrBASPInfo;

        /// <summary>
        /// To store the BCU file data
        /// </summary>
        private string m_BCUInfo;

        /// <summary>
        /// To store the iSCSI Targets Info txt and xml data
        /// </summary>
        private string m_bldriSCSITargetsInfo;

        /// <summary>
        /// To store the DeviceID File Content
        /// </summary>
        private string m_bldrDeviceIdInfo;
        private string m_collectionFile;
        private string m_strSASHBAInfo;
        private string m_bldrStorageHBAInfo;
        public NonRenrilioZipHost()
        {
            m_bldrserverInfo = string.Empty;
            m_bldrserverStorageInfo = string.Empty;
            m_bldrNetworkInfo = string.Empty;
            m_bldrserverNetworkInfo = string.Empty;
            m_bldriSCSIINIInfo = string.Empty;
            m_bldriSCSIHBAInfo = string.Empty;
            m_blrEqlconf = string.Empty;
            // The file name and path fields default to "unknown" instead of empty, so they cannot
            // be tested with the empty-string rule.
            m_strNonRENRILIOHostCollectionFileName = "unknown";
            m_bldrMemVaai = string.Empty;
            m_bldrHyperVInfo = string.Empty;
            // Defaults to false until the archive shows a Unix or Linux host.
            m_isUnix = false;
            m_collectionFile = "unknown";
            m_bldrFCHBAInfo = string.Empty;
            m_strSASHBAInfo = string.Empty;
            m_blrBASPInfo = string.Empty;
            m_BCUInfo = string.Empty;
            m_bldrDeviceIdInfo = string.Empty;
        }
        /// <summary>
        /// To store the DeviceID File Content
        /// </summary>
        public string DeviceIdInfo
        {
            get
            {
                return m_bldrDeviceIdInfo;
            }
            set
            {
                m_bldrDeviceIdInfo = value;
            }
        }

        #region "Properties"

        /// <summary>
        /// Gets and sets the ServerInfo
        /// </summary>
        /// <value>The ServerInfo of the NonRenrilioZipHost</value>
        public string ServerInfo
        {
            get
            {
                return m_bldrserverInfo;
            }
            set
            {
                m_bldrserverInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the ServerStorageInfo
        /// </summary>
        /// <value>The ServerStorageInfo of the NonRenrilioZipHost</value>
        public string ServerStorageInfo
        {
            get
            {
                return m_bldrserverStorageInfo;
            }
            set
            {
                m_bldrserverStorageInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the NetworkInfo
        /// </summary>
        /// <value>The NetworkInfo of the NonRenrilioZipHost</value>
        public string NetworkInfo
        {
            get
            {
                return m_bldrNetworkInfo;
            }
            set
            {
                m_bldrNetworkInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the ServerNetwork info
        /// </summary>
        /// <value>The ServerNetwork info of the NonRenrilioZipHost</value>
        public string ServerNetworkInfo
        {
            get
            {
                return m_bldrserverNetworkInfo;
            }
            set
            {
                m_bldrserverNetworkInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the iSCSI INI info
        /// </summary>
        /// <value>The iSCSI INI info of the NonRenrilioZipHost</value>
        public string iSCSIINIInfo
        {
            get
            {
                return m_bldriSCSIINIInfo;
            }
            set
            {
                m_bldriSCSIINIInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the iSCSI HBA info
        /// </summary>
        /// <value>The iSCSI HBA info of the NonRenrilioZipHost</value>
        public string ISCSIHBAInfo
        {
            get
            {
                return m_bldriSCSIHBAInfo;
            }
            set
            {
                m_bldriSCSIHBAInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the hostCollectionFileName information
        /// </summary>
        /// <value>The hostCollectionFileName of the NonRenrilioZipHost</value>
        public string NonRENRILIOHostCollectionFileName
        {
            get
            {
                return m_strNonRENRILIOHostCollectionFileName;
            }
            set
            {
                m_strNonRENRILIOHostCollectionFileName = value;
            }
        }

        /// <summary>
        /// Gets and sets the MemVaai information
        /// </summary>
        /// <value>The MemVaai of the NonRenrilioZipHost</value>
        public string MemVaai
        {
            get
            {
                return m_bldrMemVaai;
            }
            set
            {
                m_bldrMemVaai = value;
            }
        }
        /// <summary>
        /// Gets and sets the EqlConf info
        /// </summary>
        /// <value>The EqlConf of the NonRenrilioZipHost</value>
        public string EqlConf
        {
            get
            {
                return m_blrEqlconf;
            }
            set
            {
                m_blrEqlconf = value;
            }
        }
        /// <summary>        
        /// Gets and sets the HyperVInfo
        /// </summary>
        /// <value>The HyperVInfo of the NonRenrilioZipHost</value>
        public string HyperVInfo
        {
            get
            {
                return m_bldrHyperVInfo;
            }
            set
            {
                m_bldrHyperVInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the isUnix
        /// </summary>
        /// <value>The isUnix of the NonRenrilioZipHost</value>
        public Boolean isUnix
        {
            get
            {
                return m_isUnix;
            }
            set
            {
                m_isUnix = value;
            }
        }
        /// <summary>
        /// Gets and sets the CollectionFileName with file path
        /// </summary>
        public string CollectionFileNameWithFilePath
        {
            get
            {
                return m_collectionFile;
            }
            set
            {
                m_collectionFile = value;
            }
        }
        /// <summary>        
        /// Gets and sets the Content of FC HBA Info
        /// </summary>
        /// <value>The FC HBA Info Content of the NonRenrilioZipHost</value>
        public string FcHBAInfo
        {
            get
            {
                return m_bldrFCHBAInfo;
            }
            set
            {
                m_bldrFCHBAInfo = value;
            }
        }

        /// <summary>
        /// Gets and sets the SAS HBA Info File Content
        /// </summary>
        public string SASHBAInfo
        {
            get
            {
                return m_strSASHBAInfo;
            }
            set
            {
                m_strSASHBAInfo = value;
            }
        }
        /// <summary>
        /// Gets and sets the Content of BASPInfo
        /// </summary>
        /// <value>The BASPInfo Content of the NonRenrilioZipHost</value>
        public string BASPInfo
        {
            get
            {
                return m_blrBASPInfo;
            }
            set
            {
                m_blrBASPInfo = value;
            }
        }

        /// <summary>
        /// Gets and sets the content of BCU info file
        /// </summary>
        public string BCUInfo
        {
            get
            {
                return m_BCUInfo;
            }
            set
            {
                m_BCUInfo = value;
            }
        }

        /// <summary>
        /// Gets and sets the iSCSITargets Info txt and xml data
        /// </summary>
        public string ISCSITargetsInfo
        {
            get
            {
                return m_bldriSCSITargetsInfo;
            }
            set
            {
                m_bldriSCSITargetsInfo = value;
            }
        }

        /// <summary>
        /// Unlike the other content properties, this one is not initialised in the constructor and
        /// returns null until assigned.
        /// </summary>
        public string StorageHBAInfo
        {
            get
            {
                return m_bldrStorageHBAInfo;
            }
            set
            {
                m_bldrStorageHBAInfo = value;
            }
        }
        #endregion
    }
}
