/*
 * Holds one target row, Index, Status, DevType, TargetIQNName and PortalList, as five strings in a
 * serializable IDTOObject record. The constructor sets each one to string.Empty.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class iSCSITargetDTO : IDTOObject
    {
        private string m_Index = default(string);
        private string m_Status = default(string);
        private string m_DevType = default(string);
        private string m_TargetIQNName = default(string);
        private string m_PortalList = default(string);

        public iSCSITargetDTO()
        {
            Index = string.Empty;
            Status = string.Empty;
            DevType = string.Empty;
            TargetIQNName = string.Empty;
            PortalList = string.Empty;
        }
        /// <summary>
        /// Index is text, so sorting rows by it as a string puts "10" before "2". Parse it to get
        /// numeric order.
        /// </summary>
        public string Index { get { return m_Index; } set { m_Index = value; } }
        public string Status { get { return m_Status; } set { m_Status = value; } }
        public string DevType { get { return m_DevType; } set { m_DevType = value; } }
        public string TargetIQNName { get { return m_TargetIQNName; } set { m_TargetIQNName = value; } }
        /// <summary>
        /// PortalList is a single string, not a collection, so splitting it into separate entries
        /// is left to the reader.
        /// </summary>
        public string PortalList { get { return m_PortalList; } set { m_PortalList = value; } }
    }
}
