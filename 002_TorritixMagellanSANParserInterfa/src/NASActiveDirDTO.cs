using System;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// provides the NAS active directory data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASActiveDirDTO : INASActiveDirDTO, IDTOObject
    {
        /// <summary>
        /// Unlike the iSCSI records, the NAS records default to an empty string, so an empty value
        /// here means the field was not found.
        /// </summary>
        private string mNetBiosName;
        private string mWorkGroupName;
        private string mFunctionalLevel;
        /// <summary>
        /// AutoJoin is kept as raw text, not Boolean, so whatever form the log uses passes through
        /// unchanged.
        /// </summary>
        private string mAutoJoin;
        /// <summary>
        /// ErrorDescription and ErrorCode are also empty by default; an empty ErrorCode does not by
        /// itself prove the lookup succeeded.
        /// </summary>
        private string mErrorDescription;
        private string mErrorCode;
        /// <summary>
        /// Initializes the NASActiveDirDTO
        /// </summary>
        public NASActiveDirDTO()
        {
            this.mNetBiosName = string.Empty;
            this.mWorkGroupName = string.Empty;
            this.mFunctionalLevel = string.Empty;
            this.mAutoJoin = string.Empty;
            this.mErrorDescription = string.Empty;
            this.mErrorCode = string.Empty;
        }

        /// <summary>
        /// Gets and Sets the NetBiosName
        /// </summary>
        public string NetBiosName
        {
            get { return this.mNetBiosName; }
            set { this.mNetBiosName = value; }
        }

        /// <summary>
        /// Gets and Sets the WorkGroupName
        /// </summary>
        public string WorkGroupName
        {
            get { return this.mWorkGroupName; }
            set { this.mWorkGroupName = value; }
        }
        /// <summary>
        /// Gets and Sets the FunctionalLevel
        /// </summary>
        public string FunctionalLevel
        {
            get { return this.mFunctionalLevel; }
            set { this.mFunctionalLevel = value; }
        }
        /// <summary>
        /// Gets and Sets the AutoJoin
        /// </summary>
        public string AutoJoin
        {
            get { return this.mAutoJoin; }
            set { this.mAutoJoin = value; }
        }
        /// <summary>
        /// Gets and Sets the ErrorDescription
        /// </summary>
        public string ErrorDescription
        {
            get { return this.mErrorDescription; }
            set { this.mErrorDescription = value; }
        }
        /// <summary>
        /// Gets and Sets the ErrorCode
        /// </summary>
        public string ErrorCode
        {
            get { return this.mErrorCode; }
            set { this.mErrorCode = value; }
        }
    }
}
