/*
 * Holds one port of a wireless controller, with every attribute kept as raw text. This includes
 * numeric-looking members such as VLAN IDs and speed, and flag-named members such as IsTrusted and
 * IsMux. The constructor sets all nineteen members to empty strings, so a port the parser fills
 * only partly still serializes every element that is not ignored. Three properties are renamed in
 * the XML, and the two user slot and port numbers are left out of it.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Interface dto class
    /// </summary>
    public class WirelessControllerInterfaceDTO : IDTOObject
    {

        #region Constructor

        public WirelessControllerInterfaceDTO()
        {
            this.PortName = string.Empty;
            this.Descr = string.Empty;
            this.PortType = string.Empty;
            this.AccessVlanId = string.Empty;
            this.TrunkNativeVlanId = string.Empty;
            this.TrunkIsAllowedAll = string.Empty;
            this.TrunkAllowedVlanList = string.Empty;
            this.AdminState = string.Empty;
            this.OperState = string.Empty;
            this.PoeState = string.Empty;
            this.IsTrusted = string.Empty;
            this.Dot1DState = string.Empty;
            this.Mode = string.Empty;
            this.XsecVlan = string.Empty;
            this.IsMux = string.Empty;
            this.PortSpeed = string.Empty;
            this.PortDuplex = string.Empty;
            this.UserPortNumber = string.Empty;
            this.UserSlotNumber = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// These fields are declared without an access modifier, so they are private. Placing them
        /// below the constructor changes nothing, because none of them has an initializer.
        /// </summary>
        String m_PortName;
        String m_Descr;
        String m_PortType;
        String m_AccessVlanId;
        String m_TrunkNativeVlanId;
        String m_TrunkIsAllowedAll;
        String m_TrunkAllowedVlanList;
        String m_AdminState;
        String m_OperState;
        String m_PoeState;
        String m_IsTrusted;
        String m_Dot1DState;
        String m_Mode;
        String m_UserSlotNumber;
        String m_UserPortNumber;
        String m_XsecVlan;
        String m_IsMux;
        String m_PortSpeed;
        String m_PortDuplex;

        public String PortName
        {
            get { return m_PortName; }
            set { m_PortName = value; }
        }

        /// <summary>
        /// Descr is written to XML as PortDescription.
        /// </summary>
        [XmlElement("PortDescription")]
        public String Descr
        {
            get { return m_Descr; }
            set { m_Descr = value; }
        }

        public String PortType
        {
            get { return m_PortType; }
            set { m_PortType = value; }
        }

        public String AccessVlanId
        {
            get { return m_AccessVlanId; }
            set { m_AccessVlanId = value; }
        }

        public String TrunkNativeVlanId
        {
            get { return m_TrunkNativeVlanId; }
            set { m_TrunkNativeVlanId = value; }
        }

        /// <summary>
        /// TrunkIsAllowedAll is text, not a bool, so any check on it must compare strings.
        /// </summary>
        public String TrunkIsAllowedAll
        {
            get { return m_TrunkIsAllowedAll; }
            set { m_TrunkIsAllowedAll = value; }
        }

        /// <summary>
        /// TrunkAllowedVlanList is one string, not a collection, so any list of VLANs keeps
        /// whatever text form the source used.
        /// </summary>
        public String TrunkAllowedVlanList
        {
            get { return m_TrunkAllowedVlanList; }
            set { m_TrunkAllowedVlanList = value; }
        }

        public String AdminState
        {
            get { return m_AdminState; }
            set { m_AdminState = value; }
        }

        public String OperState
        {
            get { return m_OperState; }
            set { m_OperState = value; }
        }

        public String PoeState
        {
            get { return m_PoeState; }
            set { m_PoeState = value; }
        }

        public String IsTrusted
        {
            get { return m_IsTrusted; }
            set { m_IsTrusted = value; }
        }

        public String Dot1DState
        {
            get { return m_Dot1DState; }
            set { m_Dot1DState = value; }
        }

        public String Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }

        /// <summary>
        /// UserSlotNumber and UserPortNumber are XmlIgnore. In-process code can use them, but they
        /// are dropped from the XML and are the constructor's empty strings after deserialization.
        /// </summary>
        [XmlIgnore]
        public String UserSlotNumber
        {
            get { return m_UserSlotNumber; }
            set { m_UserSlotNumber = value; }
        }

        [XmlIgnore]
        public String UserPortNumber
        {
            get { return m_UserPortNumber; }
            set { m_UserPortNumber = value; }
        }

        public String XsecVlan
        {
            get { return m_XsecVlan; }
            set { m_XsecVlan = value; }
        }

        public String IsMux
        {
            get { return m_IsMux; }
            set { m_IsMux = value; }
        }

        /// <summary>
        /// PortSpeed and PortDuplex appear as Speed and Duplex elements. Their values are text, so
        /// no unit conversion happens here.
        /// </summary>
        [XmlElement("Speed")]
        public String PortSpeed
        {
            get { return m_PortSpeed; }
            set { m_PortSpeed = value; }
        }

        [XmlElement("Duplex")]
        public String PortDuplex
        {
            get { return m_PortDuplex; }
            set { m_PortDuplex = value; }
        }

        #endregion
    }
}
