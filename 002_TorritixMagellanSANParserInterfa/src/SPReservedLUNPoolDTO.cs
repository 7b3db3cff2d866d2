/*
 * Groups two ReservedLUNPoolDTO records, labelled A and B, with a serial number in one
 * serializable record.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SPReservedLUNPoolDTO:ISPReservedLUNPoolDTO, IDTOObject
	{
		ReservedLUNPoolDTO m_oReservedLUNPoolDTOA;
		ReservedLUNPoolDTO m_oReservedLUNPoolDTOB;
		string m_strSerialNumber;
		
		/// <summary>
		/// Both pool records are created at construction, so readers can use them without a null
		/// check unless a setter later assigns null.
		/// </summary>
		public SPReservedLUNPoolDTO()
		{
			m_oReservedLUNPoolDTOA = new ReservedLUNPoolDTO();
			m_oReservedLUNPoolDTOB = new ReservedLUNPoolDTO();
			m_strSerialNumber = "Unknown";
		}

		/// <summary>
		/// XmlSerializer writes and reads these two properties as elements named ReservedLUNPoolA
		/// and ReservedLUNPoolB instead of the property names, so matching XML must use those
		/// names.
		/// </summary>
		[XmlElement("ReservedLUNPoolA")]
		public ReservedLUNPoolDTO ReservedLUNPoolDTOA
		{
			get { return m_oReservedLUNPoolDTOA; }	
			set { m_oReservedLUNPoolDTOA = value; }
		}
		
		[XmlElement("ReservedLUNPoolB")]
		public ReservedLUNPoolDTO ReservedLUNPoolDTOB
		{
			get { return m_oReservedLUNPoolDTOB; }	
			set { m_oReservedLUNPoolDTOB = value; }	
		}

		public string SerialNumber
		{
			get { return m_strSerialNumber; }	
			set { m_strSerialNumber = value; }	
		}

	}
}
