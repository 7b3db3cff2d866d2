/*
 * Describes one LUN of a storage array as parsed. Almost every setting is held as a string,
 * including capacities, error counts, percentages and prefetch values; only Index is an int and
 * Wizard a bool. Disks and StorageGroups are untyped ArrayLists, so this interface does not fix
 * their element type and readers must cast each item.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections;

    public interface ILUNDTO : IDTOObject
    {
        string AddressOffset { get; set; }

        string ArrayName { get; set; }

        string AutoAssign { get; set;}

        string AutoTrespass { get; set; }

        /// <summary>
        /// Both capacity values are strings, so any sum or comparison needs a numeric conversion
        /// first.
        /// </summary>
        string CapacityB { get; set; }

        string CapacityM { get; set; }

        string CurrentSP { get; set; }
        
        string DefaultSP { get; set; }
       
        ArrayList Disks { get; set;}

        string DriveType { get; set; }

        string ElementSize { get; set; }

        string HardErrors { get; set; }

        string IdleDelayTime { get; set; }

        string IdleThreshold { get; set; }

        int Index { get; set; }

        string MaximumPrefetch { get; set; }

        string MirrorView { get; set; }

        string Name { get; set; }

        string Offset { get; set; }

        /// <summary>
        /// PrctBound and PrctRebuilt are also strings, not numbers held to a range; the interface
        /// enforces no bounds on them.
        /// </summary>
        string PrctBound { get; set; }

        string PrctRebuilt { get; set;}

        string PrefetchDisableSize { get; set;}

        string PrefetchedDataRetained { get; set; }

        string PrefetchIdleCount { get; set; }

        string PrefetchMultiplier { get; set;}

        string PrefetchSize { get; set; }
       
        string RaidGroup { get; set; }
        
        string RaidType { get; set;}

        string ReadCache { get; set;}

        string ReadsForcedFlushed { get; set; }

        string Rebuild { get; set; }

        string SegmentMultiplier { get; set; }

        string SegmentSize { get; set; }
               
        string SoftErrors { get; set; }
        
        string State { get; set; }

        ArrayList StorageGroups { get; set; }
        
        string StripeCrossing { get; set; }       

        string TotalQueue { get; set; }

        string UID { get; set;}
               
        string VariableLengthPrefetching { get; set; }

        string Verify { get; set; }

        bool Wizard { get; set; }

        string WriteASideSize { get; set; }

        string WriteCache { get; set; }

        string WritesForcedFlushed { get; set; }
    }
}
