/*
 * Holds one Ethernet switch's descriptive and status data as plain properties over private fields,
 * for XML serialization with XmlSerializer, which names each element after its property. The
 * constructor seeds placeholder text for a few fields and creates empty Members and RootPort
 * lists, so callers can add to the lists at once. Every other string starts null and is left out
 * of the XML until set. PowerConnectFCoESwitchDTO derives from this class, so these defaults run
 * first and its own constructor then adds the FCoE-specific ones.
 */
namespace Torritix.Magellan.SANParserInterface
{
    #region namespace(s)

    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    #endregion

    #region class(es)

    /// <summary>  
    /// Base Class containing physical info to be sent to Infoserver.  
    /// </summary> 
    [Serializable]
    public class EthernetSwitchDTOBase :IEthernetSwitchDTOBase
    {
        #region field(s)
        private string m_strDescription;
        private string m_strName;
        private string m_strMake;
        private string m_strModel;
        private string m_strSpanningTree;
        private string m_strSerialNumber;
        private string m_strServiceTag;
        /// <summary>
        /// Starts at 0, and XmlSerializer writes value types every time, so UnitNo appears as 0
        /// when no unit number was parsed.
        /// </summary>
        private int m_iUnitNo;
        private string m_strManagementStatus;
        private string m_strSwitchStatus;
        private string m_strStackStatus;
        private string m_strDetectedCodeVersion;
        private string m_strUpTime;
        private string m_strIPAddress;
        /// <summary>
        /// The derived PowerConnect FCoE switch class hides Members but reads and writes this list,
        /// which is the one written to the XML.
        /// </summary>
        private List<string> m_oMembers;
        private List<RootPortDTO> m_rootPort;
        private string m_strHostname;
        /// <summary>
        /// Starts false and, as a bool, is always written; it is kept apart from the version text
        /// in m_strSwitchUpdateVersion, which starts null and is omitted until set.
        /// </summary>
        private bool m_bUpdateSwitchVersion;
        private string m_strSwitchUpdateVersion;
        private string m_strReloadType;
        private string m_strHardwareRev;
        private string m_strBurnedInMAC;
        private string m_serviceTag;

        #endregion field(s)

        #region method(s)
        #region Public

        /// <summary>
        /// Constructor.
        /// </summary>
        public EthernetSwitchDTOBase() : 
            base ()
        {            
            // The placeholder text set here is what gets written when a parser never assigns the
            // field, and what remains after deserializing XML that lacks the element. Readers
            // comparing against it must use the exact text, such as "Not Applicable" for
            // StackStatus.
            m_strSpanningTree = "Disabled";
            // Both lists start empty so parsers can add stack members and root ports without a
            // null check.
            m_oMembers = new List<string>();
            m_rootPort = new List<RootPortDTO>();
            // IPAddress starts as an empty string, not null, so a fresh object writes an empty
            // IPAddress element, whereas unset strings such as Name are left out.
            m_strIPAddress = string.Empty;
            m_strReloadType = "unknown";
            m_strHardwareRev = "unknown";
            m_strBurnedInMAC = "unknown";
            m_strStackStatus = "Not Applicable";
        }

        /// <summary>
        /// Switch description.
        /// </summary>
        public String Description
        {
            set
            {
                m_strDescription = value;
            }
            get
            {
                return m_strDescription;
            }
        }

        /// <summary>
        /// Switch name.
        /// </summary>
        public String Name
        {
            set
            {
                m_strName = value;
            }
            get
            {
                return m_strName;
            }
        }

        public string Make
        {
            set
            {
                m_strMake = value;
            }
            get
            {
                return m_strMake;
            }
        }

        /// <summary>
        /// Switch model.
        /// </summary>
        public String Model
        {
            set
            {
                m_strModel = value;
            }
            get
            {
                return m_strModel;
            }
        }

        /// <summary>
        /// SpanningTree starts as "Disabled", so a switch whose spanning-tree state was never
        /// parsed reports it as disabled rather than leaving the element out.
        /// </summary>
        public string SpanningTree
        {
            set
            {
                m_strSpanningTree = value;
            }
            get
            {
                return m_strSpanningTree;
            }
        }

