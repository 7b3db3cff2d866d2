namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    /// <summary>
    /// The DTO containing all the information for the force 10 switch
    /// </summary>
    internal interface IForce10SwitchDTO : IDTOObject
    {
        /// <summary>
        /// Hardware health readings for one switch, one list per sensor kind.
        /// </summary>
        List<TemperatureSensorsDTO> TemperatureSensors { get; set; }
        List<FanBayDTO> Fans { get; set;}
        List<PowerSupplyDTO> PS { get; set; }
    }
}
