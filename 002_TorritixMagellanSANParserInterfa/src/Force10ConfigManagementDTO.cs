namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Management address and default gateway of a Force10 device, both kept as text and empty
    /// until parsed.
    /// </summary>
    public class Force10ConfigManagementDTO : IDTOObject
    {
        #region Public Constructors
        public Force10ConfigManagementDTO()
        {
            // The setters are used here, so any logic later added to them also runs at
            // construction.
            this.IPAddress = string.Empty;
            this.DefaultGateway = string.Empty;
        }
        #endregion

        #region Public Instance Properties
        private string m_strIPAddress;

        /// <summary>
        /// Gets or Sets the ip address of Force 10 switch/router.
        /// </summary>
        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        private string m_strDefaultGateway;

        /// <summary>
        /// Gets or Sets the gateway of Force 10 switch/router.
        /// </summary>
        public string DefaultGateway
        {
            get { return m_strDefaultGateway; }
            set { m_strDefaultGateway = value; }
        }

        #endregion
    }
}
