/*
 * Holds one meta LUN: descriptive and statistics values as strings, and its component layout as a
 * list of lists of LUNDTO. All text fields start as "Unknown", the count at 0 and the component
 * list empty. NumComponents and Components are separate members, and nothing here updates one when
 * the other changes. They agree only if the code filling this object sets both; readers needing
 * the actual number can use Components.Count.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]	
	public sealed class MetaLUNDTO : IMetaLUNDTO, IDTOObject
	{
		#region Member Variables
		private int m_iNumComponents;
		/// <summary>
		/// The outer list has one entry per component, and each inner list holds that component's
		/// LUNs. For example, two components of three LUNs each give Components.Count == 2 and
		/// Components[0].Count == 3.
		/// </summary>
		private List<List<LUNDTO>> m_oComponents;
		private string m_strActualCapacity;
		private string m_strAutoAssign;
		private string m_strAutoTrespass;
		private string m_strBindOffset;
		private string m_strBlocksRead;
		private string m_strBlocksWritten;
		private string m_strCurrentOwner;
		private string m_strCurrentState;
		private string m_strDefaultOwner;
		private string m_strDriveType;
		private string m_strExpansionRate;
		private string m_strIsExpandable;
		private string m_strIsRedundant;
		private string m_strName;
		private string m_strNumber;
		private string m_strPercentExpanded;
		private string m_strReadRequests;
		private string m_strSizeMultiplier;
		private string m_strTotalCapacity;
		private string m_strWriteRequests;
		private string m_strWWN;
		#endregion

		#region Constructors
		/// <summary>
		/// Uses capitalised "Unknown", unlike the MD3kV2 and ML6000 types, which use lowercase.
		/// </summary>
		public MetaLUNDTO()
			: base()
		{
			m_strName = "Unknown";
			m_strWWN = "Unknown";
			m_strDefaultOwner = "Unknown";
			m_strAutoAssign = "Unknown";
			m_strExpansionRate = "Unknown";
			m_strIsExpandable = "Unknown";
			m_strCurrentState = "Unknown";
			m_strCurrentOwner = "Unknown";
			m_strTotalCapacity = "Unknown";
			m_strActualCapacity = "Unknown";
			m_strAutoTrespass = "Unknown";
			m_strIsRedundant = "Unknown";
			m_strDriveType = "Unknown";
			m_strNumber = "Unknown";
			m_strPercentExpanded = "Unknown";
			m_strBindOffset = "Unknown";
			m_strSizeMultiplier = "Unknown";
			m_strReadRequests = "Unknown";
			m_strWriteRequests = "Unknown";
			m_strBlocksRead = "Unknown";
			m_strBlocksWritten = "Unknown";

			// Starts at 0 to match the empty component list; as an int it cannot hold the
			// "Unknown" sentinel the text fields use.
			m_iNumComponents = 0;
			m_oComponents = new List<List<LUNDTO>>();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Capacity, counters and flags below are text as assigned, with no unit or numeric form
		/// enforced, so a value such as a block count must be parsed by the reader.
		/// </summary>
		public string ActualCapacity
		{
			get { return m_strActualCapacity; }
			set { m_strActualCapacity = value; }
		}

		public string AutoAssign
		{
			get { return m_strAutoAssign; }
			set { m_strAutoAssign = value; }
		}

		public string AutoTrespass
		{
			get { return m_strAutoTrespass; }
			set { m_strAutoTrespass = value; }
		}

		public string BindOffset
		{
			get { return m_strBindOffset; }
			set { m_strBindOffset = value; }
		}

		public string BlocksRead
		{
			get { return m_strBlocksRead; }
			set { m_strBlocksRead = value; }
		}

		public string BlocksWritten
		{
			get { return m_strBlocksWritten; }
			set { m_strBlocksWritten = value; }
		}

		/// <summary>
		/// Serialized as a Components element holding one Component element per inner list. The
		/// setter stores the given list reference as is, null included.
		/// </summary>
		[System.Xml.Serialization.XmlArray("Components")]
		[System.Xml.Serialization.XmlArrayItem("Component")]
		public List<List<LUNDTO>> Components
		{
			get { return m_oComponents; }
			set { m_oComponents = value; }
		}

		public string CurrentOwner
		{
			get { return m_strCurrentOwner; }
			set { m_strCurrentOwner = value; }
		}

		public string CurrentState
		{
			get { return m_strCurrentState; }
			set { m_strCurrentState = value; }
		}

		public string DefaultOwner
		{
			get { return m_strDefaultOwner; }
			set { m_strDefaultOwner = value; }
		}

		public string DriveType
		{
			get { return m_strDriveType; }
			set { m_strDriveType = value; }
		}

		public string ExpansionRate
		{
			get { return m_strExpansionRate; }
			set { m_strExpansionRate = value; }
		}

		public string IsExpandable
		{
			get { return m_strIsExpandable; }
			set { m_strIsExpandable = value; }
		}

		public string IsRedundant
		{
			get { return m_strIsRedundant; }
			set { m_strIsRedundant = value; }
		}

		public string Name
		{
			get { return m_strName; }
			set { m_strName = value; }
		}

		public string Number
		{
			get { return m_strNumber; }
			set { m_strNumber = value; }
		}

		public int NumComponents
		{
			get { return m_iNumComponents; }
			set { m_iNumComponents = value; }
		}

		public string PercentExpanded
		{
			get { return m_strPercentExpanded; }
			set { m_strPercentExpanded = value; }
		}

		public string ReadRequests
		{
			get { return m_strReadRequests; }
			set { m_strReadRequests = value; }
		}

		public string SizeMultiplier
		{
			get { return m_strSizeMultiplier; }
			set { m_strSizeMultiplier = value; }
		}

		public string TotalCapacity
		{
			get { return m_strTotalCapacity; }
			set { m_strTotalCapacity = value; }
		}

		public string WriteRequests
		{
			get { return m_strWriteRequests; }
			set { m_strWriteRequests = value; }
		}

		public string WWN
		{
			get { return m_strWWN; }
			set { m_strWWN = value; }
		}
		#endregion
	}
}
