/*
 * Holds one disk's details within a member: its number, member name, model, firmware, serial,
 * size, state, error, type, sector size and RPM. Every field is a string except DiskNumber.
 * Defaults mark unset values, and the properties store and return values without conversion.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class EQLDiskDTO : IEQLDiskDTO, IDTOObject
    {
        #region Private Variables

        /// <summary>
        /// DiskNumber starts at -1, so disk 0 is distinguishable from an unset number.
        /// </summary>
        private int mDiskNumber;
        private string mMemberName;
        private string mModel;
        private string mFirmwareRevision;
        private string mSerialNumber;
        /// <summary>
        /// Size stays a string exactly as given. Arithmetic on capacities needs the caller to parse
        /// it and to handle the "unknown" default or any non-numeric text.
        /// </summary>
        private string mSize;
        private string mState;
        /// <summary>
        /// Error defaults to "unknown", not empty, so a disk with no recorded error still returns a
        /// non-empty Error.
        /// </summary>
        private string mError;
        private string mType;
        private string mSectorSize;
        private string mDiskRPM;
        #endregion
        #region Constructors
        public EQLDiskDTO()
        {
            this.mDiskNumber = -1;
            this.mMemberName = "unknown";
            this.mModel = "unknown";
            this.mFirmwareRevision = "unknown";
            this.mSerialNumber = "unknown";
            this.mSize = "unknown";
            this.mState = "unknown";
            this.mError = "unknown";
            this.mType = "unknown";
            // SectorSize and DiskRPM start as String.Empty instead of "unknown". Code that detects
            // unset fields must test these two for empty and the others for "unknown".
            this.mSectorSize = String.Empty;
            this.mDiskRPM = String.Empty;
        }
        #endregion constructors
        #region Public Properties
        public string MemberName
        {
            get { return this.mMemberName; }
            set { this.mMemberName = value; }
        }
        public int DiskNumber
        {
            get { return this.mDiskNumber; }
            set { this.mDiskNumber = value; }
        }
        public string State
        {
            get { return this.mState; }
            set { this.mState = value; }
        }
        public string Model
        {
            get { return this.mModel; }
            set { this.mModel = value; }
        }
        public string SerialNumber
        {
            get { return this.mSerialNumber; }
            set { this.mSerialNumber = value; }
        }
        public string FirmwareRevision
        {
            get { return this.mFirmwareRevision; }
            set { this.mFirmwareRevision = value; }
        }
        public string Size
        {
            get { return this.mSize; }
            set { this.mSize = value; }
        }
        public string Error
        {
            get { return this.mError; }
            set { this.mError = value; }
        }
        public string Type
        {
            get { return this.mType; }
            set { this.mType = value; }
        }
        public string SectorSize
        {
            get { return this.mSectorSize; }
            set { this.mSectorSize = value; }
        }
        public string DiskRPM
        {
            get { return this.mDiskRPM; }
            set { this.mDiskRPM = value; }
        }

        #endregion Public Properties
    }


}
