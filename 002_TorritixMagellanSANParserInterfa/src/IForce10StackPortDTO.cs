namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    /// <summary>
    /// The DTO containing stack port information for the force 10 switch object
    /// </summary>

    internal interface IForce10StackPortDTO : IDTOObject
    {
        /// <summary>
        /// Topology is kept as the text read from the switch.
        /// </summary>
        string Topology { get; set; } // e.g. Ring

        List<Force10StackPortInterfaceDTO> Force10StackPortInterfaces { get; set; }
    }
}
