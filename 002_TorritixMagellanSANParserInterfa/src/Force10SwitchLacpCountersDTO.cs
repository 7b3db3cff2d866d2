/*
 * Holds one port's LACP and marker PDU counts in each direction, plus counts of unknown and
 * illegal packets received. All are strings that start empty, so a value such as "12" is stored
 * and serialized exactly as given, never parsed as a number.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class Force10SwitchLacpCountersDTO : IDTOObject
    {
        public Force10SwitchLacpCountersDTO()
        {
            PortNumber = string.Empty;
            LacpPDUTx = string.Empty;
            LacpPDURx = string.Empty;
            MarkerPDUTx = string.Empty;
            MarkerPDURx = string.Empty;
            UnknownPktsRx = string.Empty;
            IllegalPktsRx = string.Empty;            
        }

        public string PortNumber { get; set; }
        public string LacpPDUTx { get; set; }
        public string LacpPDURx { get; set; }
        public string MarkerPDUTx { get; set; }
        public string MarkerPDURx { get; set; }
        public string UnknownPktsRx { get; set; }
        public string IllegalPktsRx { get; set; }        
    }
}
