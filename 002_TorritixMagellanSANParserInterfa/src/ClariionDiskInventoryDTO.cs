/*
 * Describes one disk inventory record: its enclosure, bus and slot position as integers, a
 * hot-spare flag, and vendor, product, part, serial, version, storage-system and state text. The
 * constructor sets every integer to -1 and every string to "unknown", so an unfilled position or
 * label can be recognised. The hot-spare flag starts false, which cannot be told apart from a
 * reported false.
 */
using System;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ClariionDiskInventoryDTO : IClariionDiskInventoryDTO
    {
        #region Initialization
        public ClariionDiskInventoryDTO()
        {
            // Using -1 keeps an unset position apart from 0. A record still reading -1/-1/-1 was
            // never placed, while 0/0/0 is a real value.
            mEnclosure      = -1;
            mBus            = -1;
            mSlot           = -1;
            mIsHotSpare     = false;
            mPartNumber     = "unknown";
            mProduct        = "unknown";
            mSerialNumber   = "unknown";
            mVendor         = "unknown";
            mVersion        = "unknown";
            mStorageSystemID = "unknown";
            mState          = "unknown";

        }
        #endregion

        #region Interface Properties

        private int mEnclosure;
        public int Enclosure
        {
            get { return mEnclosure; }
            set { mEnclosure = value; }
        }

        private int mBus;
        public int Bus
        {
            get { return mBus; }
            set { mBus = value; }
        }

        private int mSlot;
        public int Slot
        {
            get { return mSlot; }
            set { mSlot = value; }
        }

        private bool mIsHotSpare;
        public bool IsHotSpare
        {
            get { return mIsHotSpare; }
            set { mIsHotSpare = value; }
        }

        private string mPartNumber;
        public string PartNumber
        {
            get { return mPartNumber; }
            set { mPartNumber = value; }
        }

        private string mProduct;
        public string Product
        {
            get { return mProduct; }
            set { mProduct = value; }
        }

        private string mSerialNumber;
        public string SerialNumber
        {
            get { return mSerialNumber; }
            set { mSerialNumber = value; }
        }

        private string mVendor;
        public string Vendor
        {
            get { return mVendor; }
            set { mVendor = value; }
        }

        private string mVersion;
        public string Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// Records that were never filled in all read "unknown" here, so grouping by this value
        /// puts them together.
        /// </summary>
        private string mStorageSystemID;
        public string StorageSystemID    
        {
            get { return mStorageSystemID; }
            set { mStorageSystemID = value; }
        }

        private string mState;
        public string State
        {
            get { return mState; }
            set { mState = value; }
        }


        #endregion
    }
}
