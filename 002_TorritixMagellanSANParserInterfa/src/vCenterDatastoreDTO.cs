/*
 * Holds a VolumeName, a URL and the names of VMs as plain strings. The constructor starts VMs as
 * an empty list, which XmlSerializer writes as VM items under VMs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    public class vCenterDatastoreDTO : IDTOObject
    {
        public vCenterDatastoreDTO()
        {
            VolumeName = String.Empty;
            URL = String.Empty;
            VMs = new List<String>();
        }

        public String VolumeName { get; set; }
        public String URL { get; set; }

        [XmlArray("VMs")]
        [XmlArrayItem("VM")]
        public List<String> VMs { get; set; }
    }
}
