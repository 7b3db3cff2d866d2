/*
 * Holds one host's identity, hardware and state as text, plus four lists: physical NIC info,
 * adapters, VMs and datastores. The constructor gives every string an empty default and every list
 * a new empty instance, so a parser can add items without null checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterHostDTO : IDTOObject
    {

        public vCenterHostDTO()
        {
            IPAddress = String.Empty;
            Make = String.Empty;
            Model = String.Empty;
            OSType = String.Empty;
            RebootRequired = String.Empty;
            // NumberOfCPUCores and RebootRequired are strings, so no count or flag conversion
            // happens here; the text is kept exactly as set.
            NumberOfCPUCores = String.Empty;
            NetworkInfo = new List<vCenterPhysicalNICInfoDTO>();
            AdapterInfo = new List<vCenterAdapterDTO>();
            VMs = new List<vCenterVMDTO>();
            Datastores = new List<vCenterDatastoreDTO>();
        }

        public String IPAddress { get; set; }
        public String Make { get; set; }
        public String Model { get; set; }
        public String OSType { get; set; }
        public String RebootRequired { get; set; }
        public String NumberOfCPUCores { get; set; }

        [XmlArray("NetworkInfo")]
        [XmlArrayItem("PhysicalNICInfo")]
        public List<vCenterPhysicalNICInfoDTO> NetworkInfo { get; set; }

        [XmlArray("AdapterInfo")]
        [XmlArrayItem("Adapter")]
        public List<vCenterAdapterDTO> AdapterInfo { get; set; }
  
       [XmlArray("VMs")]
        [XmlArrayItem("VM")]
        public List<vCenterVMDTO> VMs { get; set; }

        [XmlArray("Datastores")]
        [XmlArrayItem("Datastore")]
        public List<vCenterDatastoreDTO> Datastores { get; set; }
    }
}
