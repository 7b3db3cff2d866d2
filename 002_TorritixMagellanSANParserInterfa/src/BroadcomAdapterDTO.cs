/*
 * Holds one Broadcom adapter's inventory as plain strings plus a list of per-port records, in a
 * shape XmlSerializer can read and write. The adapter is the root of a small tree. Each
 * BroadcomMultifuncPortDTO in AdapterPorts holds a DCBX record and its own list of functions. No
 * property parses or checks its value: a parser fills the setters and a serializer reads the
 * getters. Element names come from property names unless an attribute overrides them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class BroadcomAdapterDTO : IDTOObject
    {
        private string _adapterName;
        private string _busType;
        private string _asicVersion;
        private string _bootcodeVersion;
        private string _familyFirmwareVersion;
        private string _iscsiBootVersion;
        private string _fcoeBootVersion;
        private string _pxeBootVersion;
        private List<BroadcomMultifuncPortDTO> _adapterPorts;

        /// <summary>
        /// Every string starts empty and the port list starts as an empty list, so neither a new
        /// object nor one deserialized from XML that lacks an element returns null from these
        /// getters, unless a caller assigns null. XmlSerializer also relies on this parameterless
        /// constructor.
        /// </summary>
        public BroadcomAdapterDTO()
        {
            AdapterName = string.Empty;
            BusType = string.Empty;
            ASICVersion = string.Empty;
            BootcodeVersion = string.Empty;
            FamilyFirmwareVersion = string.Empty;
            iSCSIBootVersion = string.Empty;
            FCoEBootVersion = string.Empty;
            PXEBootVersion = string.Empty;
            AdapterPorts = new List<BroadcomMultifuncPortDTO>();
        }

        public string AdapterName
        {
            get
            {
                return _adapterName;
            }
            set
            {
                _adapterName = value;
            }
        }

        public string BusType
        {
            get
            {
                return _busType;
            }
            set
            {
                _busType = value;
            }
        }

        public string ASICVersion
        {
            get
            {
                return _asicVersion;
            }
            set
            {
                _asicVersion = value;
            }
        }

        public string BootcodeVersion
        {
            get
            {
                return _bootcodeVersion;
            }
            set
            {
                _bootcodeVersion = value;
            }
        }

        public string FamilyFirmwareVersion
        {
            get
            {
                return _familyFirmwareVersion;
            }
            set
            {
                _familyFirmwareVersion = value;
            }
        }

        /// <summary>
        /// The XML element name is the property name exactly as written, so renaming this or any
        /// other unattributed property changes the XML the class reads and writes.
        /// </summary>
        public string iSCSIBootVersion
        {
            get
            {
                return _iscsiBootVersion;
            }
            set
            {
                _iscsiBootVersion = value;
            }
        }

        public string FCoEBootVersion
        {
            get
            {
                return _fcoeBootVersion;
            }
            set
            {
                _fcoeBootVersion = value;
            }
        }

        public string PXEBootVersion
        {
            get
            {
                return _pxeBootVersion;
            }
            set
            {
                _pxeBootVersion = value;
            }
        }


        /// <summary>
        /// Gets or sets the adapter ports
        /// </summary>
        /// <remarks>Separate class for parsing anomalies since different number of elements are possible </remarks>
        [XmlArrayItem("Port")]
        [XmlArray("Ports")]
        public List<BroadcomMultifuncPortDTO> AdapterPorts
        {
            // The two attributes write the list as <Ports><Port>…</Port><Port>…</Port></Ports>.
            // The getter returns the field's own list rather than a copy, so callers add ports to
            // it in place.
            get
            {
                return _adapterPorts;
            }
            // Assigning null replaces the constructor's empty list, and any later Add through
            // AdapterPorts would then throw a NullReferenceException.
            set
            {
                _adapterPorts = value;
            }
        }
    }
}
