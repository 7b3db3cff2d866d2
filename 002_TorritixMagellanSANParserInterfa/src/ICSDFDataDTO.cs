/*
 * Describes one filesystem usage line: filesystem name, total, used and available kilobytes, a
 * used figure and a path. All of them are strings, so no number parsing happens at this layer.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ICSDFDataDTO : IDTOObject
    {
        string CSDFFileSystem
        {
            get;
            set;
        }

        string CSDFTotalkb
        {
            get;
            set;
        }

        string CSDFUsedkb
        {
            get;
            set;
        }

        string CSDFAvailablekb
        {
            get;
            set;
        }

        string CSDFUsed
        {
            get;
            set;
        }

        string CSDFPath
        {
            get;
            set;
        }
    }
}
