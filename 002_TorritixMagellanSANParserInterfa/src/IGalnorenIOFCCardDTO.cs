/*
 * Adds NPIVMode and a Connectivities list for an FC card, and derives only from IDTOObject.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
   public interface IGalnorenIOFCCardDTO : IDTOObject
    {
       string NPIVMode
       {
           get;
           set;
       }
       List<GalnorenFCCardConnectivityDTO> Connectivities
       {
           get;
           set;
       }
    }
}
