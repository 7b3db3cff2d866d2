/*
 * Records the VCenter server, its admin account and AdminEmailID as strings, each defaulting to
 * lower-case "unknown". Setters store values as given, so no email or host format is checked, and
 * assigning an empty string replaces the placeholder instead of restoring it.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmHitKitVCenterConfigDTO : IVmHitKitVCenterConfigDTO
    {
        private string m_VCenterServer;
        private string m_VCenterAdmin;
        private string m_AdminEmailID;

        public VmHitKitVCenterConfigDTO()
        {
            m_VCenterServer = "unknown";
            m_VCenterAdmin = "unknown";
            m_AdminEmailID = "unknown";
        }

        public string VCenterServer
        {
            get
            {
                return m_VCenterServer;
            }
            set
            {
                m_VCenterServer = value;
            }
        }

        public string VCenterAdmin
        {
            get
            {
                return m_VCenterAdmin;
            }
            set
            {
                m_VCenterAdmin = value;
            }
        }

        public string AdminEmailID
        {
            get
            {
                return m_AdminEmailID;
            }
            set
            {
                m_AdminEmailID = value;
            }
        }
    }
}
