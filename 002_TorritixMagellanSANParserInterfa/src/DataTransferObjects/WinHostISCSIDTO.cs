/*
 * Gathers the iSCSI settings of one Windows host into a single serializable object: version and
 * flag values, nested settings objects, and lists of subnets, MPIO disk settings and targets. A
 * parser fills it through the public setters. XmlSerializer writes it as XML, using the
 * XmlElement, XmlArray and XmlArrayItem attributes to name the nested elements and the property
 * names for everything else. The constructor creates every nested object and list up front, so a
 * new instance can be filled or serialized without null checks.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostISCSIDTO
    /// Purpose:  Maintains data corresponding to iSCSI components and settings on Windows host
    /// </summary>
    [Serializable()]
    public sealed class WinHostISCSIDTO : IWinHostISCSIDTO, IDTOObject
    {
        /// <summary>
        /// Unlike most values here, this one is stored as a number, so it serializes as an integer
        /// element and defaults to 0.
        /// </summary>
        private int m_iNumOfHBAConnectedToISCSI;
        private string m_siSCSIInitiatorVersion;
        private string m_sMaxRequestHoldTime;
        /// <summary>
        /// The nested objects and lists below are held by plain reference: each setter stores
        /// whatever it is given, so an assigned object or list is shared with the caller, not
        /// copied.
        /// </summary>
        private WinHostISCSIASMMEDTO m_oASMMEComponents;
        private WinHostISCSIMPIOHitKitDTO m_oMPIOHitKitRegistrySettings;
        private List<String> m_lSubnetsIncluded;
        private List<String> m_lSubnetsExcluded;
        private List<WinHostISCSIMPIOSettingsDTO> m_oMPIOSettings;
        private WinHostISCSIDSMSettingsDTO m_oDSMSettings;
        private List<iSCSITargetDTO> m_oISCSITargets;
        /// <summary>
        /// Each product is recorded as an Installed flag plus a version string; nothing here keeps
        /// the two consistent, so a version can be set while its flag stays false.
        /// </summary>
        private bool m_bASMMEInstalled;
        private string m_sASMMEVersion;
        private bool m_bASMVEInstalled;
        private string m_sASMVEVersion;
        private bool m_bHitKitInstalled;
        private string m_sHitKitVersion;
        private bool m_bDSMInstalled;
        private string m_sDSMVersion;
        /// <summary>
        /// The Update flags pair with an update-version string in the same way; both start as false
        /// and empty and are set independently.
        /// </summary>
        private bool m_bUpdateISCSIInitiator;
        private string m_siSCSIInitiatorUpdateVersion;
        private bool m_bUpdateHitKit;
        private string m_sHitKitUpdateVersion;
        private bool m_bUpdateDSM;
        private string m_sDSMUpdateVersion;
        /// <summary>
        /// The two DSM versions default to the text Not Installed rather than empty, so a host
        /// where neither was filled in reports that wording with no extra step.
        /// </summary>
        private string m_sMSDSMVersion;
        private string m_sEqlDSMVersion;
        private string m_sMSDSMLinkDate;
        private string m_sEqlDSMLinkDate;
        /// <summary>
        /// MSDSMVersion, EqlDSMVersion and the two link dates carry no XML attributes, so
        /// XmlSerializer writes each one as an element named after its property.
        /// </summary>
        public string MSDSMVersion
        {
            get { return m_sMSDSMVersion; }
            set { m_sMSDSMVersion = value; }
        }

        public string EqlDSMVersion
        {
            get { return m_sEqlDSMVersion; }
            set { m_sEqlDSMVersion = value; }
        }

        public string MSDSMLinkDate
        {
            get { return m_sMSDSMLinkDate; }
            set { m_sMSDSMLinkDate = value; }
        }

        public string EqlDSMLinkDate
        {
            get { return m_sEqlDSMLinkDate; }
            set { m_sEqlDSMLinkDate = value; }
        }

        /// <summary>
        /// NumOfHBAConnectedToISCSI
        /// </summary>
        public int NumOfHBAConnectedToISCSI
        {
            get { return m_iNumOfHBAConnectedToISCSI; }
            set { m_iNumOfHBAConnectedToISCSI = value; }
        }

        /// <summary>
        /// iSCSIInitiatorVersion
        /// </summary>
        public string iSCSIInitiatorVersion
        {
            get { return m_siSCSIInitiatorVersion; }
            set { m_siSCSIInitiatorVersion = value; }
        }

        /// <summary>
        /// MaxRequestHoldTime
        /// </summary>
        public string MaxRequestHoldTime
        {
            get { return m_sMaxRequestHoldTime; }
            set { m_sMaxRequestHoldTime = value; }
        }

        /// <summary>
        /// ASMMEInstalled
        /// </summary>
        public bool ASMMEInstalled
        {
            get { return m_bASMMEInstalled; }
            set { m_bASMMEInstalled = value; }
        }

        /// <summary>
        /// ASMMEVersion
        /// </summary>
        public string ASMMEVersion
        {
            get { return m_sASMMEVersion; }
            set { m_sASMMEVersion = value; }
        }

        /// <summary>
        /// ASMVEInstalled
        /// </summary>
        public bool ASMVEInstalled
        {
            get { return m_bASMVEInstalled; }
            set { m_bASMVEInstalled = value; }
        }

        /// <summary>
        /// ASMVEVersion
        /// </summary>
        public string ASMVEVersion
        {
            get { return m_sASMVEVersion; }
            set { m_sASMVEVersion = value; }
        }

        public bool UpdateISCSIInitiator
        {
            get { return m_bUpdateISCSIInitiator; }
            set { m_bUpdateISCSIInitiator = value; }
        }

        public string iSCSIInitiatorUpdateVersion
        {
            get { return m_siSCSIInitiatorUpdateVersion; }
            set { m_siSCSIInitiatorUpdateVersion = value; }
        }

        public bool DSMInstalled
        {
            get { return m_bDSMInstalled; }
            set { m_bDSMInstalled = value; }
        }

        public string DSMVersion
        {
            get { return m_sDSMVersion; }
            set { m_sDSMVersion = value; }
        }

        public bool HitKitInstalled
        {
            get { return m_bHitKitInstalled; }
            set { m_bHitKitInstalled = value; }
        }

        public string HitKitVersion
        {
            get { return m_sHitKitVersion; }
            set { m_sHitKitVersion = value; }
        }

        public bool UpdateDSM
        {
            get { return m_bUpdateDSM; }
            set { m_bUpdateDSM = value; }
        }

        public string DSMUpdateVersion
        {
            get { return m_sDSMUpdateVersion; }
            set { m_sDSMUpdateVersion = value; }
        }

        public bool UpdateHitKit
        {
            get { return m_bUpdateHitKit; }
            set { m_bUpdateHitKit = value; }
        }

        public string HitKitUpdateVersion
        {
            get { return m_sHitKitUpdateVersion; }
            set { m_sHitKitUpdateVersion = value; }
        }

        /// <summary>
        /// ASMMEComponents
        /// </summary>
        [XmlElement("ASMMEComponents")]
        public WinHostISCSIASMMEDTO ASMMEComponents
        {
            // Because the constructor creates this object, reading ASMMEComponents on a new
            // instance does not return null unless a caller has set it to null.
            get { return m_oASMMEComponents; }
            set { m_oASMMEComponents = value; }
        }

        /// <summary>
        /// MPIOHitKitRegistrySettings
        /// </summary>
        [XmlElement("MPIOHitKitRegistrySettings")]
        public WinHostISCSIMPIOHitKitDTO MPIOHitKitRegistrySettings
        {
            get { return m_oMPIOHitKitRegistrySettings; }
            set { m_oMPIOHitKitRegistrySettings = value; }
        }

        /// <summary>
        /// DSMSettings
        /// </summary>
        [XmlElement("DSMSettings")]
        public WinHostISCSIDSMSettingsDTO DSMSettings
        {
            get { return m_oDSMSettings; }
            set { m_oDSMSettings = value; }
        }

        /// <summary>
        /// SubnetsIncluded
        /// </summary>
        [XmlArrayItem("IPSubnet")]
        [XmlArray("SubnetsIncluded")]
        public List<String> SubnetsIncluded
        {
            // Each string becomes one IPSubnet element inside a SubnetsIncluded wrapper; an empty
            // list produces an empty wrapper element.
            get { return m_lSubnetsIncluded; }
            set
            {
                // The setter stores the caller's list as is, so any later change the caller makes
                // to that list also shows up here.
                m_lSubnetsIncluded = value;
            }
        }

        /// <summary>
        /// SubnetsExcluded
        /// </summary>
        [XmlArray("SubnetsExcluded")]
        [XmlArrayItem("IPSubnet")]
        public List<String> SubnetsExcluded
        {
            get { return m_lSubnetsExcluded; }
            set { m_lSubnetsExcluded = value; }
        }

        /// <summary>
        /// MPIOSettings
        /// </summary>
        [XmlArrayItem("MPIO")]
        [XmlArray("MPIOSettings")]
        public List<WinHostISCSIMPIOSettingsDTO> MPIOSettings
        {
            get { return m_oMPIOSettings; }
            set { m_oMPIOSettings = value; }
        }

        /// <summary>
        /// ISCSITargets
        /// </summary>
        [XmlArrayItem("Target")]
        [XmlArray("BroadcomiSCSITargets")]
        public List<iSCSITargetDTO> iSCSITargets
        {
            // The wrapper name in the XmlArray attribute differs from the property name, and XML
            // readers depend on that attribute string, so renaming iSCSITargets leaves the output
            // unchanged while editing the attribute changes it.
            get { return m_oISCSITargets; }
            set { m_oISCSITargets = value; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostISCSIDTO()
        {
            m_iNumOfHBAConnectedToISCSI = 0;
            m_siSCSIInitiatorVersion = "";
            m_sMaxRequestHoldTime = "";
            // Nested settings objects are built here so their own constructors supply the
            // defaults; for example, MPIOHitKitRegistrySettings starts with UseMPIOSnapshots set
            // to No.
            m_oASMMEComponents = new WinHostISCSIASMMEDTO();
            m_oMPIOHitKitRegistrySettings = new WinHostISCSIMPIOHitKitDTO();
            // Lists start empty rather than null, so callers can Add to them directly and
            // serialization writes empty wrappers.
            m_lSubnetsExcluded = new List<String>();
            m_lSubnetsIncluded = new List<String>();
            m_oMPIOSettings = new List<WinHostISCSIMPIOSettingsDTO>();
            m_oDSMSettings = new WinHostISCSIDSMSettingsDTO();
            m_oISCSITargets = new List<iSCSITargetDTO>();
            m_bASMMEInstalled = false;
            m_sASMMEVersion = "";
            m_bASMVEInstalled = false;
            m_sASMVEVersion = "";
            m_bDSMInstalled = false;
            m_sDSMVersion = "";
            m_bHitKitInstalled = false;
            m_sHitKitVersion = "";
            m_bUpdateISCSIInitiator = false;
            m_siSCSIInitiatorUpdateVersion = "";
            m_bUpdateHitKit = false;
            m_sHitKitUpdateVersion = "";
            m_bUpdateDSM = false;
            m_sDSMUpdateVersion = "";
            // Only these two strings start with text; every other string starts empty and every
            // flag starts false.
            m_sEqlDSMVersion = "Not Installed";
            m_sMSDSMVersion = "Not Installed";
            m_sMSDSMLinkDate = "";
            m_sEqlDSMLinkDate = "";
        }
    }
}
