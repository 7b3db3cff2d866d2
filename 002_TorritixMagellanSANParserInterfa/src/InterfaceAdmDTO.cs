/*
 * Describes one interface entry: its current and persistent portal, interface name, initiator name
 * and IP address, and its connection and session state, all as strings. Instances are collected in
 * the interface list of iSCSIAdmDTO, and each field starts as "Unknown" until a parser sets it.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class InterfaceAdmDTO : IInterfaceAdmDTO, IDTOObject
    {
        string mstrCurrentPortal;
        string mstrPersistentPortal;
        string mstrIfaceName;
        string mstrIfaceInitiatorname;
        string mstrIfaceIPaddress;
        string mstriSCSIConnectionState;
        string mstriSCSISessionState;

        /// <summary>
        /// All seven fields begin as a capitalised "Unknown", matching InetDTO and iSCSIAdmDTO but
        /// not the lowercase placeholder of the EQL types.
        /// </summary>
        public InterfaceAdmDTO()
        {
            this.mstrCurrentPortal = "Unknown";
            this.mstrPersistentPortal = "Unknown";
            this.mstrIfaceName = "Unknown";
            this.mstrIfaceInitiatorname = "Unknown";
            this.mstrIfaceIPaddress = "Unknown";
            this.mstriSCSIConnectionState = "Unknown";
            this.mstriSCSISessionState = "Unknown";

        }

        public string CurrentPortal
        {
            get { return this.mstrCurrentPortal; }
            set { this.mstrCurrentPortal = value; }
        }

        public string PersistentPortal
        {
            get { return this.mstrPersistentPortal; }
            set { this.mstrPersistentPortal = value; }
        }

        public string IfaceName
        {
            get { return this.mstrIfaceName; }
            set { this.mstrIfaceName = value; }
        }

        public string IfaceInitiatorname
        {
            get { return this.mstrIfaceInitiatorname; }
            set { this.mstrIfaceInitiatorname = value; }
        }

        public string IfaceIPaddress
        {
            get { return this.mstrIfaceIPaddress; }
            set { this.mstrIfaceIPaddress = value; }
        }

        /// <summary>
        /// These two properties start with a lowercase letter, and XmlSerializer uses the property
        /// name as the element name, so renaming them changes the serialized XML.
        /// </summary>
        public string iSCSIConnectionState
        {
            get { return this.mstriSCSIConnectionState; }
            set { this.mstriSCSIConnectionState = value; }
        }

        public string iSCSISessionState
        {
            get { return this.mstriSCSISessionState; }
            set { this.mstriSCSISessionState = value; }
        }
    }
}
