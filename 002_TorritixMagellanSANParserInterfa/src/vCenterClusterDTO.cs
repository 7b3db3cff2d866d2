/*
 * Holds a cluster name and a list of brief host entries. The constructor creates an empty list so
 * callers can add hosts at once, and XmlSerializer writes them as Host items under Hosts.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterClusterDTO : IDTOObject
    {

        public vCenterClusterDTO()
        {
            Name = String.Empty;
            Hosts = new List<vCenterHostBriefDTO>();
        }

        public String Name { get; set; }

        [XmlArray("Hosts")]
        [XmlArrayItem("Host")]
        public List<vCenterHostBriefDTO> Hosts { get; set; }
    }
}
