/*
 * Describes one VLAN: a numeric id, name, type and status text, plus its member interfaces as
 * objects and its ports as plain strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections.Generic;
    
    public interface IForce10VLanDTO : IDTOObject
    {
        
        int VLANID { get; set; }

        string VLANName { get; set; }

        List<Force10InterfaceDTO> Interfaces { get; set; }

        string Type { get; set; }

        string Status { get; set; }

        List<string> Ports { get; set; }
    }
}
