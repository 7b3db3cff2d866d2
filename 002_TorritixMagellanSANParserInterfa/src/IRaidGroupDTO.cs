using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// A RAID group in an array. Capacities and ID are kept as strings, so they are not parsed into
    /// numbers here.
    /// </summary>
    public interface IRaidGroupDTO :IDTOObject
    {
        /// <summary>
        /// Gets set the array name.
        /// </summary>
        string ArrayName { get; set; }

        /// <summary>
        /// Gets set the byte capacity.
        /// </summary>
        string ByteCapacity { get; set; }

        /// <summary>
        /// Gets set the byte free capacity.
        /// </summary>
        string ByteFree { get; set; }

        /// <summary>
        /// Gets set the free contiguous.
        /// </summary>
        string FreeContiguous { get; set; }

        /// <summary>
        /// Gets set the Id.
        /// </summary>
        string ID { get; set; }

        /// <summary>
        /// Gets set the raid type.
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// Gets set if raid group belongs to wizard raid lun.
        /// </summary>
        bool Wizard { get; set; }
    }
}
