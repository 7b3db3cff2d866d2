/*
 * Holds six link statistics of one Fibre Channel controller, such as failures and losses of sync
 * and signal, as strings. Any arithmetic on them needs parsing first. It also exposes a read-only
 * Guid.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IML6000FibreChannelControllerLinkStatsDTO : IDTOObject
    {
        String LinkFailures
        {
            set;
            get;
        }
        String LossOfSync
        {
            set;
            get;
        }
        String LossOfSignal
        {
            set;
            get;
        }
        String PrimSeqProtErr
        {
            set;
            get;
        }
        String InvalidTransmission
        {
            set;
            get;
        }
        String InvalidCRC
        {
            set;
            get;
        }
        
        Guid Guid { get; }
    }
}
