/*
 * Copy session contract: source and destination WWNs, block counts, throttles, progress percent,
 * status strings, timing strings, target count and type.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISanCopySessionDTO : IDTOObject
    {
        int BlocksToCopy { get; set; }
        string CompletionTime { get; set; }
        string CurrentStatus { get; set; }
        int CurrentThrottle { get; set; }
        string DestWWN { get; set; }
        string Duration { get; set; }
        string FailureStatus { get; set; }
        int ID { get; set; }
        int InitialThrottle { get; set; }
        string Name { get; set; }
        /// <summary>
        /// A plain int with no enforced 0 to 100 range; the block counts are ints too, capped at
        /// 2,147,483,647.
        /// </summary>
        int PCTComplete { get; set; }
        string SourceWWN { get; set; }
        string StartTime { get; set; }
        int Targets { get; set; }
        int TotalSourceBlocks { get; set; }
        int TransferCount { get; set; }
        string Type { get; set; }
    }
}
