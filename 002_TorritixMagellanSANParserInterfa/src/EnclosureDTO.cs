/*
 * Represents one enclosure for display and serialization. It holds identification (name, type,
 * service tags, serial number, assembly name) and A and B variants of the enclosure, power, SPS,
 * SPS cabling and LCC states. It also holds three fan slots, speeds and drive details, plus lists
 * of FanDTO, PowerSupplyDTO and SPSDTO entries. The constructor fills every string with "Unknown",
 * AutoID with -1, Wizard with false, the lists with empty instances and Guid with a fresh value.
 * System.ComponentModel attributes shape how a property grid shows the object: they hide
 * ArrayName, AutoID and Guid and select Name first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// DefaultProperty makes a PropertyGrid select Name first when an EnclosureDTO is shown in it.
    /// </summary>
    [Serializable]
    [DefaultProperty("Name")]
    public sealed class EnclosureDTO : IEnclosureDTO, IDTOObject
    {
        #region Private Variables
        private int m_AutoID;
        private bool m_boolWizard;
        private string m_strArrayName;
        private string m_strAssemblyName;
        /// <summary>
        /// CurrentSpeed, MaxSpeed and SizeOfDrives are strings. Comparing speeds, for example
        /// checking whether current is below max, needs parsing by the caller, and the "Unknown"
        /// default must be handled before any parse.
        /// </summary>
        private string m_strCurrentSpeed;
        private string m_strDriveType;
        private string m_strRENRILIOSerialNumber;
        private string m_strEnclosureType;
        /// <summary>
        /// FanA, FanB and FanC are fixed single-string slots kept alongside the Fans list. The two
        /// are not synchronized, so setting FanA adds nothing to Fans, and adding to Fans changes
        /// none of the slots.
        /// </summary>
        private string m_strFanA;
        private string m_strFanB;
        private string m_strFanC;
        private string m_strLCCRevA;
        private string m_strLCCRevB;
        private string m_strLCCSerialA;
        private string m_strLCCSerialB;
        private string m_strLCCStateA;
        private string m_strLCCStateB;
        private string m_strMaxSpeed;
        private string m_strName;
        /// <summary>
        /// PowerA/PowerB and SPSStateA/SPSStateB are likewise independent of the PowerSupplies and
        /// SPSs lists.
        /// </summary>
        private string m_strPowerA;
        private string m_strPowerB;
        private string m_strServiceTag;
        private string m_strSizeOfDrives;
        private string m_strSPSCablingStateA;
        private string m_strSPSCablingStateB;
        private string m_strSPSStateA;
        private string m_strSPSStateB;
        private string m_strStateA;
        private string m_strStateB;
        /// <summary>
        /// m_oGuid is the only field without a setter and is assigned once in the constructor. Two
        /// EnclosureDTO instances with identical data still differ by Guid.
        /// </summary>
        private Guid m_oGuid;
        private string m_strRENRILIOServiceTag;
        /// <summary>
        /// The three lists start empty, so items can be added directly. Their getters return the
        /// stored list, so a caller's Add changes this enclosure.
        /// </summary>
        private List<FanDTO> m_oFans;
        private List<PowerSupplyDTO> m_oPowersupplies;
        private List<SPSDTO> m_oSPSs;
        #endregion Private Variables

        #region Constructors
        /// <summary>
        /// Every field is initialized here. A freshly built enclosure serializes with "Unknown" in
        /// each string and empty lists rather than nulls.
        /// </summary>
        public EnclosureDTO()
        {
            this.m_AutoID = -1;
            this.m_strName = "Unknown";
            this.m_strArrayName = "Unknown";
            this.m_strStateA = "Unknown";
            this.m_strStateB = "Unknown";
            this.m_strFanA = "Unknown";
            this.m_strFanB = "Unknown";
            this.m_strFanC = "Unknown";
            this.m_strPowerA = "Unknown";
            this.m_strPowerB = "Unknown";
            this.m_strSPSStateA = "Unknown";
            this.m_strSPSStateB = "Unknown";
            this.m_strSPSCablingStateA = "Unknown";
            this.m_strSPSCablingStateB = "Unknown";
            this.m_strLCCStateA = "Unknown";
            this.m_strLCCStateB = "Unknown";
            this.m_strLCCRevA = "Unknown";
            this.m_strLCCRevB = "Unknown";
            this.m_strLCCSerialA = "Unknown";
            this.m_strLCCSerialB = "Unknown";
            this.m_strEnclosureType = "Unknown";
            this.m_strServiceTag = "Unknown";
            this.m_strRENRILIOSerialNumber = "Unknown";
            this.m_strAssemblyName = "Unknown";
            this.m_strCurrentSpeed = "Unknown";
            this.m_strMaxSpeed = "Unknown";
            this.m_strDriveType = "Unknown";
            this.m_strSizeOfDrives = "Unknown";
            this.m_boolWizard = false;
            // Guid.NewGuid gives each new instance a distinct identifier. XmlSerializer writes
            // only public read/write properties, so the get-only Guid is not written and an XML
            // round trip gets a new one here. [Serializable] field-based copying keeps m_oGuid
            // instead.
            this.m_oGuid = Guid.NewGuid();
            this.m_strRENRILIOServiceTag = "Unknown";
            this.m_oPowersupplies = new List<PowerSupplyDTO>();
            this.m_oFans = new List<FanDTO>();
            this.m_oSPSs = new List<SPSDTO>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Browsable(false) hides ArrayName from a PropertyGrid but does not affect serialization,
        /// which still reads and writes it.
        /// </summary>
        [Browsable(false)]
        public string ArrayName
        {
            get { return m_strArrayName; }
            set { m_strArrayName = value; }
        }
        public string AssemblyName
        {
            get { return m_strAssemblyName; }
            set { m_strAssemblyName = value; }
        }
        [Browsable(false)]
        public int AutoID
        {
            get { return m_AutoID; }
            set { m_AutoID = value; }
        }
        public string CurrentSpeed
        {
            get { return m_strCurrentSpeed; }
            set { m_strCurrentSpeed = value; }
        }
        public string DriveType
        {
            get { return m_strDriveType; }
            set { m_strDriveType = value; }
        }
        public string RENRILIOSerialNumber
        {
            get { return m_strRENRILIOSerialNumber; }
            set { m_strRENRILIOSerialNumber = value; }
        }
        public string EnclosureType
        {
            get { return m_strEnclosureType; }
            set { m_strEnclosureType = value; }
        }
        public string FanA
        {
            get { return m_strFanA; }
            set { m_strFanA = value; }
        }
        public string FanB
        {
            get { return m_strFanB; }
            set { m_strFanB = value; }
        }
        public string FanC
        {
            get { return m_strFanC; }
            set { m_strFanC = value; }
        }
        public List<FanDTO> Fans
        {
            get { return m_oFans; }
            set { m_oFans = value; }
        }
        public List<PowerSupplyDTO> PowerSupplies
        {
            get { return m_oPowersupplies; }
            set { m_oPowersupplies = value; }
        }
        public List<SPSDTO> SPSs
        {
            get { return m_oSPSs; }
            set { m_oSPSs = value; }
        }
        public string LCCRevA
        {
            get { return m_strLCCRevA; }
            set { m_strLCCRevA = value; }
        }
        public string LCCRevB
        {
            get { return m_strLCCRevB; }
            set { m_strLCCRevB = value; }
        }
        public string LCCSerialA
        {
            get { return m_strLCCSerialA; }
            set { m_strLCCSerialA = value; }
        }
        public string LCCSerialB
        {
            get { return m_strLCCSerialB; }
            set { m_strLCCSerialB = value; }
        }
        public string LCCStateA
        {
            get { return m_strLCCStateA; }
            set { m_strLCCStateA = value; }
        }
        public string LCCStateB
        {
            get { return m_strLCCStateB; }
            set { m_strLCCStateB = value; }
        }
        public string MaxSpeed
        {
            get { return m_strMaxSpeed; }
            set { m_strMaxSpeed = value; }
        }
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        public string PowerA
        {
            get { return m_strPowerA; }
            set { m_strPowerA = value; }
        }
        public string PowerB
        {
            get { return m_strPowerB; }
            set { m_strPowerB = value; }
        }
        public string ServiceTag
        {
            get { return m_strServiceTag; }
            set { m_strServiceTag = value; }
        }
        public string SizeOfDrives
        {
            get { return m_strSizeOfDrives; }
            set { m_strSizeOfDrives = value; }
        }
        public string SPSCablingStateA
        {
            get { return m_strSPSCablingStateA; }
            set { m_strSPSCablingStateA = value; }
        }
        public string SPSCablingStateB
        {
            get { return m_strSPSCablingStateB; }
            set { m_strSPSCablingStateB = value; }
        }
        public string SPSStateA
        {
            get { return m_strSPSStateA; }
            set { m_strSPSStateA = value; }
        }
        public string SPSStateB
        {
            get { return m_strSPSStateB; }
            set { m_strSPSStateB = value; }
        }
        public string StateA
        {
            get { return m_strStateA; }
            set { m_strStateA = value; }
        }
        public string StateB
        {
            get { return m_strStateB; }
            set { m_strStateB = value; }
        }
        /// <summary>
        /// Wizard starts false, and no code in this class sets it to anything else.
        /// </summary>
        public bool Wizard
        {
            get { return m_boolWizard; }
            set { m_boolWizard = value; }
        }
        public string RENRILIOServiceTag
        {
            get { return m_strRENRILIOServiceTag; }
            set { m_strRENRILIOServiceTag = value; }
        }
        /// <summary>
        /// Guid has no setter and is hidden from property grids, so only the constructor or
        /// deserialization of the field gives it a value.
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            get { return m_oGuid; }
        }
        #endregion
    }
}
