/*
 * Collects the results of a ping test under the group lead's name, with one EQLPingTestResultDTO
 * per source and destination pair. The group lead starts empty and the list starts as an empty
 * list, so results can be added straight away, and the XML wraps them in PingTestResults with
 * PingTestResult items.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable()]
    public sealed class EQLPingTestDTO : IEQLPingTestDTO, IDTOObject
    {
        private string groupLead;

        private List<EQLPingTestResultDTO> pingTestResults;

        public EQLPingTestDTO()
        {
            this.groupLead = string.Empty;
            this.pingTestResults = new List<EQLPingTestResultDTO>();
        }

        public string GroupLead
        {
            get { return this.groupLead; }
            set { this.groupLead = value; }
        }

        [XmlArray("PingTestResults")]
        [XmlArrayItem("PingTestResult")]
        public List<EQLPingTestResultDTO> PingTestResults
        {
            get {return this.pingTestResults; }
            set {this.pingTestResults = value; }
        }
    }
}
