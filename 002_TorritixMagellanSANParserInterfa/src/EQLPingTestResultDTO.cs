/*
 * Records one ping attempt between two interfaces. The source side and the destination side each
 * have a member name, an interface name, an IP address and a port role, and PingResult holds the
 * outcome as text. Every field starts as an empty string, which marks a value not yet read, and
 * each object is held in the PingTestResults list of EQLPingTestDTO.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    [Serializable()]
    public sealed class EQLPingTestResultDTO : IEQLPingTestResultDTO, IDTOObject
    {
        private string sourceMemberName;
        private string sourceInterfaceName;
        private string sourceInterfaceIPAddress;
        private string sourcePortRole;

        /// <summary>
        /// The destination fields mirror the four source fields one for one, so keep the two groups
        /// matched when adding or renaming a field.
        /// </summary>
        private string destinationMemberName;
        private string destinationInterfaceName;
        private string destinationInterfaceIPAddress;
        private string destinationPortRole;

        /// <summary>
        /// The outcome is free text, and nothing here maps it to success or failure, so that
        /// meaning is decided by whoever sets and reads it.
        /// </summary>
        private string pingResult;

        /// <summary>
        /// Because empty strings are set here, a result deserialized from XML that lacks a
        /// destination element keeps an empty value for it rather than null.
        /// </summary>
        public EQLPingTestResultDTO()
        {
            this.sourceMemberName = string.Empty;
            this.sourceInterfaceName = string.Empty;
            this.sourceInterfaceIPAddress = string.Empty;
            this.sourcePortRole = string.Empty;

            this.destinationMemberName = string.Empty;
            this.destinationInterfaceName = string.Empty;
            this.destinationInterfaceIPAddress = string.Empty;
            this.destinationPortRole = string.Empty;
            
            this.pingResult = string.Empty;
        }

        public string SourceMemberName
        {
            get { return this.sourceMemberName; }
            set { this.sourceMemberName = value; }
        }

        public string SourceInterfaceName
        {
            get { return this.sourceInterfaceName; }
            set { this.sourceInterfaceName = value; }
        }

        public string SourceInterfaceIPAddress
        {
            get { return this.sourceInterfaceIPAddress; }
            set { this.sourceInterfaceIPAddress = value; }
        }

        public string SourcePortRole
        {
            get { return this.sourcePortRole; }
            set { this.sourcePortRole = value; }
        }

        public string DestinationMemberName
        {
            get { return this.destinationMemberName; }
            set { this.destinationMemberName = value; }
        }

        public string DestinationInterfaceName
        {
            get { return this.destinationInterfaceName; }
            set { this.destinationInterfaceName = value; }
        }

        public string DestinationInterfaceIPAddress
        {
            get { return this.destinationInterfaceIPAddress; }
            set { this.destinationInterfaceIPAddress = value; }
        }

        public string DestinationPortRole
        {
            get { return this.destinationPortRole; }
            set { this.destinationPortRole = value; }
        }

        public string PingResult
        {
            get { return this.pingResult; }
            set { this.pingResult = value; }
        }
    }
}
