/*
 * One storage center link that pairs a ServerPort with a Controller and ControllerPort, with type,
 * status and extra controller port info, all as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenStrCenterConnectivityDTO : IDTOObject
    {
        string ServerPort
        {
            get;
            set;
        }

        string Type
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

        string ControllerPort
        {
            get;
            set;
        }

        string ControllerPortInfo
        {
            get;
            set;
        }
    }
}
