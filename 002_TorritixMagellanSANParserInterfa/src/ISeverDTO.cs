/*
 * Host machine contract: make, model, service tag, operating system and kernel details, host name,
 * bit type, UUID, date and kit install strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISeverDTO : IDTOObject
    {
        string Make { get; set; }
        string Model{ get; set; }
        string ServiceTag { get; set; }
        string OperatingSystem { get; set; }
        string OperatingSystemVersion { get; set; }
        string HostName { get; set; }
        string BitType { get; set; }
        string UUID { get; set; }
        string KernelRelease { get; set; }
        string KernelVersion { get; set; }
        string Date { get; set; }
        /// <summary>
        /// Install state is a string rather than a bool.
        /// </summary>
        string TorritixHitKitInstalled { get; set; }
        string TorritixHitKitVersion { get; set; }
    }
}
