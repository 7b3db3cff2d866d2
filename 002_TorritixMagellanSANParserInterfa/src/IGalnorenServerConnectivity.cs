/*
 * One server link with its controller port, status, controller and type as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenServerConnectivity : IDTOObject
    {
        string ControllerPort
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Controller
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }
    }
}
