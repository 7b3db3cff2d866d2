/*
 * Records one physical drive by its int Enclosure, Bus and Slot, with a hot-spare flag and part
 * number, product, serial, vendor, version, state and StorageSystemID as text.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IClariionDiskInventoryDTO : IDTOObject
    {

        /// <summary>
        /// Enclosure, Bus and Slot together give a position. As ints they cannot be null, so an
        /// unknown position still reads as a number.
        /// </summary>
        int Enclosure
        {
            get;
            set;
        }

        int Bus
        {
            get;
            set;
        }

        int Slot
        {
            get;
            set;
        }

        bool IsHotSpare
        {
            get;
            set;
        }

        string PartNumber
        {
            get;
            set;
        }

        string Product
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string Vendor
        {
            get;
            set;
        }

        string Version
        {
            get;
            set;
        }

        string StorageSystemID
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }
    }
}
