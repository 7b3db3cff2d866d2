/*
 * Gathers every host kind into one serializable set: Linux hosts, Oracle VM Server hosts, Windows
 * hosts, Windows clusters and VMware hosts. Each kind sits in its own XML wrapper with its own
 * item element name. The constructor creates all five lists empty, so a new object serializes five
 * empty wrappers and callers can add without null checks.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
#endregion
namespace Torritix.Magellan.SANParserInterface
{
    #region HostsDTO

    [Serializable()]
    public sealed class HostsDTO : IDTOObject
    {
        public HostsDTO()
        {
            meHost = new List<LinuxHostDTO>();
            meOracleVMServerHost = new List<LinuxHostDTO>();
            winHost = new List<DataTransferObjects.WindowsHostDTO>();
            vmHost = new List<VMwareHostDTO>();
            winClusHost = new List<DataTransferObjects.WindowsClusterDTO>();//we should always create a default object
        }

        [XmlArray("LinuxHosts")]
        [XmlArrayItem("LinuxHost")]
        public List<LinuxHostDTO> LinuxHosts
        {
            get { return meHost; }
            set { meHost = value; }
        }

        /// <summary>
        /// Oracle VM Server hosts reuse LinuxHostDTO and differ from Linux hosts only by the
        /// wrapper and item names, OracleVMServerHosts and OracleVMServer.
        /// </summary>
        [XmlArray("OracleVMServerHosts")]
        [XmlArrayItem("OracleVMServer")]
        public List<LinuxHostDTO> LinuxOracleVMServerHosts
        {
            get { return meOracleVMServerHost; }
            set { meOracleVMServerHost = value; }
        }

        [XmlArray("WindowsHosts")]
        [XmlArrayItem("WindowsHost")]
        public List<DataTransferObjects.WindowsHostDTO> WindowsHosts
        {
            get { return winHost; }
            // Assigning null drops the wrapper element from the XML output; the same holds for
            // each list setter here.
            set { winHost = value; }
        }
        
        [XmlArray("WindowsClusters")]
        [XmlArrayItem("Cluster")]
        public List<DataTransferObjects.WindowsClusterDTO> WindowsClusters
        {
            get { return winClusHost; }
            set { winClusHost = value; }
        }


        [XmlArray("VMwareHosts")]
        [XmlArrayItem("VMwareHost")]
        public List<VMwareHostDTO> VMwareHosts
        {
            get { return vmHost; }
            set { vmHost = value; }
        }


        //
        // Data Members
        //

        List<LinuxHostDTO> meHost = null;
        List<LinuxHostDTO> meOracleVMServerHost = null;
        List<DataTransferObjects.WindowsHostDTO> winHost = null;
        List<VMwareHostDTO> vmHost = null;
        List<DataTransferObjects.WindowsClusterDTO> winClusHost = null;
    }
    #endregion
}
