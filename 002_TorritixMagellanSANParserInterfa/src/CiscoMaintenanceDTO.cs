using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Firmware maintenance advice for a switch. Not marked as an IDTOObject.
    /// </summary>
    [Serializable]
    public sealed class CiscoMaintenanceDTO
    {
        #region Initialization

        public CiscoMaintenanceDTO()
        {
            // Defaults to no update until the analysis finds one.
            m_boolUpdateFirmware = false;
            m_strServiceNotes = String.Empty;
        }

        #endregion

        #region Interface Properties

        private bool m_boolUpdateFirmware;
        /// <summary>
        /// Unlike the other fields, this is not initialised in the constructor and stays null until
        /// set.
        /// </summary>
        private string m_strFirmwareUpdateVersion;
        private string m_strServiceNotes;

        /// <summary>
        /// returns the transformed firmware update version
        /// </summary>
        public string FirmwareUpdateVersion
        {
            get {return m_strFirmwareUpdateVersion;}
            set {m_strFirmwareUpdateVersion = value;}
        }

        /// <summary>
        /// return/sets the service notes
        /// </summary>
        public string ServiceNotes
        {
            get { return m_strServiceNotes; }
            set { m_strServiceNotes = value; }
        }

        /// <summary>
        /// returns true if the firmware update is available
        /// </summary>
        public bool UpdateFirmware
        {
            get { return m_boolUpdateFirmware; }
             set {m_boolUpdateFirmware = value;}
        }

        #endregion
    }
}
