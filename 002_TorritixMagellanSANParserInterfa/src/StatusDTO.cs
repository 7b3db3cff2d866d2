using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// StatusDTO represents the StatusDTO Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class StatusDTO 
        : IStatusDTO, IDTOObject
    {
        /// <summary>
        /// StatusDTO Constructor.
        /// Initializes the private Variables.
        /// </summary>
        public StatusDTO()
        {
            // Both values are kept as text, as read, and start empty until the parser sets them.
            mProcessCount = string.Empty;
            mCPUPercentage = string.Empty;
        }

        /// <summary>
        /// Gets or sets the Number of processes running, property of StatusDTO Class.
        /// </summary>
        public string ProcessCount
        {
            get { return mProcessCount; }
            set { mProcessCount = value; }
        }

        /// <summary>
        /// Gets or sets the Percentage CPU Utilization, property of StatusDTO Class.
        /// </summary>
        public string CPUPercentage
        {
            get { return mCPUPercentage; }
            set { mCPUPercentage = value; }
        }

        private string mProcessCount;
        private string mCPUPercentage;
    }
}
