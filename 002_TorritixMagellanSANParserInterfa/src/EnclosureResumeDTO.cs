/*
 * Defines two inventory records. CrusResumeDTO stores a component's identifying text: names,
 * RENRILIO-prefixed and vendor part, assembly and serial numbers, vendor name, place and date of
 * manufacture, assembly name, and program name and revision, all preset to "Unknown".
 * EnclosureInventoryDTO groups an enclosure number, firmware and boot-block strings for management
 * switches A and B, and a list of ResumeDTO entries. Both classes are plain field holders whose
 * properties read and write without checks.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    #region EnclosureInventory
    /// <summary>
    /// Every field starts as "Unknown", so a resume with only some values filled still returns a
    /// non-null string from each unset property.
    /// </summary>
    [Serializable]
    public sealed class CrusResumeDTO : ICrusResumeDTO, IDTOObject
    {
        #region Private Vars

        private string m_strName;
        private string m_strMajorCompName;
        private string m_strSubCompName;
        private string m_strRENRILIOPartNum;
        private string m_strRENRILIOArtworkRev;
        private string m_strRENRILIOAssRev;
        private string m_strRENRILIOSerialNum;
        /// <summary>
        /// The Vendor fields sit alongside the RENRILIO ones and are filled independently; neither
        /// set is derived from the other.
        /// </summary>
        private string m_strVendorPartNum;
        private string m_strVendorAssNum;
        private string m_strVendorSerialNum;
        private string m_strVendorName;
        private string m_strLocOfManufacture;
        /// <summary>
        /// The manufacture date is split into three strings rather than a DateTime, so building a
        /// date needs all three parsed. For example, Year and Month set but Day still "Unknown"
        /// leaves no complete date.
        /// </summary>
        private string m_strYearOfManufacture;
        private string m_strMonthOfManufacture;
        private string m_strDayOfManufacture;
        private string m_strAssemblyName;
        private string m_strProgName;
        private string m_strProgRev;

        #endregion

        #region Constructors

        /// <summary>
        /// There are eighteen assignments, one per field, all "Unknown". A field added to the class
        /// needs its own line here, or it starts as null.
        /// </summary>
        public CrusResumeDTO()
        {
            this.m_strName = "Unknown";
            this.m_strMajorCompName = "Unknown";
            this.m_strSubCompName = "Unknown";
            this.m_strRENRILIOPartNum = "Unknown";
            this.m_strRENRILIOArtworkRev = "Unknown";
            this.m_strRENRILIOAssRev = "Unknown";
            this.m_strRENRILIOSerialNum = "Unknown";
            this.m_strVendorPartNum = "Unknown";
            this.m_strVendorAssNum = "Unknown";
            this.m_strVendorSerialNum = "Unknown";
            this.m_strVendorName = "Unknown";
            this.m_strLocOfManufacture = "Unknown";
            this.m_strYearOfManufacture = "Unknown";
            this.m_strMonthOfManufacture = "Unknown";
            this.m_strDayOfManufacture = "Unknown";
            this.m_strAssemblyName = "Unknown";
            this.m_strProgName = "Unknown";
            this.m_strProgRev = "Unknown";
        }

        #endregion

        #region Public Properties

        public string Name
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }
        public string MajorCompName
        {
            get { return this.m_strMajorCompName; }
            set { this.m_strMajorCompName = value; }
        }
        public string SubCompName
        {
            get { return this.m_strSubCompName; }
            set { this.m_strSubCompName = value; }
        }
        public string RENRILIOPartNum
        {
            get { return this.m_strRENRILIOPartNum; }
            set { this.m_strRENRILIOPartNum = value; }
        }
        public string RENRILIOArtworkRev
        {
            get { return this.m_strRENRILIOArtworkRev; }
            set { this.m_strRENRILIOArtworkRev = value; }
        }
        public string RENRILIOAssRev
        {
            get { return this.m_strRENRILIOAssRev; }
            set { this.m_strRENRILIOAssRev = value; }
        }
        public string RENRILIOSerialNum
        {
            get { return this.m_strRENRILIOSerialNum; }
            set { this.m_strRENRILIOSerialNum = value; }
        }
        public string VendorPartNum
        {
            get { return this.m_strVendorPartNum; }
            set { this.m_strVendorPartNum = value; }
        }
        public string VendorAssNum
        {
            get { return this.m_strVendorAssNum; }
            set { this.m_strVendorAssNum = value; }
        }
        public string VendorSerialNum
        {
            get { return this.m_strVendorSerialNum; }
            set { this.m_strVendorSerialNum = value; }
        }
        public string VendorName
        {
            get { return this.m_strVendorName; }
            set { this.m_strVendorName = value; }
        }
        public string LocOfManufacture
        {
            get { return this.m_strLocOfManufacture; }
            set { this.m_strLocOfManufacture = value; }
        }
        public string YearOfManufacture
        {
            get { return this.m_strYearOfManufacture; }
            set { this.m_strYearOfManufacture = value; }
        }
        public string MonthOfManufacture
        {
            get { return this.m_strMonthOfManufacture; }
            set { this.m_strMonthOfManufacture = value; }
        }
        public string DayOfManufacture
        {
            get { return this.m_strDayOfManufacture; }
            set { this.m_strDayOfManufacture = value; }
        }
        public string AssemblyName
        {
            get { return this.m_strAssemblyName; }
            set { this.m_strAssemblyName = value; }
        }
        public string ProgName
        {
            get { return this.m_strProgName; }
            set { this.m_strProgName = value; }
        }
        public string ProgRev
        {
            get { return this.m_strProgRev; }
            set { this.m_strProgRev = value; }
        }

        #endregion
    }
    /// <summary>
    /// This class defaults to lowercase "unknown" while CrusResumeDTO uses "Unknown". A
    /// case-sensitive sentinel test written for one class misses the other.
    /// </summary>
    [Serializable]
    public sealed class EnclosureInventoryDTO : IEnclosureInventoryDTO, IDTOObject
    {

        #region private variables
        /// <summary>
        /// EnclosureNumber is -1 when unset, so enclosure 0 remains a real value.
        /// </summary>
        private int mEnclosureNumber;
        /// <summary>
        /// Switches A and B each carry a firmware string and a boot-block string. The four fields
        /// are independent, so updating switch A's firmware leaves its boot block and all of B
        /// untouched.
        /// </summary>
        private string mMGMT_SWITCH_A_FIRMWARE;
        private string mMGMT_SWITCH_A_BOOTBLOCK;
        private string mMGMT_SWITCH_B_FIRMWARE;
        private string mMGMT_SWITCH_B_BOOTBLOCK;
        /// <summary>
        /// The list starts empty, and the getter returns this same list, so adding through
        /// EnclosureResumes updates the inventory in place.
        /// </summary>
        private List<ResumeDTO> mEnclosureResumes;

        #endregion private variables

        #region constructors
        public EnclosureInventoryDTO()
        {
            this.mEnclosureNumber = -1;
            this.mMGMT_SWITCH_A_FIRMWARE = "unknown";
            this.mMGMT_SWITCH_A_BOOTBLOCK = "unknown";
            this.mMGMT_SWITCH_B_FIRMWARE = "unknown";
            this.mMGMT_SWITCH_B_BOOTBLOCK = "unknown";

            this.mEnclosureResumes = new List<ResumeDTO>();
        }
        #endregion constructors

        #region Public Properties
        public int EnclosureNumber
        {
            get { return this.mEnclosureNumber; }
            set { this.mEnclosureNumber = value; }
        }
        /// <summary>
        /// These property names keep their underscore form, and XmlSerializer uses them as element
        /// names by default, for example &lt;MGMT_SWITCH_A_FIRMWARE&gt;.
        /// </summary>
        public string MGMT_SWITCH_A_FIRMWARE
        {
            get { return this.mMGMT_SWITCH_A_FIRMWARE; }
            set { this.mMGMT_SWITCH_A_FIRMWARE = value; }
        }
        public string MGMT_SWITCH_A_BOOTBLOCK
        {
            get { return this.mMGMT_SWITCH_A_BOOTBLOCK; }
            set { this.mMGMT_SWITCH_A_BOOTBLOCK = value; }
        }
        public string MGMT_SWITCH_B_FIRMWARE
        {
            get { return this.mMGMT_SWITCH_B_FIRMWARE; }
            set { this.mMGMT_SWITCH_B_FIRMWARE = value; }
        }
        public string MGMT_SWITCH_B_BOOTBLOCK
        {
            get { return this.mMGMT_SWITCH_B_BOOTBLOCK; }
            set { this.mMGMT_SWITCH_B_BOOTBLOCK = value; }
        }
        public List<ResumeDTO> EnclosureResumes
        {
            get { return this.mEnclosureResumes; }
            set { this.mEnclosureResumes = value; }
        }
        #endregion Public Properties
    }
    #endregion
}
