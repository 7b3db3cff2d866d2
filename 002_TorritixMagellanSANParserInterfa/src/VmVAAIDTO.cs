/*
 * Holds three integer settings, HardwareAcceleratedMove, HardwareAcceleratedInit and
 * HardwareAcceleratedLocking. Each starts at 0 and is stored unchanged by its setter, with no
 * range or value check, so any int value can be set.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VmVAAIDTO : IVmVAAIDTO
    {
        private int hardwareAcceleratedMove;
        private int hardwareAcceleratedInit;
        private int hardwareAcceleratedLocking;

        public VmVAAIDTO()
        {
            hardwareAcceleratedMove = 0;
            hardwareAcceleratedInit = 0;
            hardwareAcceleratedLocking = 0;
        }

        public int HardwareAcceleratedMove 
        {
            get { return hardwareAcceleratedMove; }
            set {  hardwareAcceleratedMove = value ;}
        }

        public int HardwareAcceleratedInit 
        {
            get { return hardwareAcceleratedInit; } 
            set { hardwareAcceleratedInit = value; }
        }

        public int HardwareAcceleratedLocking 
        {
            get { return hardwareAcceleratedLocking; }
            set { hardwareAcceleratedLocking = value; }
        }
    }
}
