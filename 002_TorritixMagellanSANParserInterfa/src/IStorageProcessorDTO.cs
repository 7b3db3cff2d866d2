/*
 * Declares the shape of a storage processor record. It covers revision text, cache state and
 * sizes, network settings, memory figures and identifiers, plus a list of its ports. Only names
 * and types are fixed here, so storing and checking the values is left to each implementing class.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IStorageProcessorDTO : IDTOObject
    {
        #region Properties

        string Revision { get; set; }
        string PromRevision { get; set; }
        string AgentRevision { get; set; }
        string ReadCacheState { get; set; }
        /// <summary>
        /// The cache sizes, water marks and memory figures are long, so values past the int limit
        /// of 2,147,483,647 fit without overflow.
        /// </summary>
        long ReadCacheSize { get; set; }
        string WriteCacheState { get; set; }
        long WriteCacheSize { get; set; }
        long LowWaterMark { get; set; }
        long HighWaterMark { get; set; }
        string WriteCacheMirrored { get; set; }
        string StatisticsLogging { get; set; }
        long CachePagingSize { get; set; }
        string SystemDate { get; set; }
        string SystemTime { get; set; }
        string SystemFaultLED { get; set; }
        string NetName { get; set; }
        string ArrayName { get; set; }
        string ArrayUid { get; set; }
        int AutoID { get; set; }
        string RENRILIOSerialNumber { get; set; }
        long FreeMemory { get; set; }
        string Gateway { get; set; }
        string IpAddress { get; set; }
        string Model { get; set; }
        string ModelType { get; set; }
        long OwnLUNCurrent { get; set; }
        long OwnLUNDefault { get; set; }
        long PhysicalMemory { get; set; }
        long R3MemorySize { get; set; }
        string SerialNumber { get; set; }
        string SPID { get; set; }
        string SPMemory { get; set; }
        string SPPeerSignature { get; set; }
        /// <summary>
        /// This list holds concrete SPPortDTO objects rather than an interface type. The interface
        /// does not fix whether it starts empty or null.
        /// </summary>
        List<SPPortDTO> SPPorts { get; set; }
        string SPSignature { get; set; }
        string SubnetMask { get; set; }
        bool Wizard { get; set; }

        #endregion
    }
}
