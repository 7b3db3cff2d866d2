/*
 * Carries the same four values as the local disk record, plus RemoteStorageArray, all as text.
 * There is no constructor, so each field stays null until assigned, and readers of a fresh
 * instance see null rather than an empty string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents the data object for remote disks
    /// </summary>
    [Serializable]
    public sealed class MD3kV2ReplicationRemoteDiskInfo : IMD3kV2ReplicationRemoteDiskInfo, IDTOObject
    {
        private string m_iName = null;
        private string m_iRole = null;
        private string m_iVDiskWWI = null;
        private string m_iCapacity = null;
        private string m_iRemoteStorageArray = null;
        
        public string Name
        {
            get { return m_iName ; }
            set { m_iName = value; }
        }

        public string Role
        {
            get { return m_iRole; }
            set { m_iRole = value; }
        }

        public string VDiskWWI
        {
            get { return m_iVDiskWWI; }
            set { m_iVDiskWWI = value; }
        }

        public string Capacity
        {
            get { return m_iCapacity; }
            set { m_iCapacity = value; }
        }
        
		/// <summary>
		/// RemoteStorageArray is the only member not shared with the local disk record, and it is
		/// stored as given with no check.
		/// </summary>
		public string RemoteStorageArray
        {
            get { return m_iRemoteStorageArray; }
            set { m_iRemoteStorageArray = value; }
        }
    }
}
