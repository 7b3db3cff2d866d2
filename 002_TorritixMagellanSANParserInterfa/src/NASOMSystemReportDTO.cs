using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS OM system report data transfer object
	/// </summary>
     [Serializable]     
    public sealed class NASOMSystemReportDTO : INASOMSystemReportDTO, IDTOObject
    {
        /// <summary>
        /// Each status is stored as text read from the log, and all of them default to an empty
        /// string.
        /// </summary>
        private string mFANStatus;
        private string mIntrusionStatus;
        private string mMemoryStatus;
        private string mPowerSuppliesStatus;
        private string mPowerManagementStatus;
        private string mProcessorsStatus;
        private string mTemperaturesStatus;
        private string mVoltagesStatus;
        private string mHardwareLogStatus;
        private string mBatteriesStatus;
        /// <summary>
        /// Initializes the NASOMSystemReportDTO
        /// </summary>
        public NASOMSystemReportDTO()
        {
            this.mFANStatus = string.Empty;
            this.mIntrusionStatus = string.Empty;
            this.mMemoryStatus = string.Empty;
            this.mPowerSuppliesStatus = string.Empty;
            this.mPowerManagementStatus = string.Empty;
            this.mProcessorsStatus = string.Empty;
            this.mTemperaturesStatus = string.Empty;
            this.mVoltagesStatus = string.Empty;
            this.mHardwareLogStatus = string.Empty;
            this.mBatteriesStatus = string.Empty;
        }

        /// <summary>
        /// Gets and Sets the FANStatus
        /// </summary>
        public string FANStatus
        {
            get { return this.mFANStatus; }
            set { this.mFANStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the IntrusionStatus
        /// </summary>
        public string IntrusionStatus
        {
            get { return this.mIntrusionStatus; }
            set { this.mIntrusionStatus = value; }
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
        /// Gets and Sets the PowerSuppliesStatus
        /// </summary>
        public string PowerSuppliesStatus
        {
            get { return this.mPowerSuppliesStatus; }
            set { this.mPowerSuppliesStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the PowerManagementStatus
        /// </summary>
        public string PowerManagementStatus
        {
            get { return this.mPowerManagementStatus; }
            set { this.mPowerManagementStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the ProcessorsStatus
        /// </summary>
        public string ProcessorsStatus
        {
            get { return this.mProcessorsStatus; }
            set { this.mProcessorsStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the TemperaturesStatus
        /// </summary>
        public string TemperaturesStatus
        {
            get { return this.mTemperaturesStatus; }
            set { this.mTemperaturesStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the VoltagesStatus
        /// </summary>
        public string VoltagesStatus
        {
            get { return this.mVoltagesStatus; }
            set { this.mVoltagesStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the HardwareLogStatus
        /// </summary>
        public string HardwareLogStatus
        {
            get { return this.mHardwareLogStatus; }
            set { this.mHardwareLogStatus = value; }
        }
        /// <summary>
        /// Gets and Sets the BatteriesStatus
        /// </summary>
        public string BatteriesStatus
        {
            get { return this.mBatteriesStatus; }
            set { this.mBatteriesStatus = value; }
        }
    }
}
