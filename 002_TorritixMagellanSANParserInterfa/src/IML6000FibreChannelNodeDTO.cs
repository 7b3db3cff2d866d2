/*
 * Identifies one Fibre Channel node by loop ID, node name, port name and port ID, all as strings,
 * plus a read-only Guid.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IML6000FibreChannelNodeDTO : IDTOObject
    {
        String LoopID
        {
            set;
            get;
        }
        String NodeName
        {
            set;
            get;
        }
        String PortName
        {
            set;
            get;
        }
        String PortID
        {
            set;
            get;
        }
        
        Guid Guid { get; }
    }
}
