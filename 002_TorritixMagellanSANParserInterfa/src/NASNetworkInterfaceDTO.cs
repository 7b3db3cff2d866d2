using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS network interface data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASNetworkInterfaceDTO : INASNetworkInterfaceDTO, IDTOObject
    {
        /// <summary>
        /// All fields are text as read from the interface listing, so MTUSize is not converted to a
        /// number.
        /// </summary>
        private string mInterfaceName;
        private string mInetValue;
        private string mIPAddress;
        private string mBroadcastAddress;
        private string mMTUSize;
        private string mConfigType;

        /// <summary>
        /// Initializes the NASNetworkInterfaceDTO
        /// </summary>
        public NASNetworkInterfaceDTO()
        {
            // Empty means the field was not present for this interface.
            this.mInterfaceName = string.Empty;
            this.mInetValue = string.Empty;
            this.mIPAddress = string.Empty;
            this.mBroadcastAddress = string.Empty;
            this.mMTUSize = string.Empty;
            this.mConfigType = string.Empty;
        }
        /// <summary>
        /// Gets and Sets the InterfaceName
        /// </summary>
        public string InterfaceName
        {
            get { return this.mInterfaceName; }
            set { this.mInterfaceName = value; }
        }
        /// <summary>
        /// Gets and Sets the InetValue
        /// </summary>
        public string InetValue
        {
            get { return this.mInetValue; }
            set { this.mInetValue = value; }
        }
        /// <summary>
        /// Gets and Sets the IPAddress
        /// </summary>
        public string IPAddress
        {
            get { return this.mIPAddress; }
            set { this.mIPAddress = value; }
        }
        /// <summary>
        /// Gets and Sets the BroadcastAddress
        /// </summary>
        public string BroadcastAddress
        {
            get { return this.mBroadcastAddress; }
            set { this.mBroadcastAddress = value; }
        }
        /// <summary>
        /// Gets and Sets the MTUSize
        /// </summary>
        public string MTUSize
        {
            get { return this.mMTUSize; }
            set { this.mMTUSize = value; }
        }
        /// <summary>
        /// Gets and Sets the ConfigType
        /// </summary>
        public string ConfigType
        {
            get { return this.mConfigType; }
            set { this.mConfigType = value; }
        }
    }
}
