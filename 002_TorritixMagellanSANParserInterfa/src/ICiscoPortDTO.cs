/*
 * One port of a blade, naming its node, its port and its VSAN as text, with a Guid that can be
 * read but not set through the interface.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoPortDTO : IDTOObject
    {
        string ID
        {
            get;
            set;
        }

        string NodeName
        {
            get;
            set;
        }

        string PortName
        {
            get;
            set;
        }

        string VSANID
        {
            get;
            set;
        }

        Guid Guid { get; }
    }
}
