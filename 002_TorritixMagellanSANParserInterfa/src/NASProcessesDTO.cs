using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS processes data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASProcessesDTO : INASProcessesDTO, IDTOObject
    {
        /// <summary>
        /// The four summary statuses are strings, while the per-process entries are separate
        /// StatusDTO records.
        /// </summary>
        private string mTaskStatus;
        private string mCPUStatus;
        private string mMemoryStatus;
        private string mSwapStatus;
        private StatusDTO mFSDProcess;
        private StatusDTO mSMBDProcess;
        private StatusDTO mSpreadProcess;
        private StatusDTO mCDBProcess;

        /// <summary>
        /// Initializes the NASProcessesDTO
        /// </summary>
        public NASProcessesDTO()
        {
            this.mTaskStatus = string.Empty;
            this.mCPUStatus = string.Empty;
            this.mMemoryStatus = string.Empty;
            this.mSwapStatus = string.Empty;
            // The process records are created here, so they are never null unless a setter assigns
            // null.
            this.mFSDProcess = new StatusDTO();
            this.mSMBDProcess = new StatusDTO();
            this.mSpreadProcess = new StatusDTO();
            this.mCDBProcess = new StatusDTO();
        }

        /// <summary>
        /// Gets and Sets the TaskStatus
        /// </summary>
        public string TaskStatus
        {
            get { return this.mTaskStatus; }
            set { this.mTaskStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the CPUStatus
        /// </summary>
        public string CPUStatus
        {
            get { return this.mCPUStatus; }
            set { this.mCPUStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the MemoryStatus
        /// </summary>
        public string MemoryStatus
        {
            get { return this.mMemoryStatus; }
            set { this.mMemoryStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the SwapStatus
        /// </summary>
        public string SwapStatus
        {
            get { return this.mSwapStatus; }
            set { this.mSwapStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the FSD
        /// </summary>
        public StatusDTO FSD
        {
            get { return this.mFSDProcess; }
            set { this.mFSDProcess = value; }
        }
        /// <summary>
        /// Gets and Sets the Spread
        /// </summary>
        public StatusDTO Spread
        {
            get { return this.mSpreadProcess; }
            set { this.mSpreadProcess = value; }
        }
        /// <summary>
        /// Gets and Sets the SMBD
        /// </summary>
        public StatusDTO SMBD
        {
            get { return this.mSMBDProcess; }
            set { this.mSMBDProcess = value; }
        }
        /// <summary>
        /// Gets and Sets the mCDBProcess
        /// </summary>
        public StatusDTO CDB
        {
            get { return this.mCDBProcess; }
            set { this.mCDBProcess = value; }
        }
    }
}
