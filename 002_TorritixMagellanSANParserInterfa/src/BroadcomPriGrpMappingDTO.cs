/*
 * Holds one row of a DCBX priority group table as text: the group ID, the group's priorities and
 * its bandwidth share. Rows are kept in BroadcomDCBXDTO.PriorityGroupMapping.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class BroadcomPriGrpMappingDTO : IDTOObject
    {
        private string _priorityGroupId;
        private string _bandwidthPerc;
        private string _priorityGroup;

        public BroadcomPriGrpMappingDTO()
        {
            PriorityGroupID = string.Empty;
            PriorityGroup = string.Empty;
            BandwidthPerc = string.Empty;
        }

        public string PriorityGroupID
        {
            get
            {
                return _priorityGroupId;
            }
            set
            {
                _priorityGroupId = value;
            }
        }

        /// <summary>
        /// The percentage stays a string such as "50". This class never checks that the rows add up
        /// to 100.
        /// </summary>
        public string BandwidthPerc
        {
            get
            {
                return _bandwidthPerc;
            }
            set
            {
                _bandwidthPerc = value;
            }
        } 
        public string PriorityGroup
        {
            get
            {
                return _priorityGroup;
            }
            set
            {
                _priorityGroup = value;
            }
        }
    }
} 
