/*
 * Internal contract holding ten hardware status strings: fans, intrusion, memory, power supplies,
 * power management, processors, temperatures, voltages, hardware log and batteries. The contract
 * derives no overall health value from them.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASOMSystemReportDTO : IDTOObject
    {
        String FANStatus
        {
            set;
            get;
        }
        String IntrusionStatus
        {
            set;
            get;
        }
        String MemoryStatus
        {
            set;
            get;
        }
        String PowerSuppliesStatus
        {
            set;
            get;
        }
        String PowerManagementStatus
        {
            set;
            get;
        }
        String ProcessorsStatus
        {
            set;
            get;
        }
        String TemperaturesStatus
        {
            set;
            get;
        }
        String VoltagesStatus
        {
            set;
            get;
        }
        String HardwareLogStatus
        {
            set;
            get;
        }
        String BatteriesStatus
        {
            set;
            get;
        }
    }
}
