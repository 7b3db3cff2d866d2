/*
 * Collects what is known about one wireless controller: a properties object plus lists of access
 * points, licenses, fans, power supplies, VLANs, ports, VLAN mappings, licensed features, firewall
 * policies, AAA statistics and profiles, authentication servers and users. The constructor creates
 * every list empty, so filling code appends to the list a getter returns. The XmlArray and
 * XmlArrayItem attributes fix the element names XmlSerializer uses, and several differ from the C#
 * property names. XML consumers must match the attribute names, not the property names. The class
 * only stores data.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// DTO class for the details object
    /// </summary>
    [Serializable]
    public sealed class WirelessControllerDTO : IDTOObject
    {
        /// <summary>
        /// Each field backs exactly one public property, and the property name often differs from
        /// the field name. For example, AuthStats wraps m_WirelessControllerAAAAuthMethodStatistics
        /// and VlanMapping wraps m_WirelessControllerVLANMappingTable.
        /// </summary>
        private WirelessControllerPropertiesDTO m_WirelessControllerProperties;
        private List<WirelessControllerAccessPointsDTO> m_WirelessControllerAccessPoints;
        private List<WirelessControllerLicenseDTO> m_WirelessControllerLicenseList;
        private List<WirelessControllerFanDTO> m_WirelessControllerFans;
        private List<WirelessControllerPowerSupplyDTO> m_WirelessControllerPowerSupplyList;
        private List<WirelessControllerVlanDTO> m_WirelessControllerVlans;
        private List<WirelessControllerInterfaceDTO> m_WirelessControllerInterfaces;
        private List<WirelessControllerVLANMappingDTO> m_WirelessControllerVLANMappingTable;
        private List<WirelessControllerLicensedFeatureDTO> m_LicensedFeatures;
        private List<WirelessControllerFirewallPolicyDTO> m_WirelessControllerFirewallPolicies;
        private List<WirelessControllerAAAAuthMethodDTO> m_WirelessControllerAAAAuthMethodStatistics;
        private List<WirelessControllerAAAProfileDTO> m_WirelessControllerAAAProfile;
        private List<WirelessControllerAuthenticationServerDTO> m_WirelessControllerAuthenticationServer;
        private List<WirelessControllerUserDTO> m_WirelessControllerUserList;

        /// <summary>
        /// Initialization goes through the property setters rather than the fields, which has the
        /// same effect because each setter only stores the value. The order of the assignments does
        /// not matter, since no setter reads another member.
        /// </summary>
        public WirelessControllerDTO()
        {
            // ControllerProperties has no XML attribute, so it serializes as a nested element
            // named after the property.
            this.ControllerProperties = new WirelessControllerPropertiesDTO();
            this.AccessPoints = new List<WirelessControllerAccessPointsDTO>();
            this.LicenseList = new List<WirelessControllerLicenseDTO>();
            this.Fans = new List<WirelessControllerFanDTO>();
            this.PowerSupplyList = new List<WirelessControllerPowerSupplyDTO>();
            this.Vlans = new List<WirelessControllerVlanDTO>();
            this.Interfaces = new List<WirelessControllerInterfaceDTO>();
            this.FirewallPolicies = new List<WirelessControllerFirewallPolicyDTO>();
            this.AuthStats = new List<WirelessControllerAAAAuthMethodDTO>();
            this.AAAProfile = new List<WirelessControllerAAAProfileDTO>();
            this.VlanMapping = new List<WirelessControllerVLANMappingDTO>();
            this.LicensedFeatures = new List<WirelessControllerLicensedFeatureDTO>();
            this.AuthenticationServerList = new List<WirelessControllerAuthenticationServerDTO>();
            this.UserList = new List<WirelessControllerUserDTO>();
        }

        /// <summary>
        /// WirelessController properties
        /// </summary> 
        public WirelessControllerPropertiesDTO ControllerProperties
        {
            get { return m_WirelessControllerProperties; }
            set { m_WirelessControllerProperties = value; }
        }

        /// <summary>
        /// WirelessController Access Points
        /// </summary>
        [XmlArray("AccessPoints")]
        [XmlArrayItem("AccessPoint")]
        public List<WirelessControllerAccessPointsDTO> AccessPoints
        {
            // The getter returns the live list, not a copy, so items a caller adds become part of
            // this object and of its serialized output.
            get { return m_WirelessControllerAccessPoints; }
            set { m_WirelessControllerAccessPoints = value; }
        }

        /// <summary>
        /// WirelessController License List
        /// </summary>
        [XmlArray("ControllerLicenseList")]
        [XmlArrayItem("ControllerLicense")]
        public List<WirelessControllerLicenseDTO> LicenseList
        {
            // Written as ControllerLicenseList with ControllerLicense children, not under the
            // property name LicenseList.
            get { return m_WirelessControllerLicenseList; }
            set { m_WirelessControllerLicenseList = value; }
        }

        /// <summary>
        /// WirelessController Fans
        /// </summary>
        [XmlArray("Fans")]
        [XmlArrayItem("Fan")]
        public List<WirelessControllerFanDTO> Fans
        {
            // Fans and PowerSupplyList keep their property names as wrapper elements, with Fan and
            // PowerSupply items.
            get { return m_WirelessControllerFans; }
            set{ m_WirelessControllerFans = value; }
        }

        /// <summary>
        /// WirelessController PowerSupply List
        /// </summary>
        [XmlArray("PowerSupplyList")]
        [XmlArrayItem("PowerSupply")]
        public List<WirelessControllerPowerSupplyDTO> PowerSupplyList
        {
            get { return m_WirelessControllerPowerSupplyList; }
            set { m_WirelessControllerPowerSupplyList = value; }
        }

        /// <summary>
        /// WirelessController VLANs
        /// </summary>
        [XmlArray("Vlans")]
        [XmlArrayItem("Vlan")]
        public List<WirelessControllerVlanDTO> Vlans
        {
            get { return m_WirelessControllerVlans; }
            set { m_WirelessControllerVlans = value; }
        }

        /// <summary>
        /// WirelessController Interfaces
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<WirelessControllerInterfaceDTO> Interfaces
        {
            // Interfaces is serialized as Ports, with one Port element per
            // WirelessControllerInterfaceDTO, so XML readers must look for Ports, not Interfaces.
            get { return m_WirelessControllerInterfaces; }
            set { m_WirelessControllerInterfaces = value; }
        }

        [XmlArray("VLANMappingTable")]
        [XmlArrayItem("VLANMapping")]
        public List<WirelessControllerVLANMappingDTO> VlanMapping
        {
            // Serialized as VLANMappingTable with VLANMapping items; the property name VlanMapping
            // does not appear in the XML.
            get { return m_WirelessControllerVLANMappingTable; }
            set { m_WirelessControllerVLANMappingTable = value; }
        }

        /// <summary>
        /// WirelessController LicensedFeatures
        /// </summary>
        [XmlArray("LicensedFeatures")]
        [XmlArrayItem("Feature")]
        public List<WirelessControllerLicensedFeatureDTO> LicensedFeatures
        {
            // Each entry appears as a Feature element inside LicensedFeatures.
            get { return m_LicensedFeatures; }
            set { m_LicensedFeatures = value; }
        }


        /// <summary>
        /// WirelessController Firewall Policies
        /// </summary>
        [XmlArray("GlobalFirewallPolicies")]
        [XmlArrayItem("FirewallPolicy")]
        public List<WirelessControllerFirewallPolicyDTO> FirewallPolicies
        {
            // Stored under the element name GlobalFirewallPolicies, not FirewallPolicies.
            get { return m_WirelessControllerFirewallPolicies; }
            set { m_WirelessControllerFirewallPolicies = value; }
        }

        [XmlArray("AAAAuthMethodStatistics")]
        [XmlArrayItem("AuthMethod")]
        public List<WirelessControllerAAAAuthMethodDTO> AuthStats
        {
            // AuthStats is written as AAAAuthMethodStatistics, with one AuthMethod child per
            // entry.
            get { return m_WirelessControllerAAAAuthMethodStatistics; }
            set { m_WirelessControllerAAAAuthMethodStatistics = value; }
        }

        [XmlArray("AAAProfileList")]
        [XmlArrayItem("AAAProfile")]
        public List<WirelessControllerAAAProfileDTO> AAAProfile
        {
            // AAAProfile holds a list despite its singular name, and it serializes as
            // AAAProfileList containing AAAProfile elements.
            get { return m_WirelessControllerAAAProfile; }
            set { m_WirelessControllerAAAProfile = value; }
        }

        [XmlArray("AuthenticationServerList")]
        [XmlArrayItem("AuthenticationServer")]
        public List<WirelessControllerAuthenticationServerDTO> AuthenticationServerList
        {
            // AuthenticationServerList and UserList keep their property names as wrapper elements,
            // with AuthenticationServer and User items.
            get { return m_WirelessControllerAuthenticationServer; }
            set { m_WirelessControllerAuthenticationServer = value; }
        }

        [XmlArray("UserList")]
        [XmlArrayItem("User")]
        public List<WirelessControllerUserDTO> UserList
        {
            get { return m_WirelessControllerUserList; }
            set { m_WirelessControllerUserList = value; }
        }
    }    
}
