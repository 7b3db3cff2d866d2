/*
 * Per-host record contract: host name, key, product version, a capabilities string and a settable
 * list of device entries.
 */
using System.Collections.Generic;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IPowerPathDTO : IDTOObject
    {
        string Capabilities { get; set; }
        List<PowerPathDevAllDTO> DevAll  {get;set;}
        string HostName  {get;set;}
        string Key  {get;set;}
        string ProductVersion { get; set; }
    }
}
