/*
 * Records an appliance version, a studio version and a build number as strings, together with a
 * nested VmHitKitConfigSummaryDTO that holds the detailed configuration.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareHitkitDTO : IVMWareHitkitDTO
    {
        private string m_ApplianceVersion;
        private string m_StudioVersion;
        private string m_StudioBuildNumber;
        private VmHitKitConfigSummaryDTO m_ConfigSummary;

        /// <summary>
        /// The defaults use lower-case "unknown", unlike the "Unknown" in several sibling DTOs, so
        /// any comparison against this placeholder must match its case. The summary is created here
        /// so ConfigSummary is non-null on a new object, and its own constructor fills in its
        /// sub-objects.
        /// </summary>
        public VMWareHitkitDTO()
        {
            m_ApplianceVersion = "unknown";
            m_StudioVersion = "unknown";
            m_StudioBuildNumber = "unknown";
            m_ConfigSummary = new VmHitKitConfigSummaryDTO();
        }

        public string ApplianceVersion
        {
            get
            {
                return m_ApplianceVersion;
            }
            set
            {
                m_ApplianceVersion = value;
            }
        }

        public string StudioVersion
        {
            get
            {
                return m_StudioVersion;
            }
            set
            {
                m_StudioVersion = value;
            }
        }

        public string StudioBuildNumber
        {
            get
            {
                return m_StudioBuildNumber;
            }
            set
            {
                m_StudioBuildNumber = value;
            }
        }

        /// <summary>
        /// The setter swaps in the whole summary object; a caller still holding the old reference
        /// is then editing an object this DTO no longer uses.
        /// </summary>
        public VmHitKitConfigSummaryDTO ConfigSummary
        {
            get
            {
                return m_ConfigSummary;
            }
            set
            {
                m_ConfigSummary = value;
            }
        }
    }
}
