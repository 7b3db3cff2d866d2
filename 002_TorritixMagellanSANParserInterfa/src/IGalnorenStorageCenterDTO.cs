/*
 * Describes one storage center by name, type, serial and connection status, with
 * AllowAsyncReplication as text and its remote volumes and connectivities in lists.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenStorageCenterDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string ConnectionStatus
        {
            get;
            set;
        }

        /// <summary>
        /// AllowAsyncReplication is a string, so compare its text rather than testing it as a bool.
        /// </summary>
        string AllowAsyncReplication
        {
            get;
            set;
        }

        List<GalnorenRemoteVolume> RemoteVolumes
        {
            get;
            set;
        }

        List<GalnorenStrCenterConnectivityDTO> Connectivities
        {
            get;
            set;
        }
    }
}
