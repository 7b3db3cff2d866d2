/*
 * Stores a group's Name and GroupAdmin as strings. The constructor sets both to lower-case
 * "unknown", and the setters pass values through unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmHitKitPSGroupConfigDTO : IVmHitKitPSGroupConfigDTO 
    {
        private string m_Name;
        private string m_GroupAdmin;


        public VmHitKitPSGroupConfigDTO()
        {
            m_Name = "unknown";
            m_GroupAdmin = "unknown";
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public string GroupAdmin
        {
            get
            {
                return m_GroupAdmin;
            }
            set
            {
                m_GroupAdmin = value;
            }
        }
    }
}
