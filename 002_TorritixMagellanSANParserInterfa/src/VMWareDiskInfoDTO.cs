/*
 * Describes one disk as Disk, Size and PathCount strings plus a list of VMWareMultipathDTO
 * entries. PathCount is stored on its own and is not computed from the list, so the two can differ
 * unless the code that fills this object keeps them in step.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareDiskInfoDTO : IVMWareDiskInfoDTO
    {

        private System.Collections.Generic.List<VMWareMultipathDTO> m_oVMWareMultipathCollection;
        private string m_strDisk;
        private string m_strPathCount;
        private string m_strSize;

        /// <summary>
        /// The strings start as "Unknown" and the list starts empty rather than null on a new
        /// object.
        /// </summary>
        public VMWareDiskInfoDTO()
        {
            m_strDisk = "Unknown";
            m_strSize = "Unknown";
            m_strPathCount = "Unknown";
            m_oVMWareMultipathCollection = new System.Collections.Generic.List<VMWareMultipathDTO>();
        }

        public string Disk
        {
            get
            {
                return m_strDisk;
            }
            set
            {
                m_strDisk = value;
            }
        }

        /// <summary>
        /// XmlArray and XmlArrayItem wrap the entries in one Multipaths element, with one
        /// VMWareMultipath element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArray("Multipaths")]
        [System.Xml.Serialization.XmlArrayItem("VMWareMultipath")]
        public System.Collections.Generic.List<VMWareMultipathDTO> Multipaths
        {
            get { return m_oVMWareMultipathCollection; }
            set { m_oVMWareMultipathCollection = value; }
        }

        public string PathCount
        {
            get
            {
                return m_strPathCount;
            }
            set
            {
                m_strPathCount = value;
            }
        }

        public string Size
        {
            get
            {
                return m_strSize;
            }
            set
            {
                m_strSize = value;
            }
        }

    }
}
