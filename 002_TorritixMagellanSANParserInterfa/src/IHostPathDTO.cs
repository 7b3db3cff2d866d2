/*
 * Describes one I/O path of a host. Error, PortID and QIO are ints; the interface, paths, mode,
 * path name and state are text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IHostPathDTO : IDTOObject
    {        
        int Error { get; set; }
        
        string Interf { get; set; }
        
        string IOPaths { get; set; }
        
        string Mode { get; set; }
        
        string Path { get; set; }
        
        int PortID { get; set; }
        
        int QIO { get; set; }
        
        string State { get; set; }
    }
}
