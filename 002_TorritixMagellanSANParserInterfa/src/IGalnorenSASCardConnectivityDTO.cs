/*
 * One SAS connection with world wide name, status, role and port ID, all as text. Unlike the FC
 * connectivity type, it carries no server or node names.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenSASCardConnectivityDTO : IDTOObject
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
    }
}
