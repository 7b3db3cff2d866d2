/*
 * Describes one port channel's LACP state: admin and operational state, mode, actor and partner
 * system IDs and keys, plus per-port details and counters. Every string starts empty and both
 * lists start empty. The lists serialize as LACPPorts with LACPPortInfo items and LACPCounters
 * with Counter items, since attributes set the XML names instead of the lowercase property names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    public class Force10SwitchLacpDTO : IDTOObject
    {
        public Force10SwitchLacpDTO()
        {
            PortChannelNo = string.Empty;
            AdminState = string.Empty;
            OperState = string.Empty;
            Mode = string.Empty;
            ActorSysIDPriority = string.Empty;
            ActorSysIDAddress = string.Empty;
            PartnerSysPriority = string.Empty;
            PartnerSysAddress = string.Empty;
            ActorAdminKey = string.Empty;
            OperKey = string.Empty;
            PartnerOperKey = string.Empty;
            // The lists are created here because the auto-properties would otherwise start null,
            // and an Add on them would throw.
            lacpPortsInfo = new List<Force10SwitchLacpPortsDTO>();
            lacpCounters = new List<Force10SwitchLacpCountersDTO>();
        }

        public string PortChannelNo { get; set; }
        public string AdminState { get; set; }
        public string OperState { get; set; }
        public string Mode { get; set; }
        public string ActorSysIDPriority { get; set; }
        public string ActorSysIDAddress { get; set; }
        public string PartnerSysPriority { get; set; }
        public string PartnerSysAddress { get; set; }
        public string ActorAdminKey { get; set; }
        public string OperKey { get; set; }
        public string PartnerOperKey { get; set; }

        [XmlArray("LACPPorts")]
        [XmlArrayItem("LACPPortInfo")]
        public List<Force10SwitchLacpPortsDTO> lacpPortsInfo { get; set; }
        [XmlArray("LACPCounters")]
        [XmlArrayItem("Counter")]
        public List<Force10SwitchLacpCountersDTO> lacpCounters { get; set; }
    }
}
