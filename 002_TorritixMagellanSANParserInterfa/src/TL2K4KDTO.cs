/*
 * Holds the status of one tape library: firmware, serial number and height, network settings and
 * state, usage counters, robotics temperature, service tag, an inventory flag and a list of drive
 * records. Every text field starts as lowercase "unknown" and every flag as false, so no text
 * field is null unless a caller sets it null. Each instance gets its own Guid at construction, and
 * the drive list and the Guid are the only members that are neither text nor flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class TL2K4KDTO : ITL2K4KDTO, IDTOObject
	{
		#region Constructors
		/// <summary>
		/// A new Guid is drawn on every construction, including when XmlSerializer recreates the
		/// object. The value only survives a round trip through a mechanism that restores private
		/// fields, such as binary formatting of this [Serializable] type.
		/// </summary>
		public TL2K4KDTO()
		{
			m_sFirmwareVersion			 = "unknown";
			m_sSerialNumber				 = "unknown";
			m_sLibraryHeight			 = "unknown";
			m_boolNetworkEnabled		 = false;
			m_boolDHCPEnabled			 = false;
			m_sIPAddress				 = "unknown";
			m_sNetMask					 = "unknown";
			m_sGatewayAddress			 = "unknown";
			m_sMACAddress				 = "unknown";
			m_boolNetworkActive			 = false;
			m_sHostName					 = "unknown";
			m_sNumPwrUPs				 = "unknown";
			m_sMntsofOpr				 = "unknown";
			m_sMoveCount				 = "unknown";
			m_sRoboticsTemp				 = "unknown";
			m_sServiceTag				 = "unknown";
			m_boolInventoryValid		 = false;
			
			// The drive list starts empty rather than null, so callers can add drives straight
			// away; the setter can still replace it with any list, null included.
			m_oTL2K4KDriveInfoDTOCollection = new List<TL2K4KDriveInfoDTO>();
			m_oGuid							= Guid.NewGuid();
		}

		#endregion
		#region Properties
        /// <summary>
        /// XmlSerializer writes the list as a TL2K4KDriveInfoCollection element with one
        /// TL2K4KDriveInfo element per drive. Renaming either string changes the XML, and files
        /// written under the old names would no longer fill the list.
        /// </summary>
        [XmlArray("TL2K4KDriveInfoCollection"),
        XmlArrayItem("TL2K4KDriveInfo")]
        public List<TL2K4KDriveInfoDTO> TL2K4KDriveInfoDTOCollection
		{
			get
			{
				return m_oTL2K4KDriveInfoDTOCollection;
			}
			set
			{
				m_oTL2K4KDriveInfoDTOCollection = value;
			}
		}
		//================================================================
		public string FirmwareVersion
		{
			get
			{
				return m_sFirmwareVersion;
			}
			set
			{
				m_sFirmwareVersion = value;
			}
		}
		//================================================================
		public string SerialNumber
		{
			get
			{
				return m_sSerialNumber;
			}
			set
			{
				m_sSerialNumber = value;
			}
		}
		//================================================================
		public string LibraryHeight
		{
			get
			{
				return m_sLibraryHeight;
			}
			set
			{
				m_sLibraryHeight = value;
			}
		}
		//================================================================
		public bool NetworkEnabled
		{
			get
			{
				return m_boolNetworkEnabled;
			}
			set
			{
				m_boolNetworkEnabled = value;
			}
		}
		//================================================================
		public bool DHCPEnabled
		{
			get
			{
				return m_boolDHCPEnabled;
			}
			set
			{
				m_boolDHCPEnabled = value;
			}
		}
		//================================================================
		public string IPAddress
		{
			get
			{
				return m_sIPAddress;
			}
			set
			{
				m_sIPAddress = value;
			}
		}
		//================================================================
		public string NetMask
		{
			get
			{
				return m_sNetMask;
			}
			set
			{
				m_sNetMask = value;
			}
		}
		//================================================================
		public string GatewayAddress
		{
			get
			{
				return m_sGatewayAddress;
			}
			set
			{
				m_sGatewayAddress = value;
			}
		}
		//================================================================
		public string MACAddress
		{
			get
			{
				return m_sMACAddress;
			}
			set
			{
				m_sMACAddress = value;
			}
		}
		//================================================================
		public bool NetworkActive
		{
			get
			{
				return m_boolNetworkActive;
			}
			set
			{
				m_boolNetworkActive = value;
			}
		}
		//================================================================
		public string HostName
		{
			get
			{
				return m_sHostName;
			}
			set
			{
				m_sHostName = value;
			}
		}
		//================================================================
		public string NumPwrUPs
		{
			get
			{
				return m_sNumPwrUPs;
			}
			set
			{
				m_sNumPwrUPs = value;
			}
		}
		//================================================================
		public string MntsofOpr
		{
			get
			{
				return m_sMntsofOpr;
			}
			set
			{
				m_sMntsofOpr = value;
			}
		}
		//================================================================
		public string MoveCount
		{
			get
			{
				return m_sMoveCount;
			}
			set
			{
				m_sMoveCount = value;
			}
		}
		//================================================================
		public string RoboticsTemp
		{
			get
			{
				return m_sRoboticsTemp;
			}
			set
			{
				m_sRoboticsTemp = value;
			}
		}
		//================================================================
		public string ServiceTag
		{
			get
			{
				return m_sServiceTag;
			}
			set
			{
				m_sServiceTag = value;
			}
		}
		//================================================================
		public bool InventoryValid
		{
			get
			{
				return m_boolInventoryValid;
			}
			set
			{
				m_boolInventoryValid = value;
			}
		}
		//================================================================
		[Browsable(false)]
		public Guid Guid
		{
			// This property is read-only and hidden from PropertyGrid by [Browsable(false)].
			// XmlSerializer skips it, because that serializer writes only settable public
			// properties.
			get
			{
				return m_oGuid;
			}
		}
		//================================================================
		#endregion

		#region Data Members
		private List<TL2K4KDriveInfoDTO> m_oTL2K4KDriveInfoDTOCollection;

		private string m_sFirmwareVersion;
		private string m_sSerialNumber;
		private string m_sLibraryHeight;
		/// <summary>
		/// The three network flags default to false, so an unset flag reads the same as a parsed
		/// false.
		/// </summary>
		private bool m_boolNetworkEnabled;
		private bool m_boolDHCPEnabled;
		private string m_sIPAddress;
		private string m_sNetMask;
		private string m_sGatewayAddress;
		private string m_sMACAddress;
		private bool m_boolNetworkActive;
		private string m_sHostName;
		/// <summary>
		/// m_sNumPwrUPs, m_sMntsofOpr, m_sMoveCount and m_sRoboticsTemp are kept as text, so
		/// "unknown" can sit beside numbers and any arithmetic needs parsing first.
		/// </summary>
		private string m_sNumPwrUPs;
		private string m_sMntsofOpr;
		private string m_sMoveCount;
		private string m_sRoboticsTemp;
		private string m_sServiceTag;
		private bool m_boolInventoryValid;
		/// <summary>
		/// Identifies this instance; it is assigned only in the constructor.
		/// </summary>
		private Guid m_oGuid;
		#endregion
	}
}
