using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Class stores the Model for fabric switch
    /// </summary>
    [Serializable]
    public class CiscoFCoESwitchDTO : IDTOObject
    {
        /// <summary>
        /// initialize for IPAddress
        /// </summary>
        private string m_IPAddress;
        /// <summary>
        /// initialize for m_Hostname
        /// </summary>
        private string m_Hostname;
        /// <summary>
        /// initialize for m_BIOS
        /// </summary>
        private string m_BIOS;

        /// <summary>
        /// initialize for m_System
        /// </summary>
        private string m_System;
       /// <summary>
        /// initialize for m_DeviceName
        /// </summary>
        private string m_DeviceName;

       /// <summary>
        /// initialize for m_SystemStartTime
        /// </summary>
        private string m_SystemStartTime;

        /// <summary>
        /// initialize for CiscoFCoEModuleDTO
        /// </summary>
        private List<CiscoFCoEModuleDTO> m_Modules;

        /// <summary>
        /// initialize for CiscoFCoEPortChannelDTO
        /// </summary>
        private List<CiscoFCoEPortChannelDTO> m_PortChannels;
        /// <summary>
        /// initialize for CiscoFCoEVlanDTO
        /// </summary>
        private List<CiscoFCoEVlanDTO> m_Vlans;

        /// <summary>
        /// initialize for List<CiscoFCoESessionDTO>
        /// </summary>
        private List<CiscoFCoESessionDTO> m_SpanningTreeSessions;

        /// <summary>
        /// initialize for FabricExtenders List
        /// </summary>
        private List<CiscoFCoEFexDTO> m_fex;

        /// <summary>
        /// initialize for CiscoFCoELLDPDTO
        /// </summary>
        private CiscoFCoELLDPDTO m_lldp;
        /// <summary>
        /// These fields have no XML attributes of their own; the properties below fix the element
        /// names.
        /// </summary>
        private CiscoFCoEPolicyMapDTO m_objPolicyMap;
        private List<CiscoFCoEVPCDTO> m_VPC;
        private List<string> m_lstPolicyMapUsed;
        private CiscoFCoELACPDTO m_lacp;
        private List<string> m_Switchfeatures;

        /// <summary>
        /// Switch Features
        /// </summary>
        private List<CiscoFCoESwitchFeatureDTO> m_SwitchEnabledFeatures;

        /// <summary>
        /// initialize for CiscoFCoEFCDTO
        /// </summary>
        private CiscoFCoEFCDTO m_FC;



        /// <summary>
        /// Constructor for CiscoFCoESwitchDTO
        /// </summary>
        public CiscoFCoESwitchDTO()
        {
            // Text fields start empty rather than "Unknown", so an empty value means the switch
            // log gave nothing.
            m_IPAddress = string.Empty;
            m_Hostname = string.Empty;
            m_BIOS = string.Empty;
            m_System = string.Empty;        
            m_DeviceName = string.Empty;
            m_SystemStartTime = string.Empty;

            /// <summary>
            /// CiscoFCoEModuleDTO Instantiation
            /// creates the list of CiscoFCoEModuleDTO
            /// </summary>
            m_Modules = new List<CiscoFCoEModuleDTO>();

            /// <summary>
            /// CiscoFCoEPortChannelDTO Instantiation
            /// creates the list of CiscoFCoEPortChannelDTO
            /// </summary>
            m_PortChannels = new List<CiscoFCoEPortChannelDTO>();

            /// <summary>
            /// CiscoFCoEVlanDTO Instantiation
            /// creates the list of CiscoFCoEVlanDTO
            /// </summary>
            m_Vlans = new List<CiscoFCoEVlanDTO>();

            /// <summary>
            /// CiscoFCoESessionDTO Instantiation
            /// creates the list of CiscoFCoESessionDTO
            /// </summary>
            m_SpanningTreeSessions = new List<CiscoFCoESessionDTO>();

            /// <summary>
            /// CiscoFCoEFexDTO Instantiation
            /// creates the list of CiscoFCoEFexDTO
            /// </summary>
            m_fex = new List<CiscoFCoEFexDTO>();

            /// <summary>
            /// CiscoFCoELLDPDTO Instantiation
            /// </summary>
            m_lldp = new CiscoFCoELLDPDTO();
            // The VPC list is created here and again a few lines below; only the second list
            // stays, so anything put into the first in between would be lost.
            m_VPC = new List<CiscoFCoEVPCDTO>();
            // The policy map and LACP objects start filled, so callers can set their fields
            // without a null check.
            m_objPolicyMap = new CiscoFCoEPolicyMapDTO();
            m_lstPolicyMapUsed = new List<string>();
            m_lacp = new CiscoFCoELACPDTO();
            m_VPC = new List<CiscoFCoEVPCDTO>();
            m_Switchfeatures = new List<string>();
            // Switchfeatures holds plain names, while SwitchEnabledFeatures holds structured
            // feature objects; both are written to XML.
            m_SwitchEnabledFeatures = new List<CiscoFCoESwitchFeatureDTO>();

            /// <summary>
            /// CiscoFCoEFCDTO  Instantiation for DTO instance
            /// </summary>
            m_FC = new CiscoFCoEFCDTO();
        }  

        /// <summary>
        /// The IP address is kept as text and not parsed, so any form the log uses is accepted.
        /// </summary>
        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }        

        public string Hostname
        {
            get { return m_Hostname; }
            set { m_Hostname = value; }
        }

        public string BIOS
        {
            get { return m_BIOS; }
            set { m_BIOS = value; }
        }


        /// <summary>
        /// A property named System hides the System namespace inside this class, so code here must
        /// write global::System to reach it.
        /// </summary>
        public string System
        {
            get { return m_System; }
            set { m_System = value; }
        }

        public string DeviceName
        {
            get { return m_DeviceName; }
            set { m_DeviceName = value; }
        }


        /// <summary>
        /// Start time is raw text from the log with no date parsing.
        /// </summary>
        public string SystemStartTime
        {
            get { return m_SystemStartTime; }
            set { m_SystemStartTime = value; }
        }

        /// <summary>
        /// Element and item names here set the XML shape; renaming them breaks reading of saved
        /// reports.
        /// </summary>
        [XmlArray("SwitchFeatures"), XmlArrayItem("Feature")]
        public List<string> Switchfeatures
        {
            get { return m_Switchfeatures; }
            set { m_Switchfeatures = value; }
        }

        [XmlArray("SwitchEnabledFeatures"), XmlArrayItem("EnabledFeature")]
        public List<CiscoFCoESwitchFeatureDTO> SwitchEnabledFeatures
        {
            get { return m_SwitchEnabledFeatures; }
            set { m_SwitchEnabledFeatures = value; }
        }

        /// <summary>
        /// access the list of Cisco Modules
        /// </summary>
        [XmlArray("Modules"), XmlArrayItem("Module")]
        public List<CiscoFCoEModuleDTO> Modules
        {
            get { return m_Modules; }
            set { m_Modules = value; }
        }

        /// <summary>
        /// Access the list of port channels of the Cisco Switch
        /// </summary>
        [XmlArray("PortChannels"), XmlArrayItem("PortChannel")]
        public List<CiscoFCoEPortChannelDTO> PortChannels
        {
            get { return m_PortChannels; }
            set { m_PortChannels = value; }
        }

        [XmlArray("Vlans"), XmlArrayItem("Vlan")]
        public List<CiscoFCoEVlanDTO> Vlans
        {
            get { return m_Vlans; }
            set { m_Vlans = value; }
        }

        [XmlArray("SpanningTreeSessions"), XmlArrayItem("Session")]
        public List<CiscoFCoESessionDTO> SpanningTreeSessions
        {
            get { return m_SpanningTreeSessions; }
            set { m_SpanningTreeSessions = value; }
        }


        /// <summary>
        /// Access the list of model of each Fex in the Switch
        /// </summary>
        [XmlArray("FabricExtenders"), XmlArrayItem("FabricExtender")]
        public List<CiscoFCoEFexDTO> Fexes
        {
            get { return m_fex; }
            set { m_fex = value; }
        }

        /// <summary>
        /// Access the lldp model of the Switch
        /// </summary>
        public CiscoFCoELLDPDTO LLDP
        {
            get { return m_lldp; }
            set { m_lldp = value; }
        }

        /// <summary>
        /// The property is VPCDTO but the XML element is "VirtualPortChannels"; the XML name is
        /// what reports depend on.
        /// </summary>
        [XmlArray("VirtualPortChannels"), XmlArrayItem("VirtualPortChannel")]
        public List<CiscoFCoEVPCDTO> VPCDTO
        {
            get { return m_VPC; }
            set { m_VPC = value; }
        }

        /// <summary>
        /// Access the model of Policy map in the Switch
        /// </summary>
        public CiscoFCoEPolicyMapDTO PolicyMap
        {
            get { return m_objPolicyMap; }
            set { m_objPolicyMap = value; }
        }

        /// <summary>
        /// Policy maps in use are stored as plain names under "ServicePolicy" items, apart from the
        /// full PolicyMap object.
        /// </summary>
        [XmlArray("PolicyMapUsed"), XmlArrayItem("ServicePolicy")]
        public List<string> PolicyMapUsed
        {
            get { return m_lstPolicyMapUsed; }
            set { m_lstPolicyMapUsed = value; }
        }

        /// <summary>
        /// No XML attribute, so the element name is the property name Lacp.
        /// </summary>
        public CiscoFCoELACPDTO Lacp
        {
            get { return m_lacp; }
            set { m_lacp = value; }
        }

        /// <summary>
        /// Access the fc model of the switch
        /// </summary>
        public CiscoFCoEFCDTO FC
        {
            // Null only if a caller sets null, since the constructor always creates this object.
            get
            {
                return m_FC;
            }
            set
            {
                m_FC = value;
            }
        }

    }
}
