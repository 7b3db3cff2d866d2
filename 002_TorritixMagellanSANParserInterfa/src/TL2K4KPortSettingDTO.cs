/*
 * Holds one tape library port's configuration as six strings (ID, settings, name, speed, topology
 * and loop ID), each defaulting to lowercase "unknown", plus a per-instance Guid.
 */
using System;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class TL2K4KPortSettingDTO : ITL2K4KPortSettingDTO, IDTOObject
	{
		#region Constructors
		public TL2K4KPortSettingDTO()
		{
			m_sPortID = "unknown";
			// Speed, topology and loop ID are text, so "unknown" and numeric readings share one
			// type.
			m_sSettings = "unknown";
			m_sPortName = "unknown";
			m_sSpeed = "unknown";
			m_sTopology = "unknown";
			m_sLoopID = "unknown";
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
		public string Settings
		{
			get
			{
				return m_sSettings;
			}
			set
			{
				m_sSettings = value;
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
		public string LoopID
		{
			get
			{
				return m_sLoopID;
			}
			set
			{
				m_sLoopID = value;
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
		private string m_sSettings;
		private string m_sPortName;
		private string m_sTopology;
		private string m_sLoopID;
		private string m_sSpeed;
		private Guid m_oGuid;
		#endregion
	}
}
