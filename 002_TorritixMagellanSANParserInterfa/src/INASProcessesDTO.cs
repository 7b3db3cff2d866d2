/*
 * Internal contract that mixes four status strings, for task, CPU, memory and swap, with four
 * StatusDTO objects for the FSD, Spread, SMBD and CDB processes, so those four are read through
 * the shared StatusDTO type rather than as text.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASProcessesDTO : IDTOObject
    {
        String TaskStatus
        {
            set;
            get;
        }
        String CPUStatus
        {
            set;
            get;
        }
        String MemoryStatus
        {
            set;
            get;
        }
        String SwapStatus
        {
            set;
            get;
        }
        StatusDTO FSD
        {
            set;
            get;
        }
        StatusDTO Spread
        {
            set;
            get;
        }
        StatusDTO SMBD
        {
            set;
            get;
        }
        StatusDTO CDB
        {
            set;
            get;
        }
    }
}
