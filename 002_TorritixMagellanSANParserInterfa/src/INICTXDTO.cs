/*
 * Transmit counterpart of the receive contract: eight strings in four pairs of microseconds and
 * frames, for the base, Irq, Low and High settings. The Low and High frame entries use the
 * singular Frame, matching the receive side.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICTXDTO : IDTOObject
    {
        String TXUsecs
        {
            set;
            get;
        }
        String TXFrames
        {
            set;
            get;
        }
        String TXUsecsIrq
        {
            set;
            get;
        }
        String TXFramesIrq
        {
            set;
            get;
        }
        String TXUsecsLow
        {
            set;
            get;
        }
        String TXFrameLow
        {
            set;
            get;
        }
        String TXUsecsHigh
        {
            set;
            get;
        }
        String TXFrameHigh
        {
            set;
            get;
        }
    }
}
