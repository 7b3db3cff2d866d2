using System;
using Torritix.Magellan.SANParserInterface.Interfaces;


namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostISCSIDSMSettingsDTO
    /// Purpose:  Maintains data corresponding to iSCSI DSM settings for Windows host
    /// </summary>
    [Serializable]
    public sealed class WinHostISCSIDSMSettingsDTO : IWinHostISCSIDSMSettingsDTO, IDTOObject
    {
        /// <summary>
        /// Both values stay as raw text; the key is not parsed or checked, so whatever format the
        /// host reported is what reaches the XML.
        /// </summary>
        private string m_sUsePersistentReservation;
        private string m_sPersistentReservationKey;


        /// <summary>
        /// UsePersistentReservation
        /// </summary>
        public string UsePersistentReservation
        {
            get { return m_sUsePersistentReservation; }
            set { m_sUsePersistentReservation = value; }
        }

        /// <summary>
        /// PersistentReservationKey
        /// </summary>
        public string PersistentReservationKey
        {
            get { return m_sPersistentReservationKey; }
            set { m_sPersistentReservationKey = value; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostISCSIDSMSettingsDTO()
        {
            // Empty strings mean "not reported" and keep both elements present in the serialized
            // output.
            m_sUsePersistentReservation = "";
            m_sPersistentReservationKey = "";
        }
    }
}
