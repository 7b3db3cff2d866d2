/*
 * Describes one slot of a switch by number, name, type, owning switch name, service tag, role,
 * presence and display name, all strings preset to "unknown". Unlike the other types here, the
 * class is not sealed, so it can be subclassed.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    [Serializable()]
    public class SwitchSlotDTO : ISwitchSlotDTO, IDTOObject
    {
        //Initialise private member variables
        private string slotNo;
        private string slotName;
        private string type;
        private string switchName;
        private string serviceTag;
        private string role;
        private string presence;
        private string displayName;

        /// <summary>
        /// Constructor
        /// </summary>
        public SwitchSlotDTO()
        {
            this.slotNo = "unknown";
            this.slotName = "unknown";
            // DisplayName is assigned apart from SlotName, and neither is derived from the other,
            // so both must be set.
            this.displayName = "unknown";
            this.type = "unknown";
            this.switchName = "unknown";
            this.serviceTag = "unknown";
            this.role = "unknown";
            this.presence = "unknown";
        }

        public string SlotName
        {
            set { this.slotName = value; }
            get { return this.slotName; }
        }

        public string Type
        {
            set { this.type = value; }
            get { return this.type; }
        }

        public string SwitchName
        {
            set { this.switchName = value; }
            get { return this.switchName; }
        }

        public string ServiceTag
        {
            set { this.serviceTag = value; }
            get { return this.serviceTag; }
        }

        public string Role
        {
            set { this.role = value; }
            get { return this.role; }
        }

        public string Presence
        {
            set { this.presence = value; }
            get { return this.presence; }
        }

        /// <summary>
        /// XmlIgnore keeps SlotNo out of the XML, so after a round trip through XmlSerializer the
        /// slot number reads "unknown", and only SlotName and DisplayName identify the slot.
        /// </summary>
        [XmlIgnore]
        public string SlotNo
        {
            set { this.slotNo = value; }
            get { return this.slotNo; }
        }

        public string DisplayName
        {
            set { this.displayName = value; }
            get { return this.displayName; }
        }
    }
}
