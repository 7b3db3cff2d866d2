/*
 * Groups snapshot data for one array: an untyped list of LUNs that can be snapped, plus typed
 * lists of snap sessions, snapshots and their reserved counterparts. The constructor creates all
 * five lists empty, so a parser can append straight away. The XmlArray and XmlArrayItem attributes
 * fix the wrapper and item element names used when the object is XML serialized.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as an expandable node
    /// listing its properties instead of a single text value.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter)), Serializable()]
    public sealed class SnapDTO: ISnapDTO, IDTOObject
    {
        #region Private Member Variables
                private ArrayList m_alSnapableLuns;
        private List<ReservedSnapSessionDTO> m_oReservedSnapSessionCollection;
        private List<ReservedSnapshotDTO> m_oReservedSnapshotCollection;
        private List<SnapSessionDTO> m_oSnapSessionCollection;
        private List<SnapshotDTO> m_oSnapshotCollection;
        #endregion

        #region Constructors
        /// <summary>
        /// default constructor.
        /// </summary>
        public SnapDTO() 
        {       
            m_alSnapableLuns             = new ArrayList(); 
            m_oSnapSessionCollection     = new List<SnapSessionDTO>();
            m_oSnapshotCollection        = new List<SnapshotDTO>();
            m_oReservedSnapSessionCollection = new List<ReservedSnapSessionDTO>();
            m_oReservedSnapshotCollection = new List<ReservedSnapshotDTO>();
        }
        #endregion

        #region public Properties
        /// <summary>
        /// Items are written as ReservedSnapSession elements inside RsrvdSessions; changing either
        /// string changes the XML format.
        /// </summary>
        [XmlArray("RsrvdSessions"), XmlArrayItem("ReservedSnapSession")]
        public List<ReservedSnapSessionDTO> RsrvdSessions
        {
            get { return m_oReservedSnapSessionCollection; }
            set { m_oReservedSnapSessionCollection = value; }
        }

        [XmlArray("RsrvdSnapshots"), XmlArrayItem("ReservedSnapshot")]
        public List<ReservedSnapshotDTO> RsrvdSnapshots
        {
            get { return m_oReservedSnapshotCollection; }
            set { m_oReservedSnapshotCollection = value; }
        }

        /// <summary>
        /// Unlike the other lists, this is an ArrayList with no item name, so its element type is
        /// not fixed by the code.
        /// </summary>
        [XmlArray]
        public ArrayList SnapableLuns
        {
            get { return m_alSnapableLuns; }
            set { m_alSnapableLuns = value; }
        }

        [XmlArray("SnapSessions"), XmlArrayItem("SnapSession")]
        public List<SnapSessionDTO> SnapSessions
        {
            get { return m_oSnapSessionCollection; }
            set { m_oSnapSessionCollection = value; }
        }

        [XmlArray("Snapshots"), XmlArrayItem("Snapshot")]
        public List<SnapshotDTO> Snapshots
        {
            get { return m_oSnapshotCollection; }
            set { m_oSnapshotCollection = value; }
        }
    }
    #endregion
}
