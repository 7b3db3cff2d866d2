/*
 * Holds the ETS state of one switch interface and its table of traffic-class groups. The three
 * status fields start as "Unknown" with a capital U, unlike the lowercase "unknown" of the EQL
 * types, while the interface name starts empty. The ETSDATA list starts empty and is written as a
 * TCGroups element with one TCGroup child per Force10ETSTableDTO row.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable class containing dcb ets properties
    /// </summary>
    [Serializable()]
    public sealed class Force10DCBETSDTO : IDTOObject
    {
        private string m_InterfaceName;
        private string m_ETSDCBOpStatus;
        private string m_ConfTLVTxStatus;
        private string m_RecoTLVTxStatus;

        /// <summary>
        /// This field is declared as null but is replaced with an empty list by the constructor
        /// before any use.
        /// </summary>
        private List<Force10ETSTableDTO> m_ETSTableDTO = null;

        public Force10DCBETSDTO()
        {
            this.m_InterfaceName = string.Empty;
            // String comparisons against this default must match the capitalised "Unknown" or be
            // case-insensitive.
            this.m_ETSDCBOpStatus = "Unknown";
            this.m_ConfTLVTxStatus = "Unknown";
            this.m_RecoTLVTxStatus = "Unknown";
            this.m_ETSTableDTO = new List<Force10ETSTableDTO>();
        }

         /// <summary>
        ///  Gets/Set interface name
        /// </summary>
        public string InterfaceName
        {
            get { return this.m_InterfaceName; }
            set { this.m_InterfaceName = value; }
        }

        /// <summary>
        /// Gets/Sets DCBXOperStatus
        /// </summary>
        public string ETSDcbxOpStatus
        {
            get { return this.m_ETSDCBOpStatus; }
            set { this.m_ETSDCBOpStatus = value; }
        }

        /// <summary>
        /// Gets/Sets ConfTLVTxStatus
        /// </summary>
        public string ConfTLVTxStatus
        {
            get { return this.m_ConfTLVTxStatus; }
            set { this.m_ConfTLVTxStatus = value; }
        }

        /// <summary>
        /// Gets/Sets ReocTLVTxStatus
        /// </summary>
        public string RecoTLVTxStatus
        {
            get { return this.m_RecoTLVTxStatus; }
            set { this.m_RecoTLVTxStatus = value; }
        }

        /// <summary>
        /// Gets/Sets ETSTableDTO
        /// </summary>
        [XmlArray("TCGroups")]
        [XmlArrayItem("TCGroup")]
        public List<Force10ETSTableDTO> ETSDATA
        {
            // Returns the list itself, so rows a caller adds appear in this object without a
            // setter call.
            get { return this.m_ETSTableDTO; }
            set { this.m_ETSTableDTO = value; }
        }
    }
}
