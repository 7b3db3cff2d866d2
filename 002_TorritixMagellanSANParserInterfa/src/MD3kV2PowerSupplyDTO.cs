/*
 * Records one power supply's status, location, part and serial numbers, vendor and date of
 * manufacture, all as strings that start as "unknown". The date is kept as the text that was read,
 * not as a DateTime, so callers must parse it before comparing or sorting.
 */
namespace Torritix.Magellan.SANParserInterface
{
	using System;

    [Serializable()]
    public sealed class MD3kV2PowerSupplyDTO : IMD3kV2PowerSupplyDTO, IDTOObject
    {
		#region Private Data Members

		string	 m_strPowerSupplyStatus;
		string	 m_strLocation;
		string	 m_strPartNumber;
		string	 m_strSerialNumber;
		string	 m_strVendor;
		string	 m_strDateOfManufacture;
		#endregion

		#region Constructor
		/// <summary>
		/// Gives all six fields the "unknown" default, so they stay non-null until a setter stores
		/// null.
		/// </summary>
		public MD3kV2PowerSupplyDTO()
		{
			m_strPowerSupplyStatus = "unknown";
			m_strLocation = "unknown";
			m_strPartNumber = "unknown";
			m_strSerialNumber = "unknown";
			m_strVendor = "unknown";
			m_strDateOfManufacture = "unknown";
		}
		#endregion 

		#region IMD3kV2PowerSupplyDTO members
		public string PowerSupplyStatus
		{
			get
			{
				return m_strPowerSupplyStatus;
			}
			set
			{
				m_strPowerSupplyStatus = value;
			}
		}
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
		public string PartNumber
		{
			get
			{
				return m_strPartNumber;
			}
			set
			{
				m_strPartNumber = value;
			}
		}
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
		public string Vendor
		{
			get
			{
				return m_strVendor;
			}
			set
			{
				m_strVendor = value;
			}
		}
		public string DateOfManufacture
		{
			get
			{
				return m_strDateOfManufacture;
			}
			set
			{
				m_strDateOfManufacture = value;
			}
		}
		#endregion
    }
}
