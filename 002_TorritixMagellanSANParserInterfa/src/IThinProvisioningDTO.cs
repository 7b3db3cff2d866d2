/*
 * Declares the thin provisioning driver summary: driver identity and state, a support flag, limits
 * and current counts for pools and LUs. It also gives the allowed LU size range and a list of thin
 * pools.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IThinProvisioningDTO : IDTOObject
    {
        #region Properties

        #region CLAPI Data
        string Key { get; set; }
        string DriverLibName { get; set; }
        int DriverVersion { get; set; }
        int DriverDebugLevel { get; set; }
        int DriverState { get; set; }
        bool IsThinProvisionSupported { get; set; }
        int MaxThinPools { get; set; }
        int MaxThinLUs { get; set; }
        int NumberOfThinPools { get; set; }
        int NumberOfThinLUs { get; set; }
        int MaxNumberOfDisksPerThinPool { get; set; }
        /// <summary>
        /// MinThinLUSize is int but MaxThinLUSize is long, so the upper bound can exceed the int
        /// range.
        /// </summary>
        int MinThinLUSize { get; set; }
        long MaxThinLUSize { get; set; }

        List<ThinPoolsDTO> ThinPools { get; set; }

        #endregion
        #endregion
    }
}
