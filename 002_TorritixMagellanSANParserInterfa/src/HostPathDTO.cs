/*
 * Carries one host path's port, path, interface, mode, state and two counters as plain fields.
 * They are filled either one at a time through setters or all at once through the eight-argument
 * constructor.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Class that contains host path information.
	/// for RENRILIO CX devices
	/// </summary>
	[Serializable]
	public sealed class HostPathDTO:IHostPathDTO, IDTOObject
	{
		/// <summary>
		/// Default constructor for HostPathDTO.cs
		/// </summary>
		public HostPathDTO()
		{
            // Without arguments, the integers start at -1 and the strings at the text UnKnown, so
            // a field that was never filled can be told apart from a real zero or empty value.
            m_iPortID = -1;
            m_strPath="UnKnown";
            m_strIOPaths="UnKnown";
            m_strInterf="UnKnown";
            m_strMode="UnKnown";
            m_strState="UnKnown";
            m_iQIO=-1;
			m_iError=-1;
			
        }
		/// <summary>
		/// Constructor for HostPathDTO.cs
		/// </summary>
		public HostPathDTO(int PortID,string Path, string IOPaths,string Interf,
			string Mode,string State,int QIO,int Error)
			{
			// Arguments are stored as given with no checks, so null strings or negative numbers
			// pass straight into the properties.
			m_iPortID = PortID;
			m_strPath=Path;
			m_strIOPaths=IOPaths;
			m_strInterf=Interf;
			m_strMode=Mode;
			m_strState=State;
			m_iQIO=QIO;
			m_iError=Error;
			
        }
		public int Error
		{
			get{return m_iError;}
			set{m_iError=value;}
		}
		public string Interf
		{
			get{return m_strInterf;}
			set{m_strInterf=value;}
		}
		public string IOPaths
		{
			get{return m_strIOPaths;}
			set{m_strIOPaths=value;}
		}
		public string Mode
		{
			get{return m_strMode;}
			set{m_strMode=value;}
		}
		public string Path
		{
			get{return m_strPath;}
			set{m_strPath=value;}
		}
		public int PortID
		{
			get{return m_iPortID;}
			set{m_iPortID=value;}
		}
		public int QIO
		{
			get{return m_iQIO;}
			set{m_iQIO=value;}
		}
		public string State
		{
			get{return m_strState;}
			set{m_strState=value;}
		}

		private int m_iPortID;
		private string m_strPath;
		private string m_strIOPaths;
		private string m_strInterf;
		private string m_strMode;
		private string m_strState;
		private int m_iQIO;
		private int m_iError;
	}
}
