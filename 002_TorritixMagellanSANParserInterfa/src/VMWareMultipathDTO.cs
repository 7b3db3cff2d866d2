/*
 * Holds a disk name together with its multipath state and status as three strings, each behind a
 * plain get/set property.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareMultipathDTO : IVMWareMultipathDTO, IDTOObject
    {
        #region Data

        // Disk
        private String m_strDisk;
        // State
        private String m_strState;
        // Status
        private String m_strStatus;

        #endregion

        #region Constructor
        /// <summary>
        /// All three fields start as "Unknown"; the order of these assignments does not matter,
        /// since none of them reads another.
        /// </summary>
        public VMWareMultipathDTO()
        {
            m_strDisk = "Unknown";
            m_strStatus = "Unknown";
            m_strState = "Unknown";
        }

        #endregion Constructor

        #region Properties
        // Disk
        public String Disk
        {
            get { return m_strDisk; }
            set { m_strDisk = value; }
        }
        // State
        public string State
        {
            get { return m_strState; }
            set { m_strState = value; }
        }
        // Status
        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        #endregion
    }
}
