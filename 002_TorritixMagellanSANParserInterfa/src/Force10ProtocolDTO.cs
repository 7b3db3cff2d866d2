/*
 * Records which management and routing protocols are on, and lists the configured protocol names,
 * serialized as ConfiguredProtocols with one Protocol element each. SSH, Telnet and RIPStatus keep
 * none of their input: each setter reduces it to "enabled" or "disabled" by testing only for the
 * empty string, and each reads as empty until first set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    public class Force10ProtocolDTO : IDTOObject
    {
        private string ripStatus;
        private string ssh;
        private string telnet;
        public Force10ProtocolDTO()
        {
            Protocols = new List<string>();
            ripStatus = string.Empty;
            RIPVersion = string.Empty;
            ssh = string.Empty;
            telnet = string.Empty;
        }

        public string SSH
        {
            get
            {
                return ssh;
            }
            set
            {
                // Null is not equal to "", so null and any text such as "x" both store "enabled".
                if (value == "") ssh = "disabled";
                else ssh = "enabled";
            }
        }

        public string Telnet
        {
            get
            {
                return telnet;
            }
            set
            {
                // Here "" stores "enabled" and any other text or null stores "disabled", the
                // reverse of the SSH mapping.
                if (value == "") telnet = "enabled";
                else telnet = "disabled";
            }
        }

        public string RIPStatus
        {
            get
            {
                return ripStatus;
            }
            set
            {
                if (value == "") ripStatus = "disabled";
                else ripStatus = "enabled";
            }
        }

        public string RIPVersion { get; set; }

        [XmlArrayItem("Protocol")]
        [XmlArray("ConfiguredProtocols")]
        public List<string> Protocols { get; set; }
    }
}
