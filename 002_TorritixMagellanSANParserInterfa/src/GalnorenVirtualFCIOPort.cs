/*
 * Describes one virtual FC I/O port as strings defaulting to String.Empty: name, world wide name,
 * slot data, status, initiator/target/both/map counts, fault domain, physical port assignments and
 * home controller. Description, Speed, Slot, SlotPort and Purpose are kept out of both
 * serialization paths. Their fields carry [NonSerialized], which runtime serialization of this
 * [Serializable] class skips, and their properties carry [XmlIgnore], which XmlSerializer skips.
 * These five values live only on the in-memory object, and a copy produced by either serializer
 * does not carry them. The class implements three interfaces, so the same object can be passed
 * where any of them is expected.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenVirtualFCIOPort : IGalnorenIOCardDTO, IGalnorenVirtualIOPort, IDTOObject
    {
        private string m_strName = String.Empty;
        private string m_strWorldWideName = String.Empty;
        private string m_strSlotType = String.Empty;
        /// <summary>
        /// [NonSerializedAttribute()] and [NonSerialized] are the same attribute in two spellings.
        /// Formatter-based deserialization runs no field initializers, so after such a round trip
        /// this field is null, not String.Empty.
        /// </summary>
        [NonSerializedAttribute()]
        private string m_strDescription = String.Empty;
        private string m_strStatus = String.Empty;
        [NonSerialized]
        private string m_strSpeed = String.Empty;
        [NonSerialized]
        private string m_strSlot = String.Empty;
        [NonSerialized]
        private string m_strSlotPort = String.Empty;
        /// <summary>
        /// The four counts are text, not integers: "3" + "1" concatenates to "31", so parse them
        /// before adding.
        /// </summary>
        private string m_strInitiatorCount = String.Empty;
        private string m_strTargetCount = String.Empty;
        private string m_strBothCount = String.Empty;
        private string m_strMapCount = String.Empty;
        private string m_strFaultDomain = String.Empty;
        [NonSerialized]
        private string m_strPurpose = String.Empty;
        /// <summary>
        /// These three physical-port fields are independent; nothing here compares the current port
        /// with the preferred one or keeps them in step.
        /// </summary>
        private string m_strPhysicalPortAssociation = String.Empty;
        private string m_strCurrentPhysicalPort = String.Empty;
        private string m_strPreferredPhysicalPort = String.Empty;
        private string m_strHomeController = String.Empty;

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
            }
        }

        public String WorldWideName
        {
            get
            {

                return m_strWorldWideName;
            }
            set
            {

                m_strWorldWideName = value;
            }
        }

        public String SlotType
        {
            get
            {

                return m_strSlotType;
            }
            set
            {

                m_strSlotType = value;
            }
        }

        /// <summary>
        /// XmlIgnore leaves Description out of XML, and [NonSerialized] on its field leaves it out
        /// of runtime serialization; both are needed to exclude it from both paths. XmlSerializer
        /// runs the constructor and does not touch an ignored property when reading, so here it
        /// keeps its initial String.Empty.
        /// </summary>
        [XmlIgnoreAttribute()]
        public String Description
        {
            get
            {

                return m_strDescription;
            }
            set
            {

                m_strDescription = value;
            }
        }

        public String Status
        {
            get
            {

                return m_strStatus;
            }
            set
            {

                m_strStatus = value;
            }
        }

        /// <summary>
        /// Excluded in the same way as Description, so XML produced from this object has no Speed
        /// element.
        /// </summary>
        [XmlIgnoreAttribute()]
        public String Speed
        {
            get
            {

                return m_strSpeed;
            }
            set
            {

                m_strSpeed = value;
            }
        }

        /// <summary>
        /// Slot and SlotPort are excluded while SlotType is still written, so a deserialized port
        /// keeps its slot type but not its slot or slot port.
        /// </summary>
        [XmlIgnoreAttribute()]
        public String Slot
        {
            get
            {

                return m_strSlot;
            }
            set
            {

                m_strSlot = value;
            }
        }


        [XmlIgnoreAttribute()]
        public String SlotPort
        {
            get
            {

                return m_strSlotPort;
            }
            set
            {

                m_strSlotPort = value;
            }
        }

        public String InitiatorCount
        {
            get
            {

                return m_strInitiatorCount;
            }
            set
            {

                m_strInitiatorCount = value;
            }
        }

        public String TargetCount
        {
            get
            {

                return m_strTargetCount;
            }
            set
            {

                m_strTargetCount = value;
            }
        }

        public String BothCount
        {
            get
            {

                return m_strBothCount;
            }
            set
            {

                m_strBothCount = value;
            }
        }


        public String MapCount
        {
            get
            {

                return m_strMapCount;
            }
            set
            {

                m_strMapCount = value;
            }
        }

        public String FaultDomain
        {
            get
            {

                return m_strFaultDomain;
            }
            set
            {

                m_strFaultDomain = value;
            }
        }

        /// <summary>
        /// Excluded from both serializers in the same way as Description, Speed, Slot and SlotPort.
        /// </summary>
        [XmlIgnoreAttribute()]
        public String Purpose
        {
            get
            {

                return m_strPurpose;
            }
            set
            {

                m_strPurpose = value;
            }
        }

        public String PhysicalPortAssociation
        {
            get
            {

                return m_strPhysicalPortAssociation;
            }
            set
            {

                m_strPhysicalPortAssociation = value;
            }
        }
        public String CurrentPhysicalPort
        {
            get
            {

                return m_strCurrentPhysicalPort;
            }
            set
            {

                m_strCurrentPhysicalPort = value;
            }
        }

        public String PreferredPhysicalPort
        {
            get
            {

                return m_strPreferredPhysicalPort;
            }
            set
            {

                m_strPreferredPhysicalPort = value;
            }
        }

        public String HomeController
        {
            get
            {

                return m_strHomeController;
            }
            set
            {

                m_strHomeController = value;
            }
        }
    }
}
