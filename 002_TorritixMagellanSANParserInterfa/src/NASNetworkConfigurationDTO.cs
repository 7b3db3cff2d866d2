using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS network configuration data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASNetworkConfigurationDTO : INASNetworkConfigurationDTO
    {
        /// <summary>
        /// This class implements only INASNetworkConfigurationDTO, not IDTOObject, unlike the other
        /// records here.
        /// </summary>
        private string mClientEths= "not equal";
        private string mInterEths = "not equal";
        private string mSANManagementEths = "not equal";
        /// <summary>
        /// Initializes the NASNetworkConfigurationDTO
        /// </summary>
        public NASNetworkConfigurationDTO()
        {
            // These repeat the inline initializers. "not equal" is the default result, so a
            // comparison that never runs reads as a mismatch, not as a match.
            this.mClientEths = "not equal";
            this.mInterEths = "not equal";
            this.mSANManagementEths = "not equal";
        }

        /// <summary>
        /// Gets and Sets the ClientEths
        /// </summary>
        public string ClientEths
        {
            get { return this.mClientEths; }
            set { this.mClientEths = value; }
        }
        /// <summary>
        /// Gets and Sets the InterEths
        /// </summary>
        public string InterEths
        {
            get { return this.mInterEths; }
            set { this.mInterEths = value; }
        }
        /// <summary>
        /// Gets and Sets the mSANManagementEths
        /// </summary>
        public string SANManagementEths
        {
            get { return this.mSANManagementEths; }
            set { this.mSANManagementEths = value; }
        }
    }
}
