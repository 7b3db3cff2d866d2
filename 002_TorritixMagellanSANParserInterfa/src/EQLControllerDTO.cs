/*
 * Describes one controller by slot: status, model, battery and NVRAM battery states, serial
 * number, revisions, boot ROM version, cache mode and two further setting strings. The constructor
 * puts -1 in SlotID and lowercase "unknown" in every string field. Each property is a direct
 * get/set over its field, so the object carries exactly what a caller assigns, with no parsing or
 * validation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{ 
    [Serializable]
    public sealed class EQLControllerDTO : IEQLControllerDTO, IDTOObject
    {
        #region Private Variables
        /// <summary>
        /// SlotID is -1 when unset, so a controller in slot 0 stays distinguishable from one that
        /// was never filled.
        /// </summary>
        private int mSlotID;
        private string mStatus;
        private string mModel;
        private string mBatteryStatus;
        private string mNVRAMBattery;
        private string mSerialNumber;
        /// <summary>
        /// CMRev and FWRev are kept as raw strings, so revisions compare as text. For example, "10"
        /// sorts before "9" unless the caller parses them first.
        /// </summary>
        private string mCMRev;
        private string mFWRev;
        private string mBootROMVersion;
        private string mCacheMode;
        /// <summary>
        /// ControllerSafe and LowBatterySafe hold whatever text was given rather than bools. Any
        /// test for an enabled setting is a string comparison done by the caller, and it must also
        /// allow for the "unknown" default.
        /// </summary>
        private string mControllerSafe;
        private string mLowBatterySafe;
        #endregion

        #region Constructors
        public EQLControllerDTO()
        {
            this.mSlotID = -1;
            this.mStatus = "unknown";
            this.mModel = "unknown";
            this.mBatteryStatus = "unknown";
            this.mNVRAMBattery = "unknown";
            this.mSerialNumber = "unknown";
            this.mCMRev = "unknown";
            this.mFWRev = "unknown";
            this.mBootROMVersion = "unknown";
            this.mCacheMode = "unknown";
            this.mControllerSafe = "unknown";
            this.mLowBatterySafe = "unknown";
        }
        #endregion constructors

        #region Public Properties
        public int SlotID
        {
            get { return this.mSlotID; }
            set { this.mSlotID = value; }
        }
        public string Status
        {
            get { return this.mStatus; }
            set { this.mStatus = value; }
        }
        public string Model
        {
            get { return this.mModel; }
            set { this.mModel = value; }
        }
        public string BatteryStatus
        {
            get { return this.mBatteryStatus; }
            set { this.mBatteryStatus = value; }
        }
        public string NVRAMBattery
        {
            get { return this.mNVRAMBattery; }
            set { this.mNVRAMBattery = value; }
        }
        public string SerialNumber
        {
            get { return this.mSerialNumber; }
            set { this.mSerialNumber = value; }
        }
        public string CMRev
        {
            get { return this.mCMRev; }
            set { this.mCMRev = value; }
        }
        public string FWRev
        {
            get { return this.mFWRev; }
            set { this.mFWRev = value; }
        }
        public string BootROMVersion
        {
            get { return this.mBootROMVersion; }
            set { this.mBootROMVersion = value; }
        }
        public string CacheMode
        {
            get { return this.mCacheMode; }
            set { this.mCacheMode = value; }
        }
        public string ControllerSafe
        {
            get { return this.mControllerSafe; }
            set { this.mControllerSafe = value; }
        }
        public string LowBatterySafe
        {
            get { return this.mLowBatterySafe; }
            set { this.mLowBatterySafe = value; }
        }
        #endregion
    }
}
