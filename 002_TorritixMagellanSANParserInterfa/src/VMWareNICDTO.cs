/*
 * Collects five lists: kernel NICs, VM NICs, non-iSCSI VM NICs, vSwitches and DVSwitches. Each
 * list is created empty in the constructor and exposed as a settable property whose XmlArray and
 * XmlArrayItem attributes give the wrapper and item element names. The lists are separate objects,
 * so putting a NIC in one does not put it in any other.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareNICDTO : IVMWareNICDTO, IDTOObject
    {
        #region Data

        // List of Kernal NICs
        private List<VMWareKNICDTO>
                         m_KNICDTOs;
        // list of VM NICs
        private List<VMWareVMNICDTO>
                         m_VMNICDTOs;
        //List of non-iSCSi VM NICs
        private List<VMWareVMNICDTO>
                         m_noniSCSIVMNICDTOs;

        // List of VSwitches
        private List<VSwitchDTO> m_VSwitchDTOs;

        // List of DVSwitches
        private List<DVSwitchDTO> m_DVSwitchDTOs;

        #endregion

        #region Properties
        // list of Kernal NIC 
        [XmlArrayItem("KernelNIC")]
        [XmlArray("KernelNICs")]
        public List<VMWareKNICDTO> KernalNics
        {
            // The property is spelled KernalNics but serializes under KernelNICs and KernelNIC, so
            // XML readers must use the element names, not the property name.
            get { return m_KNICDTOs; }
            set { m_KNICDTOs = value; }
        }
        // list of VM NIC 
        [XmlArrayItem("VMNIC")]
        [XmlArray("VMNICs")]
        public List<VMWareVMNICDTO> VmNics
        {
            get { return m_VMNICDTOs; }
            set { m_VMNICDTOs = value; }
        }
        //  list of non-iSCSi VM NIC 
        [XmlArray("noniSCSIVMNICs")]
        [XmlArrayItem("noniSCSIVMNIC")]
        public List<VMWareVMNICDTO> noniSCSIVmNics
        {
            // Uses the same VMWareVMNICDTO type as VmNics but serializes under noniSCSIVMNICs and
            // noniSCSIVMNIC, which keeps the two groups apart in the XML.
            get { return m_noniSCSIVMNICDTOs; }
            set { m_noniSCSIVMNICDTOs = value; }
        }

        // list of VSwitches 
        [XmlArrayItem("vSwitch")]
        [XmlArray("vSwitches")]
        public List<VSwitchDTO> VSwitches
        {
            get { return m_VSwitchDTOs; }
            set { m_VSwitchDTOs = value; }
        }

        // list of DVSwitches 
        [XmlArray("DVSwitches")]
        [XmlArrayItem("DVSwitch")]
        public List<DVSwitchDTO> DVSwitches
        {
            get { return m_DVSwitchDTOs; }
            set { m_DVSwitchDTOs = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creating all five lists here lets callers Add to any of them straight away; a setter
        /// given null puts that property back to null.
        /// </summary>
        public VMWareNICDTO()
        {
            m_KNICDTOs = new List<VMWareKNICDTO>();
            m_VMNICDTOs = new List<VMWareVMNICDTO>();
            m_noniSCSIVMNICDTOs = new List<VMWareVMNICDTO>();
            m_VSwitchDTOs = new List<VSwitchDTO>();
            m_DVSwitchDTOs = new List<DVSwitchDTO>();
        }
        #endregion
    }
}
