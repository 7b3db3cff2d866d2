/*
 * A named, indexed storage profile whose RAID types and tiers used are single strings rather than
 * lists, with its volumes as GalnorenProfileVolume items.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenStorageProfileDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Index
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string RAIDTypeUsed
        {
            get;
            set;
        }

        string StorageTiersUsed
        {
            get;
            set;
        }

        List<GalnorenProfileVolume> Volumes
        {
            get;
            set;
        }
    }
}
