/*
 * Describes Windows hosts for XML export. A cluster record groups its node hosts and its virtual
 * machine hosts. Each host record bundles server, network, iSCSI, HBA, BASP and converged adapter
 * details. Both classes build their parts in their constructors, so a new object serializes with
 * those child elements already present. The SAS and FC HBA parts start as null, so XmlSerializer
 * omits their elements until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    #region WindowsClusterDTO

    [Serializable()]
    public sealed class WindowsClusterDTO : IDTOObject
    {
        public string ClusterName
        {
            get { return m_sClusterName; }
            set { m_sClusterName = value; }
        }

        /// <summary>
        /// Node hosts and virtual machine hosts share the WindowsHost item name and differ only in
        /// the wrapper element, ClusterNodes or VirtualMachines, so readers of the XML must tell
        /// them apart by the wrapper.
        /// </summary>
        [XmlArray("ClusterNodes")]
        [XmlArrayItem("WindowsHost")]
        public List<WindowsHostDTO> WindowsClusterHosts
        {
            get { return m_oEQLWindowsHost; }
            set { m_oEQLWindowsHost = value; }
        }

        [XmlArray("VirtualMachines")]
        [XmlArrayItem("WindowsHost")]
        public List<WindowsHostDTO> WindowsVMHosts
        {
            get { return m_oEqLWindowsClusVMHost; }
            set { m_oEqLWindowsClusVMHost = value; }
        }

        public WindowsClusterDTO()
        {
            // An empty cluster name rather than null means XmlSerializer still writes a
            // ClusterName element, just with no text.
            m_sClusterName = "";
            m_oEQLWindowsHost = new List<WindowsHostDTO>();
            m_oEqLWindowsClusVMHost = new List<WindowsHostDTO>();
        }

        string m_sClusterName;
        List<WindowsHostDTO> m_oEQLWindowsHost;
        List<WindowsHostDTO> m_oEqLWindowsClusVMHost;
        
    }
    #endregion


    #region WindowsHostDTO

    [Serializable()]
    public sealed class WindowsHostDTO : IDTOObject
    {
        //
        // Data Members
        //   
        WinHostServerDTO m_Server;
        WinHostNetworkDTO m_Network;
        WinHostISCSIDTO m_iSCSI;
        WinHostHBADTO m_iSCSIHBA;
        WinHostFcHBADTO m_FcHBA;
        WinHostBASPDTO m_objBASP;
        private ConvergedNwkAdaptersDTO m_CNA;
        HostSASDTO m_SASHBA;

        string m_sServiceNotes;
        [XmlElement("Server")]
        public WinHostServerDTO Server
        {
            get { return m_Server; }
            set { m_Server = value; }
        }

        [XmlElement("Network")]
        public WinHostNetworkDTO Network
        {
            get { return m_Network; }
            set { m_Network = value; }
        }

        [XmlElement("iSCSI")]
        public WinHostISCSIDTO iSCSI
        {
            get { return m_iSCSI; }
            set { m_iSCSI = value; }
        }

        [XmlElement("iSCSIHBA")]
        public WinHostHBADTO iSCSIHBA
        {
            get { return m_iSCSIHBA; }
            set { m_iSCSIHBA = value; }
        }

        [XmlElement("SASHBA")]
        public HostSASDTO SASHBA
        {
            get { return m_SASHBA; }
            set { m_SASHBA = value; }
        }	

        [XmlElement("FCHBA")]
        public WinHostFcHBADTO FcHBA
        {
            get { return m_FcHBA; }
            set { m_FcHBA = value; }
        }

        [XmlElement("BASP")]
        public WinHostBASPDTO BASP
        {
            get { return m_objBASP; }
            set { m_objBASP = value; }
        }

        /// <summary>
        /// With no XML attribute this serializes as an element named ServiceNotes; the constructor
        /// sets it to an empty string, so it is written even when unset.
        /// </summary>
        public string ServiceNotes
        {
            get { return m_sServiceNotes; }
            set { m_sServiceNotes = value; }
        }
        [XmlElement("ConvergedNwkAdapters")]
        public ConvergedNwkAdaptersDTO CNA
        {
            get { return m_CNA; }
            set { m_CNA = value; }
        }
        public WindowsHostDTO()
        {
            m_sServiceNotes = "";
            m_Server = new WinHostServerDTO();
            m_Network = new WinHostNetworkDTO();
            m_iSCSI = new WinHostISCSIDTO();
            m_iSCSIHBA = new WinHostHBADTO();
            // SAS and FC HBA data stay null until a caller supplies them, so the SASHBA and FCHBA
            // elements appear only after assignment.
            m_SASHBA = null;
            m_FcHBA = null;
            m_objBASP = new WinHostBASPDTO();
            m_CNA = new ConvergedNwkAdaptersDTO();
        }
    }
    #endregion
}
