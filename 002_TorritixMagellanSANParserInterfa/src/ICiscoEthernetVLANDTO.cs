/*
 * Holds one VLAN with an int ID, a name, a status and its member interfaces as
 * CiscoEthernetInterfacesDTO items. It does not derive from IDTOObject, so it cannot be passed
 * where one is required.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
     public interface ICiscoEthernetVLANDTO
    {


       
            int VLANID
            {
                get;
                set;
            }
            string VLANName
            {
                get;
                set;
            }
            string Status
            {
                get;
                set;
            }
            List<CiscoEthernetInterfacesDTO> CiscoInterface
            {
                get;
                set;
            }           
        }
    }
