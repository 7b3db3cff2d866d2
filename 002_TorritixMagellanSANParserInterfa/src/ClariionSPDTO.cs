/*
 * Holds one SP record as strings: serial number, name, three version strings, read and write cache
 * size and state, and status. It also holds an int disk count and the IsFO flag. The constructor
 * sets every string to "unknown", NumberOfDisks to -1 and IsFO to false, so unfilled values carry
 * a marker rather than null or zero.
 */
using System;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ClariionSPDTO : IClariionSPDTO
    {
        #region Initialization
        public ClariionSPDTO()
        {
            mSerialNumber   = "unknown";
            mName           = "unknown";
            mNaviVersion    = "unknown";
            mPromVersion    = "unknown";
            // Cache sizes stay strings, so any unit or formatting from the source text is kept.
            // Callers must parse them before doing arithmetic, and "unknown" will not parse as a
            // number.
            mReadCacheSize  = "unknown";
            mReadCacheState = "unknown";
            mWriteCacheSize = "unknown";
            mWriteCacheState = "unknown";
            // -1 marks an unset count, so it cannot be confused with an SP that reports zero
            // disks.
            mNumberOfDisks  = -1;
            mIsFO           = false;
            mStatus         = "unknown";
            mVersion        = "unknown";
        }
        #endregion

        #region Interface Properties

        private string mSerialNumber;
        public string SerialNumber
        {
            get { return mSerialNumber; }
            set { mSerialNumber = value; }
        }

        private string mName;
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        private string mNaviVersion;
        public string NaviVersion
        {
            get { return mNaviVersion; }
            set { mNaviVersion = value; }
        }

        private string mPromVersion;
        public string PromVersion
        {
            get { return mPromVersion; }
            set { mPromVersion = value; }
        }

        private string mReadCacheSize;
        public string ReadCacheSize
        {
            get { return mReadCacheSize; }
            set { mReadCacheSize = value; }
        }

        private string mReadCacheState;
        public string ReadCacheState
        {
            get { return mReadCacheState; }
            set { mReadCacheState = value; }
        }

        private string mWriteCacheSize;
        public string WriteCacheSize
        {
            get { return mWriteCacheSize; }
            set { mWriteCacheSize = value; }
        }

        private string mWriteCacheState;
        public string WriteCacheState
        {
            get { return mWriteCacheState; }
            set { mWriteCacheState = value; }
        }

        private int mNumberOfDisks;
        public int NumberOfDisks
        {
            get { return mNumberOfDisks; }
            set { mNumberOfDisks = value; }
        }

        /// <summary>
        /// IsFO starts false and, being a bool, has no unknown state, so false may mean either not
        /// set or set to false.
        /// </summary>
        private bool mIsFO;
        public bool IsFO
        {
            get { return mIsFO; }
            set { mIsFO = value; }
        }

        private string mStatus;
        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        private string mVersion;
        public string Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        #endregion
    }
}
