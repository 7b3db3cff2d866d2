/*
 * Holds one tape library port's runtime status as six strings (ID, status, name, speed, topology
 * and NPortID), each defaulting to lowercase "unknown", plus a per-instance Guid. It mirrors the
 * port setting record, with Status and NPortID in place of Settings and LoopID.
 */
using System;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class TL2K4KPortStatusDTO : ITL2K4KPortStatusDTO, IDTOObject
	{
		#region Constructors
		public TL2K4KPortStatusDTO()
		{
			m_sPortID = "unknown";
			m_sStatus =	"unknown";
			m_sPortName = "unknown";
			m_sSpeed = "unknown";
			m_sTopology = "unknown";
			m_sNPortID = "unknown";
			// The Guid is fresh on each construction. With no setter it is not written by
			// XmlSerializer, so it comes back new after XML deserialization.
			m_oGuid = Guid.NewGuid();
		}

		#endregion
		#region Properties
		//================================================================
		public string PortID
		{
			get
			{
				return m_sPortID;
			}
			// Setters store values unchanged, with no trimming or checks, so null or empty input
			// is kept as given.
			set
			{
				m_sPortID = value;
			}
		}
		//================================================================
		public string Status
		{
			get
			{
				return m_sStatus;
			}
			set
			{
				m_sStatus = value;
			}
		}
		//================================================================
		public string PortName
		{
			get
			{
				return m_sPortName;
			}
			set
			{
				m_sPortName = value;
			}
		}
		//================================================================
		public string Speed
		{
			get
			{
				return m_sSpeed;
			}
			set
			{
				m_sSpeed = value;
			}
		}
		//================================================================
		public string Topology
		{
			get
			{
				return m_sTopology;
			}
			set
			{
				m_sTopology = value;
			}
		}
		//================================================================
		public string NPortID
		{
			get
			{
				return m_sNPortID;
			}
			set
			{
				m_sNPortID = value;
			}
		}
		//================================================================
		[Browsable(false)]
		public Guid Guid
		{
			// Hidden from PropertyGrid by [Browsable(false)]; this is the only property without a
			// setter.
			get
			{
				return m_oGuid;
			}
		}
		//================================================================
		#endregion

		#region Data Members
		private string m_sPortID;
		private string m_sStatus;
		private string m_sPortName;
		private string m_sSpeed;
		private string m_sTopology;
		private string m_sNPortID;
		private Guid m_oGuid;
		#endregion
	}
}
