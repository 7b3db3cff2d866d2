/*
 * Holds one VLAN mapping as four strings: its name, pool status, assignment type and VLAN ids.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerVLANMappingDTO: IDTOObject
    {
        private string sVLANName;
        private string sPoolStatus;
        private string sAssignmentType;
        private string sVLANIds;

        /// <summary>
        /// Each value starts as an empty string so none reads null before a caller sets it.
        /// </summary>
        public WirelessControllerVLANMappingDTO()
        {
            this.VLANName = String.Empty;
            this.PoolStatus = String.Empty;
            this.AssignmentType = String.Empty;
            this.VLANIds = String.Empty;
        }

        public string VLANName
        {
			get
			{
				return sVLANName;
			}

			set
			{
				sVLANName = value;
			}
        }

        public string PoolStatus
        {
			get
			{
				return sPoolStatus;
			}

			set
			{
				sPoolStatus = value;
			}
        }

        public string AssignmentType
        {
			get
			{
				return sAssignmentType;
			}

			set
			{
				sAssignmentType = value;
			}
        }

        /// <summary>
        /// All ids share one string; nothing here splits or validates them, so a list is stored
        /// exactly as the caller formatted it.
        /// </summary>
        public string VLANIds
        {
			get
			{
				return sVLANIds;
			}

			set
			{
				sVLANIds = value;
			}
        }
    }
}
