/*
 * Holds the attributes of one SFP module as thirteen plain strings, each with a public get/set
 * pair over a private field and no checks, so whatever text a caller stores is returned unchanged.
 * The constructor seeds every field with "unknown", so an instance that is never filled still
 * reports a value in each property instead of null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Implements IDTOObject but adds only storage; unlike the Force10 types in this namespace it
    /// carries no Serializable attribute.
    /// </summary>
    public class EQLNetworkSFPDTO:IDTOObject
    {
        private String mSFPMode;

        public String SFPMode
        {
            get { return mSFPMode; }
            set { mSFPMode = value; }
        }
        private String mSFPIfIndex;

        public String SFPIfIndex
        {
            get { return mSFPIfIndex; }
            set { mSFPIfIndex = value; }
        }
        private String mSFPIdentifer;

        public String SFPIdentifier
        {
            get { return mSFPIdentifer; }
            set { mSFPIdentifer = value; }
        }
        private String mSFPConnector;

        public String SFPConnector
        {
            get { return mSFPConnector; }
            set { mSFPConnector = value; }
        }
        private String mSFPBitRate;

        public String SFPBitRate
        {
            get { return mSFPBitRate; }
            set { mSFPBitRate = value; }
        }
        /// <summary>
        /// Backs SFPLength1; SFPLength2 is a separate field, and nothing here links the two values
        /// or orders them.
        /// </summary>
        private String mSFPLenght1;

        public String SFPLength1
        {
            get { return mSFPLenght1; }
            set { mSFPLenght1 = value; }
        }
        private String mSFPLength2;
        public String SFPLength2
        {
            get { return mSFPLength2; }
            set { mSFPLength2 = value; }
        }
        private String mSFPVendorName;

        public String SFPVendorName
        {
            get { return mSFPVendorName; }
            set { mSFPVendorName = value; }
        }
        private String mSFPPartNumber;
        public String SFPPartNumber
        {
            get { return mSFPPartNumber; }
            set { mSFPPartNumber = value; }
        }
        private String mSFPFirmwareVersion;

        public String SFPFirmwareVersion
        {
            get { return mSFPFirmwareVersion; }
            set { mSFPFirmwareVersion = value; }
        }
        private String mSFPSerialNumber;

        public String SFPSerialNumber
        {
            get { return mSFPSerialNumber; }
            set { mSFPSerialNumber = value; }
        }
        private String mSFPDateCode;

        public String SFPDateCode
        {
            get { return mSFPDateCode; }
            set { mSFPDateCode = value; }
        }
        private String mSFPStatus;

        public String SFPStatus
        {
            get { return mSFPStatus; }
            set { mSFPStatus = value; }
        }
        /// <summary>
        /// Writes the fields directly rather than through the setters, so "unknown" is the starting
        /// value for all thirteen properties; a later setter call with null replaces it with null,
        /// since no setter checks its input.
        /// </summary>
        public EQLNetworkSFPDTO()
        {
            mSFPMode = "unknown";
            mSFPIfIndex = "unknown";
            mSFPIdentifer = "unknown";
            mSFPConnector = "unknown";
            mSFPBitRate = "unknown";
            mSFPLenght1 = "unknown";
            mSFPLength2 = "unknown";
            mSFPVendorName = "unknown";
            mSFPPartNumber = "unknown";
            mSFPFirmwareVersion = "unknown";
            mSFPSerialNumber = "unknown";
            mSFPDateCode = "unknown";
            mSFPStatus = "unknown";
        }
    }
}
