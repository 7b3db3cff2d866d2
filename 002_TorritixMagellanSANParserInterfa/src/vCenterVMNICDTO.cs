/*
 * Serializable record of one VM network adapter: the network it connects to, its MAC address and
 * an address type, each a plain string. The constructor sets all three to empty through the
 * setters, so a new adapter has no null values. The VM record holds these in its NetworkInfo list
 * and writes each one as a NIC element.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterVMNICDTO : IDTOObject
    {
        #region Private Fields
        private string networkName;
        private string mACAddress;
        private string addressType;
        #endregion
        #region Constructors
        public vCenterVMNICDTO ()
        {
            NetworkName = string.Empty;
            MACAddress = string.Empty;
            AddressType = string.Empty;
        }
        #endregion
        #region Public Properties
        public string NetworkName {
            get {
                return networkName;
            }
            set {
                networkName = value;
            }
        }
        public string MACAddress {
            get {
                return mACAddress;
            }
            set {
                mACAddress = value;
            }
        }
        public string AddressType {
            get {
                return addressType;
            }
            set {
                addressType = value;
            }
        }
        #endregion
    }
}
