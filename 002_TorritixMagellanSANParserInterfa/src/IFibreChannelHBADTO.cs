/*
 * Contract for a host's HBA summary. Ports is a settable concrete List, so callers can replace the
 * whole list rather than only add to it.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    #region Fibre Channel HBA DTO Interface

    public interface IFibreChannelHBADTO
    {
        string              CLISoftwareInstalled            { get; set; }
        string              CLISoftwareVersion              { get; set; }
        int                 NumberOfFcHBAConnectedToHost    { get; set; }
        List<FcHBAPortsDTO> Ports                           { get; set; }
    }

    #endregion
}
