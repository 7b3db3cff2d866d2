/*
 * Holds four status strings for one interface: its name, MII status, link failure count and
 * permanent hardware address.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public  sealed class InterfaceBondStatusDTO : IInterfaceBondStatusDTO, IDTOObject
    {
        string mInterfaceName;
        string mMIIStatus;
        string mLinkFailureCount;
        string mPermanentHWAddress;

        /// <summary>
        /// Unlike the sibling types, every field starts as string.Empty rather than "Unknown", so
        /// string.IsNullOrEmpty returns true for any value never set.
        /// </summary>
        public InterfaceBondStatusDTO()
        {
            this.mInterfaceName = string.Empty;
            this.mMIIStatus = string.Empty;
            this.mLinkFailureCount = string.Empty;
            this.mPermanentHWAddress = string.Empty;
        }

        public string InterfaceName
        {
            get { return this.mInterfaceName; }
            set { this.mInterfaceName = value; }
        }

        public string MIIStatus
        {
            get { return this.mMIIStatus; }
            set { this.mMIIStatus = value; }
        }

        /// <summary>
        /// The failure count stays as text, so parse it before comparing counts; the empty default
        /// fails that parse.
        /// </summary>
        public string LinkFailureCount
        {
            get { return this.mLinkFailureCount; }
            set { this.mLinkFailureCount = value; }
        }

        public string PermanentHWAddress
        {
            get { return this.mPermanentHWAddress; }
            set { this.mPermanentHWAddress = value; }
        }
    }
}
