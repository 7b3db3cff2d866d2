/*
 * Plain data holders for a DVSwitch and its ports, both marked [Serializable] and implementing
 * IDTOObject. A DVSwitchDTO owns a list of DVSwitchPortDTO entries, which XmlSerializer writes as
 * a DVSPorts element with one DVSPort child per entry. Each constructor fills every field with a
 * placeholder ("Unknown", 0, "Not Applicable" or "False"), so a freshly built object returns those
 * values rather than null until a setter changes them.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class DVSwitchDTO : IDTOObject
	{
		private String m_Name;
		private Int32 m_MTU;
		private Int32 m_NumPorts;
		private Int32 m_UsedPorts;
		private Int32 m_ConfiguredPorts;
		private String m_Uplinks;
		/// <summary>
		/// Kept as text rather than bool, and the constructor starts it at the string "False", so
		/// callers compare strings instead of testing a flag.
		/// </summary>
		private String m_IsISCSI;
        private List<DVSwitchPortDTO> m_DVSPorts;

		public String Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public Int32 MTU
		{
			get { return m_MTU; }
			set { m_MTU = value; }
		}

		public Int32 NumPorts
		{
			get { return m_NumPorts; }
			set { m_NumPorts = value; }
		}

		public Int32 UsedPorts
		{
			get { return m_UsedPorts; }
			set { m_UsedPorts = value; }
		}

		public Int32 ConfiguredPorts
		{
			get { return m_ConfiguredPorts; }
			set { m_ConfiguredPorts = value; }
		}

		public String Uplinks
		{
			get { return m_Uplinks; }
			// Null or empty input is replaced with "Not Applicable", the same value the
			// constructor uses, so this getter never returns null or empty; for example, setting
			// "" and reading back gives "Not Applicable".
			set { if (String.IsNullOrEmpty(value)) m_Uplinks = "Not Applicable";
				  else m_Uplinks = value;
			}
		}

		public String IsISCSI
		{
			get { return m_IsISCSI; }
			set { m_IsISCSI = value; }
		}

        [XmlArray("DVSPorts")]
        [XmlArrayItem("DVSPort")]
        public List<DVSwitchPortDTO> DVSPorts
        {
            get { return m_DVSPorts; }
            set { m_DVSPorts = value; }
        }

        public DVSwitchDTO()
		{
			m_Name = "Unknown";
			m_MTU = 0;
			m_NumPorts = 0;
			m_UsedPorts = 0;
			m_ConfiguredPorts = 0;
			m_Uplinks = "Not Applicable";
			m_IsISCSI = "False";
            m_DVSPorts = new List<DVSwitchPortDTO>();
		}
	}

	[Serializable]
	public class DVSwitchPortDTO : IDTOObject
	{
		private String m_DVPortID;
		private Int32 m_InUse;
		private String m_Client;

		public String DVPortID
		{
			get { return m_DVPortID; }
			set { m_DVPortID = value; }
		}

		public Int32 InUse
		{
			get { return m_InUse; }
			set { m_InUse = value; }
		}

		public String Client
		{
			get { return m_Client; }
			set { m_Client = value; }
		}

        public DVSwitchPortDTO()
		{
			m_DVPortID = "Unknown";
			m_InUse = 0;
			m_Client = "Unknown";
		}
	}
}
