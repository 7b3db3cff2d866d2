/*
 * Collects a configuration summary as two strings, Timezone and PluginRegistration, plus six
 * nested DTOs for management network, storage network, VCenter, PS group, view and VASA settings.
 * The constructor creates every nested object, so a caller can set a value through a chain such as
 * NetworkConfig.HostName on a fresh summary without null checks. Each property hands out or
 * replaces the object reference itself, so no copy is made.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmHitKitConfigSummaryDTO : IVmHitKitConfigSummaryDTO
    {
        private string m_Timezone;

        private string m_PluginRegistration;
        private VmHitKitMgmtNetworkConfigDTO m_NetworkConfig;
        private VmHitKitStorageMgmtNetworkConfigDTO m_StorageNetworkConfig;
        private VmHitKitVCenterConfigDTO m_VCenterConfig;
        private VmHitKitPSGroupConfigDTO m_PSGroupConfig;
        /// <summary>
        /// This type name is spelled VmHitkitViewConfigDTO with a lower-case k, unlike the other
        /// VmHitKit types, and must be referenced with that exact casing.
        /// </summary>
        private VmHitkitViewConfigDTO m_ViewConfig;
        private VmHitKitVASAConfigDTO m_VASAConfig;

        /// <summary>
        /// Both strings default to lower-case "unknown", matching VMWareHitkitDTO; the six
        /// constructions here keep the nested properties non-null until a setter replaces them.
        /// </summary>
        public VmHitKitConfigSummaryDTO()
        {
            m_Timezone = "unknown";
            m_PluginRegistration = "unknown";
            m_NetworkConfig = new VmHitKitMgmtNetworkConfigDTO();
            m_StorageNetworkConfig = new VmHitKitStorageMgmtNetworkConfigDTO();
            m_VCenterConfig = new VmHitKitVCenterConfigDTO();
            m_PSGroupConfig = new VmHitKitPSGroupConfigDTO();
            m_ViewConfig = new VmHitkitViewConfigDTO();
            m_VASAConfig = new VmHitKitVASAConfigDTO();
        }

        public string Timezone
        {
            get
            {
                return m_Timezone;
            }
            set
            {
                m_Timezone = value;
            }
        }

       

        public string PluginRegistration
        {
            get
            {
                return m_PluginRegistration;
            }
            set
            {
                m_PluginRegistration = value;
            }
        }

        /// <summary>
        /// Returns the live nested object, so edits made through it change this summary directly;
        /// assigning a new object drops the old one.
        /// </summary>
        public VmHitKitMgmtNetworkConfigDTO NetworkConfig
        {
            get
            {
                return m_NetworkConfig;
            }
            set
            {
                m_NetworkConfig = value;
            }
        }

        public VmHitKitStorageMgmtNetworkConfigDTO StorageNetworkConfig
        {
            get
            {
                return m_StorageNetworkConfig;
            }
            set
            {
                m_StorageNetworkConfig = value;
            }
        }

        public VmHitKitVCenterConfigDTO VCenterConfig
        {
            get
            {
                return m_VCenterConfig;
            }
            set
            {
                m_VCenterConfig = value;
            }
        }

        public VmHitKitPSGroupConfigDTO PSGroupConfig
        {
            get
            {
                return m_PSGroupConfig;
            }
            set
            {
                m_PSGroupConfig = value;
            }
        }

        public VmHitkitViewConfigDTO ViewConfig
        {
            get
            {
                return m_ViewConfig;
            }
            set
            {
                m_ViewConfig = value;
            }
        }

        public VmHitKitVASAConfigDTO VASAConfig
        {
            get
            {
                return m_VASAConfig;
            }
            set
            {
                m_VASAConfig = value;
            }
        }
    }
}
