/*
 * Describes one Fibre Channel controller: its list of nodes and one link statistics object. It
 * also holds an integer LUN ID, a string loop ID, port mode and link speed, a Boolean fabric
 * attachment flag, and a read-only Guid.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IML6000FibreChannelControllerDTO : IDTOObject
    {
        List<ML6000FibreChannelNodeDTO> Nodes
        {
            set;
            get;
        }
        ML6000FibreChannelControllerLinkStatsDTO LinkStats
        {
            set;
            get;
        }
        Int32 LUNID
        {
            set;
            get;
        }
        String LoopID
        {
            set;
            get;
        }
        Boolean FabircAttached
        {
            set;
            get;
        }
        String PortMode
        {
            set;
            get;
        }
        String LinkSpeed
        {
            set;
            get;
        }
        
        Guid Guid { get; }
    }
}