        /// <summary>
        /// Serial number.
        /// </summary>
        public string SerialNumber
        {
            set
            {
                m_strSerialNumber = value;
            }
            get
            {
                return m_strSerialNumber;
            }
        }

        /// <summary>
        /// Service tag.
        /// </summary>
        public string ServiceTag
        {
            set
            {
                m_strServiceTag = value;
            }
            get
            {
                return m_strServiceTag;
            }
        }


        /// <summary>
        /// Root port details of switch.
        /// </summary>
        [XmlElement(ElementName = "RootPort")]
        public List<RootPortDTO> RootPort
        {
            // XmlElement on a list writes each RootPortDTO as a repeated RootPort element directly
            // inside the switch element, with no wrapping element, unlike Members.
            set
            {
                m_rootPort = value;
            }
            get
            {
                return m_rootPort;
            }
        }

        /// <summary>
        /// Unit Number of stack.
        /// </summary>
        public int UnitNo
        {
            set
            {
                m_iUnitNo = value;
            }
            get
            {
                return m_iUnitNo;
            }
        }

        /// <summary>
        /// Management Status.
        /// </summary>
        public string ManagementStatus
        {
            set
            {
                m_strManagementStatus = value;
            }
            get
            {
                return m_strManagementStatus;
            }
        }

        /// <summary>
        /// Switch status.
        /// </summary>
        public string SwitchStatus
        {
            set
            {
                m_strSwitchStatus = value;
            }
            get
            {
                return m_strSwitchStatus;
            }
        }

        /// <summary>
        /// Status the switch if part of stack.
        /// </summary>
        public string StackStatus
        {
            set
            {
                m_strStackStatus = value;
            }
            get
            {
                return m_strStackStatus;
            }
        }

        /// <summary>
        /// Detected code version.
        /// </summary>
        public string DetectedCodeVersion
        {
            set
            {
                m_strDetectedCodeVersion = value;
            }
            get
            {
                return m_strDetectedCodeVersion;
            }
        }

        /// <summary>
        /// Switch uptime.
        /// </summary>
        public string UpTime
        {
            set
            {
                m_strUpTime = value;
            }
            get
            {
                return m_strUpTime;
            }
        }

        /// <summary>
        /// IP address of the switch.
        /// </summary>
        public string IPAddress
        {
            set
            {
                m_strIPAddress = value;
            }
            get
            {
                return m_strIPAddress;
            }
        }

        /// <summary>
        /// Member details in stack.
        /// </summary>
        [XmlArray("Members")]
        [XmlArrayItem("Member")]
        public List<string> Members
        {
            // XmlArray and XmlArrayItem wrap the strings, so a list holding "1" and "2" becomes
            // one Members element containing two Member elements with those texts; the setter
            // swaps in the given list object.
            set
            {
                m_oMembers = value;
            }
            get
            {
                return m_oMembers;
            }
        }

        /// <summary>
        /// Switch Update Version string.
        /// </summary>
        public string SwitchUpdateVersion
        {
            set
            {
                m_strSwitchUpdateVersion = value;
            }
            get
            {
                return m_strSwitchUpdateVersion;
            }
        }

        /// <summary>
        /// Switch Update Version bool.
        /// </summary>
        public bool UpdateSwitchVersion
        {
            set
            {
                m_bUpdateSwitchVersion = value;
            }
            get
            {
                return m_bUpdateSwitchVersion;
            }
        }

        /// <summary>
        /// SwitchName reads and writes m_strHostname, so it is a separate value and a separate
        /// element from Name, and setting one leaves the other unchanged.
        /// </summary>
        public string SwitchName
        {
            set
            {
                m_strHostname = value;
            }
            get
            {
                return m_strHostname;
            }
        }

        /// <summary>
        /// These three start as "unknown" from the constructor, so each is written with that text
        /// until a parser sets it.
        /// </summary>
        public string ReloadType { get => m_strReloadType; set => m_strReloadType = value; }
        public string HardwareRev { get => m_strHardwareRev; set => m_strHardwareRev = value; }
        public string BurnedInMAC { get => m_strBurnedInMAC; set => m_strBurnedInMAC = value; }
        #endregion Public
        #endregion method(s)
    }
    #endregion class(es)

}
