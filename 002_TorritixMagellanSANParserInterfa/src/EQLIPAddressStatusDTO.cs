/*
 * Pairs one IP address with its status as two strings, both preset to "unknown", and is held in
 * the IPStatus list of EQLNetworkDTO, one entry per address.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents Torritix EqualLogic FS7500 Appliance Network IP Address status
    /// </summary>
    [Serializable()]
    public sealed class EQLIPAddressStatusDTO : IEQLIPAddressStatusDTO, IDTOObject
    {
        private string mIPAddress;
        private string mStatus;

        /// <summary>
        /// These preset values remain after XML deserialization when an element is absent.
        /// </summary>
        public EQLIPAddressStatusDTO()
        {
            mIPAddress = "unknown";
            mStatus = "unknown";
        }

        public string IPAddress
        {
            get { return mIPAddress; }
            set { mIPAddress = value; }
        }

        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

    }
}
