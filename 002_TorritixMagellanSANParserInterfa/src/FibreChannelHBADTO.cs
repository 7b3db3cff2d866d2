/*
 * Groups a host's Fibre Channel HBA details: two strings about CLI software, a card count, and a
 * list of per-port FcHBAPortsDTO objects. The constructor gives every field an empty value, so
 * Ports starts as an empty list that callers can add to directly. LinuxHostFcHBADTO builds two of
 * these, as QLogicAdapters and EmulexAdapters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region New Fibre Channel HBA Information

    /// <summary>
    /// Specific class to hold Fibre Channel HBA information
    /// </summary>
    [Serializable]
    public sealed class FibreChannelHBADTO : IFibreChannelHBADTO, IDTOObject
    {

        #region Fields

        private string m_sCLISoftwareInstalled;
        private string m_sCLISoftwareVersion;
        private int m_iTotalNumberOfFcHbaCards;
        private List<FcHBAPortsDTO> m_oPorts;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor for Fibre Channel HBA information class.
        /// Initialize all the information to empty values instead of null
        /// </summary>
        public FibreChannelHBADTO()
        {
            m_sCLISoftwareInstalled = string.Empty;
            m_sCLISoftwareVersion = string.Empty;
            // The card count is not derived from Ports, and nothing here ties the two together.
            // Adding three ports leaves the count at 0 unless it is also set.
            m_iTotalNumberOfFcHbaCards = 0;
            m_oPorts = new List<FcHBAPortsDTO>();
        }

        #endregion


        #region Properties

        public string CLISoftwareInstalled
        {
            get { return m_sCLISoftwareInstalled; }
            set { m_sCLISoftwareInstalled = value; }
        }


        public string CLISoftwareVersion
        {
            get { return m_sCLISoftwareVersion; }
            set { m_sCLISoftwareVersion = value; }
        }


        /// <summary>
        /// The public name differs from the field m_iTotalNumberOfFcHbaCards. XmlSerializer output
        /// uses the property name, while runtime serialization uses the field name.
        /// </summary>
        public int NumberOfFcHBAConnectedToHost
        {
            get { return m_iTotalNumberOfFcHbaCards; }
            set { m_iTotalNumberOfFcHbaCards = value; }
        }


        /// <summary>
        /// XmlSerializer writes this list as a Ports element with one Port child per item.
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<FcHBAPortsDTO> Ports
        {
            get { return m_oPorts; }
            set { m_oPorts = value; }
        }

        #endregion


    }
    #endregion
}
