/*
 * Record of a VM's tools state, nested in the VM record through its ToolsInfo property. It holds
 * five strings: the version present, the upgrade policy, whether auto update is supported, the
 * status and the version status. Even the yes/no value is kept as text, so callers compare strings
 * rather than test a bool. The constructor sets all five to empty through the setters, so a new
 * record has no null values.
 */
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    public class vCenterVMToolsDTO : IDTOObject
    {
        #region Private Fields
        private string toolsVersionPresent;
        private string toolsUpgradePolicy;
        private string toolsAutoUpdateSupported;
        private string toolsStatus;
        private string toolsVersionStatus;
        #endregion
        #region Constructors
        public vCenterVMToolsDTO ()
        {
            ToolsVersionPresent = string.Empty;
            ToolsUpgradePolicy = string.Empty;
            ToolsAutoUpdateSupported = string.Empty;
            ToolsStatus = string.Empty;
            ToolsVersionStatus = string.Empty;
        }
        #endregion
        #region Public Properties
        public string ToolsVersionPresent {
            get {
                return toolsVersionPresent;
            }
            set {
                toolsVersionPresent = value;
            }
        }
        public string ToolsUpgradePolicy {
            get {
                return toolsUpgradePolicy;
            }
            set {
                toolsUpgradePolicy = value;
            }
        }
        /// <summary>
        /// Holds whatever text the source supplies for the supported flag; nothing here converts it
        /// or checks it.
        /// </summary>
        public string ToolsAutoUpdateSupported {
            get {
                return toolsAutoUpdateSupported;
            }
            set {
                toolsAutoUpdateSupported = value;
            }
        }
        public string ToolsStatus {
            get {
                return toolsStatus;
            }
            set {
                toolsStatus = value;
            }
        }

        public string ToolsVersionStatus {
            get {
                return toolsVersionStatus;
            }
            set {
                toolsVersionStatus = value;
            }
        }
        #endregion
    }
}
