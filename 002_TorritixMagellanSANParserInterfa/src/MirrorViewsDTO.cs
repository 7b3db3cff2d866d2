/*
 * Gathers mirror-related data for one array: array identity, SP and LUN settings, three ArrayList
 * sets of LUNs, a list of mirrored UID records and the list of MirrorViewDTO entries. The
 * constructor gives every string "Unknown", AutoID -1 and every collection a new empty instance.
 * None of them is null until a setter assigns null.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MirrorViewsDTO : IMirrorViewsDTO, IDTOObject
	{
		#region Member Variables
		private List<MirroredUIDDTO> m_oMirroredUIDs;
		private List<MirrorViewDTO> m_oMirrorViewList;
		private string m_strArrayName;
		private string m_strArrayUID;
		private string m_strConfigType;
		/// <summary>
		/// AutoID is an int, so -1 rather than "Unknown" marks it as not yet assigned.
		/// </summary>
		private int m_iAutoID;
		private string m_strIsMirrorCreatable;
		private string m_strLUN1;
		private string m_strLUN2;
		/// <summary>
		/// These three are untyped ArrayLists, so they accept any object, and each reader must cast
		/// items to whatever type the filling code added.
		/// </summary>
		private ArrayList m_strLunsMirrorable;
		private ArrayList m_strLunsPrimaryMirrored;
		private ArrayList m_strLunsSecondaryMirrored;
		private string m_strMaxMirrors;
		private string m_strRemoteMirrorable;
		private string m_strRemoteMirrorsEnabled;
		/// <summary>
		/// SP1, LUN1, SP2 and LUN2 are four independent strings; nothing here checks that an SP
		/// value and its LUN value are set together.
		/// </summary>
		private string m_strSP1;
		private string m_strSP2;
		private string m_strStatus;
		private string m_strWriteIntentLogUsed;
		#endregion

		#region Constructors
		public MirrorViewsDTO()
			: base()
		{
			m_iAutoID = -1;
			m_strConfigType = "Unknown";
			m_strIsMirrorCreatable = "Unknown";
			m_strArrayName = "Unknown";
			m_strWriteIntentLogUsed = "Unknown";
			m_strSP1 = "Unknown";
			m_strLUN1 = "Unknown";
			m_strSP2 = "Unknown";
			m_strLUN2 = "Unknown";
			m_strRemoteMirrorable = "Unknown";
			m_strRemoteMirrorsEnabled = "Unknown";
			m_strArrayUID = "Unknown";
			m_strStatus = "Unknown";
			m_strMaxMirrors = "Unknown";
			m_strLunsPrimaryMirrored = new ArrayList();
			m_strLunsSecondaryMirrored = new ArrayList();
			m_strLunsMirrorable = new ArrayList();
			m_oMirroredUIDs = new List<MirroredUIDDTO>();
			m_oMirrorViewList = new List<MirrorViewDTO>();
		}
		#endregion

		#region Properties
		public string ArrayName
		{
			get { return m_strArrayName; }
			set { m_strArrayName = value; }
		}

		public string ArrayUID
		{
			get { return m_strArrayUID; }
			set { m_strArrayUID = value; }
		}

		public int AutoID
		{
			get { return m_iAutoID; }
			set { m_iAutoID = value; }
		}

		public string ConfigType
		{
			get { return m_strConfigType; }
			set { m_strConfigType = value; }
		}

		public string IsMirrorCreatable
		{
			get { return m_strIsMirrorCreatable; }
			set { m_strIsMirrorCreatable = value; }
		}

		public string LUN1
		{
			get { return m_strLUN1; }
			set { m_strLUN1 = value; }
		}

		public string LUN2
		{
			get { return m_strLUN2; }
			set { m_strLUN2 = value; }
		}

		/// <summary>
		/// XmlArray with no name uses the property name, giving a LunsMirrorable element. Items are
		/// typed as object, so XmlSerializer writes each with an xsi:type and can only handle item
		/// types it knows, such as strings. Adding an undeclared custom object makes serialization
		/// throw.
		/// </summary>
		[System.Xml.Serialization.XmlArray]
		public ArrayList LunsMirrorable
		{
			get { return m_strLunsMirrorable; }
			set { m_strLunsMirrorable = value; }
		}

		[System.Xml.Serialization.XmlArray]
		public ArrayList LunsPrimaryMirrored
		{
			get { return m_strLunsPrimaryMirrored; }
			set { m_strLunsPrimaryMirrored = value; }
		}

		[System.Xml.Serialization.XmlArray]
		public ArrayList LunsSecondaryMirrored
		{
			get { return m_strLunsSecondaryMirrored; }
			set { m_strLunsSecondaryMirrored = value; }
		}

		public string MaxMirrors
		{
			get { return m_strMaxMirrors; }
			set { m_strMaxMirrors = value; }
		}

		/// <summary>
		/// Written as MirroredUIDs with MirroredUID children; MirrorViewList below is written as
		/// MirrorViewList with MirrorView children.
		/// </summary>
		[System.Xml.Serialization.XmlArray("MirroredUIDs")]
		[System.Xml.Serialization.XmlArrayItem("MirroredUID")]
		public List<MirroredUIDDTO> MirroredUIDs
		{
			get { return m_oMirroredUIDs; }
			set { m_oMirroredUIDs = value; }
		}

		[System.Xml.Serialization.XmlArray("MirrorViewList")]
		[System.Xml.Serialization.XmlArrayItem("MirrorView")]
		public List<MirrorViewDTO> MirrorViewList
		{
			get { return m_oMirrorViewList; }
			set { m_oMirrorViewList = value; }
		}

		public string RemoteMirrorable
		{
			get { return m_strRemoteMirrorable; }
			set { m_strRemoteMirrorable = value; }
		}

		public string RemoteMirrorsEnabled
		{
			get { return m_strRemoteMirrorsEnabled; }
			set { m_strRemoteMirrorsEnabled = value; }
		}

		public string SP1
		{
			get { return m_strSP1; }
			set { m_strSP1 = value; }
		}

		public string SP2
		{
			get { return m_strSP2; }
			set { m_strSP2 = value; }
		}

		public string Status
		{
			get { return m_strStatus; }
			set { m_strStatus = value; }
		}

		public string WriteIntentLogUsed
		{
			get { return m_strWriteIntentLogUsed; }
			set { m_strWriteIntentLogUsed = value; }
		}
		#endregion
	}
}
