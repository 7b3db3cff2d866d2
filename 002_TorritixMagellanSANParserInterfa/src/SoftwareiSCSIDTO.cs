/*
 * Describes one software iSCSI adapter as strings, extending CardManufacturerDTO with adapter
 * name, driver, link state, identifier, VmKNic, DelayedAck and two timeouts. Every setter stores
 * its value as given except LinkState, which rewrites one word when it is set.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SoftwareiSCSIDTO : CardManufacturerDTO, ISoftwareiSCSIDTO
    {
        private string mstrAdapterName;
        private string mstrAdapterDriver;
        private string mstrLinkState;
        private string mstrAdapterUniqueIdentifier;
        private string mstrVmKNic;
        private string mstrDelayedAck;
        private string mstrLoginTimeout;
        private string mstrLogoutTimeout;

        /// <summary>
        /// Defaults differ by field: four start as "Unknown", VmKNic and DelayedAck as empty
        /// strings, and the two timeouts as "Not Applicable", so an unset timeout reads differently
        /// from an unknown adapter detail.
        /// </summary>
        public SoftwareiSCSIDTO()
        {
            mstrAdapterName = "Unknown";
            mstrAdapterDriver = "Unknown";
            mstrLinkState = "Unknown";
            mstrAdapterUniqueIdentifier = "Unknown";
            mstrVmKNic = string.Empty;
            mstrDelayedAck = string.Empty;
            mstrLoginTimeout = "Not Applicable";
            mstrLogoutTimeout = "Not Applicable";
        }

        public string AdapterName
        {
            get { return this.mstrAdapterName; }
            set { mstrAdapterName = value; }
        }


        public string AdapterDriver
        {
            get { return this.mstrAdapterDriver; }
            set { mstrAdapterDriver = value; }
        }

        public string LinkState
        {
            get { return this.mstrLinkState; }
            // The lower-cased comparison maps "unbound" in any letter case to "offline", so
            // "Unbound" is stored as "offline", while "online" or any other text is kept
            // unchanged; the constructor writes the field directly, so the initial "Unknown" never
            // passes through this mapping.
            set { if(value.ToLower().CompareTo("unbound") == 0) mstrLinkState ="offline"; else mstrLinkState = value; }
        }


        public string AdapterUniqueIdentifier
        {
            get { return this.mstrAdapterUniqueIdentifier; }
            set { mstrAdapterUniqueIdentifier = value; }
        }



        public string VmKNic
        {
            get { return mstrVmKNic; }
            set { mstrVmKNic = value; }
        }


        public string DelayedAck
        {
            get { return mstrDelayedAck; }
            set { mstrDelayedAck = value; }
        }


        public string LoginTimeout
        {
            get { return mstrLoginTimeout; }
            set { mstrLoginTimeout = value; }
        }


        public string LogoutTimeout
        {
            get { return mstrLogoutTimeout; }
            set { mstrLogoutTimeout = value; }
        }
    }
}
