namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Port object for switch blades
    /// </summary>
    public interface ISwitchBladePortDTO : IDTOObject
    {
        #region IDTOObject

        // The 'guid' property is intentionally excluded form the interface to prevent repetitious
        // definitions of this property across multiple interfaces, as well as the resulting friction.

        #endregion


        /// <summary>
        /// the port number
        /// </summary>
        string PortID { get; set; }

        /// <summary>
        /// with hardware control not required. (disabled/enable)
        /// </summary>
        string AdminState { get; set; }

        /// <summary>
        /// the type of port;F-Port/G-Port/etc. Obtained merging Galvevik PortType and LinkType fields.
        /// </summary>
        string PortType { get; set; }

        /// <summary>
        /// the actual max speed. 
        /// </summary>
        string LinkSpeed { get; set; }

    }
}
