/*
 * Collects system-wide space figures as seven strings in a sealed serializable IDTOObject record:
 * capacity, allocated, reserved, used reserved, total size, rehydrated, and a thin flag. Every
 * field starts at string.Empty and the properties pass values through unchanged. Units and number
 * formats are therefore whatever the source text used.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASSystemOverallSpaceDTO : IDTOObject
    {
        private string mSystemCapacity;
        private string mSystemAllocated;
        private string mSystemReserved;
        private string mIsSystemThin;
        private string mSystemUsedReserved;
        private string mSystemTotalSize;
        private string mSystemRehydrated;

        /// <summary>
        /// Empty, not zero, marks a figure that was never set. This lets a reader tell a missing
        /// value apart from a reported "0".
        /// </summary>
        public NASSystemOverallSpaceDTO()
        {
            mSystemCapacity = String.Empty;
            mSystemAllocated = String.Empty;
            mSystemReserved = String.Empty;
            mIsSystemThin = String.Empty;
            mSystemUsedReserved = String.Empty;
            mSystemTotalSize = String.Empty;
            mSystemRehydrated = String.Empty;
        }
        #region Properties

        public string SystemCapacity
        {
            get
            {
                return mSystemCapacity;
            }
            set
            {
                mSystemCapacity = value;
            }
        }

        public string SystemAllocated
        {
            get
            {
                return mSystemAllocated;
            }
            set
            {
                mSystemAllocated = value;
            }
        }

        public string SystemReserved
        {
            get
            {
                return mSystemReserved;
            }
            set
            {
                mSystemReserved = value;
            }
        }

        /// <summary>
        /// Despite the Is prefix, this is a string, not a bool, so reading it as true or false
        /// needs a parse or a text comparison. An empty value means it was never set, not false.
        /// </summary>
        public string IsSystemThin
        {
            get
            {
                return mIsSystemThin;
            }
            set
            {
                mIsSystemThin = value;
            }
        }

        /// <summary>
        /// SystemUsedReserved and SystemReserved are not checked against each other. A used amount
        /// larger than the reserved one is stored as given.
        /// </summary>
        public string SystemUsedReserved
        {
            get
            {
                return mSystemUsedReserved;
            }
            set
            {
                mSystemUsedReserved = value;
            }
        }

        public string SystemTotalSize
        {
            get
            {
                return mSystemTotalSize;
            }
            set
            {
                mSystemTotalSize = value;
            }
        }

        public string SystemRehydrated
        {
            get
            {
                return mSystemRehydrated;
            }
            set
            {
                mSystemRehydrated = value;
            }
        }
        #endregion
    }
}
