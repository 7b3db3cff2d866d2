using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// DeduplicationDTO represents the DeduplicationDTO Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class DeduplicationDTO
        : IDeduplicationDTO, IDTOObject
    {
        /// <summary>
        /// DeduplicationDTO Constructor.
        /// Initializes the Private Variables to their Default Values.
        /// </summary>
        public DeduplicationDTO()
        {
            // -1 marks a count or size that was not reported, and "unknown" marks missing text.
            // Check for -1 before summing these counts or sizes, or a missing value will reduce
            // the total.
            mFSID = "unknown";
            mRdeState = "unknown";
            mScannedFiles = -1;
            mSpaceReducedFiles = -1;
            mUnreducedSize = -1;
            mSpaceSaved = -1;
        }

        /// <summary>
        /// Gets or Sets the FSID, property of the DeduplicationDTO Class.
        /// </summary>
        public string FSID
        {
            get { return mFSID; }
            set { mFSID = value; }
        }

        /// <summary>
        /// Gets or Sets the RdeState, property of the DeduplicationDTO Class.
        /// </summary>
        public string RdeState
        {
            get { return mRdeState; }
            set { mRdeState = value; }
        }

        /// <summary>
        /// Gets or Sets the ScannedFiles, property of the DeduplicationDTO Class.
        /// </summary>
        public int ScannedFiles
        {
            get { return mScannedFiles; }
            set { mScannedFiles = value; }
        }

        /// <summary>
        /// Gets or Sets the SpaceReducedFiles, property of the DeduplicationDTO Class.
        /// </summary>
        public int SpaceReducedFiles
        {
            get { return mSpaceReducedFiles; }
            set { mSpaceReducedFiles = value; }
        }

        /// <summary>
        /// Gets or Sets the UnreducedSize, property of the DeduplicationDTO Class.
        /// </summary>
        public int UnreducedSize
        {
            get { return mUnreducedSize; }
            set { mUnreducedSize = value; }
        }

        /// <summary>
        /// Gets or Sets the SpaceSaved, property of the DeduplicationDTO Class.
        /// </summary>
        public int SpaceSaved
        {
            get { return mSpaceSaved; }
            set { mSpaceSaved = value; }
        }

        private string mFSID;
        private string mRdeState;
        private int mScannedFiles;
        private int mSpaceReducedFiles;
        /// <summary>
        /// Sizes are stored in an int, so a single value cannot exceed about 2.1 billion in
        /// whatever unit the report uses.
        /// </summary>
        private int mUnreducedSize;
        private int mSpaceSaved;
    }
}
