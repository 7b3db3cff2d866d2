/*
 * Records the data center bridging state of one Broadcom port as the text it was given: link state
 * and speed, DCB, priority tagging, iSCSI priority, PFC and ETS. It also holds a list of priority
 * group mappings. An instance hangs off BroadcomMultifuncPortDTO.DCBXInfo, is filled through its
 * setters and is written out with that port.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class BroadcomDCBXDTO : IDTOObject
    {
        private string _linkState;
        private string _linkSpeedMbps;
        private string _dcb;
        private string _priorityTagging;
        private string _iscsiPri;
        private string _pfc;
        private string _ets;
        private List<BroadcomPriGrpMappingDTO> _priorityGroupsMapping;

        /// <summary>
        /// Because every field starts empty and the mapping list starts empty, a port with no DCBX
        /// data still serializes with blank elements and an empty PriorityGroupsMapping wrapper
        /// instead of nulls.
        /// </summary>
        public BroadcomDCBXDTO()
        {
            LinkState = string.Empty;
            LinkSpeedMbps = string.Empty;
            DCB = string.Empty;
            PriorityTagging = string.Empty;
            iSCSIPRI = string.Empty;
            PFC = string.Empty;
            ETS = string.Empty;
            PriorityGroupMapping = new List<BroadcomPriGrpMappingDTO>();
        }

        public string LinkState
        {
            get
            {
                return _linkState;
            }
            set
            {
                _linkState = value;
            }
        }

        /// <summary>
        /// Speed is kept as text, for example "10000". Any arithmetic on it needs a parse that also
        /// copes with the empty default.
        /// </summary>
        public string LinkSpeedMbps
        {
            get
            {
                return _linkSpeedMbps;
            }
            set
            {
                _linkSpeedMbps = value;
            }
        }

        public string DCB
        {
            get
            {
                return _dcb;
            }
            set
            {
                _dcb = value;
            }
        }

        public string PriorityTagging
        {
            get
            {
                return _priorityTagging;
            }
            set
            {
                _priorityTagging = value;
            }
        }

        public string iSCSIPRI
        {
            get
            {
                return _iscsiPri;
            }
            set
            {
                _iscsiPri = value;
            }
        }

        public string PFC
        {
            get
            {
                return _pfc;
            }
            set
            {
                _pfc = value;
            }
        }

        public string ETS
        {
            get
            {
                return _ets;
            }
            set
            {
                _ets = value;
            }
        }
        /// <summary>
        /// Gets or sets for PriorityGroupsMapping mapping
        /// </summary>
        [XmlArray("PriorityGroupsMapping")]
        [XmlArrayItem("PriorityGroupMapping")]
        public List<BroadcomPriGrpMappingDTO> PriorityGroupMapping
        {
            // The entries are written as
            // <PriorityGroupsMapping><PriorityGroupMapping>…</PriorityGroupMapping></PriorityGroupsMapping>.
            // The property name itself never appears in the XML.
            get
            {
                return _priorityGroupsMapping;
            }
            set
            {
                _priorityGroupsMapping = value;
            }
        }
    }
}
