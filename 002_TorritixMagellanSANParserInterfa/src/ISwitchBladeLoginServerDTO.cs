namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Galvevik Login Server
    /// </summary>
    public interface ISwitchBladeLoginServerDTO : IDTOObject
    {
        #region IDTOObject

        // The 'guid' property is intentionally excluded form the interface to prevent repetitious
        // definitions of this property across multiple interfaces, as well as the resulting friction.

        #endregion
        /// <summary>
        /// the port id for the login server
        /// </summary>
        string PortID { get; set; }
        /// <summary>
        /// teh worldwide name
        /// </summary>
        string WWN { get; set; }
        /// <summary>
        /// The remote Node WWN in this case is the WWIn of the HOST.
        /// </summary>
        string RemoteNodeWWN { get; set; }
    }
}
