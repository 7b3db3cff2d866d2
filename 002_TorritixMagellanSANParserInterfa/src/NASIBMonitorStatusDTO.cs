using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS IB monitor status data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASIBMonitorStatusDTO : INASIBMonitorStatusDTO, IDTOObject
    {
        /// <summary>
        /// The received, sent and total figures are kept as text read from the log, so units and
        /// number formats are passed through unchanged.
        /// </summary>
        private string mInterfaceName;
        private string mAverageReceived;
        private string mAverageSent;
        /// <summary>
        /// Total is not computed from the averages; it holds whatever the log reported.
        /// </summary>
        private string mTotal;

        /// <summary>
        /// Initializes the NASIBMonitorStatusDTO
        /// </summary>
        public NASIBMonitorStatusDTO()
        {
            this.mInterfaceName = string.Empty;
            this.mAverageReceived = string.Empty;
            this.mAverageSent = string.Empty;
            this.mTotal = string.Empty;
        }
        /// <summary>
        /// Gets and Sets the InterfaceName
        /// </summary>
        public string InterfaceName
        {
            get { return this.mInterfaceName; }
            set { this.mInterfaceName = value; }
        }
        /// <summary>
        /// Gets and Sets the AverageReceived
        /// </summary>
        public string AverageReceived
        {
            get { return this.mAverageReceived; }
            set { this.mAverageReceived = value; }
        }
        /// <summary>
        /// Gets and Sets the AverageSent
        /// </summary>
        public string AverageSent
        {
            get { return this.mAverageSent; }
            set { this.mAverageSent = value; }
        }
        /// <summary>
        /// Gets and Sets the Total
        /// </summary>
        public string Total
        {
            get { return this.mTotal; }
            set { this.mTotal = value; }
        }
    }
}
