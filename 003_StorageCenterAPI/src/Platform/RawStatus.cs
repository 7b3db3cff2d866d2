/*
 * Declares a bit set of power-supply conditions whose flags can be reported together.
 */
using System;

namespace StorageCenterAPI.Platform
{
    [Flags]
    public enum RawStatus
    {
        /// <summary>
        /// Zero means no bit is set. Combined states OR together, for example OnLine | SmartBoost =
        /// 0x0C.
        /// </summary>
        Invalid                 = 0x00,
        CalibrationDischarge    = 0x01,
        SmartTrim               = 0x02,
        SmartBoost              = 0x04,
        OnLine                  = 0x08,
        OnBattery               = 0x10,
        BatteryOverload         = 0x20,
        BatteryLow              = 0x40,
        ReplaceBattery          = 0x80,
    }
}
