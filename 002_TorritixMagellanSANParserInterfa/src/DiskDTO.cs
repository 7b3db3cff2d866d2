/*
 * Holds one disk's inventory record as a mutable, serializable object. The parameterless
 * constructor gives every field a sentinel: -1 for numbers, "Unknown" for strings, false for
 * Wizard and an empty ArrayList for LUNs. Each public property then reads or overwrites its field
 * with no checks or conversion. Consumers can tell an unset value from a parsed one only by
 * comparing it with those sentinels.
 */
using System;
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// [Serializable] lets field-based formatters copy the private fields below, so renaming a
    /// field changes the serialized form even when the property names stay the same.
    /// </summary>
    [Serializable]
    public sealed class DiskDTO : IDiskDTO, IDTOObject
    {
        #region Private Variables
        private bool m_boolWizard;
        private int m_iBus;
        private int m_iEnclosure;
        private int m_iIndex;
        private int m_iSize;
        private int m_iSlot;
        private decimal m_dSpeed;
        /// <summary>
        /// LUNs is an untyped ArrayList: items come back as object and must be cast by the reader,
        /// and nothing limits what type is added.
        /// </summary>
        private ArrayList m_oLUNs;
        private string m_strArrayName;
        private string m_strClariionPartNumber;
        private string m_strDriveVendor;
        private string m_strEnclosureName;
        private string m_strRaidGroup;
        private string m_strReplacing;
        private string m_strRevision;
        private string m_strSerialNumber;
        private string m_strState;
        private int m_iTLANumber;
        private string m_busSpeed;
        private string m_rotationalSpeed;
        private string m_driveType;
        #endregion

        #region Constructors
        /// <summary>
        /// Sentinels keep zero-valued readings distinguishable: a disk at bus 0, enclosure 0, slot
        /// 0 reads Bus = 0, which never matches the unset Bus = -1.
        /// </summary>
        public DiskDTO()
        {
           
            this.m_iIndex = -1;
            this.m_strClariionPartNumber = "Unknown";
            this.m_strDriveVendor = "Unknown";
            this.m_strSerialNumber = "Unknown";
            this.m_strRevision = "Unknown";
            this.m_strState = "Unknown";
            this.m_strReplacing = "Unknown";
            this.m_strRaidGroup = "Unknown";
            this.m_strEnclosureName = "Unknown";
            this.m_iBus = -1;
            this.m_iEnclosure = -1;
            this.m_iSlot = -1;
            this.m_iSize = -1;
            this.m_strArrayName = "Unknown";
            // LUNs starts as an empty list rather than null, so callers can add LUNs at once. The
            // LUNs setter can still replace it with any value, null included.
            this.m_oLUNs = new ArrayList();
            // Speed is a decimal, so the sentinel is exactly -1m, and a test such as Speed < 0
            // detects it.
            this.m_dSpeed = -1;
            this.m_boolWizard = false;
            this.m_iTLANumber = -1;
            // These three strings use the capitalised "Unknown" like the rest of this class. Some
            // other DTOs in this namespace use lowercase "unknown", so a case-sensitive sentinel
            // check must match the class in hand.
            this.m_busSpeed = "Unknown";
            this.m_rotationalSpeed = "Unknown";
            this.m_driveType = "Unknown";
        }
        #endregion

        #region Public Properties
        public string ArrayName
        {
            get { return m_strArrayName; }
            set { m_strArrayName = value; }
        }
        public int Bus
        {
            get { return m_iBus; }
            set { m_iBus = value; }
        }
        public string ClariionPartNumber
        {
            get { return m_strClariionPartNumber; }
            set { m_strClariionPartNumber = value; }
        }
        public string DriveVendor
        {
            get { return m_strDriveVendor; }
            set { m_strDriveVendor = value; }
        }
        public int Enclosure
        {
            get { return m_iEnclosure; }
            set { m_iEnclosure = value; }
        }
        public string EnclosureName
        {
            get { return m_strEnclosureName; }
            set { m_strEnclosureName = value; }
        }
        public int Index
        {
            get { return m_iIndex; }
            set { m_iIndex = value; }
        }
        /// <summary>
        /// The getter hands out the stored list itself, so adding to the returned ArrayList changes
        /// this DTO directly.
        /// </summary>
        public ArrayList LUNs
        {
            get { return m_oLUNs; }
            set { m_oLUNs = value; }
        }
        public string RaidGroup
        {
            get { return m_strRaidGroup; }
            set { m_strRaidGroup = value; }
        }
        public string Replacing
        {
            get { return m_strReplacing; }
            set { m_strReplacing = value; }
        }
        public string Revision
        {
            get { return m_strRevision; }
            set { m_strRevision = value; }
        }
        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }
        public int Size
        {
            get { return m_iSize; }
            set { m_iSize = value; }
        }
        public int Slot
        {
            get { return m_iSlot; }
            set { m_iSlot = value; }
        }
        public decimal Speed
        {
            get { return m_dSpeed; }
            set { m_dSpeed = value; }
        }
        public string State
        {
            get { return m_strState; }
            set { m_strState = value; }
        }
        public int TLANumber
        {
            get { return m_iTLANumber; }
            set { m_iTLANumber = value; }
        }
        public bool Wizard
        {
            get { return m_boolWizard; }
            set { m_boolWizard = value; }
        }
        public string BusSpeed
        {
            get { return m_busSpeed; }
            set { m_busSpeed = value; }
        }
        public string RotationalSpeed
        {
            get { return m_rotationalSpeed; }
            set { m_rotationalSpeed = value; }
        }
        public string DriveType
        {
            get { return m_driveType; }
            set { m_driveType = value; }
        }
        #endregion
    }
}
