using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS SCSI session data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASSCSISessionsDTO : INASSCSISessionsDTO, IDTOObject
    {
        /// <summary>
        /// Values are stored as text read from the session output; HostNumber is not parsed.
        /// </summary>
        private string mInterfaceName;
        private string mIPAddress;
        private string mPortalAddress;
        private string mSCSISessionState;
        private string mHostNumber;
        private List<NASSCSILunDTO> mSCSILunsStatus;

        /// <summary>
        /// Initializes the NASSCSISessionsDTO
        /// </summary>
        public NASSCSISessionsDTO()
        {
            this.mInterfaceName = string.Empty;
            this.mIPAddress = string.Empty;
            this.mPortalAddress = string.Empty;
            this.mSCSISessionState = string.Empty;
            this.mHostNumber = string.Empty;
            // The list of LUNs belongs to this session and is created empty, so a session with no
            // LUNs writes an empty NASSCSILuns element.
            this.mSCSILunsStatus = new List<NASSCSILunDTO>();
        }
        /// <summary>
        /// Gets and Sets the InterfaceName
        /// </summary>
        public string InterfaceName
        {
            get { return this.mInterfaceName; }
            set { this.mInterfaceName = value; }
        }
        /// <summary>
        /// Gets and Sets the IPAddress
        /// </summary>
        public string IPAddress
        {
            get { return this.mIPAddress; }
            set { this.mIPAddress = value; }
        }
        /// <summary>
        /// Gets and Sets the PortalAddress
        /// </summary>
        public string PortalAddress
        {
            get { return this.mPortalAddress; }
            set { this.mPortalAddress = value; }
        }        
        /// <summary>
        /// Gets and Sets the SCSISessionState
        /// </summary>
        public string SCSISessionState
        {
            get { return this.mSCSISessionState; }
            set { this.mSCSISessionState = value; }
        }
        /// <summary>
        /// Gets and Sets the HostNumber
        /// </summary>
        public string HostNumber
        {
            get { return this.mHostNumber; }
            set { this.mHostNumber = value; }
        }
        /// <summary>
        /// Gets and Sets the SCSILunsStatus
        /// </summary>
        [XmlArrayItem("NASSCSILun"), XmlArray("NASSCSILuns")]
        public List<NASSCSILunDTO> SCSILunsStatus
        {
            get { return this.mSCSILunsStatus; }
            set { this.mSCSILunsStatus = value; }
        }
    }
}
