/*
 * Describes one mount: the file system ID, path and options are strings, and three Booleans mark
 * whether the mount is local, permanent and read-write.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMountDataDTO : IDTOObject
    {
        String FSID
        {
            set;
            get;
        }
        String Path
        {
            set;
            get;
        }
        Boolean IsLocal
        {
            set;
            get;
        }
        Boolean IsPerm
        {
            set;
            get;
        }
        Boolean IsRW
        {
            set;
            get;
        }
        String Options
        {
            set;
            get;
        }
    }
}
