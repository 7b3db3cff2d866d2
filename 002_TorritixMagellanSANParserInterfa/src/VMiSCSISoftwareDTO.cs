/*
 * Pairs a list of software iSCSI adapters with a list of VMFS iSCSI entries. Both lists start
 * empty and can be replaced through settable properties.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMiSCSISoftwareDTO : IVMiSCSISoftwareDTO
    {
        private List<SoftwareiSCSIDTO> m_oiSoftwareiSCSIDTO;
        private List<VMFSiSCSIDTO> m_oiVMFSiSCSIDTO;

        public VMiSCSISoftwareDTO()
        {
            m_oiSoftwareiSCSIDTO = new List<SoftwareiSCSIDTO>();
            m_oiVMFSiSCSIDTO = new List<VMFSiSCSIDTO>();
        }

        #region "ISoftwareiSCSI Members"
        /// <summary>
        /// The wrapper element is named SoftwareiSCSIDTO and each item SoftwareiSCSI, so XML
        /// consumers must use these exact names rather than the type or property names.
        /// </summary>
        [System.Xml.Serialization.XmlArray("SoftwareiSCSIDTO")]
        [System.Xml.Serialization.XmlArrayItem("SoftwareiSCSI")]
        public List<SoftwareiSCSIDTO> SoftwareiSCSI
        {
            get { return m_oiSoftwareiSCSIDTO; }
            set { m_oiSoftwareiSCSIDTO = value; }
        }


        /// <summary>
        /// The property vmfsiSCSI starts with a lower-case letter, but XmlArray fixes its wrapper
        /// as VMFSiSCSIDTO, with VMFSiSCSI items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("VMFSiSCSI")]
        [System.Xml.Serialization.XmlArray("VMFSiSCSIDTO")]
        public List<VMFSiSCSIDTO> vmfsiSCSI
        {
            get { return m_oiVMFSiSCSIDTO; }
            set { m_oiVMFSiSCSIDTO = value; }
        }
        #endregion
    }
}
