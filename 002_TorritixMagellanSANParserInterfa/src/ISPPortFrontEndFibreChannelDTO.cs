/*
 * Front-end fibre-channel port contract: WWN, actual and selected speeds, initiator figures, link
 * and port, switch attachment, ALPA, state, power, carrier and usage fields.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISPPortFrontEndFibreChannelDTO : IDTOObject
    {
        string WWN { get; set; }
        int ActualSpeed { get; set; }
        int SelectedSpeed { get; set; }
        /// <summary>
        /// Initiator figures are strings here, unlike the integer speed fields.
        /// </summary>
        string RegisteredInitiators { get; set; }
        string LoggedInInitiators { get; set; }
        string LoggedOutInitiators { get; set; }
        string Link { get; set; }
        string Port { get; set; }
        bool Switch { get; set; }
        /// <summary>
        /// ALPA is an int in this contract.
        /// </summary>
        int ALPA { get; set; }
        string SwitchWWN { get; set; }
        string State { get; set; }
        string SubState { get; set; }
        string PowerState { get; set; }
        string IOCarrier { get; set; }
        string Usage { get; set; }
        bool Persisted { get; set; }
    }
}
