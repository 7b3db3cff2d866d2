using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// represents the iScsi Initiator and parsed output. The concrete implementation satisfies the Data Transfer Object
    /// interface
    /// </summary>
    [Serializable]
    public sealed class IscsiInitiatorDTO : IIscsiInitiatorDTO, IDTOObject
    {
        /// <summary>
        /// The field name misspells "Initiator"; the public property IntiatorVersion keeps the same
        /// spelling, and that spelling becomes the XML element name, so renaming either changes the
        /// report format.
        /// </summary>
        private String mstrIntiatorVersion;
        /// <summary>
        /// Never set by the constructor, so this stays null until assigned, unlike the version
        /// field that defaults to "Unknown". XmlSerializer omits a null string, so a fresh object
        /// writes no IntiatorIQN element.
        /// </summary>
        private String mstrInitiatorIQN;
        private String mstrIscsirpms;
        private String mstrMultipathRpms;
        /// <summary>
        /// Each of these string lists is written as an XML array. The XmlArray and XmlArrayItem
        /// names on the properties, not the field or property names, fix the element names in the
        /// report.
        /// </summary>
        private List<String> mIscsiIntiatorUtilsDTO;
        private List<String> mOpenSSLRpmDTO;
        private List<String> mLibPCapRpmDTO;
        private List<String> mDeviceMappermultipathDTO;
        private List<String> mPythonRpmDTO;
        private List<String> mDkmsRpmDTO;
        private List<EhcmProcessDTO> mEhcmProcessDTO;
        private List<iSCSIAdmDTO> miSCSIAdm;
        private List<MultipathInfoDTO> mMultipathInfo;
        private List<iSCSINodeDTO> miSCSINode;
        private String mstrIscsiInitiatorUpdateVersion;
        private String mstrDSMVersion;
        private String mstrHitKitVersion;
        private String mstrDsmUpdateVersion;
        private String mstrHitKitUpdateVersion;

        private Boolean mboolUpdateIscsiInitiator;
        private Boolean mboolUpdateDsm;
        private Boolean mboolUpdateHitKit;

        /// <summary>
        /// Instantiates an iScsi Initiator Data Transfer Object
        /// </summary>
        public IscsiInitiatorDTO()
        {
            // "Unknown" marks a value the parser never found, while the update-version fields
            // below default to an empty string. A consumer has to tell these two "no value" forms
            // apart.
            this.mstrIntiatorVersion = "Unknown";
            this.mstrIscsirpms = "Unknown";
            this.mstrMultipathRpms = "Unknown";
            // The lists are created here so callers can Add to them without a null check.
            // Assigning null through a setter brings that risk back.
            this.mIscsiIntiatorUtilsDTO = new List<String>();
            this.mOpenSSLRpmDTO = new List<String>();
            this.mLibPCapRpmDTO = new List<String>();
            this.mDeviceMappermultipathDTO = new List<String>();
            this.mPythonRpmDTO = new List<String>();
            this.mDkmsRpmDTO = new List<String>();
            this.mEhcmProcessDTO = new List<EhcmProcessDTO>();
            this.miSCSIAdm = new List<iSCSIAdmDTO>();
            this.mMultipathInfo = new List<MultipathInfoDTO>();
            this.miSCSINode = new List<iSCSINodeDTO>();
            // An empty string means no update version was found; it is not a version number.
            this.mstrIscsiInitiatorUpdateVersion = "";
            this.mstrDSMVersion = "";
            this.mstrHitKitVersion = "";
            this.mstrDsmUpdateVersion = "";
            this.mstrHitKitUpdateVersion = "";

            // All update flags start false, so nothing is marked for upgrade unless the parser
            // sets it.
            this.mboolUpdateIscsiInitiator = false;
            this.mboolUpdateDsm = false;
            this.mboolUpdateHitKit = false;
        }

        /// <summary>
        /// Gets and Sets the iSCSI Initiator version
        /// </summary>
        public String IntiatorVersion
        {
            get { return this.mstrIntiatorVersion; }
            set { this.mstrIntiatorVersion = value; }
        }
        /// <summary>
        /// Gets and Sets the iSCSI Initiator IQN
        /// </summary>
        public String IntiatorIQN
        {
            get { return this.mstrInitiatorIQN; }
            set { this.mstrInitiatorIQN = value; }
        }
        /// <summary>
        /// Gets and Sets the ISCSI RPMS
        /// </summary>
        public String iSCSIRpms
        {
            get { return this.mstrIscsirpms; }
            set { this.mstrIscsirpms = value; }
        }
        /// <summary>
        /// Gets and Sets the MULTIPATH rpms
        /// </summary>
        public String MultipathRpms
        {
            get { return this.mstrMultipathRpms; }
            set { this.mstrMultipathRpms = value; }
        }
        /// <summary>
        /// Gets and Sets the ISCSI Initiator UtilsRPM values
        /// </summary>
        [XmlArrayItem("IscsiIntiatorUtilsRpm"), XmlArray("IscsiIntiatorUtilsDTO")]
        public List<String> IscsiIntiatorUtils
        {
            get { return this.mIscsiIntiatorUtilsDTO; }
            set { this.mIscsiIntiatorUtilsDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the OpenSSL RPM Values
        /// </summary>
        [XmlArrayItem("OpenSSLRpm"), XmlArray("OpenSSLRpmDTO")]
        public List<String> OpenSSLRpm
        {
            get { return this.mOpenSSLRpmDTO; }
            set { this.mOpenSSLRpmDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the Lib PCap RPM
        /// </summary>
        [XmlArrayItem("LibPCapRpm"), XmlArray("LibPCapRpmDTO")]
        public List<String> LibPCapRpm
        {
            get { return this.mLibPCapRpmDTO; }
            set { this.mLibPCapRpmDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the Device Mapper Multipath Values
        /// </summary>
        [XmlArrayItem("DeviceMappermultipath"), XmlArray("DeviceMappermultipathDTO")]
        public List<String> DeviceMappermultipath
        {
            get { return this.mDeviceMappermultipathDTO; }
            set { this.mDeviceMappermultipathDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the Python RPM Values
        /// </summary>
        [XmlArrayItem("PythonRpm"), XmlArray("PythonRpmDTO")]
        public List<String> PythonRpm
        {
            get { return this.mPythonRpmDTO; }
            set { this.mPythonRpmDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the DKMS RPM values
        /// </summary>
        [XmlArrayItem("DkmsRpm"), XmlArray("DkmsRpmDTO")]
        public List<String> DkmsRpm
        {
            get { return this.mDkmsRpmDTO; }
            set { this.mDkmsRpmDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the EHCM Process values
        /// </summary>
        [XmlArrayItem("EhcmProcess"), XmlArray("EhcmProcessDTO")]
        public List<EhcmProcessDTO> EhcmProcess
        {
            get { return this.mEhcmProcessDTO; }
            set { this.mEhcmProcessDTO = value; }
        }
        /// <summary>
        /// Gets and Sets the ISCSIADM values
        /// </summary>
        [XmlArrayItem("iSCSIADM"), XmlArray("iSCSIADMS")]
        public List<iSCSIAdmDTO> iSCSIAdmDTO
        {
            get { return this.miSCSIAdm; }
            set { this.miSCSIAdm = value; }
        }
        /// <summary>
        /// Gets and Sets the MultiPath the values
        /// </summary>
        [XmlArrayItem("Multipath"), XmlArray("Multipaths")]
        public List<MultipathInfoDTO> iSCSIMultipath
        {
            get { return this.mMultipathInfo; }
            set { this.mMultipathInfo = value; }
        }
        /// <summary>
        /// Gets and Sets the iSCSINode values
        /// </summary>
        [XmlArrayItem("iSCSINode"), XmlArray("iSCSINodes")]
        public List<iSCSINodeDTO> iSCSINode
        {
            get { return this.miSCSINode; }
            set { this.miSCSINode = value; }
        }
        /// <summary>
        /// Gets and Sets Initiator Version
        /// </summary>
        public String IscsiInitiatorUpdateVersion
        {
            get { return this.mstrIscsiInitiatorUpdateVersion; }
            set { this.mstrIscsiInitiatorUpdateVersion = value; }
        }
        /// <summary>
        /// Gets and Sets DSM Version
        /// </summary>
        public String DSMVersion
        {
            get { return this.mstrDSMVersion; }
            set { this.mstrDSMVersion = value; }
        }
        /// <summary>
        /// Gets and Sets HitKit Version
        /// </summary>
        public String HitKitVersion
        {
            get { return this.mstrHitKitVersion; }
            set { this.mstrHitKitVersion = value; }
        }
        /// <summary>
        /// Gets and Sets DSM Update Version
        /// </summary>
        public String DSMUpdateVersion
        {
            get { return this.mstrDsmUpdateVersion; }
            set { this.mstrDsmUpdateVersion = value; }
        }
        /// <summary>
        /// Gets and Sets Hit Kit Update Version
        /// </summary>
        public String HitKitUpdateVersion
        {
            get { return this.mstrHitKitUpdateVersion; }
            set { this.mstrHitKitUpdateVersion = value; }
        }
        /// <summary>
        /// Gets and Sets the IscsiInitiator status to indicate whether the Initiator to be upgraded
        /// </summary>
        public Boolean UpdateIscsiInitiator
        {
            get { return this.mboolUpdateIscsiInitiator; }
            set { this.mboolUpdateIscsiInitiator = value; }
        }
        /// <summary>
        /// Gets and Sets the DSM status to indicate whether the DSM to be upgraded
        /// </summary>
        public Boolean UpdateDSM
        {
            get { return this.mboolUpdateDsm; }
            set { this.mboolUpdateDsm = value; }
        }
        /// <summary>
        /// Gets and Sets the HitKit status to indicate whether the HitKit to be upgraded
        /// </summary>
        public Boolean UpdateHitKit
        {
            get { return this.mboolUpdateHitKit; }
            set { this.mboolUpdateHitKit = value; }
        }
    }
}
