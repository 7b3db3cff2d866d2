/*
 * Describes one server with eight strings (name, index, type, cluster, operating system,
 * connectivity, PhyVirtual and active controller), plus lists of its HBAs and of the volumes
 * mapped to it. The constructor creates both lists empty, so they are non-null on a new object.
 * XmlArray/XmlArrayItem write them as ServerHBAs/ServerHBA and MappedVolumes/MappedVolume
 * elements. Instances are held either directly in GalnorenServersDTO.Servers or inside a
 * GalnorenServerFolder, and nothing in this class records which.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenServerDTO : IGalnorenServerDTO, IDTOObject
    {
        private List<GalnorenServerHBADTO> m_oServerHBAs;
        private List<GalnorenMappedVolumes> m_oMappedVolumes;
        private string m_strName = String.Empty;
        /// <summary>
        /// Index is text, so an index of 12 is stored as "12" and compares as a string.
        /// </summary>
        private string m_strIndex = String.Empty;
        private string m_strType = String.Empty;
        private string m_strCluster = String.Empty;
        private string m_strOperatingSystem = String.Empty;
        /// <summary>
        /// A single value kept apart from the per-HBA data; nothing derives it from ServerHBAs or
        /// the reverse.
        /// </summary>
        private string m_strConnectivity = String.Empty;
        private string m_strPhyVirtual = String.Empty;
        private string m_strActiveController = String.Empty;

        public GalnorenServerDTO()
        {
            m_oServerHBAs = new List<GalnorenServerHBADTO>();
            m_oMappedVolumes = new List<GalnorenMappedVolumes>();
        }

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
            }
        }

        public String Index
        {
            get
            {

                return m_strIndex;
            }
            set
            {

                m_strIndex = value;
            }
        }

        public String Type
        {
            get
            {

                return m_strType;
            }
            set
            {

                m_strType = value;
            }
        }

        public String OperatingSystem
        {
            get
            {

                return m_strOperatingSystem;
            }
            set
            {

                m_strOperatingSystem = value;
            }
        }

        public String Connectivity
        {
            get
            {

                return m_strConnectivity;
            }
            set
            {

                m_strConnectivity = value;
            }
        }

        public String Cluster
        {
            get
            {

                return m_strCluster;
            }
            set
            {

                m_strCluster = value;
            }
        }

        public String PhyVirtual
        {
            get
            {

                return m_strPhyVirtual;
            }

            set
            {

                m_strPhyVirtual = value;
            }
        }


        public String ActiveController
        {
            get
            {

                return m_strActiveController;
            }

            set
            {

                m_strActiveController = value;
            }
        }

        [XmlArrayItem(ElementName = "ServerHBA")]
        [XmlArray(ElementName = "ServerHBAs")]
        public List<GalnorenServerHBADTO> ServerHBAs
        {
            get
            {

                return m_oServerHBAs;
            }
            set
            {

                m_oServerHBAs = value;
            }
        }

        /// <summary>
        /// Uses the positional attribute form, which sets the same element name as ElementName does
        /// elsewhere, giving a MappedVolumes wrapper with MappedVolume items.
        /// </summary>
        [XmlArray("MappedVolumes")]
        [XmlArrayItem("MappedVolume")]
        public List<GalnorenMappedVolumes> MappedVolumes
        {
            get
            {

                return m_oMappedVolumes;
            }
            set
            {

                m_oMappedVolumes = value;
            }
        }
    }
}
