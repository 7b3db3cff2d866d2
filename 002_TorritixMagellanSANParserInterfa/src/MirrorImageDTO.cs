/*
 * Describes one image of a mirror as fifteen string values covering identity, state,
 * synchronisation and the backing LUN. It holds no collections or nested objects. Every field
 * starts as "Unknown" until assigned, so a partly filled image still returns non-null text from
 * each property.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MirrorImageDTO : IMirrorImageDTO, IDTOObject
	{
		#region Member Variables
		private string m_strArrayName;
		private string m_strImageCondition;
		private string m_strImageFaulted;
		private string m_strImageState;
		private string m_strImageTransitioning;
		/// <summary>
		/// Flags such as IsPrimary, ImageFaulted and ImageTransitioning are text, not bool. A
		/// caller must compare strings and treat "Unknown" as a third case besides whatever true
		/// and false look like in the assigned text.
		/// </summary>
		private string m_strIsPrimary;
		private string m_strLogicalUID;
		/// <summary>
		/// LUNID is text here, whereas ML6000FibreChannelControllerDTO keeps its LUN number as an
		/// int with -1 for unset, so the two cannot be compared without conversion.
		/// </summary>
		private string m_strLUNID;
		private string m_strLUNSize;
		private string m_strPreferredSP;
		private string m_strRaidGroup;
		private string m_strRecoveryPolicy;
		/// <summary>
		/// SyncProgress and SyncRate keep the assigned text as is; any percentage or rate must be
		/// parsed by the reader.
		/// </summary>
		private string m_strSyncProgress;
		private string m_strSyncRate;
		private string m_strUID;
		#endregion

		#region Constructors
		public MirrorImageDTO()
			: base()
		{
			m_strUID = "Unknown";
			m_strIsPrimary = "Unknown";
			m_strLogicalUID = "Unknown";
			m_strImageState = "Unknown";
			m_strImageCondition = "Unknown";
			m_strRecoveryPolicy = "Unknown";
			m_strPreferredSP = "Unknown";
			m_strSyncRate = "Unknown";
			m_strImageTransitioning = "Unknown";
			m_strImageFaulted = "Unknown";
			m_strSyncProgress = "Unknown";
			m_strRaidGroup = "Unknown";
			m_strLUNID = "Unknown";
			m_strLUNSize = "Unknown";
			m_strArrayName = "Unknown";
		}
		#endregion

		#region Properties
		public string ArrayName
		{
			get { return m_strArrayName; }
			set { m_strArrayName = value; }
		}

		public string ImageCondition
		{
			get { return m_strImageCondition; }
			set { m_strImageCondition = value; }
		}

		public string ImageFaulted
		{
			get { return m_strImageFaulted; }
			set { m_strImageFaulted = value; }
		}

		public string ImageState
		{
			get { return m_strImageState; }
			set { m_strImageState = value; }
		}

		public string ImageTransitioning
		{
			get { return m_strImageTransitioning; }
			set { m_strImageTransitioning = value; }
		}

		public string IsPrimary
		{
			get { return m_strIsPrimary; }
			set { m_strIsPrimary = value; }
		}

		public string LogicalUID
		{
			get { return m_strLogicalUID; }
			set { m_strLogicalUID = value; }
		}

		public string LUNID
		{
			get { return m_strLUNID; }
			set { m_strLUNID = value; }
		}

		public string LUNSize
		{
			get { return m_strLUNSize; }
			set { m_strLUNSize = value; }
		}

		public string PreferredSP
		{
			get { return m_strPreferredSP; }
			set { m_strPreferredSP = value; }
		}

		public string RaidGroup
		{
			get { return m_strRaidGroup; }
			set { m_strRaidGroup = value; }
		}

		public string RecoveryPolicy
		{
			get { return m_strRecoveryPolicy; }
			set { m_strRecoveryPolicy = value; }
		}

		public string SyncProgress
		{
			get { return m_strSyncProgress; }
			set { m_strSyncProgress = value; }
		}

		public string SyncRate
		{
			get { return m_strSyncRate; }
			set { m_strSyncRate = value; }
		}

		public string UID
		{
			get { return m_strUID; }
			set { m_strUID = value; }
		}
		#endregion
	}
}
