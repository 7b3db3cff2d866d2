/*
 * Records where a connection came from: an IP address and an initiator name, each read and written
 * through a plain property.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{ 
    [Serializable]
    public sealed class EQLConnectionsDTO : IEQLConnectionsDTO
    {
        #region Private Variables

        private string mIPAddressConnectedFrom;
        private string mInitiatorNameConnectedFrom;

        #endregion

        #region Constructors

        /// <summary>
        /// Both fields start as empty strings rather than an "unknown" sentinel. An unset value is
        /// therefore detected with String.IsNullOrEmpty rather than a sentinel comparison.
        /// </summary>
        public EQLConnectionsDTO()
        {
            this.mInitiatorNameConnectedFrom = "";
            this.mIPAddressConnectedFrom = "";
        }
        #endregion

        #region Public Properties
        public string IPAddressConnectedFrom
        {
            get { return this.mIPAddressConnectedFrom; }
            set { this.mIPAddressConnectedFrom = value; }
        }
        public string InitiatorNameConnectedFrom
        {
            get { return this.mInitiatorNameConnectedFrom; }
            set { this.mInitiatorNameConnectedFrom = value; }
        }
        #endregion
}
}
