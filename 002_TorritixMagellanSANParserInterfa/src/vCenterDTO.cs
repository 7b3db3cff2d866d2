/*
 * Top-level container that gathers a vCenterInfoDTO plus lists of licenses, DVS entries, clusters
 * and hosts. The constructor creates every member up front, so each list starts empty rather than
 * null and can be filled directly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class vCenterDTO : IDTOObject
    {
        public vCenterDTO()
        {
            vCenterInfo = new vCenterInfoDTO();
            LicenseInfo = new List<vCenterLicenseDTO>();
            DVSInfo = new List<vCenterDVSDTO>();
            Clusters = new List<vCenterClusterDTO>();
            Hosts = new List<vCenterHostDTO>();   
        }

        public vCenterInfoDTO vCenterInfo { get; set; }

        /// <summary>
        /// Each XmlArray/XmlArrayItem pair sets the outer element name and the per-item element
        /// name. For example, two clusters become a Clusters element with two Cluster children.
        /// </summary>
        [XmlArray("LicenseInfo")]
        [XmlArrayItem("License")]
        public List<vCenterLicenseDTO> LicenseInfo { get; set; }

        [XmlArray("DVSInfo")]
        [XmlArrayItem("DVS")]
        public List<vCenterDVSDTO> DVSInfo { get; set; }

        [XmlArray("Clusters")]
        [XmlArrayItem("Cluster")]
        public List<vCenterClusterDTO> Clusters { get; set; }

        [XmlArray("Hosts")]
        [XmlArrayItem("Host")]
        public List<vCenterHostDTO> Hosts { get; set; }

    }
}
