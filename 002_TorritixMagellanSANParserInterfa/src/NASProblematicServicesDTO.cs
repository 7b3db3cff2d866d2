using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS problematic services data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASProblematicServicesDTO : INASProblematicServicesDTO, IDTOObject
    {
        /// <summary>
        /// Both pair statuses are kept as text as read and default to an empty string when the pair
        /// is not found.
        /// </summary>
        private string mDNSCheckerPairStatus;
        private string mSRVFSStopPairstatus;
        /// <summary>
        /// Initializes the NASProblematicServicesDTO
        /// </summary>
        public NASProblematicServicesDTO()
        {
            this.mDNSCheckerPairStatus = string.Empty;
            this.mSRVFSStopPairstatus = string.Empty;
        }
        /// <summary>
        /// Gets and Sets the DNSCheckerPairStatus
        /// </summary>
        public string DNSCheckerPairStatus
        {
            get { return this.mDNSCheckerPairStatus; }
            set { this.mDNSCheckerPairStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the SRVFSStopPairstatus
        /// </summary>
        public string SRVFSStopPairstatus
        {
            get { return this.mSRVFSStopPairstatus; }
            set { this.mSRVFSStopPairstatus = value; }
        }
    }
}
