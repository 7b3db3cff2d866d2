/*
 * Describes one port by array name, array type and port type, and can hold a detail record for
 * that type. Only the typed constructor creates a detail record, and it creates at most one,
 * chosen from the type string. The three detail properties are independent references, so setters
 * can later fill any of them or all of them. Code reading this record must check which of the
 * three is non-null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SPPortByTypeDTO:ISPPortByTypeDTO, IDTOObject
	{
		int m_iID;
		string m_strArrayName;
		string m_strArrayType;
		string m_strType;
		SPPortFrontEndFibreChannelDTO m_oFEFibreChannelPort;
		SPPortFrontEndISCSIDTO m_oFEISCSIPort;
		SPPortBackEndFibreChannelDTO m_oBEFibreChannelPort;

		/// <summary>
		/// Text defaults are lowercase "unknown" and the ID is -1. All three detail records stay
		/// null.
		/// </summary>
		public SPPortByTypeDTO()
		{
			m_iID = -1;
			m_strArrayName = "unknown";
			m_strArrayType = "unknown";
			m_strType = "unknown";
		}

		/// <summary>
		/// The type is lower-cased and trimmed only for matching, so " BackEndFibre " creates the
		/// back-end record, while Type keeps the untrimmed text. An unmatched string leaves all
		/// three detail records null. A null strType throws NullReferenceException at the first
		/// ToLower, after the four fields are already stored.
		/// </summary>
		public SPPortByTypeDTO(int ID, string strArrayName, string strArrayType, string strType)
		{
			m_iID = ID;
			m_strArrayName = strArrayName;
			m_strArrayType = strArrayType;
			m_strType = strType;

			if (strType.ToLower().Trim() == "frontendfibre")
			{
				m_oFEFibreChannelPort = new SPPortFrontEndFibreChannelDTO();
			}
			else if (strType.ToLower().Trim() == "frontendiscsi")
			{
				m_oFEISCSIPort = new SPPortFrontEndISCSIDTO();
			}
			else if (strType.ToLower().Trim() == "backendfibre")
			{
				m_oBEFibreChannelPort = new SPPortBackEndFibreChannelDTO();
			}
		}

		public int ID
		{
			get { return m_iID; }	
			set { m_iID = value; }	
		}

		public string ArrayName
		{
			get { return m_strArrayName; }	
			set { m_strArrayName = value; }	
		}

		public string ArrayType
		{
			get { return m_strArrayType; }	
			set { m_strArrayType = value; }	
		}
		
		public string Type
		{
			get { return m_strType; }	
			set { m_strType = value; }	
		}

		/// <summary>
		/// Each of these three properties is null unless the typed constructor or a setter filled
		/// it.
		/// </summary>
		public SPPortFrontEndFibreChannelDTO FEFibreChannelPort
		{
			get { return m_oFEFibreChannelPort; }
			set { m_oFEFibreChannelPort = value; }
		}

		public SPPortFrontEndISCSIDTO FEISCSIPort
		{
			get { return m_oFEISCSIPort; }
			set { m_oFEISCSIPort = value; }
		}

		public SPPortBackEndFibreChannelDTO BEFibreChannelPort
		{
			get { return m_oBEFibreChannelPort; }
			set { m_oBEFibreChannelPort = value; }
		}
	}
}
