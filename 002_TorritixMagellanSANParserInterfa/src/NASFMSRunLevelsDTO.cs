using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS FMS run levels data transfer object
	/// </summary>
       [Serializable]     
        public sealed class NASFMSRunLevelsDTO : INASFMSRunLevelsDTO, IDTOObject
    {
        /// <summary>
        /// Each run-level stage is kept as text read from the log, and all of them default to an
        /// empty string.
        /// </summary>
        private string mStartSequence;
        private string mPlatform;
        private string mProtocol;
        private string mFSChecker;
        private string mMountsManager;
        private string mFSStop;
        private string mFSRest;
        private string mFSLogger;
        private string mStore;
        private string mFSD;
        /// <summary>
        /// The property order sets the element order in the XML. StartSequence comes first and
        /// EndSequence last, so new stages belong between them to keep that order.
        /// </summary>
        private string mEndSequence;

        /// <summary>
        /// Initializes the NASFMSRunLevelsDTO
        /// </summary>
        public NASFMSRunLevelsDTO()
        {
            this.mStartSequence = string.Empty;
            this.mPlatform = string.Empty;
            this.mProtocol = string.Empty;
            this.mFSChecker = string.Empty;
            this.mMountsManager = string.Empty;
            this.mFSStop = string.Empty;
            this.mFSRest = string.Empty;
            this.mFSLogger = string.Empty;
            this.mStore = string.Empty;
            this.mFSD = string.Empty;
            this.mEndSequence = string.Empty;
        }

        /// <summary>
        /// Gets and Sets the StartSequence
        /// </summary>
        public string StartSequence
        {
            get { return this.mStartSequence; }
            set { this.mStartSequence = value; }
        }
        /// <summary>
        /// Gets and Sets the Platform
        /// </summary>
        public string Platform
        {
            get { return this.mPlatform; }
            set { this.mPlatform = value; }
        }
        /// <summary>
        /// Gets and Sets the Protocol
        /// </summary>
        public string Protocol
        {
            get { return this.mProtocol; }
            set { this.mProtocol = value; }
        }
        /// <summary>
        /// Gets and Sets the FSChecker
        /// </summary>
        public string FSChecker
        {
            get { return this.mFSChecker; }
            set { this.mFSChecker = value; }
        }
        /// <summary>
        /// Gets and Sets the MountsManager
        /// </summary>
        public string MountsManager
        {
            get { return this.mMountsManager; }
            set { this.mMountsManager = value; }
        }
        /// <summary>
        /// Gets and Sets the FSStop
        /// </summary>
        public string FSStop
        {
            get { return this.mFSStop; }
            set { this.mFSStop = value; }
        }
        /// <summary>
        /// Gets and Sets the FSRest
        /// </summary>
        public string FSRest
        {
            get { return this.mFSRest; }
            set { this.mFSRest = value; }
        }
        /// <summary>
        /// Gets and Sets the FSLogger
        /// </summary>
        public string FSLogger
        {
            get { return this.mFSLogger; }
            set { this.mFSLogger = value; }
        }
        /// <summary>
        /// Gets and Sets the Store
        /// </summary>
        public string Store
        {
            get { return this.mStore; }
            set { this.mStore = value; }
        }
        /// <summary>
        /// Gets and Sets the FSD
        /// </summary>
        public string FSD
        {
            get { return this.mFSD; }
            set { this.mFSD = value; }
        }
        /// <summary>
        /// Gets and Sets the EndSequence
        /// </summary>
        public string EndSequence
        {
            get { return this.mEndSequence; }
            set { this.mEndSequence = value; }
        }
    }
}
