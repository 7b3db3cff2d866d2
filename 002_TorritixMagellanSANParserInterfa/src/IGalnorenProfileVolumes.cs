/*
 * One volume in a profile listing, with name, volume and storage type, disk folder, and consumed
 * and logical sizes as strings. Parse both sizes before comparing them.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenProfileVolumes : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string VolumeType
        {
            get;
            set;
        }

        string StorageType
        {
            get;
            set;
        }

        string DiskFolder
        {
            get;
            set;
        }

        string ConsumedDiskSpace
        {
            get;
            set;
        }

        string LogicalSize
        {
            get;
            set;
        }
    }
}
