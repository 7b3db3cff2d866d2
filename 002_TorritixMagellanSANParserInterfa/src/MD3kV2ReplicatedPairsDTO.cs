/*
 * Holds the replicated pairs as one list that XML serialization writes as a ReplicatedPairs
 * element with one ReplicatedPair child per item. The constructor creates the list, so a new
 * instance starts empty rather than null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class MD3kV2ReplicatedPairsDTO : IMD3kV2ReplicatedPairsDTO, IDTOObject
    {
        private List<MD3kReplicatedPairDTO> m_oReplicatedPairList = null;

        public MD3kV2ReplicatedPairsDTO()
        {
            m_oReplicatedPairList = new List<MD3kReplicatedPairDTO>();
        }

        [XmlArray("ReplicatedPairs"), XmlArrayItem("ReplicatedPair")]
        public List<MD3kReplicatedPairDTO> ReplicatedPairItems
        {
            get
            {
                return m_oReplicatedPairList;
            }
            // Assigning null here replaces the list, and the getter then returns null.
            set
            {
                m_oReplicatedPairList = value;
            }
        }
    }
}
