#region Using directives

using System;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Live values for a drive port, the counterpart of ITL2K4KPortSettingDTO.
    /// </summary>
    public interface ITL2K4KPortStatusDTO : IDTOObject
    {
        #region Properties

        /// <summary>
        /// PortID
        /// </summary>
        string PortID { get; set; }


        /// <summary>
        /// Status
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// PortName
        /// </summary>
        string PortName { get; set; }

        /// <summary>
        /// speed
        /// </summary>
        string Speed { get; set; }

        /// <summary>
        /// topology
        /// </summary>
        string Topology { get; set; }

        /// <summary>
        /// nport
        /// </summary>
        string NPortID { get; set; }

        #endregion

        #region IDTOObject

        /// <summary>
        /// Read-only identity; setting it is not part of this contract.
        /// </summary>
        Guid Guid { get; }

        #endregion
    }
}
