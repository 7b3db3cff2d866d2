/*
 * Links one disk to one target, with its path selection policy, storage array type and a list of
 * VmTargetPathDTO paths. Only StorageArrayType rewrites its input; the other setters store values
 * as given.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
     [Serializable]
    public sealed class VmISCSIDiskTargetDTO : IVmISCSIDiskTargetDTO
    {
        private string disk;
        private string target;
        private string pathSelectionPolicy;
        private string storageArrayType;
        private System.Collections.Generic.List<VmTargetPathDTO> paths;

        /// <summary>
        /// The fields are written directly as empty strings, so StorageArrayType reads empty, not
        /// "NA", until its setter first runs.
        /// </summary>
        public VmISCSIDiskTargetDTO()
        {
            disk = string.Empty;
            target = string.Empty;
            pathSelectionPolicy = string.Empty;
            storageArrayType = string.Empty;
            paths = new System.Collections.Generic.List<VmTargetPathDTO>();
        }

        public string Disk
        {
            get { return disk; }
            set { disk = value; }
        }

        public string Target
        {
            get { return target; }
            set { target = value; }
        }

        public string PathSelectionPolicy
        {
            get { return pathSelectionPolicy; }
            set { pathSelectionPolicy = value; }
        }

        public string StorageArrayType
        {
            get { return storageArrayType; }
            // Null or empty input is stored as "NA", so "" becomes "NA", and any non-empty text is
            // kept as it is.
            set { if (string.IsNullOrEmpty(value)) storageArrayType = "NA"; else storageArrayType = value; }
        }

        /// <summary>
        /// Paths are written inside a Paths element, with one Path element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Path")]
        [System.Xml.Serialization.XmlArray("Paths")]
        public System.Collections.Generic.List<VmTargetPathDTO> Paths
        {
            get { return paths; }
            set { paths = value; }
        }
    }
}
