using System;
using Torritix.Magellan.SANParserInterface.Interfaces;


namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostISCSIMPIOSettingsDTO
    /// Purpose:  Maintains data corresponding to iSCSI MPIO settings for Windows host
    /// </summary>
    [Serializable]
    public sealed class WinHostISCSIMPIOSettingsDTO : IWinHostISCSIMPIOSettingsDTO, IDTOObject
    {
        /// <summary>
        /// One instance describes one disk; the owning object keeps them as MPIO items in a list.
        /// </summary>
        private string m_sMPIODisk;
        private string m_sLBPolicy;
        private string m_sSystemDisk;

        /// <summary>
        /// MPIODisk
        /// </summary>
        public string MPIODisk
        {
            get { return m_sMPIODisk; }
            set { m_sMPIODisk = value; }
        }
        /// <summary>
        /// LBPolicy
        /// </summary>
        public string LBPolicy
        {
            get { return m_sLBPolicy; }
            set { m_sLBPolicy = value; }
        }

        /// <summary>
        /// SystemDisk
        /// </summary>
        public string SystemDisk
        {
            get { return m_sSystemDisk; }
            set { m_sSystemDisk = value; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostISCSIMPIOSettingsDTO()
        {
            // All three start empty so a disk with no reported policy still serializes every
            // element.
            m_sMPIODisk = "";
            m_sSystemDisk = "";
            m_sLBPolicy = "";
        }
    }
}
