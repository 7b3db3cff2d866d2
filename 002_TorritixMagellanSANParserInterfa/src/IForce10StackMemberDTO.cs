namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    /// <summary>
    /// Force 10 stack member info DTO
    /// </summary>
    internal interface IForce10StackMemberDTO : IDTOObject
    {
        /// <summary>
        /// One member of a switch stack, keyed by its stack member ID.
        /// </summary>
        int StackMemberID { get; set; }
        /// <summary>
        /// A member can hold more than one switch entry, so readers should not assume a single
        /// element.
        /// </summary>
        List<Force10SwitchDTO> Force10Switches { get; set; } // each FTOS switch like S25 has two of these or more
        Force10StackPortDTO Force10StackPorts { get; set; }
        Force10DCBDTO Force10DCB { get; set; } // dcb section for lossless network
    }
}
