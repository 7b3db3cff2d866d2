/*
 * Declares one login-server entry of a switch. PortID is an int and the other seven fields are
 * strings, so any numeric use of them needs parsing first.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchLoginServerDTO : IDTOObject
    {
        #region Properties

        string BBCrdt { get; set; }
        string COS { get; set; }
        string FabricPortName { get; set; }
        string NodeName { get; set; }
        string NodeSymb { get; set; }
        int PortID { get; set; }
        string PortName { get; set; }
        string RxFldSz { get; set; }

        #endregion
    }
}
