/*
 * Holds the attributes and request counters of one snapshot session, all as text. Counters such as
 * read and write requests keep the form in which they were read, so any sum or comparison needs
 * parsing first. TargetLuns is a single string here, unlike the list that SnapSessionsDTO keeps
 * under the same name. Every property passes its value straight through.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SnapSessionDTO:ISnapSessionDTO, IDTOObject
	{
		/// <summary>
		/// The only field the constructor leaves out, so it reads null until a setter assigns it,
		/// while every other field reads "Unknown".
		/// </summary>
		string m_strCacheCOWTrgrdWriteReq;
        string m_strCachePoolReadReq;
		string m_strConsistent;
		string m_strCOWTrgrdWriteReq;
		/// <summary>
		/// Kept as text with no parsing, so ordering sessions by time needs a conversion that copes
		/// with "Unknown".
		/// </summary>
		string m_strCreationTime; 
		string m_strName; 
		string m_strPersistent; 
		string m_strRsrvdLUNPoolReadReq; 
		string m_strSessionUsage; 
		string m_strSessState;
		string m_strSessWriteReq; 
		string m_strSimulated;
        string m_strSnapLUName;
        string m_strSnapLUUID;
		string m_strSnapTargetLUWriteReq; 
		string m_strSnapviewReadReq; 
		string m_strSPACacheCapacity; 
        string m_strTargetLuns;
		string m_strTLUReads; 
		string m_strWriteReqLgrThanChunkSz;

		/// <summary>
		/// Nineteen of the twenty fields are set to "Unknown". A new field added here needs a
		/// default line too, or it reads as null.
		/// </summary>
		public SnapSessionDTO()
		{
			m_strName = "Unknown"; 
			m_strRsrvdLUNPoolReadReq = "Unknown"; 
			m_strCachePoolReadReq = "Unknown"; 
			m_strSnapviewReadReq = "Unknown"; 
			m_strTLUReads = "Unknown"; 
			m_strSessWriteReq = "Unknown"; 
			m_strCOWTrgrdWriteReq = "Unknown"; 
			m_strSnapTargetLUWriteReq = "Unknown"; 
			m_strWriteReqLgrThanChunkSz = "Unknown"; 
			m_strSPACacheCapacity = "Unknown"; 
			m_strSessionUsage = "Unknown"; 
            m_strSnapLUName = "Unknown";
            m_strSnapLUUID = "Unknown";
			m_strSimulated = "Unknown"; 
			m_strPersistent = "Unknown"; 
			m_strConsistent = "Unknown"; 
			m_strCreationTime = "Unknown"; 
			m_strSessState = "Unknown"; 
            m_strTargetLuns = "Unknown"; 
		}

		/// <summary>
		/// May return null, as its field has no constructor default.
		/// </summary>
		public string CacheCOWTrgrdWriteReq
		{
			get { return m_strCacheCOWTrgrdWriteReq; }	
			set { m_strCacheCOWTrgrdWriteReq = value; }	
		}

		public string CachePoolReadReq
		{
			get { return m_strCachePoolReadReq; }	
			set { m_strCachePoolReadReq = value; }	
		}
		public string Consistent
		{
			get { return m_strConsistent; }	
			set { m_strConsistent = value; }	
		}
		public string COWTrgrdWriteReq
		{
			get { return m_strCOWTrgrdWriteReq; }	
			set { m_strCOWTrgrdWriteReq = value; }	
		}
		public string CreationTime
		{
			get { return m_strCreationTime; }	
			set { m_strCreationTime = value; }	
		}
		public string Name
		{
			get { return m_strName; }	
			set { m_strName = value; }	
		}
		public string Persistent
		{
			get { return m_strPersistent; }	
			set { m_strPersistent = value; }	
		}
		public string RsrvdLUNPoolReadReq
		{
			get { return m_strRsrvdLUNPoolReadReq; }	
			set { m_strRsrvdLUNPoolReadReq = value; }	
		}
		public string SessionUsage
		{
			get { return m_strSessionUsage; }	
			set { m_strSessionUsage = value; }	
		}
		public string SessState
		{
			get { return m_strSessState; }	
			set { m_strSessState = value; }	
		}
		public string SessWriteReq
		{
			get { return m_strSessWriteReq; }	
			set { m_strSessWriteReq = value; }	
		}
		public string Simulated
		{
			get { return m_strSimulated; }	
			set { m_strSimulated = value; }	
		}
        public string SnapLUName
        {
            get { return m_strSnapLUName; }	
            set { m_strSnapLUName = value; }	
        }
        public string SnapLUUID
        {
            get { return m_strSnapLUUID; }	
            set { m_strSnapLUUID = value; }	
        }
        
        public string SnapTargetLUWriteReq
		{
			get { return m_strSnapTargetLUWriteReq; }	
			set { m_strSnapTargetLUWriteReq = value; }	
		}
		public string SnapviewReadReq
		{
			get { return m_strSnapviewReadReq; }	
			set { m_strSnapviewReadReq = value; }	
		}
		public string SPACacheCapacity
		{
			get { return m_strSPACacheCapacity; }	
			set { m_strSPACacheCapacity = value; }	
		}
		/// <summary>
		/// One string, so several target LUNs share it in whatever joined form the filler wrote.
		/// </summary>
		public string TargetLuns
		{
			get { return m_strTargetLuns; }	
			set { m_strTargetLuns = value; }	
		}
		public string TLUReads
		{
			get { return m_strTLUReads; }	
			set { m_strTLUReads = value; }	
		}
		/// <summary>
		/// A request count held as text, like the other counters in this record, so it needs
		/// parsing before any arithmetic.
		/// </summary>
		public string WriteReqLgrThanChunkSz
		{
			get { return m_strWriteReqLgrThanChunkSz; }	
			set { m_strWriteReqLgrThanChunkSz = value; }	
		}
	}
}
