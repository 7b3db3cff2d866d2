/*
 * Holds eight receive-side values as strings in four pairs of microseconds and frames: base, Irq,
 * Low and High. It mirrors the transmit contract field for field, with RX in place of TX.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICRXDTO : IDTOObject
    {
        String RXUsecs
        {
            set;
            get;
        }
        String RXFrames
        {
            set;
            get;
        }
        String RXUsecsIrq
        {
            set;
            get;
        }
        String RXFramesIrq
        {
            set;
            get;
        }
        String RXUsecsLow
        {
            set;
            get;
        }
        String RXFrameLow
        {
            set;
            get;
        }
        String RXUsecsHigh
        {
            set;
            get;
        }
        String RXFrameHigh
        {
            set;
            get;
        }
    }
}
