/*
 * Holds one kernel network interface's settings as thirteen text properties, each a plain get/set
 * over a private field with no checks or conversion. The constructor sets eleven of them to
 * "Unknown" and the two offload statuses, TOE and TSO, to an empty string. Setting any property to
 * null stores null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Serializers such as XmlSerializer call the public parameterless constructor below first and
    /// then set the properties one by one.
    /// </summary>
    [Serializable()]
    public sealed class VMWareKNICDTO : IVMWareKNICDTO, IDTOObject
    {
        #region Data

        // Interface Name
        private String m_InterfaceName;
        // Port Group
        private String m_PortGroup;
        // IP address
        private String m_IPAddress;
        // Netmask
        private String m_Netmask;
        // Broadcast
        private String m_Broadcast;
        // MAC Address
        private String m_MACAddress;
        // MTU
        private String m_MTU;
        // TSO Memory Size
        private String m_TSOMSS;
        // Enabled
        private String m_Enabled;
        // IP Family
        private String m_IPFamily;
        // Type
        private String m_Type;
        // TCP Offload Engine status
        private String m_TOE;
        // TCP Segmentation Offload status
        private String m_TSO;

        #endregion

        #region Properties
        public String InterfaceName
        {
            get { return m_InterfaceName; }
            set { m_InterfaceName = value; }
        }
        public String PortGroup
        {
            get { return m_PortGroup; }
            set { m_PortGroup = value; }
        }
        public String IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }
        public String Netmask
        {
            get { return m_Netmask; }
            set { m_Netmask = value; }
        }
        public String Broadcast
        {
            get { return m_Broadcast; }
            set { m_Broadcast = value; }
        }
        public String MACAddress
        {
            get { return m_MACAddress; }
            set { m_MACAddress = value; }
        }
        /// <summary>
        /// MTU is kept as text here, unlike the Int32 MTU of VMWareVMNICDTO and VSwitchDTO, so
        /// whatever string is assigned is stored unchanged and must be parsed before any numeric
        /// use.
        /// </summary>
        public String MTU
        {
            get { return m_MTU; }
            set { m_MTU = value; }
        }
        public String TSOMSS
        {
            get { return m_TSOMSS; }
            set { m_TSOMSS = value; }
        }
        public String Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
        public String IPFamily
        {
            get { return m_IPFamily; }
            set { m_IPFamily = value; }
        }
        public String Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        public String TOE
        {
            get { return m_TOE; }
            set { m_TOE = value; }
        }
        public String TSO
        {
            get { return m_TSO; }
            set { m_TSO = value; }
        }
       #endregion

        #region Constructor
        /// <summary>
        /// Every field gets a non-null starting value, so serializing an object on which nothing
        /// was set still writes every property.
        /// </summary>
        public VMWareKNICDTO()
        {
            m_InterfaceName = "Unknown";
            m_PortGroup = "Unknown";
            m_IPAddress = "Unknown";
            m_Netmask = "Unknown";
            m_Broadcast = "Unknown";
            m_MACAddress = "Unknown";
            m_MTU = "Unknown";
            m_TSOMSS = "Unknown";
            m_Enabled = "Unknown";
            m_IPFamily = "Unknown";
            m_Type = "Unknown";
            // The two offload statuses start as an empty string rather than "Unknown", so a test
            // for "Unknown" never matches these two fields on a fresh object.
            m_TOE = String.Empty;
            m_TSO = String.Empty;
        }

        #endregion Constructor
    }
}
