using System;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS controller LUN status data transfer object
	/// </summary>
    [Serializable]     
    public sealed class NASControllerLunStatusDTO : INASControllerLunStatusDTO, IDTOObject
    {
        /// <summary>
        /// The ID, usage and status are stored as text read from the log; no value is checked or
        /// converted here.
        /// </summary>
        private string mControllerLunID;
        private string mLUNUsage;
        private string mLUNStatus;
        /// <summary>
        /// Initializes the NASControllerLunStatusDTO
        /// </summary>
        public NASControllerLunStatusDTO()
        {
            // Empty means the value was not found in the log.
            this.mControllerLunID = string.Empty;
            this.mLUNUsage = string.Empty;
            this.mLUNStatus = string.Empty;
        }

        /// <summary>
        /// Gets and Sets the ControllerLunID
        /// </summary>
        public string ControllerLunID
        {
            get { return this.mControllerLunID; }
            set { this.mControllerLunID = value; }
        }
        /// <summary>
        /// Gets and Sets the LUNUsage
        /// </summary>
        public string LUNUsage
        {
            get { return this.mLUNUsage; }
            set { this.mLUNUsage = value; }
        }
        /// <summary>
        /// Gets and Sets the LUNStatus
        /// </summary>
        public string LUNStatus
        {
            get { return this.mLUNStatus; }
            set { this.mLUNStatus = value; }
        }
    }
}
