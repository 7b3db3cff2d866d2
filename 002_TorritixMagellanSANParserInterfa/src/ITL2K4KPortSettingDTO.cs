#region Using directives

using System;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Configured values for a drive port, the counterpart of ITL2K4KPortStatusDTO.
    /// </summary>
    public interface ITL2K4KPortSettingDTO : IDTOObject
    {
        #region Properties

        /// <summary>
        /// PortID
        /// </summary>
        string PortID { get; set; }


        /// <summary>
        /// Setting
        /// </summary>
        string Settings { get; set; }

        /// <summary>
        /// PortName
        /// </summary>
        string PortName { get; set; }

        /// <summary>
        /// Speed
        /// </summary>
        string Speed { get; set; }

        /// <summary>
        /// Topology
        /// </summary>
        string Topology { get; set; }

        /// <summary>
        /// Loop ID
        /// </summary>
        string LoopID { get; set; }

        #endregion

        #region IDTOObject

        /// <summary>
        /// Read-only identity; setting it is not part of this contract.
        /// </summary>
        Guid Guid { get; }

        #endregion
    }
}
