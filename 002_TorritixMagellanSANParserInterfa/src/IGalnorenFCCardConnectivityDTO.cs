/*
 * One connection entry of an FC card, with world wide name, status, server, role, port ID, and
 * node and symbolic names, all as text. FC card DTOs hold these in Connectivities.
 */
namespace Torritix.Magellan.SANParserInterface
{
   public interface IGalnorenFCCardConnectivityDTO : IDTOObject
    {
       string WorldWideName
        {
            get;
            set;
        }
       string Status
        {
            get;
            set;
        }
       string Server
        {
            get;
            set;
        }
       string Role
        {
            get;
            set;
        }
       string PortID
        {
            get;
            set;
        }
       string NodeName
        {
            get;
            set;
        }
       string SymbolicPortName
        {
            get;
            set;
        }
       string SymbolicNodeName
        {
            get;
            set;
        }

   }
}
