using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// GalnorenVirtualSASIOPort class implementing the IGalnorenVirtualIOPort interface
    /// Class is marked as seriablizable becuase it will be sent over remoting
    /// </summary>
    [Serializable]
    public sealed class GalnorenVirtualSASIOPort : IGalnorenIOCardDTO, IGalnorenVirtualIOPort
    {
        /// <summary>
        /// Virtual IO Port Name
        /// </summary>
        public String Name
        {
            set { m_strName = value; }
            get { return m_strName; }
        }
        /// <summary>
        /// Virtual IO Port World Wide Name
        /// </summary>
        public String WorldWideName
        {
            set { m_strWorldWideName = value; }
            get { return m_strWorldWideName; }
        }
        /// <summary>
        /// Slot Type for Virtual IO Port
        /// </summary>
        public String SlotType
        {
            set { m_strSlotType = value; }
            get { return m_strSlotType; }
        }
        /// <summary>
        /// Description of Virtual IO Port
        /// </summary>
        [XmlIgnore]
        public String Description
        {
            set { m_strDescription = value; }
            get { return m_strDescription; }
        }
        /// <summary>
        /// Status of Virtual IO Port
        /// </summary>
        public String Status
        {
            set { m_strStatus = value; }
            get { return m_strStatus; }
        }
        /// <summary>
        /// Speed of Virtual IO Port
        /// </summary>
        [XmlIgnore]
        public String Speed
        {
            set { m_strSpeed = value; }
            get { return m_strSpeed; }
        }
        /// <summary>
        /// Slot for Virtual IO Port
        /// </summary>
        [XmlIgnore]
        public String Slot
        {
            set { m_strSlot = value; }
            get { return m_strSlot; }
        }
        /// <summary>
        /// Slot Port for Virtual IO Port
        /// </summary>
        [XmlIgnore]
        public String SlotPort
        {
            set { m_strSlotPort = value; }
            get { return m_strSlotPort; }
        }
        /// <summary>
        /// Intitiator Port Count for Virtual IO Port
        /// </summary>
        public String InitiatorCount
        {
            set { m_strInitiatorCount = value; }
            get { return m_strInitiatorCount; }
        }
        /// <summary>
        /// Target Port Count for Virtual IO Port
        /// </summary>
        public String TargetCount
        {
            set { m_strTargetCount = value; }
            get { return m_strTargetCount; }
        }
        /// <summary>
        /// Both Port Count for Virtual IO Port
        /// </summary>
        public String BothCount
        {
            set { m_strBothCount = value; }
            get { return m_strBothCount; }
        }
        /// <summary>
        /// Map Count for Virtual IO Port
        /// </summary>
        public String MapCount
        {
            set { m_strMapCount = value; }
            get { return m_strMapCount; }
        }
        /// <summary>
        /// Fault Domain for Virtual IO Port
        /// </summary>
        public String FaultDomain
        {
            set { m_strFaultDomain = value; }
            get { return m_strFaultDomain; }
        }
        /// <summary>
        /// Purpose of Virtual IO Port
        /// </summary>
        [XmlIgnore]
        public String Purpose
        {
            set { m_strPurpose = value; }
            get { return m_strPurpose; }
        }
        /// <summary>
        /// Physical Port Association for Virtual IO Port
        /// </summary>
        public String PhysicalPortAssociation
        {
            set { m_strPhysicalPortAssociation = value; }
            get { return m_strPhysicalPortAssociation; }
        }
        /// <summary>
        /// Current Physical Port for Virtual IO Port
        /// </summary>
        public String CurrentPhysicalPort
        {
            set { m_strCurrentPhysicalPort = value; }
            get { return m_strCurrentPhysicalPort; }
        }
        /// <summary>
        /// Preferred Physical Port for Virtual IO Port
        /// </summary>
        public String PreferredPhysicalPort
        {
            set { m_strPreferredPhysicalPort = value; }
            get { return m_strPreferredPhysicalPort; }
        }
        /// <summary>
        /// Home Controller for Virtual IO Port
        /// </summary>
        public String HomeController
        {
            set { m_strHomeController = value; }
            get { return m_strHomeController; }
        }
       
        /// <summary>
        /// Defaults of String.Empty mean an unset field serializes as an empty element instead of
        /// being left out, as it would be if it were null.
        /// </summary>
        private String m_strName = String.Empty;
        private String m_strWorldWideName = String.Empty;
        private String m_strSlotType = String.Empty;
        /// <summary>
        /// Description, Speed, Slot, SlotPort and Purpose are marked NonSerialized here and
        /// XmlIgnore on their properties, so they do not cross remoting and are not written to XML;
        /// after deserialization these fields are null, not String.Empty, because field
        /// initializers do not run.
        /// </summary>
        [NonSerialized]
        private String m_strDescription = String.Empty;
        private String m_strStatus = String.Empty;
        [NonSerialized]
        private String m_strSpeed = String.Empty;
        [NonSerialized]
        private String m_strSlot = String.Empty;
        [NonSerialized]
        private String m_strSlotPort = String.Empty;
        /// <summary>
        /// Counts are strings holding parsed text as it was read, with no numeric check.
        /// </summary>
        private String m_strInitiatorCount = String.Empty;
        private String m_strTargetCount = String.Empty;
        private String m_strBothCount = String.Empty;
        private String m_strMapCount = String.Empty;
        private String m_strFaultDomain = String.Empty;
        [NonSerialized]
        private String m_strPurpose = String.Empty;
        private String m_strPhysicalPortAssociation = String.Empty;
        private String m_strCurrentPhysicalPort = String.Empty;
        private String m_strPreferredPhysicalPort = String.Empty;
        private String m_strHomeController = String.Empty;
    }
}
