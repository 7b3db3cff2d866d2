/*
 * Holds data center bridging settings for one network link as fifteen string properties with no
 * logic between them. The constructor uses an empty string as the unset value instead of the
 * "unknown" that most EQL types here use, so callers checking for missing data must test for empty
 * here. Unlike its neighbours it implements no interface, so code reaches it only through the
 * concrete type.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    [Serializable()]
    public sealed class EQLNetworkDCBDTO
    {
        private string mDCBState;
        private string mPFCState;
        private string mETSState;
        private string mCNState;
        private string mCEState;
        private string mETSConfigState;
        /// <summary>
        /// Bandwidth values are strings, so any percentage or sum check needs parsing by the
        /// caller, and nothing here validates them.
        /// </summary>
        private string mETSLocalTrafficBandwidth;
        private string mETSRemoteTrafficBandwidth;
        private string mPFSStateOnPri4;
        private string mPri4TrafficClassGroup;
        /// <summary>
        /// The VLAN id is text and is stored exactly as given, with no conversion or range check.
        /// </summary>
        private string mDCBVlanId;
        private string mDCBiSCSIPriority;
        private string mDCBFCoEPriority;
        private string mPFCSConfigState;
        private string mRemoteETSConfigState;

        /// <summary>
        /// Empty strings set here still produce elements when XmlSerializer writes the object, for
        /// example an empty DCBState element.
        /// </summary>
        public EQLNetworkDCBDTO()
        {
            this.mDCBState = string.Empty;
            this.mPFCState = string.Empty;
            this.mETSState = string.Empty;
            this.mCNState = string.Empty;
            this.mCEState = string.Empty;
            this.mETSConfigState = string.Empty;
            this.mETSLocalTrafficBandwidth = string.Empty;
            this.mETSRemoteTrafficBandwidth = string.Empty;
            this.mPFSStateOnPri4 = string.Empty;
            this.mPri4TrafficClassGroup = string.Empty;
            this.mDCBVlanId = string.Empty;
            this.mDCBiSCSIPriority = string.Empty;
            this.mDCBFCoEPriority = string.Empty;
        }

        /// <summary>
        /// DCB State
        /// </summary>
        public string DCBState
        {
            // XmlSerializer uses each property name here as the element name, so renaming any
            // property changes the XML that other code reads.
            get { return this.mDCBState; }
            set { this.mDCBState = value; }
        }
        
        /// <summary>
        /// PFC State
        /// </summary>
        public string PFCState
        {
            get { return this.mPFCState; }
            set { this.mPFCState = value; }
        }
        
        public string ETSState
        {
            get { return this.mETSState; }
            set { this.mETSState = value; }
        }

        public string CNState
        {
            get { return this.mCNState; }
            set { this.mCNState = value; }
        }
        
        public string CEState
        {
            get { return this.mCEState; }
            set { this.mCEState = value; }
        }
        
        public string ETSConfigState
        {
            get { return this.mETSConfigState; }
            set { this.mETSConfigState = value; }
        }

        public string ETSLocalTrafficBandwidth
        {
            get { return this.mETSLocalTrafficBandwidth; }
            set { this.mETSLocalTrafficBandwidth = value; }
        }
        
        public string ETSRemoteTrafficBandwidth
        {
            get { return this.mETSRemoteTrafficBandwidth; }
            set { this.mETSRemoteTrafficBandwidth = value; }
        }

        public string PFSStateOnPri4
        {
            get { return this.mPFSStateOnPri4; }
            set { this.mPFSStateOnPri4 = value; }
        }

        /// <summary>
        /// TC group for the traffic with priory 4
        /// </summary>
        public string Pri4TrafficClassGroup
        {
            get { return this.mPri4TrafficClassGroup; }
            set { this.mPri4TrafficClassGroup = value; }
        }
        
        public string DCBVlanId
        {
            get { return this.mDCBVlanId; }
            set { this.mDCBVlanId = value; }
        }

        public string DCBiSCSIPriority
        {
            get { return this.mDCBiSCSIPriority; }
            set { this.mDCBiSCSIPriority = value; }
        }
        
        public string DCBFCoEPriority
        {
            get { return this.mDCBFCoEPriority; }
            set { this.mDCBFCoEPriority = value; }
        }

        /// <summary>
        /// The backing field is mPFCSConfigState, a different spelling from the property, so a
        /// rename must keep the property name PFCConfigState for the XML to stay the same.
        /// </summary>
        public string PFCConfigState
        {
            get { return this.mPFCSConfigState; }
            set { this.mPFCSConfigState = value; }
        }

        public string RemoteETSConfigState
        {
            get { return this.mRemoteETSConfigState; }
            set { this.mRemoteETSConfigState = value; }
        }
    }
}
