/*
 * Serializable record of one VM that combines scalar strings, a nested tools record, a list of
 * network adapters and a list of datastore names. The constructor sets members through their
 * setters to an empty string or a new empty object. OSType is the one member it does not set, so
 * that member starts null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterVMDTO : IDTOObject
    {
        #region Private Fields
        private string name;
        private string uuid;
        private string version;
        private string osType;
        private string state;
        private string ipAddress;
        /// <summary>
        /// cpuCount and memoryInMB hold numbers as text; a value such as "4" or "8192" is stored
        /// exactly as given, with no validation or conversion.
        /// </summary>
        private string cpuCount;
        private string memoryInMB;
        /// <summary>
        /// Created in the constructor; with no XmlIgnore it serializes as a nested element named
        /// ToolsInfo.
        /// </summary>
        private vCenterVMToolsDTO toolsInfo;
        private List<vCenterVMNICDTO> networkInfo;
        private List<string> datastores;
        #endregion
        #region Constructors
        /// <summary>
        /// The setters only store the value, so assigning through them has the same effect as
        /// writing the fields directly.
        /// </summary>
        public vCenterVMDTO ()
        {
            Name = string.Empty;
            UUID = string.Empty;
            Version = string.Empty;
            State = string.Empty;
            IPAddress = string.Empty;
            CPUcount = string.Empty;
            MemoryInMB = string.Empty;
            ToolsInfo = new vCenterVMToolsDTO ();
            NetworkInfo = new List<vCenterVMNICDTO> ();
            Datastores = new List<string> ();
        }

        #endregion
        #region Public Properties

        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        public string UUID {
            get {
                return uuid;
            }
            set {
                uuid = value;
            }
        }

        public string Version {
            get {
                return version;
            }
            set {
                version = value;
            }
        }

        public string OSType {
            get {
                return osType;
            }
            set {
                osType = value;
            }
        }

        public string State {
            get {
                return state;
            }
            set {
                state = value;
            }
        }

        public string IPAddress {
            get {
                return ipAddress;
            }
            set {
                ipAddress = value;
            }
        }

        public string CPUcount {
            get {
                return cpuCount;
            }
            set {
                cpuCount = value;
            }
        }

        public string MemoryInMB {
            get {
                return memoryInMB;
            }
            set {
                memoryInMB = value;
            }
        }
        public vCenterVMToolsDTO ToolsInfo {
            get {
                return toolsInfo;
            }
            set {
                toolsInfo = value;
            }
        }
        /// <summary>
        /// Each adapter is written as a NIC element inside a NetworkInfo element.
        /// </summary>
        [XmlArrayItem("NIC")]
        [XmlArray("NetworkInfo")]
        public List<vCenterVMNICDTO> NetworkInfo {
            get {
                return networkInfo;
            }
            set {
                networkInfo = value;
            }
        }
        /// <summary>
        /// Holds datastore names as raw strings, each written as a Datastore element inside
        /// Datastores.
        /// </summary>
        [XmlArrayItem("Datastore")]
        [XmlArray("Datastores")]
        public List<string> Datastores {
            get {
                return datastores;
            }
            set {
                datastores = value;
            }
        }
        #endregion
    }

}
