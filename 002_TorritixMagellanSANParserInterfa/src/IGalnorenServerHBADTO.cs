/*
 * One HBA with type, server port, status and connectivity text, its controller links as
 * GalnorenServerConnectivity items, and port information.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenServerHBADTO : IDTOObject
    {
        string Type
        {
            get;
            set;
        }

        string ServerPort
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Connectivity
        {
            get;
            set;
        }

        List<GalnorenServerConnectivity> ServerConnectivities
        {
            get;
            set;
        }

        string PortInformation
        {
            get;
            set;
        }

        /// <summary>
        /// ConnectedControllerPorts is a single string alongside the ServerConnectivities list. The
        /// two are set separately, and nothing here derives one from the other.
        /// </summary>
        string ConnectedControllerPorts
        {
            get;
            set;
        }
    }
}
