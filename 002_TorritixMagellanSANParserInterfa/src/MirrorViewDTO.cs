/*
 * Describes one mirror: its identifying and state values as strings, and the list of
 * MirrorImageDTO records that make it up. Text fields start as "Unknown" and the image list starts
 * empty, so MirrorImages can be enumerated on a new instance.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MirrorViewDTO : IMirrorViewDTO, IDTOObject
	{
		#region Member Variables
		private List<MirrorImageDTO> m_oMirrorImages;
		private string m_strDescription;
		private string m_strFaulted;
		/// <summary>
		/// ImageCount and MinImagesReqd are stored text. Neither is calculated from or checked
		/// against MirrorImages.Count, so they match only if the code filling this object sets
		/// both.
		/// </summary>
		private string m_strImageCount;
		private string m_strImageSize;
		/// <summary>
		/// LogicalUnitNumbers holds one string, so several LUN numbers, if present, stay in
		/// whatever joined text form was assigned and need splitting by the reader.
		/// </summary>
		private string m_strLogicalUnitNumbers;
		private string m_strMinImagesReqd;
		private string m_strName;
		private string m_strQThreshold;
		private string m_strRemoteMirrorStatus;
		private string m_strState;
		private string m_strTransitioning;
		private string m_strUID;
		private string m_strWriteIntentLogUsed;
		#endregion

		#region Constructors
		public MirrorViewDTO()
			: base()
		{
			m_strName = "Unknown";
			m_strDescription = "Unknown";
			m_strUID = "Unknown";
			m_strLogicalUnitNumbers = "Unknown";
			m_strState = "Unknown";
			m_strFaulted = "Unknown";
			m_strTransitioning = "Unknown";
			m_strQThreshold = "Unknown";
			m_strMinImagesReqd = "Unknown";
			m_strImageSize = "Unknown";
			m_strImageCount = "Unknown";
			m_strWriteIntentLogUsed = "Unknown";
			m_strRemoteMirrorStatus = "Unknown";

			// The list is created here, so it is never null unless a caller assigns null through
			// the setter.
			m_oMirrorImages = new List<MirrorImageDTO>();
		}
		#endregion

		#region Properties
		public string Description
		{
			get { return m_strDescription; }
			set { m_strDescription = value; }
		}

		public string Faulted
		{
			get { return m_strFaulted; }
			set { m_strFaulted = value; }
		}

		public string ImageCount
		{
			get { return m_strImageCount; }
			set { m_strImageCount = value; }
		}

		public string ImageSize
		{
			get { return m_strImageSize; }
			set { m_strImageSize = value; }
		}

		public string LogicalUnitNumbers
		{
			get { return m_strLogicalUnitNumbers; }
			set { m_strLogicalUnitNumbers = value; }
		}

		public string MinImagesReqd
		{
			get { return m_strMinImagesReqd; }
			set { m_strMinImagesReqd = value; }
		}

		/// <summary>
		/// Serialized as a MirrorImages element with one MirrorImage child per entry. The getter
		/// hands out the stored list itself, so changes made through it affect this object.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem("MirrorImage")]
		[System.Xml.Serialization.XmlArray("MirrorImages")]
		public List<MirrorImageDTO> MirrorImages
		{
			get { return m_oMirrorImages; }
			set { m_oMirrorImages = value; }
		}

		public string Name
		{
			get { return m_strName; }
			set { m_strName = value; }
		}

		public string QThreshold
		{
			get { return m_strQThreshold; }
			set { m_strQThreshold = value; }
		}

		public string RemoteMirrorStatus
		{
			get { return m_strRemoteMirrorStatus; }
			set { m_strRemoteMirrorStatus = value; }
		}

		public string State
		{
			get { return m_strState; }
			set { m_strState = value; }
		}

		public string Transitioning
		{
			get { return m_strTransitioning; }
			set { m_strTransitioning = value; }
		}

		public string UID
		{
			get { return m_strUID; }
			set { m_strUID = value; }
		}

		public string WriteIntentLogUsed
		{
			get { return m_strWriteIntentLogUsed; }
			set { m_strWriteIntentLogUsed = value; }
		}
		#endregion
	}
}
