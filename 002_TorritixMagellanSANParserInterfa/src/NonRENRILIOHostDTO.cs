/*
 * Groups a host's server records and iSCSI HBA records into two lists. The constructor creates
 * both lists empty, so callers can add items to a new object straight away.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NonRENRILIOHostDTO : INonRENRILIOHostDTO
    {
           private List<SeverDTO> mServers;
           private List<IscsiHBADTO> mIscsi;
        public NonRENRILIOHostDTO()
        {
            mServers = new List<SeverDTO>();
            mIscsi = new List<IscsiHBADTO>();
        }

        /// <summary>
        /// XmlElement on a list writes each SeverDTO as a repeated Server element, with no wrapping
        /// element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Server")]
        public System.Collections.Generic.List<SeverDTO> Server
        {
            get { return mServers; }
            set { mServers = value; }
        }

        /// <summary>
        /// Each IscsiHBADTO is written the same way, as a repeated IscsiHBA element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IscsiHBA")]
        public System.Collections.Generic.List<IscsiHBADTO> IscsiHBA
        {
            get { return mIscsi; }
            set { mIscsi = value; }
        }
    }
}
