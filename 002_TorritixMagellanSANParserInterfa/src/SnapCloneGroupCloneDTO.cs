/*
 * Describes one clone within a clone group, with every attribute held as text. Flags such as
 * IsDirty and IsFractured, and numbers such as PercentSynced and SyncRate, keep the form they were
 * read in.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SnapCloneGroupCloneDTO:ISnapCloneGroupCloneDTO, IDTOObject
	{
		string m_strAvailableForIO; 
		string m_strCloneCondition	; 
		string m_strCloneID	; 
		string m_strCloneLUNs; 
		string m_strCloneMediaFailure; 
		string m_strCloneState; 
		string m_strIsDirty; 
		string m_strIsFractured	; 
		string m_strPercentSynced; 
		string m_strRecoveryPolicy; 
		string m_strSyncRate; 
		string m_strUseProtectedRestore;

		/// <summary>
		/// All twelve fields start as "Unknown", so a reader never gets null unless a setter
		/// assigns it.
		/// </summary>
		public SnapCloneGroupCloneDTO()
		{
			m_strCloneID = "Unknown"; 
			m_strCloneState = "Unknown";
			m_strCloneCondition = "Unknown";
			m_strAvailableForIO = "Unknown";
			m_strCloneMediaFailure = "Unknown";
			m_strIsDirty ="Unknown";
			m_strPercentSynced ="Unknown";
			m_strRecoveryPolicy ="Unknown";
			m_strSyncRate ="Unknown";
			m_strCloneLUNs="Unknown";
			m_strUseProtectedRestore="Unknown";
			m_strIsFractured="Unknown";
		}

		public string AvailableForIO
		{
			get { return m_strAvailableForIO; }	
			set { m_strAvailableForIO = value; }	
		}
		public string CloneCondition
		{
			get { return m_strCloneCondition; }	
			set { m_strCloneCondition = value; }	
		}
		public string CloneID
		{
			get { return m_strCloneID; }	
			set { m_strCloneID = value; }	
		}
		/// <summary>
		/// A single string, so several clone LUNs arrive in whatever joined form the filler wrote.
		/// </summary>
		public string CloneLUNs
		{
			get { return m_strCloneLUNs; }	
			set { m_strCloneLUNs = value; }	
		}
		public string CloneMediaFailure
		{
			get { return m_strCloneMediaFailure; }	
			set { m_strCloneMediaFailure = value; }	
		}
		public string CloneState
		{
			get { return m_strCloneState; }	
			set { m_strCloneState = value; }	
		}
		/// <summary>
		/// Text rather than bool, so callers must compare string values to test the flag, and
		/// "Unknown" is a third possible answer.
		/// </summary>
		public string IsDirty
		{
			get { return m_strIsDirty; }	
			set { m_strIsDirty = value; }	
		}
		public string IsFractured
		{
			get { return m_strIsFractured; }	
			set { m_strIsFractured = value; }	
		}
		/// <summary>
		/// Held as text, so a numeric comparison or a sum needs parsing, and parsing must cope with
		/// the "Unknown" default.
		/// </summary>
		public string PercentSynced
		{
			get { return m_strPercentSynced; }	
			set { m_strPercentSynced = value; }	
		}
		public string RecoveryPolicy
		{
			get { return m_strRecoveryPolicy; }	
			set { m_strRecoveryPolicy = value; }	
		}
		public string SyncRate
		{
			get { return m_strSyncRate; }	
			set { m_strSyncRate = value; }	
		}
		public string UseProtectedRestore
		{
			get { return m_strUseProtectedRestore; }	
			set { m_strUseProtectedRestore = value; }	
		}
	}
}
