/*
 * Declares one FRU entry of a switch with an int ID and otherwise only text fields. PwrOnHrs is
 * among the text fields, so it must be parsed before any arithmetic.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchFRUDTO : IDTOObject
    {
        #region Properties

        string Beacon { get; set; }
        int ID { get; set; }
        string Name { get; set; }
        string PartNum { get; set; }
        string Position { get; set; }
        string PwrOnHrs { get; set; }
        string SerialNum { get; set; }
        string State { get; set; }

        #endregion
    }
}
