/*
 * Holds one tape library's summary: a numeric data ID, the device type, firmware, KernalVersion
 * and VxWorksVersion strings, IP address, gateway and subnet, a VPS flag, and two child lists of
 * devices and Fibre Channel ports. After construction no text field or list is null, and each
 * instance carries its own Guid.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class TapeLibraryDTO : ITapeLibraryDTO, IDTOObject
	{
		#region Declarations

		private int m_iDataID;
		private List<TapeLibraryDeviceDTO> m_oDeviceCollection;
        private List<TapeLibraryFibreChannelDTO> m_oFibreChannelCollection;
		private string m_sDeviceType;
		private string m_sFirmwareVersion;
		private string m_sIpAddress;
		private string m_sIpGateway;
		private string m_sIpSubnet;
		private string m_sKernalVersion;
		private string m_sVxWorksVersion;
		private bool m_bVPSEnabled;
		private Guid m_oGuid;

		#endregion

		#region Constructor

		public TapeLibraryDTO()
		{
			// DataID starts at -1 rather than 0, so an unset record can be told apart from one
			// with ID 0.
			m_iDataID					 = -1;
			m_sDeviceType				 = "unknown";
			m_sFirmwareVersion			 = "unknown";
			m_sVxWorksVersion			 = "unknown";
			m_sKernalVersion			 = "unknown";
			m_sIpAddress				 = "unknown";
			m_sIpGateway				 = "unknown";
			m_sIpSubnet					 = "unknown";
			m_bVPSEnabled				 = false;

			// Both child lists start empty, so parsing code can add to them directly. Their
			// setters accept any list, null included.
			m_oFibreChannelCollection	 = new List<TapeLibraryFibreChannelDTO>();
			m_oDeviceCollection			 = new List<TapeLibraryDeviceDTO>();

			m_oGuid						 = Guid.NewGuid();
		}

		#endregion

		#region Properties

		public int DataID
		{
			get
			{
				return m_iDataID;
			}
			set
			{
				m_iDataID = value;
			}
		}

        /// <summary>
        /// XmlSerializer writes these lists as DeviceCollection and FibreChannelCollection
        /// elements, with TapeLibraryDevice and TapeLibraryFibreChannel items. Changing these names
        /// changes the XML layout.
        /// </summary>
        [XmlArray("DeviceCollection"),
        XmlArrayItem("TapeLibraryDevice")]
        public List<TapeLibraryDeviceDTO> DeviceCollection
		{
			get
			{
				return m_oDeviceCollection;
			}
			set
			{
				m_oDeviceCollection = value;
			}
		}

		public string DeviceType
		{
			get
			{
				return m_sDeviceType;
			}
			set
			{
				m_sDeviceType = value;
			}
		}

        [XmlArray("FibreChannelCollection"),
        XmlArrayItem("TapeLibraryFibreChannel")]
        public List<TapeLibraryFibreChannelDTO> FibreChannelCollection
		{
			get
			{
				return m_oFibreChannelCollection;
			}
			set
			{
				m_oFibreChannelCollection = value;
			}
		}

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

		public string IPAddress
		{
			get
			{
				return m_sIpAddress;
			}
			set
			{
				m_sIpAddress = value;
			}
		}

		public string IPGateway
		{
			get
			{
				return m_sIpGateway;
			}
			set
			{
				m_sIpGateway = value;
			}
		}

		public string IPSubnet
		{
			get
			{
				return m_sIpSubnet;
			}
			set
			{
				m_sIpSubnet = value;
			}
		}

		public string KernalVersion
		{
			get
			{
				return m_sKernalVersion;
			}
			set
			{
				m_sKernalVersion = value;
			}
		}

		public bool VPSEnabled
		{
			get
			{
				return m_bVPSEnabled;
			}
			set
			{
				m_bVPSEnabled = value;
			}
		}

		public string VxWorksVersion
		{
			get
			{
				return m_sVxWorksVersion;
			}
			set
			{
				m_sVxWorksVersion = value;
			}
		}

		[Browsable(false)]
		public Guid Guid
		{
			// The Guid is read-only and hidden from PropertyGrid. XmlSerializer skips it, so an
			// XML round trip yields a new Guid from the constructor.
			get
			{
				return m_oGuid;
			}
		}

		#endregion
	}
}
