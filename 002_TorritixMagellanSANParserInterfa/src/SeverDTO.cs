/*
 * Holds a host's inventory text: make, model, service tag, operating system and its version, host
 * name, bit type, UUID, kernel release and version, a date, a release value and two TorritixHitKit
 * fields. All fourteen values are strings set through plain properties with no parsing or
 * validation. Most default to "Unknown", but the two TorritixHitKit fields default to "No" and
 * "Not Applicable" and Release defaults to an empty string, so code that checks for unset values
 * cannot rely on a single placeholder.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Sealed, and Serializable so runtime serialization copies all fourteen string fields.
	/// </summary>
	[Serializable]
    public sealed class SeverDTO : ISeverDTO, IDTOObject
    {
        #region Private field declaration
        private string mstrMake;
        private string mstrModel;
        private string mstrServiceTag;
        private string mstrOperatingSystem;
        private string mstrOperatingSystemVersion;
        private string mstrHostName;
        private string mstrBitType;
        private string mstrUUID;
        private string mstrKernelRelease;
        private string mstrKernelVersion;
        /// <summary>
        /// Date is kept as text, and no format is imposed on it.
        /// </summary>
        private string mstrDate;
        /// <summary>
        /// TorritixHitKitInstalled is text rather than a bool, so "No" is a string value and
        /// callers have to compare text instead of testing a flag.
        /// </summary>
        private string mstrTorritixHitKitInstalled;
        private string mstrTorritixHitKitVersion;
        private string mstrRelease;
        #endregion

        #region Constructor methods for SeverDTO
        public SeverDTO()
        {
            #region Initialize Private Fields
            mstrMake = "Unknown";
            mstrModel = "Unknown";
            mstrServiceTag = "Unknown";
            mstrOperatingSystem = "Unknown";
            mstrOperatingSystemVersion = "Unknown";
            mstrHostName = "Unknown";
            mstrBitType = "Unknown";
            // UUID is a string and is not parsed into a Guid, so any text, including "Unknown", is
            // accepted.
            mstrUUID = "Unknown";
            mstrKernelRelease = "Unknown";
            mstrKernelVersion = "Unknown";
            mstrDate = "Unknown";
            // Installed defaults to "No" and Version to "Not Applicable". The two stay consistent
            // only until one is set without the other.
            mstrTorritixHitKitInstalled = "No";
            mstrTorritixHitKitVersion = "Not Applicable";
            mstrRelease = string.Empty;
            #endregion
        }
        #endregion


        #region Property definition for SeverDTO

        public string Make
        {
            get { return mstrMake; }
            set { mstrMake = value; }
        }

        public string Model
        {
            get { return mstrModel; }
            set { mstrModel = value; }
        }

        public string ServiceTag
        {
            get { return mstrServiceTag; }
            set { mstrServiceTag = value; }
        }

        public string OperatingSystem
        {
            get { return mstrOperatingSystem; }
            set { mstrOperatingSystem = value; }
        }

        public string OperatingSystemVersion
        {
            get { return mstrOperatingSystemVersion; }
            set { mstrOperatingSystemVersion = value; }
        }

        public string HostName
        {
            get { return mstrHostName; }
            set { mstrHostName = value; }
        }

        public string BitType
        {
            get { return mstrBitType; }
            set { mstrBitType = value; }
        }

        public string UUID
        {
            get { return mstrUUID; }
            set { mstrUUID = value; }
        }

        public string KernelRelease
        {
            get { return mstrKernelRelease; }
            set { mstrKernelRelease = value; }
        }

        public string KernelVersion
        {
            get { return mstrKernelVersion; }
            set { mstrKernelVersion = value; }
        }

        public string Date
        {
            get { return mstrDate; }
            set { mstrDate = value; }
        }

        public string TorritixHitKitInstalled
        {
            get { return mstrTorritixHitKitInstalled; }
            set { mstrTorritixHitKitInstalled = value; }
        }

        public string TorritixHitKitVersion
        {
            get { return mstrTorritixHitKitVersion; }
            set { mstrTorritixHitKitVersion = value; }
        }

        public string Release
        {
            get { return mstrRelease; }
            set { mstrRelease = value; }
        }
        #endregion
    }
}
