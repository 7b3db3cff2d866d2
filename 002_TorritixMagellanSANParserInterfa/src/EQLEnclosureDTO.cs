/*
 * Carries the readings for one enclosure member as plain text fields plus one boolean flag, with
 * no parsing or validation of its own. The constructor gives every field a starting value, so a
 * new instance never reads null. After that, each property just stores and returns whatever a
 * caller assigns, including null. A reader tells whether a value was filled in by comparing it
 * with the default that field was seeded with.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region "EQLEnclosureDTO"
    /// <summary>
    /// With [Serializable], field-based runtime formatters write out the private fields below by
    /// name, so renaming, removing or retyping one changes how existing serialized data maps back
    /// onto this type.
    /// </summary>
    [Serializable()]
    public sealed class EQLEnclosureDTO : IEQLEnclosureDTO, IDTOObject
    {
        #region "Private Variables"

        /// <summary>
        /// Every field backs the property of the same name without the m prefix; the properties add
        /// no logic, so a field always holds the value last assigned through its property.
        /// </summary>
        private string mControllerModel;
        private string mControllerCMRevision;
        private string mControllerSWRevision;
        private string mControllerBatteryStatus;
        private string mControllerPorS;
        private string mControllerUpTime;
        private string mControllerSerialNumber;
        private string mNVRAMBattery;
        private string mType;
        private string mPhysicalRAM;
        private string mMemberName;
        private string mArrayUpdateVersion;
        /// <summary>
        /// The only non-string field; it starts false, and nothing in this type links it to
        /// ArrayUpdateVersion, so the two are set separately.
        /// </summary>
        private bool mUpdateArrayVersion;
        private string mServiceNotes;
        private string mControllerSlotNo;
        private string mControllerBootROM;
        private string mControllerBootTime;
        #endregion

        #region Construction
        /// <summary>
        /// Two unset markers are used: "unknown" for the controller and member values, and an empty
        /// string for ArrayUpdateVersion and ServiceNotes. A test for a missing value must use the
        /// marker that field actually starts with; for example, ServiceNotes == "unknown" is false
        /// on a new instance.
        /// </summary>
        public EQLEnclosureDTO()
        {
            mControllerModel = "unknown";
            mControllerCMRevision = "unknown";
            mControllerSWRevision = "unknown";
            mControllerBatteryStatus = "unknown";
            mControllerPorS = "unknown";
            mControllerUpTime = "unknown";
            mControllerSerialNumber = "unknown";
            mNVRAMBattery = "unknown";
            mType = "unknown";
            mPhysicalRAM = "unknown";
            mMemberName = "unknown";
            mArrayUpdateVersion = "";
            mUpdateArrayVersion = false;
            mServiceNotes = "";
            mControllerSlotNo = "unknown";
            mControllerBootROM = "unknown";
            mControllerBootTime = "unknown";
        }
        #endregion

        #region Public Interace
        /// <summary>
        /// Setters accept any string, null included, so once a value is assigned the "unknown"
        /// marker is gone for that field, even if the new text is empty.
        /// </summary>
        public string ControllerModel
        {
            get { return mControllerModel; }
            set { mControllerModel = value; }
        }
        public string ControllerCMRevision
        {
            get { return mControllerCMRevision; }
            set { mControllerCMRevision = value; }
        }
        public string ControllerSWRevision
        {
            get { return mControllerSWRevision; }
            set { mControllerSWRevision = value; }
        }
        public string ControllerBatteryStatus
        {
            get { return mControllerBatteryStatus; }
            set { mControllerBatteryStatus = value; }
        }
        public string ControllerPorS
        {
            get { return mControllerPorS; }
            set { mControllerPorS = value; }
        }
        public string ControllerUpTime
        {
            get { return mControllerUpTime; }
            set { mControllerUpTime = value; }
        }
        public string ControllerSerialNumber
        {
            get { return mControllerSerialNumber; }
            set { mControllerSerialNumber = value; }
        }
        public string NVRAMBattery
        {
            get { return mNVRAMBattery; }
            set { mNVRAMBattery = value; }
        }
        public string Type
        {
            get { return mType; }
            set { mType = value; }
        }
        public string PhysicalRAM
        {
            get { return mPhysicalRAM; }
            set { mPhysicalRAM = value; }
        }
        public string MemberName
        {
            get { return mMemberName; }
            set { mMemberName = value; }
        }
        public string ArrayUpdateVersion
        {
            get { return mArrayUpdateVersion; }
            set { mArrayUpdateVersion = value; }
        }
        public bool UpdateArrayVersion
        {
            get { return mUpdateArrayVersion; }
            set { mUpdateArrayVersion = value; }
        }
        public string ServiceNotes
        {
            get { return mServiceNotes; }
            set { mServiceNotes = value; }
        }
        public string ControllerSlotNo
        {
            get { return mControllerSlotNo; }
            set { mControllerSlotNo = value; }
        }
        public string ControllerBootROM
        {
            get { return mControllerBootROM; }
            set { mControllerBootROM = value; }
        }
        public string ControllerBootTime
        {
            get { return mControllerBootTime; }
            set { mControllerBootTime = value; }
        }
        #endregion
    }
    #endregion
}
