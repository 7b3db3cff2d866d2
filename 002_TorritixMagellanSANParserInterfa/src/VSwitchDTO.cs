/*
 * Describes one virtual switch: its name, MTU, total, used and configured port counts, uplinks, an
 * iSCSI flag held as text and a list of port groups. The numbers are Int32 and start at 0, the
 * name starts as "Unknown" and the port group list starts empty. Only the Uplinks setter does any
 * work, turning a null or empty value into "Not Applicable".
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VSwitchDTO : IVSwitchDTO, IDTOObject
    {
        #region Data
        // Name
        private String m_Name;
        // MTU Size
        private Int32 m_MTU;
        // Total Ports
        private Int32 m_NumPorts;
        // Used Ports
        private Int32 m_UsedPorts;
        // Configured Ports
        private Int32 m_ConfiguredPorts;
        // Uplinks
        private String m_Uplinks;
        // IsISCSI switch or not
        private String m_IsISCSI;
        // list of PortGroups
        private List<VSwitchPortGroupDTO> m_PortGroups;


        #endregion

        #region Properties
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public Int32 MTU
        {
            get { return m_MTU; }
            set { m_MTU = value; }
        }
        public Int32 NumPorts
        {
            get { return m_NumPorts; }
            set { m_NumPorts = value; }
        }
        /// <summary>
        /// Nothing ties UsedPorts or ConfiguredPorts to NumPorts, so a used count above the total
        /// is stored as given.
        /// </summary>
        public Int32 UsedPorts
        {
            get { return m_UsedPorts; }
            set { m_UsedPorts = value; }
        }
        public Int32 ConfiguredPorts
        {
            get { return m_ConfiguredPorts; }
            set { m_ConfiguredPorts = value; }
        }
        public String Uplinks
        {
            get { return m_Uplinks; }
            set
            {
                // Example: assigning null or "" stores "Not Applicable", while " " is neither null
                // nor empty and is stored as a single space.
                if (String.IsNullOrEmpty(value))
                    m_Uplinks = "Not Applicable";
                else
                    m_Uplinks = value;
            }
        }
        /// <summary>
        /// IsISCSI is text, not bool, and starts as "False", so a check must compare strings, and
        /// case matters.
        /// </summary>
        public String IsISCSI
        {
            get { return m_IsISCSI; }
            set { m_IsISCSI = value; }
        }
        //list of Port Groups
        [XmlArrayItem("PortGroup")]
        [XmlArray("PortGroups")]
        public List<VSwitchPortGroupDTO> PortGroups
        {
            get { return m_PortGroups; }
            set { m_PortGroups = value; }
        }
        #endregion

        #region Constructor
        public VSwitchDTO()
        {
            m_Name = "Unknown";
            m_MTU = 0;
            m_NumPorts = 0;
            m_UsedPorts = 0;
            m_ConfiguredPorts = 0;
            // Starts with the same "Not Applicable" text that the Uplinks setter uses for empty
            // input, so unset uplinks and empty uplinks read the same.
            m_Uplinks = "Not Applicable";
            m_IsISCSI = "False";
            m_PortGroups = new List<VSwitchPortGroupDTO>();
        }
        #endregion
    }
}
