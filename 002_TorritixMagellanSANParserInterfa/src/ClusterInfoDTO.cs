/*
 * Holds a cluster's name and six lists: nodes, groups, networks, network priorities, network
 * interfaces and disks, shaped for XmlSerializer and for display in a PropertyGrid. The
 * constructor fills every list with an empty instance and stamps a fresh Guid, so callers can add
 * items without null checks. Each XmlArray and XmlArrayItem pair names a wrapper element and the
 * element written for every item in it. Guid has only a getter, so XmlSerializer leaves it out and
 * a deserialized object gets a new one, while binary serialization of the fields keeps it.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid show this object as an expandable node with
    /// its public properties as children.
    /// </summary>
    [Serializable()]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public sealed class ClusterInfoDTO : IClusterInfoDTO
    {
        #region Override Overide

        /// <summary>
        /// Name starts as "Unknown" rather than null, overriding the null field initializer below.
        /// </summary>
        public ClusterInfoDTO()
        {
            m_strName = "Unknown";
            m_oClusteredNodeCollection = new List<ClusteredNodeDTO>();
            m_oClusteredGroupCollection = new List<ClusteredGroupDTO>();
            m_oClusteredNetworkCollection = new List<ClusteredNetworkDTO>();
            m_oClusteredNetworkPriorityCollection = new List<ClusteredNetworkPriorityDTO>();
            m_oClusteredNetworkInterfaceCollection = new List<ClusteredNetworkInterfaceDTO>();
            m_oClusteredDiskCollection = new List<ClusteredDiskDTO>();
            m_oGuid = System.Guid.NewGuid();
        }
       
        #endregion

        #region IClusterInfoDTO Members


        
        [XmlArrayItem("ClusteredDisk")]
        [XmlArray("ClusteredDisks")]
        public List<ClusteredDiskDTO> ClusteredDisks
        {
            get { return m_oClusteredDiskCollection; }
            // A null assigned here is kept as is, and XmlSerializer then writes no ClusteredDisks
            // element at all; the other list setters behave the same way.
            set { m_oClusteredDiskCollection = value; }
        }

        [XmlArray("ClusteredGroups")]
        [XmlArrayItem("ClusteredGroup")]
        public List<ClusteredGroupDTO> ClusteredGroups
        {
            get { return m_oClusteredGroupCollection; }
            set { m_oClusteredGroupCollection = value; }
        }


        [XmlArray("ClusteredNetworkInterfaceCollection")]
        [XmlArrayItem("ClusteredNetworkInterface")]
        public List<ClusteredNetworkInterfaceDTO> ClusteredNetworkInterfaceCollection
        {
            get { return m_oClusteredNetworkInterfaceCollection; }
            set { m_oClusteredNetworkInterfaceCollection = value; }
        }

        [XmlArray("ClusteredNetworkPriorities")]
        [XmlArrayItem("ClusteredNetworkPriority")]
        public List<ClusteredNetworkPriorityDTO> ClusteredNetworkPriorities
        {
            get { return m_oClusteredNetworkPriorityCollection; }
            set { m_oClusteredNetworkPriorityCollection = value; }
        }

        [XmlArrayItem("ClusteredNetwork")]
        [XmlArray("ClusteredNetworks")]
        public List<ClusteredNetworkDTO> ClusteredNetworks
        {
            get { return m_oClusteredNetworkCollection; }
            set { m_oClusteredNetworkCollection = value; }
        }

        [XmlArrayItem("ClusteredNode")]
        [XmlArray("ClusteredNodes")]
        public List<ClusteredNodeDTO> ClusteredNodes
        {
            get { return m_oClusteredNodeCollection; }
            set { m_oClusteredNodeCollection = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        #endregion
        //
        // IDTOObject
        //

        [Browsable(false)]
        public Guid Guid
        {
            // Browsable(false) hides this from a PropertyGrid, and with no setter the value
            // stamped in the constructor stays fixed for the object's life.
            get { return m_oGuid; }
        }

        //
        // Data Members
        //
        List<ClusteredDiskDTO> m_oClusteredDiskCollection = null;
        List<ClusteredGroupDTO> m_oClusteredGroupCollection = null;
        List<ClusteredNetworkDTO> m_oClusteredNetworkCollection = null;
        List<ClusteredNetworkInterfaceDTO> m_oClusteredNetworkInterfaceCollection = null;
        List<ClusteredNetworkPriorityDTO> m_oClusteredNetworkPriorityCollection = null;
        List<ClusteredNodeDTO> m_oClusteredNodeCollection = null;
        string m_strName=null;
      //
        // IDTOObject
        //  
        
        System.Guid m_oGuid;
    }
}
