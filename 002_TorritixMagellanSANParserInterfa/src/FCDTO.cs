using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Class to hold information about FC switch/DC
    /// </summary>
    public class FCDTO : IFCDTO, IDTOObject
    {
        /// <summary>
        /// Variable to hold Fabric
        /// </summary>
        private string m_sFabric;

        /// <summary>
        /// Variable to hold DomainID
        /// </summary>
        private string m_sDomainID;

        /// <summary>
        /// Variable to hold Switch Role
        /// </summary>
        private string m_sSwitchRole;

        /// <summary>
        /// Variable to hold SerialNumber
        /// </summary>
        private string m_SerialNumber;


        /// <summary>
        /// Variable to hold the List of SwitchPorts info
        /// </summary>
        private List<FCSwitchPortDTO> m_objSwitchPorts;

        /// <summary>
        /// Variable to hold the List of Cfgs info
        /// </summary>
        private List<FCSwitchCfgDTO> m_objm_objCfgs;
        
        /// <summary>
        /// Fabric, domain and role default to "Unknown"; the serial number defaults to the text
        /// "OBSOLETE" instead.
        /// </summary>
        public FCDTO()
        {
            m_sFabric = "Unknown";
            m_sDomainID = "Unknown";
            m_sSwitchRole = "Unknown";
            // This default differs from the others, so a check for "Unknown" will not catch an
            // unset serial number.
            m_SerialNumber = "OBSOLETE";
            // Both lists start empty so a switch with no ports or configs serializes without null
            // checks.
            m_objSwitchPorts = new List<FCSwitchPortDTO>();
            // The field name repeats its prefix but still backs the Cfgs property.
            m_objm_objCfgs = new List<FCSwitchCfgDTO>();
        }

        #region IFCDTO Members

        /// <summary>
        /// Fabric name as text; nothing here checks it.
        /// </summary>
        public string Fabric
        {
            get
            {
                return m_sFabric;
            }
            set
            {
                m_sFabric = value;
            }
        }

        /// <summary>
        /// The domain ID stays text, so leading zeros in the log are kept.
        /// </summary>
        public string DomainID
        {
            get
            {
                return m_sDomainID;
            }
            set
            {
                m_sDomainID = value;
            }
        }

        public string SwitchRole
        {
            get
            {
                return m_sSwitchRole;
            }
            set
            {
                m_sSwitchRole = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return m_SerialNumber;
            }
            set
            {
                m_SerialNumber = value;
            }
        }

        /// <summary>
        /// Callers may replace the list; assigning null removes the empty-list guarantee the
        /// constructor gives.
        /// </summary>
        public List<FCSwitchPortDTO> SwitchPorts
        {
            get
            {
                return m_objSwitchPorts;
            }
            set
            {
                m_objSwitchPorts = value;
            }
        }

        public List<FCSwitchCfgDTO> Cfgs
        {
            get
            {
                return m_objm_objCfgs;
            }
            set
            {
                m_objm_objCfgs = value;
            }
        }

        #endregion
    }
}
