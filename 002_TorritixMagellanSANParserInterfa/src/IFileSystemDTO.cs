/*
 * Gathers three separate lists of file system records (groups, general settings and capacity)
 * under one IDTOObject.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;


    public interface IFileSystemDTO: IDTOObject
    {
        List<FileSystemGroupDTO> Groups { get; set; } 

        List<FileSystemGeneralDTO> General { get; set; }

        List<FileSystemCapacityDTO> Capacity { get; set; }

    }
}
