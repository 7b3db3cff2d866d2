/*
 * Describes one interconnect between a source server and a destination server, with names,
 * interface lists, status, a CRC flag and two session counts. All of these are held in plain
 * fields behind getters and setters that contain no logic.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class InterconnectsDTO:IInterconnectsDTO, IDTOObject
	{
		public InterconnectsDTO()
		{
			// Every string starts as the lowercase text unknown, so any test for that marker must
			// match this spelling exactly.
			mID="unknown";
			mName="unknown";
			mSourceServerName="unknown";
			mRemoteSystemID="unknown";
			mDestinationServerName="unknown";
			// CRC starts off, and both session counts start at -1, so an unset count differs from
			// a real count of zero.
			mCRCEnabled=false;
			mActiveSessions=-1;
			mConfiguredSessions=-1;
			mStatus="unknown";
			mDestinationInterfaces="unknown";
			mSourceInterfaces="unknown";
		}
		public string ID
		{
			get
			{
				return mID;
			}
			set
			{
				mID=value;
			}
		}
		public string Name
		{
			get
			{
				return mName;
			}
			set
			{
				mName=value;
			}
		}
		public string SourceServerName
		{
			get
			{
				return mSourceServerName;
			}
			set
			{
				mSourceServerName=value;
			}
		}
		public string RemoteSystemID
		{
			get
			{
				return mRemoteSystemID;
			}
			set
			{
				mRemoteSystemID=value;
			}
		}
		public string DestinationServerName
		{
			get
			{
				return mDestinationServerName;
			}
			set
			{
				mDestinationServerName=value;
			}
		}
		public bool CRCEnabled
		{
			get
			{
				return mCRCEnabled;
			}
			set
			{
				mCRCEnabled=value;
			}
		}
		/// <summary>
		/// Nothing ties ActiveSessions to ConfiguredSessions: a caller may set more active than
		/// configured sessions and the object keeps both.
		/// </summary>
		public int ActiveSessions
		{
			get
			{
				return mActiveSessions;
			}
			set
			{
				mActiveSessions=value;
			}
		}
		public int ConfiguredSessions
		{
			get
			{
				return mConfiguredSessions;
			}
			set
			{
				mConfiguredSessions=value;
			}
		}
		public string Status
		{
			get
			{
				return mStatus;
			}
			set
			{
				mStatus=value;
			}
		}
		public string DestinationInterfaces
		{
			get
			{
				return mDestinationInterfaces;
			}
			set
			{
				mDestinationInterfaces=value;
			}
		}
		public string SourceInterfaces
		{
			get
			{
				return mSourceInterfaces;
			}
			set
			{
				mSourceInterfaces=value;
			}
		}
		
		private string mID;
		private string mName;
		private string mSourceServerName;
		private string mRemoteSystemID;
		private string mDestinationServerName;
		private bool mCRCEnabled;
		private int mActiveSessions;
		private int mConfiguredSessions;
		private string mStatus;
		private string mDestinationInterfaces;
		private string mSourceInterfaces;
	}
}
