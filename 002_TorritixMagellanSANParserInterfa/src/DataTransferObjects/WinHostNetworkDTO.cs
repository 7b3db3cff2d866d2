/*
 * Holds the network adapter data of one Windows host: two counts, the adapters connected to iSCSI,
 * those that are not, and the NIC binding order, with the XML wrapper and item names set by
 * attributes.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostNetworkDTO
    /// Purpose:  Maintains data corresponding to Network components on Windows host
    /// </summary>
    [Serializable]
    public sealed class WinHostNetworkDTO : IWinHostNetworkDTO, IDTOObject
    {
        private int m_iNumOfNICConnectedToISCSI;
        /// <summary>
        /// The non-iSCSI count is held as a string that defaults to empty, while the iSCSI count is
        /// an int that defaults to 0; neither count is computed from the lists, so callers must
        /// keep them in step.
        /// </summary>
        private string m_iNumofNonIscsiNIC;
        private List<WinHostNICAdaptorDTO> m_oNetworkAdaptors;
        private List<WinHostNICAdaptorDTO> m_oNonIscsiNIC;

        /// <summary>
        /// NumOfNICConnectedToISCSI
        /// </summary>
        public int NumOfNICConnectedToISCSI
        {
            get { return m_iNumOfNICConnectedToISCSI; }
            set { m_iNumOfNICConnectedToISCSI = value; }
        }

        public string NumOfNonIscsiNIC
        {
            get { return m_iNumofNonIscsiNIC; }
            set { m_iNumofNonIscsiNIC = value; }
        }


        [XmlArray("NetworkAdaptors")]
        [XmlArrayItem("NetworkAdaptor")]
        public List<WinHostNICAdaptorDTO> NetworkAdaptors
        {
            get { return m_oNetworkAdaptors; }
            set { m_oNetworkAdaptors = value; }
        }

        [XmlArray("NonIscsiNetworkAdaptors")]
        [XmlArrayItem("NonIscsiNetworkAdaptor")]
        public List<WinHostNICAdaptorDTO> NonIscsiNetworkAdaptors
        {
            get { return m_oNonIscsiNIC; }
            set { m_oNonIscsiNIC = value; }
        }

        /// <summary>
        /// This field is declared next to its property rather than with the other fields; the
        /// constructor sets it through the NICBindings setter, which has the same effect as
        /// assigning the field directly.
        /// </summary>
        private List<WinHostNICBindingOrderDTO> m_oNICBindings;
        [XmlArray("NICBindings")]
        [XmlArrayItem("NICBinding")]
        public List<WinHostNICBindingOrderDTO> NICBindings
        {
            get { return m_oNICBindings; }
            set { m_oNICBindings = value; }
        }
   

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostNetworkDTO()
        {
            m_iNumOfNICConnectedToISCSI = 0;
            m_iNumofNonIscsiNIC = string.Empty;
            // All three lists start empty, so callers can add adapters straight away.
            m_oNetworkAdaptors = new List<WinHostNICAdaptorDTO>();
            m_oNonIscsiNIC = new List<WinHostNICAdaptorDTO>();
            NICBindings = new List<WinHostNICBindingOrderDTO>();
        }
    }
}
