/*
 * Describes one drive by its position, folder, enclosure and classification, together with its
 * status and health, capacity and block accounting, and vendor identity.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// One Galnoren disk; capacities and block counts stay text, so parse them before summing.
    /// </summary>
    public interface IGalnorenDiskDTO : IDTOObject
    {
        /// <summary>
        /// Position, Index and Enclosure are strings, so sorting disks by them sorts as text, which
        /// puts '10' before '9'.
        /// </summary>
        string Position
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

        string Folder
        {
            get;
            set;
        }

        string Enclosure
        {
            get;
            set;
        }

        string ControlType
        {
            get;
            set;
        }

        string Classification
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Health
        {
            get;
            set;
        }

        string PathAlert
        {
            get;
            set;
        }

        /// <summary>
        /// ActualCapacity, FreeSpace and ManufacturerCapacity are separate strings. Nothing here
        /// keeps FreeSpace below ActualCapacity or relates either one to the block counts.
        /// </summary>
        string ActualCapacity
        {
            get;
            set;
        }

        string FreeSpace
        {
            get;
            set;
        }

        string ManufacturerCapacity
        {
            get;
            set;
        }

        string Vendor
        {
            get;
            set;
        }

        string Product
        {
            get;
            set;
        }

        string Revision
        {
            get;
            set;
        }

        string VendorSpec
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Block counts can exceed int range, so parse them into long, because int.Parse throws
        /// OverflowException on 5,000,000,000.
        /// </summary>
        string TotalBlockCount
        {
            get;
            set;
        }

        string UnallocatedBlockCount
        {
            get;
            set;
        }

        string SystemAllocatedBlocks
        {
            get;
            set;
        }

        string UserAllocatedBlocks
        {
            get;
            set;
        }

        /// <summary>
        /// A check for any bad blocks needs a parse and a comparison with zero, not a test for an
        /// empty string.
        /// </summary>
        string BadBlockCount
        {
            get;
            set;
        }
    }
}
