/*
 * Holds one enclosure's reported details as text values, plus three child lists of disks, power
 * supplies and IO modules. Every string field starts as String.Empty and the constructor creates
 * every list. As a result, a new instance returns no null until a setter stores one, and no setter
 * checks its input. The class is marked for runtime serialization, and its list properties carry
 * XML element names. MasterObject is kept out of XML output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenEnclosureDTO : IGalnorenEnclosureDTO, IDTOObject
    {
        /// <summary>
        /// The getters return these same list objects rather than copies, so a caller that adds to
        /// a returned list changes this enclosure directly.
        /// </summary>
        private List<GalnorenEnclosureDiskDTO> m_oCompEnclosureDisks;
        private List<GalnorenEnclosurePowerSupply> m_oCompEnclosurePowerSupplies;
        private List<GalnorenEnclosureIOModules> m_oGalnorenEnclosureIOModules;
        private List<string> m_strMasterObject;

        /// <summary>
        /// XmlIgnore keeps this list out of XML. After an XmlSerializer round trip it is the empty
        /// list the constructor made. Runtime serialization of the fields still carries it.
        /// </summary>
        [XmlIgnore()]
        public List<string> MasterObject
        {
            get { return m_strMasterObject; }
            set { m_strMasterObject = value; }
        }

        /// <summary>
        /// An unset property therefore reads as the empty string. XmlSerializer writes it as an
        /// empty element, whereas a null stored through a setter leaves that element out.
        /// </summary>
        private String m_strName = String.Empty;
        private String m_strShelfID = String.Empty;
        private String m_strIndicator = String.Empty;
        private String m_strLogicalID = String.Empty;
        private String m_strASideFirmware = String.Empty;
        private String m_strBSideFirmware = String.Empty;
        private String m_strUnrecoverableCondition = String.Empty;
        private String m_strCriticalCondition = String.Empty;
        private String m_strNonCriticalCondition = String.Empty;
        private String m_strModel = String.Empty;
        private String m_strRevision = String.Empty;

        /// <summary>
        /// The lists are created here so that callers can read a list property and append to it at
        /// once, without a null check.
        /// </summary>
        public GalnorenEnclosureDTO()
        {
            m_oCompEnclosurePowerSupplies = new List<GalnorenEnclosurePowerSupply>();
            m_oCompEnclosureDisks = new List<GalnorenEnclosureDiskDTO>();
            m_oGalnorenEnclosureIOModules = new List<GalnorenEnclosureIOModules>();
            m_strMasterObject = new List<string>();
        }

        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public String ShelfID
        {
            get { return m_strShelfID; }
            set { m_strShelfID = value; }
        }

        public String Indicator
        {
            get { return m_strIndicator; }
            set { m_strIndicator = value; }
        }

        public String LogicalID
        {
            get { return m_strLogicalID; }
            set { m_strLogicalID = value; }
        }

        public String Model
        {
            get { return m_strModel; }
            set { m_strModel = value; }
        }

        public String Revision
        {
            get { return m_strRevision; }
            set { m_strRevision = value; }
        }

        public String ASideFirmware
        {
            get { return m_strASideFirmware; }
            set { m_strASideFirmware = value; }
        }

        public String BSideFirmware
        {
            get { return m_strBSideFirmware; }
            set { m_strBSideFirmware = value; }
        }

        public String UnrecoverableCondition
        {
            get { return m_strUnrecoverableCondition; }
            set { m_strUnrecoverableCondition = value; }
        }

        public String CriticalCondition
        {
            get { return m_strCriticalCondition; }
            set { m_strCriticalCondition = value; }
        }

        public String NonCriticalCondition
        {
            get { return m_strNonCriticalCondition; }
            set { m_strNonCriticalCondition = value; }
        }

        /// <summary>
        /// These entries are written as a PowerSupplies element with one PowerSupply child each.
        /// The order of the two attributes has no effect.
        /// </summary>
        [XmlArrayItem("PowerSupply")]
        [XmlArray("PowerSupplies")]
        public List<GalnorenEnclosurePowerSupply> CompEnclosurePowerSupplies
        {
            get { return m_oCompEnclosurePowerSupplies; }
            set { m_oCompEnclosurePowerSupplies = value; }
        }

        /// <summary>
        /// Two disks give a Disks element with two Disk children. An empty list still writes the
        /// Disks element with no children.
        /// </summary>
        [XmlArray("Disks")]
        [XmlArrayItem("Disk")]
        public List<GalnorenEnclosureDiskDTO> Disks
        {
            get { return m_oCompEnclosureDisks; }
            set { m_oCompEnclosureDisks = value; }
        }

        /// <summary>
        /// Each entry becomes an IOModule child of an IOModules element, matching the pattern of
        /// the other two lists.
        /// </summary>
        [XmlArrayItem("IOModule")]
        [XmlArray("IOModules")]
        public List<GalnorenEnclosureIOModules> GalnorenEnclosureIOModules
        {
            get { return m_oGalnorenEnclosureIOModules; }
            set { m_oGalnorenEnclosureIOModules = value; }
        }
    }
}
