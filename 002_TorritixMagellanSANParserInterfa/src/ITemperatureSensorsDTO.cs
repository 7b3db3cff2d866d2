/*
 * Declares one temperature reading, with the Celsius value and the status both kept as strings.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITemperatureSensorsDTO : IDTOObject
    {
        #region Properties

        string Celsius { get; set; }
        string Status { get; set; }

        #endregion
    }
}
