/*
 * Pairs a Physical name with a UID, both as strings.
 */
namespace Torritix.Magellan.SANParserInterface
{    
    public interface IHostDeviceDTO : IDTOObject
    {       
        string Physical { get; set; }
        
        string UID { get; set; }
    }
}
