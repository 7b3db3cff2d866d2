/*
 * Pairs a mirrored UID with its status, both held as text strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMirroredUIDDTO : IDTOObject
    {
        String UID
        {
            get;
            set;
        }
        String Status
        {
            get;
            set;
        }
    }
}
