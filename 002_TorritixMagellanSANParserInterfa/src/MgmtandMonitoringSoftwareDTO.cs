/*
 * Groups three lists of VMWareHitkitDTO, vCenterDTO and SCVMMDTO records and fixes their XML array
 * and item element names. The constructor creates all three lists, so callers can add to them
 * without a null check. Unlike the other records shown here, it does not implement IDTOObject.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class MgmtandMonitoringSoftwareDTO
    {
        private List<VMWareHitkitDTO> m_oVMHITKitCollection;
        private List<vCenterDTO> m_ovCenterCollection;
        private List<SCVMMDTO> m_oSCVMMCollection;

        public MgmtandMonitoringSoftwareDTO()
        {
            m_oVMHITKitCollection = new List<VMWareHitkitDTO>();
            m_ovCenterCollection = new List<vCenterDTO>();
            m_oSCVMMCollection = new List<SCVMMDTO>();
        }

        /// <summary>
        /// The attribute fixes the element name as VMWareHITKitCollection, so renaming the property
        /// leaves the XML unchanged.
        /// </summary>
        [XmlArray("VMWareHITKitCollection"), XmlArrayItem("VMHITKit")]
        public List<VMWareHitkitDTO> VMHITKitCollection
        {
            get { return m_oVMHITKitCollection; }
            set { m_oVMHITKitCollection = value; }
        }

        [XmlArray("vCenterCollection"), XmlArrayItem("vCenter")]
        public List<vCenterDTO> vCenterCollection
        {
            get { return m_ovCenterCollection; }
            set { m_ovCenterCollection = value; }
        }

        [XmlArray("SCVMMCollection"), XmlArrayItem("SCVMM")]
        public List<SCVMMDTO> SCVMMCollection
        {
            get { return m_oSCVMMCollection; }
            set { m_oSCVMMCollection = value; }
        }


    }
}
