/*
 * Holds one appliance's summary as strings plus an integer node count, and owns the nested active
 * directory, configuration, network and node objects that together form one appliance record. The
 * constructor fills every string with "unknown" and the count with 0, and creates empty child
 * objects and lists. When XmlSerializer reads an appliance whose XML lacks some elements, those
 * members keep these defaults rather than becoming null. The XmlArray attributes name the wrapping
 * elements used when the Nodes and Network lists are written.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Represents Torritix EqualLogic FS7500 Appliance Detail
    /// </summary>
    [Serializable()]
    public sealed class EQLApplianceDTO : IEQLApplianceDTO, IDTOObject
    {
        private string mName;
        private string mType;
        private string mState;
        private string mManagementIPAddress;
        private string mVersion;
        private string mAdminStatus;
        /// <summary>
        /// This count is set independently of mNodes, and nothing here keeps it equal to
        /// Nodes.Count, so a parser that fills the list must also set this value.
        /// </summary>
        private int mNumberOfNodes;

        private EQLApplianceActiveDirectoryDTO mActiveDirectory;
        private EQLApplianceConfigurationDTO mConfiguration;
        private List<EQLNetworkDTO> mNetwork;
        private List<EQLApplianceNodeDTO> mNodes;

        public EQLApplianceDTO()
        {
            mName = "unknown";
            mType = "unknown";
            mState = "unknown";
            mManagementIPAddress = "unknown";
            mVersion = "unknown";
            mAdminStatus = "unknown";
            mNumberOfNodes = 0;

            mActiveDirectory = new EQLApplianceActiveDirectoryDTO();
            mConfiguration = new EQLApplianceConfigurationDTO();
            mNetwork = new List<EQLNetworkDTO>();
            mNodes = new List<EQLApplianceNodeDTO>();
        }

        public string Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }

        public string Type
        {
            get { return this.mType; }
            set { this.mType = value; }
        }

        public string State
        {
            get { return this.mState; }
            set { this.mState = value; }
        }

        public string ManagementIPAddress
        {
            get { return this.mManagementIPAddress; }
            set { this.mManagementIPAddress = value; }
        }

        public string Version
        {
            get { return this.mVersion; }
            set { this.mVersion = value; }
        }

        public string AdminStatus
        {
            get { return this.mAdminStatus; }
            set { this.mAdminStatus = value; }
        }

        public int NumberOfNodes
        {
            get { return this.mNumberOfNodes; }
            set { this.mNumberOfNodes = value; }
        }

        /// <summary>
        /// Serialized as a Nodes element holding one Node element per entry, so an appliance with
        /// an empty list still writes an empty Nodes element.
        /// </summary>
        [XmlArray("Nodes")]
        [XmlArrayItem("Node")]
        public List<EQLApplianceNodeDTO> Nodes
        {
            get { return this.mNodes; }
            set { this.mNodes = value; }
        }

        public EQLApplianceActiveDirectoryDTO ActiveDirectory
        {
            get { return this.mActiveDirectory; }
            set { this.mActiveDirectory = value; }
        }

        public EQLApplianceConfigurationDTO Configuration
        {
            get { return this.mConfiguration; }
            set { this.mConfiguration = value; }
        }

        /// <summary>
        /// The property is named Network, but the XML uses Networks with Network items, so code
        /// reading the XML must use those element names.
        /// </summary>
        [XmlArray("Networks")]
        [XmlArrayItem("Network")]
        public List<EQLNetworkDTO> Network
        {
            get { return this.mNetwork; }
            set { this.mNetwork = value; }
        }

    }
}
