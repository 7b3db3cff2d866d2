/*
 * Describes one network entry as string settings preset to "unknown", plus a list of per-address
 * statuses. Each EQLIPAddressStatusDTO in IPStatus pairs an address with its state, so a network
 * with several addresses carries one entry per address, while BlockIPAddress and
 * BlockNetMaskAddress each hold a single value.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Represents Torritix EqualLogic FS7500 Series Appliance Network
    /// </summary>
    [Serializable()]
    public sealed class EQLNetworkDTO : IEQLApplianceNetworkDTO, IDTOObject
    {
        private string mType;
        private string mId;
        private string mStatus;
        private string mBlockIPAddress;
        private string mBlockNetMaskAddress;
        private string mVLANTag;
        private string mAdminState;
        /// <summary>
        /// The MTU size is text, so numeric checks must parse it first and treat the "unknown"
        /// default as not set.
        /// </summary>
        private string mMTUSize;
        private string mBondingMode;

        /// <summary>
        /// This list starts empty rather than null, so callers can add addresses without a null
        /// check.
        /// </summary>
        private List<EQLIPAddressStatusDTO> mIpStatus;

        public EQLNetworkDTO()
        {
            mType = "unknown";
            mId = "unknown";
            mStatus = "unknown";
            mBlockIPAddress = "unknown";
            mBlockNetMaskAddress = "unknown";
            mVLANTag = "unknown";
            mAdminState = "unknown";
            mMTUSize = "unknown";
            mBondingMode = "unknown";
            mIpStatus = new List<EQLIPAddressStatusDTO>();
        }

        public string Type
        {
            get { return mType; }
            set { mType = value; }
        }

        public string Id
        {
            get { return mId; }
            set { mId = value; }
        }

        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        public string BlockIPAddress
        {
            get { return mBlockIPAddress; }
            set { mBlockIPAddress = value; }
        }

        public string BlockNetMaskAddress
        {
            get { return mBlockNetMaskAddress; }
            set { mBlockNetMaskAddress = value; }
        }

        public string VLANTag
        {
            get { return mVLANTag; }
            set { mVLANTag = value; }
        }

        public string AdminState
        {
            get { return mAdminState; }
            set { mAdminState = value; }
        }

        public string MTUSize
        {
            get { return mMTUSize; }
            set { mMTUSize = value; }
        }

        public string BondingMode
        {
            get { return mBondingMode; }
            set { mBondingMode = value; }
        }

        /// <summary>
        /// The property is IPStatus, but the XML wraps the entries in an IPStatusList element with
        /// IPStatus items, so the list element and the item element have different names.
        /// </summary>
        [XmlArray("IPStatusList")]
        [XmlArrayItem("IPStatus")]
        public List<EQLIPAddressStatusDTO> IPStatus
        {
            get { return mIpStatus; }
            set { mIpStatus = value; }
        }
    }
}
