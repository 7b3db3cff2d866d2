using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Plain data record for one switch; every string field starts as "Unknown" and every numeric
	/// one as -1, so code reading it can tell a value the parser never filled from a real one.
	/// </summary>
	[Serializable]
	public sealed class SwitchDTO : ISwitchDTO, IDTOObject
	{
		/// <summary>
		/// Untyped list, so XmlSerializer cannot know the element type of its items when saving to
		/// XML.
		/// </summary>
		ArrayList m_alRemoteWWNs;
		/// <summary>
		/// -1 marks an object not yet given an AutoId.
		/// </summary>
		int m_AutoId;
		bool m_boolWizard;
		/// <summary>
		/// BBCredit, RATOV, EDTOV and DomainId start at -1 rather than 0, because 0 could be a
		/// value read from a switch.
		/// </summary>
		int m_iBBCredit;
		int m_iDomainId;
		int m_iEDTOV;
		int m_iFabricID;
		int m_iRATOV;
        /// <summary>
        /// The lists below are created in the constructor, so a new record starts with empty lists,
        /// not null ones.
        /// </summary>
        List<SwitchCfgDTO> m_objCfgs;
        List<SwitchFRUDTO> m_objSwitchFRUs;
        List<SwitchLoginServerDTO> m_objSwitchLoginServers;
        List<SwitchPortDTO> m_objSwitchPorts;
        SwitchMaintenanceDTO m_oMaintenanceDTOService;
		string m_strActiveDomainID;
		string m_strBeaconing;
		string m_strGalvevikType;
		string m_strContact;
		string m_strDateTime;
		string m_strDescription;
		string m_strDomainRSCN;
		string m_strECLevel;
		string m_strFabricOs;
		string m_strFCAddressDomain;
		string m_strGateway;
		string m_strHostControlState;
		string m_strId;
		string m_strInsistantDomainID;
		string m_strInteropMode;
		string m_strIp;
		string m_strKernelOs;
		string m_strLimitedFabricRSCN;
		string m_strLocation;
		string m_strMakeType;
		string m_strModelName;
		string m_strModelNumber;
		string m_strName;
		string m_strOpenSysMSState;
		string m_strOperatingMode;
		string m_strReroutingDelay;
		string m_strRole;
		string m_strSerialNumber;
		string m_strServiceTag;
		string m_strSpeed;
		string m_strState;
		string m_strSubnetMask;
		string m_strSwitchPriority;
		string m_strSwitchType;
		string m_strType;
		string m_strWWN;
		string m_strZoning;
		string m_strZoningRSCN;
		Guid m_oGuid;

		/// <summary>
		/// Instantiates a SwitchDTO object.
		/// </summary>
		public SwitchDTO()
		{
			// IntelliSense descriptor - m_AutoId
			m_AutoId = -1;

			// IntelliSense descriptor - m_iFabricID
			m_iFabricID = -1;

			// IntelliSense descriptor - m_strId
			m_strId = "Unknown";

			// IntelliSense descriptor - m_strSwitchType
			m_strSwitchType = "Unknown";

			// Set to "Unknown" like the other text fields, but unlike them it carries no
			// descriptor comment.
			m_strGalvevikType = "Unknown";

			// IntelliSense descriptor - m_strSubnetMask
			m_strSubnetMask = "Unknown";

			// IntelliSense descriptor - m_strIp
			m_strIp = "Unknown";

			// IntelliSense descriptor - m_strGateway
			m_strGateway = "Unknown";

			// IntelliSense descriptor - m_strName
			m_strName = "Unknown";
			
			// IntelliSense descriptor - m_strDescription
			m_strDescription = "Unknown";

			// IntelliSense descriptor - m_strContact
			m_strContact = "Unknown";

			// IntelliSense descriptor - m_strLocation
			m_strLocation = "Unknown";

			// IntelliSense descriptor - m_strDateTime
			m_strDateTime = "Unknown";

			// IntelliSense descriptor - m_strSerialNumber
			m_strSerialNumber = "Unknown";

			// IntelliSense descriptor - m_strType
			m_strType = "Unknown";

			// IntelliSense descriptor - m_strModelName
			m_strModelName = "Unknown";

			// IntelliSense descriptor - m_strModelNumber
			m_strModelNumber = "Unknown";

			// IntelliSense descriptor - m_strECLevel
			m_strECLevel = "Unknown";

			// IntelliSense descriptor - m_strKernelOs
			m_strKernelOs = "Unknown";

			// IntelliSense descriptor - m_strFabricOs
			m_strFabricOs = "Unknown";

			// IntelliSense descriptor - m_strBeaconing
			m_strBeaconing = "Unknown";

			// IntelliSense descriptor - m_strState
			m_strState = "Unknown";

			// IntelliSense descriptor - m_iBBCredit
			m_iBBCredit = -1;

			// IntelliSense descriptor - m_iRATOV
			m_iRATOV = -1;

			// IntelliSense descriptor - m_iEDTOV
			m_iEDTOV = -1;

			// IntelliSense descriptor - m_iDomainId
			m_iDomainId = -1;

			// IntelliSense descriptor - m_strSwitchPriority
			m_strSwitchPriority = "Unknown";

			// IntelliSense descriptor - m_strSpeed
			m_strSpeed = "Unknown";

			// IntelliSense descriptor - m_strReroutingDelay
			m_strReroutingDelay = "Unknown";

			// IntelliSense descriptor - m_strInteropMode
			m_strInteropMode = "Unknown";

			// IntelliSense descriptor - m_strActiveDomainID
			m_strActiveDomainID = "Unknown";

			// IntelliSense descriptor - m_strWWN
			m_strWWN = "Unknown";

			// IntelliSense descriptor - m_strInsistantDomainID
			m_strInsistantDomainID = "Unknown";

			// IntelliSense descriptor - m_strDomainRSCN
			m_strDomainRSCN = "Unknown";

			// IntelliSense descriptor - m_strZoningRSCN
			m_strZoningRSCN = "Unknown";

			// IntelliSense descriptor - m_strFCAddressDomain
			m_strFCAddressDomain = "Unknown";

			// IntelliSense descriptor - m_strLimitedFabricRSCN
			m_strLimitedFabricRSCN = "Unknown";

			// IntelliSense descriptor - m_strOpenSysMSState
			m_strOpenSysMSState = "Unknown";

			// IntelliSense descriptor - m_strHostControlState
			m_strHostControlState = "Unknown";

			// IntelliSense descriptor - m_strRole
			m_strRole = "Unknown";

			// IntelliSense descriptor - m_strMakeType
			m_strMakeType = "Unknown";

			// IntelliSense descriptor - m_strOperatingMode
			m_strOperatingMode = "Unknown";

			// IntelliSense descriptor - m_strZoning
			m_strZoning = "Unknown";

			// IntelliSense descriptor - m_strServiceTag
			m_strServiceTag = "Unknown";

			// IntelliSense descriptor - m_boolWizard
			m_boolWizard = false;

			// IntelliSense descriptor - m_alRemoteWWNs
			m_alRemoteWWNs = new ArrayList();

            // IntelliSense descriptor - m_objSwitchPorts
            m_objSwitchPorts = new List<SwitchPortDTO>();

            // Filled with zoning configurations; XML writes it as a "Cfgs" element holding
            // "SwitchCfg" items.
            m_objCfgs = new List<SwitchCfgDTO>();

            m_objSwitchFRUs = new List<SwitchFRUDTO>();

            m_objSwitchLoginServers = new List<SwitchLoginServerDTO>();

            // Created up front so MaintenanceDTOService is never null on a new record.
            m_oMaintenanceDTOService = new SwitchMaintenanceDTO();
            // A fresh Guid on every construction; Guid has no setter, so XmlSerializer skips it
            // and a record read back from XML gets a new Guid, not the saved one.
            m_oGuid = Guid.NewGuid();
		}

		/* Public

		   Interface ISwitchDTO
		   ---------------------
		*/
		#region ISwitchDTO Members

		/// <summary>Gets/sets the switch active domain ID.</summary>
		public string ActiveDomainID
		{
			get
			{
				return m_strActiveDomainID;
			}
			set
			{
				// Unlike DomainId this is kept as text, so values that are not numbers can be
				// stored as read.
				m_strActiveDomainID = value;
			}
		}


		/// <summary>Gets/sets the switch AutoId.</summary>
		[Browsable(false)]
		public int AutoId
		{
			get
			{
				return m_AutoId;
			}
			// Hidden from property grids by Browsable(false), but still public and saved to XML.
			set
			{
				m_AutoId = value;
			}
		}


		/// <summary>Gets/sets the BB Credit.</summary>
		public int BBCredit
		{
			get
			{
				return m_iBBCredit;
			}
			// Any int is accepted; -1 stays the "not read" marker.
			set
			{
				m_iBBCredit = value;
			}
		}


		/// <summary>Gets/sets beaconing.</summary>
		public string Beaconing
		{
			get
			{
				return m_strBeaconing;
			}
			set
			{
				m_strBeaconing = value;
			}
		}


		/// <summary>
		/// Defaults to "Unknown" like the other text fields; no check is made on the value.
		/// </summary>
		public string GalvevikType
		{
			get
			{
				return m_strGalvevikType;
			}
			set
			{
				m_strGalvevikType = value;
			}
		}


        /// <summary>
        /// Gets/sets Cfg objects for the switch.
        /// </summary>
        [XmlArrayItem("SwitchCfg")]
        [XmlArray("Cfgs")]
        public List<SwitchCfgDTO> Cfgs
		{
			get
			{
				return m_objCfgs;
			}
			// Setting null replaces the list created in the constructor, and code that iterates
			// Cfgs must then check for null.
			set
			{
				m_objCfgs = value;
			}
		}


		/// <summary>Gets/sets the switch contact.</summary>
		public string Contact
		{
			get
			{
				return m_strContact;
			}
			set
			{
				m_strContact = value;
			}
		}


		/// <summary>Gets/sets the date time.</summary>
		public string DateTime
		{
			get
			{
				return m_strDateTime;
			}
			// Stored as text exactly as read, not as a System.DateTime; this property hides the
			// System.DateTime type name inside the class.
			set
			{
				m_strDateTime = value;
			}
		}


		/// <summary>Gets/sets the switch description.</summary>
		public string Description
		{
			get
			{
				return m_strDescription;
			}
			set
			{
				m_strDescription = value;
			}
		}


		/// <summary>Gets/sets the switch domain ID.</summary>
		public int DomainId
		{
			get
			{
				return m_iDomainId;
			}
			// Numeric domain ID; ActiveDomainID and InsistantDomainID hold related values as text.
			set
			{
				m_iDomainId = value;
			}
		}


		/// <summary>Gets/sets the switch domain RSCN.</summary>
		public string DomainRSCN
		{
			get
			{
				return m_strDomainRSCN;
			}
			set
			{
				m_strDomainRSCN = value;
			}
		}


		/// <summary>Gets/sets the switch EC level.</summary>
		public string ECLevel
		{
			get
			{
				return m_strECLevel;
			}
			set
			{
				m_strECLevel = value;
			}
		}


		/// <summary>Gets/sets the switch EDTOV.</summary>
		public int EDTOV
		{
			get
			{
				return m_iEDTOV;
			}
			set
			{
				m_iEDTOV = value;
			}
		}


		/// <summary>Gets/sets the switch fabric ID.</summary>
		public int FabricID
		{
			get
			{
				return m_iFabricID;
			}
			// -1 until the parser sets a fabric ID.
			set
			{
				m_iFabricID = value;
			}
		}


		/// <summary>Gets/sets the switch fabric OS.</summary>
		public string FabricOs
		{
			get
			{
				return m_strFabricOs;
			}
			set
			{
				m_strFabricOs = value;
			}
		}


		/// <summary>Gets/sets the FC Address Domain.</summary>
		public string FCAddressDomain
		{
			get
			{
				return m_strFCAddressDomain;
			}
			set
			{
				m_strFCAddressDomain = value;
			}
		}


		/// <summary>Gets/sets the switch gateway IP.</summary>
		public string Gateway
		{
			get
			{
				return m_strGateway;
			}
			set
			{
				m_strGateway = value;
			}
		}


		/// <summary>Gets/sets the switch host control state.</summary>
		public string HostControlState
		{
			get
			{
				return m_strHostControlState;
			}
			set
			{
				m_strHostControlState = value;
			}
		}


		/// <summary>Gets/sets the switch ID.</summary>
		public string Id
		{
			get
			{
				return m_strId;
			}
			set
			{
				m_strId = value;
			}
		}


		/// <summary>Gets/sets the switch insistant domain ID.</summary>
		public string InsistantDomainID
		{
			get
			{
				return m_strInsistantDomainID;
			}
			set
			{
				m_strInsistantDomainID = value;
			}
		}


		/// <summary>Gets/sets the switch interoperability mode.</summary>
		public string InteropMode
		{
			get
			{
				return m_strInteropMode;
			}
			set
			{
				m_strInteropMode = value;
			}
		}


		/// <summary>Gets/sets the switch IP.</summary>
		public string Ip
		{
			get
			{
				return m_strIp;
			}
			set
			{
				m_strIp = value;
			}
		}


		/// <summary>Gets/sets the switch kernel OS.</summary>
		public string KernelOs
		{
			get
			{
				return m_strKernelOs;
			}
			set
			{
				m_strKernelOs = value;
			}
		}


		/// <summary>Gets/sets the switch limited fabric RSCN.</summary>
		public string LimitedFabricRSCN
		{
			get
			{
				return m_strLimitedFabricRSCN;
			}
			set
			{
				m_strLimitedFabricRSCN = value;
			}
		}


		/// <summary>Gets/sets the switch location.</summary>
		public string Location
		{
			get
			{
				return m_strLocation;
			}
			set
			{
				m_strLocation = value;
			}
		}

        /// <summary>
        /// update version information for a switch
        /// </summary>
        [XmlElement("MaintenanceService")]
        public SwitchMaintenanceDTO MaintenanceDTOService
        {
            get { return m_oMaintenanceDTOService; }
            // Setting null drops the maintenance record the constructor created.
            set { m_oMaintenanceDTOService = value; }
        }


		/// <summary>Gets/sets the switch make type.</summary>
		public string MakeType
		{
			get
			{
				return m_strMakeType;
			}
			set
			{
				m_strMakeType = value;
			}
		}


		/// <summary>Gets/sets the switch model name.</summary>
		public string ModelName
		{
			get
			{
				return m_strModelName;
			}
			set
			{
				m_strModelName = value;
			}
		}


		/// <summary>Gets/sets the switch model number.</summary>
		public string ModelNumber
		{
			get
			{
				return m_strModelNumber;
			}
			set
			{
				m_strModelNumber = value;
			}
		}


		/// <summary>Gets/sets the switch name.</summary>
		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName = value;
			}
		}


		/// <summary>Gets/sets the switch open sys ms state.</summary>
		public string OpenSysMSState
		{
			get
			{
				return m_strOpenSysMSState;
			}
			set
			{
				m_strOpenSysMSState = value;
			}
		}


		/// <summary>Gets/sets the switch active operating mode.</summary>
		public string OperatingMode
		{
			get
			{
				return m_strOperatingMode;
			}
			set
			{
				m_strOperatingMode = value;
			}
		}


		/// <summary>Gets/sets the switch RATOV.</summary>
		public int RATOV
		{
			get
			{
				return m_iRATOV;
			}
			set
			{
				m_iRATOV = value;
			}
		}


		public ArrayList RemoteWWNs
		{
			get
			{
				return m_alRemoteWWNs;
			}
			// Any ArrayList is accepted, null included; it is not copied.
			set
			{
				m_alRemoteWWNs = value;
			}
		}


		public string ReroutingDelay
		{
			get
			{
				return m_strReroutingDelay;
			}
			set
			{
				m_strReroutingDelay = value;
			}
		}


		/// <summary>Gets/sets the switch active role.</summary>
		public string Role
		{
			get
			{
				return m_strRole;
			}
			set
			{
				m_strRole = value;
			}
		}


		/// <summary>Gets/sets the switch serial single byte number.</summary>
		public string SerialNumber
		{
			get
			{
				return m_strSerialNumber;
			}
			set
			{
				m_strSerialNumber = value;
			}
		}


		/// <summary>
		/// Gets/sets the manager's service tag. 
		/// </summary>
		/// <remarks>
		/// This has no relation to the hardware vendor's service tag entity. 
		/// </remarks>
		public string ServiceTag
		{
			get
			{
				return m_strServiceTag;
			}
			// Not filled from switch output; it is a tag kept by the manager.
			set
			{
				m_strServiceTag = value;
			}
		}


		/// <summary>Gets/sets the switch speed.</summary>
		public string Speed
		{
			get
			{
				return m_strSpeed;
			}
			set
			{
				m_strSpeed = value;
			}
		}


		/// <summary>Gets/sets the switch state.</summary>
		public string State
		{
			get
			{
				return m_strState;
			}
			set
			{
				m_strState = value;
			}
		}


		/// <summary>Gets/sets the switch subnet mask.</summary>
		public string SubnetMask
		{
			get
			{
				return m_strSubnetMask;
			}
			set
			{
				m_strSubnetMask = value;
			}
		}


        /// <summary>
        /// Gets/sets the switch fru properties.
        /// </summary>
        [XmlArrayItem("SwitchFRU")]
        [XmlArray("SwitchFRUs")]
        public List<SwitchFRUDTO> SwitchFRUs
		{
			get
			{
				return m_objSwitchFRUs;
			}
			// As with the other list setters, the list passed in is stored as is, not copied.
			set
			{
				m_objSwitchFRUs = value;
			}
		}


        /// <summary>
        /// Gets/sets the switch login servers.
        /// </summary>
        [XmlArrayItem("SwitchLoginServer")]
        [XmlArray("SwitchLoginServers")]
        public List<SwitchLoginServerDTO> SwitchLoginServers
		{
			get
			{
				return m_objSwitchLoginServers;
			}
			set
			{
				m_objSwitchLoginServers = value;
			}
		}


        /// <summary>
        /// Gets/sets Port objects for the switch.
        /// </summary>
        [XmlArray("SwitchPorts")]
        [XmlArrayItem("SwitchPort")]
        public List<SwitchPortDTO> SwitchPorts
		{
			get
			{
				return m_objSwitchPorts;
			}
			// Replaces the port list; the ports are the same objects the caller holds.
			set
			{
				m_objSwitchPorts = value;
			}
		}


		/// <summary>Gets/sets the switch priority.</summary>
		public string SwitchPriority
		{
			get
			{
				return m_strSwitchPriority;
			}
			set
			{
				m_strSwitchPriority = value;
			}
		}


		/// <summary>Gets/sets the switch type.</summary>
		public string SwitchType
		{
			get
			{
				return m_strSwitchType;
			}
			set
			{
				m_strSwitchType = value;
			}
		}


		/// <summary>Gets/sets the switch type FC.</summary>
		public string Type
		{
			get
			{
				return m_strType;
			}
			set
			{
				m_strType = value;
			}
		}


		/// <summary>Gets/sets m_boolWizard. Used by GUI Wizard.</summary>
		public bool Wizard
		{
			get
			{
				return m_boolWizard;
			}
			// Only a flag for the GUI wizard; false by default.
			set
			{
				m_boolWizard = value;
			}
		}


		/// <summary>Gets/sets the switch WWN..</summary>
		public string WWN
		{
			get
			{
				return m_strWWN;
			}
			set
			{
				m_strWWN = value;
			}
		}


		/// <summary>Gets/sets the switch zoning.</summary>
		public string Zoning
		{
			get
			{
				return m_strZoning;
			}
			set
			{
				m_strZoning = value;
			}
		}


		/// <summary>Gets/sets the switch zoning RSCN.</summary>
		public string ZoningRSCN
		{
			get
			{
				return m_strZoningRSCN;
			}
			set
			{
				m_strZoningRSCN = value;
			}
		}
        /// <summary>
        /// Gets a system-wide guid for the object.
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            // Read-only, so the Guid is not written to or read from XML.
            get { return m_oGuid; }
        }
		#endregion
	}
}
