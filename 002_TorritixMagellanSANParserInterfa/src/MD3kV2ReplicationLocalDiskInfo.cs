/*
 * Carries four text values for a local disk in a replication: Name, Role, VDiskWWI and Capacity.
 * There is no constructor, so each field stays null until a caller assigns it. Every property
 * stores and returns its value unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents the data object for local disks
    /// </summary>
    [Serializable]
    public sealed class MD3kV2ReplicationLocalDiskInfo : IMD3kV2ReplicationLocalDiskInfo, IDTOObject
    {
        private string m_iName = null;
        private string m_iRole = null;
        private string m_iVDiskWWI = null;
        private string m_iCapacity = null;

        public string Name
        {
            get { return m_iName; }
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

        /// <summary>
        /// Capacity is kept as text, so no unit or number format is checked.
        /// </summary>
        public string Capacity
        {
            get { return m_iCapacity; }
            set { m_iCapacity = value; }
        }
    }
}
