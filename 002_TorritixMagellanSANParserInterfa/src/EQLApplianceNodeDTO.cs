/*
 * Describes one node of an appliance as strings, each preset to "unknown" by the constructor,
 * together with the node's own list of network entries, which starts empty. The same EQLNetworkDTO
 * type is used for the appliance-wide Networks list in EQLApplianceDTO, so one network shape
 * serves both levels.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Represents Torritix EqualLogic FS7500 Appliance Node
    /// </summary>
    [Serializable()]
    public sealed class EQLApplianceNodeDTO : IEQLApplianceNodeDTO, IDTOObject
    {
        /// <summary>
        /// Index is kept as a string, so ordering nodes by it compares text, and "10" sorts before
        /// "2" unless the caller parses it first.
        /// </summary>
        private string mIndex;
        private string mStatus;
        private string mProductType;
        private string mServiceTag;
        private string mModel;
        private string mVendor;
        private string mName;
        /// <summary>
        /// PeerNodes is a single string rather than a list, so any several peers it holds arrive in
        /// whatever joined form the setting code chose.
        /// </summary>
        private string mPeerNodes;
        private string mAdminStatus;
        private string mVersion;

        private List<EQLNetworkDTO> mNetwork;

        public EQLApplianceNodeDTO()
        {
            mIndex = "unknown";
            mStatus = "unknown";
            mProductType = "unknown";
            mServiceTag = "unknown";
            mModel = "unknown";
            mVendor = "unknown";
            mName = "unknown";
            mPeerNodes = "unknown";
            mAdminStatus = "unknown";
            mVersion = "unknown";
            mNetwork = new List<EQLNetworkDTO>();
        }

        public string Index
        {
            get { return mIndex; }
            set { mIndex = value; }
        }

        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        public string ProductType
        {
            get { return mProductType; }
            set { mProductType = value; }
        }

        public string ServiceTag
        {
            get { return mServiceTag; }
            set { mServiceTag = value; }
        }

        public string Model
        {
            get { return mModel; }
            set { mModel = value; }
        }

        public string Vendor
        {
            get { return mVendor; }
            set { mVendor = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string PeerNodes
        {
            get { return mPeerNodes; }
            set { mPeerNodes = value; }
        }

        public string AdminStatus
        {
            get { return mAdminStatus; }
            set { mAdminStatus = value; }
        }

        public string Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// Written as a Networks element with Network children, the same element names
        /// EQLApplianceDTO uses, so both levels read alike in the XML.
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
