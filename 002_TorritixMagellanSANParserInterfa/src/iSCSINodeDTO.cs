using System;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// represents the iScsiNodeDTO. The concrete implementation satisfies the Data Transfer Object
    /// interface
    /// </summary>
    [Serializable]
    public sealed class iSCSINodeDTO : IiSCSINodeDTO, IDTOObject
    {
        /// <summary>
        /// Session values are kept as the text read from the log, not as numbers, so "Unknown" or a
        /// unit suffix fits without a parse failure.
        /// </summary>
        private String mstrNodeName;
        private String mstrIfaceName;
        private String mstrSessionTimeOut;
        private String mstrSessionCmdsMax;
        private String mstrSessionQueueDepth;
        /// <summary>
        /// Instantiates an iScsiNodeDTO
        /// </summary>
        public iSCSINodeDTO()
        {
            // Every field starts as "Unknown", so a node entry with missing lines still serializes
            // a value for each element.
            this.mstrNodeName = "Unknown";
            this.mstrIfaceName = "Unknown";
            this.mstrSessionCmdsMax = "Unknown";
            this.mstrSessionTimeOut = "Unknown";
            this.mstrSessionQueueDepth = "Unknown";
           
        }
        /// <summary>
        /// Gets and Sets the nodename 
        /// </summary>
        public String NodeName
        {
            get { return this.mstrNodeName; }
            set { this.mstrNodeName = value; }
        }
        /// <summary>
        /// Gets and Sets the ifacename
        /// </summary>
        public String IfaceName
        {
            get { return this.mstrIfaceName; }
            set { this.mstrIfaceName = value; }
        }
        /// <summary>
        /// Gets and Sets the sessiontimeout
        /// </summary>
        public String SessionTimeOut
        {
            get { return this.mstrSessionTimeOut; }
            set { this.mstrSessionTimeOut = value; }
        }
        /// <summary>
        /// Gets and Sets the sessioncmdsmax
        /// </summary>
        public String SessionCmdsMax
        {
            get { return this.mstrSessionCmdsMax; }
            set { this.mstrSessionCmdsMax = value; }
        }
        /// <summary>
        /// Gets and Sets the sessionqueuedepth
        /// </summary>
        public String SessionQueueDepth
        {
            get { return this.mstrSessionQueueDepth; }
            set { this.mstrSessionQueueDepth = value; }
        }            
    }
}
