/*
 * Gathers twenty-one text sections of one EQL record, such as ACL, controller, drive, volume, ping
 * test and access rules, in StringBuilders. The record is keyed by an IP string that starts as
 * "unknown". Callers append text through each bldr property, which returns the live builder. The
 * class also inherits CollectionBase's inner list and implements IComparer, so an instance can
 * serve as the comparer that orders ZipEQL objects by their IP text. Unlike ZipArray, it does not
 * override Equals, so list lookups on ZipEQL match by reference.
 */
using System.Collections.Generic;
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipEQL : System.Collections.CollectionBase, System.Collections.IComparer
    {
        /// <summary>
        /// This is the sort key Compare reads. It must be non-null when Compare runs, because
        /// CompareTo is called on it.
        /// </summary>
        private string mEQLIPAddress;
        private System.Text.StringBuilder mbldrACLInfo;
        private System.Text.StringBuilder mbldrControllerInfo;
        private System.Text.StringBuilder mbldrDriveInfo;
        private System.Text.StringBuilder mbldrEnclosure;
        private System.Text.StringBuilder mbldrGroup;
        private System.Text.StringBuilder mbldrGroupParams;
        private System.Text.StringBuilder mbldrManagementConnections;
        private System.Text.StringBuilder mbldrMemberConnections;
        private System.Text.StringBuilder mbldrMemberInfo;
        private System.Text.StringBuilder mbldrNetworkInfo;
        private System.Text.StringBuilder mbldrPool;
        private System.Text.StringBuilder mbldrRaidInfo;
        private System.Text.StringBuilder mbldrReplication;
        private System.Text.StringBuilder mbldrVolume;
        private System.Text.StringBuilder mbldrVolumeConnections;
        private System.Text.StringBuilder mbldrVolumeInfo;
        private System.Text.StringBuilder mbldrConnInfo;
        private System.Text.StringBuilder mbldrPingTest;
        private System.Text.StringBuilder mbldrAppliance;
        private System.Text.StringBuilder mbldStorageContainers;
        private System.Text.StringBuilder mbldAccessRules;

        //Constructor
        public ZipEQL()
        {
            // All twenty-one builders are created here, so every bldr property returns an empty,
            // non-null builder until a setter replaces it. A newly added builder field also needs
            // a line here, or its getter returns null.
            this.mbldrACLInfo = new StringBuilder();
            this.mEQLIPAddress = "unknown";
            this.mbldrControllerInfo = new StringBuilder();
            this.mbldrDriveInfo = new StringBuilder();
            this.mbldrEnclosure = new StringBuilder();
            this.mbldrGroup = new StringBuilder();
            this.mbldrGroupParams = new StringBuilder();
            this.mbldrManagementConnections = new StringBuilder();
            this.mbldrMemberConnections = new StringBuilder();
            this.mbldrMemberInfo = new StringBuilder();
            this.mbldrNetworkInfo = new StringBuilder();
            this.mbldrPool = new StringBuilder();
            this.mbldrRaidInfo = new StringBuilder();
            this.mbldrReplication = new StringBuilder();
            this.mbldrVolume = new StringBuilder();
            this.mbldrVolumeConnections = new StringBuilder();
            this.mbldrVolumeInfo = new StringBuilder();
            this.mbldrConnInfo = new StringBuilder();
            this.mbldrPingTest = new StringBuilder();
            this.mbldrAppliance = new StringBuilder();
            this.mbldStorageContainers = new StringBuilder();
            this.mbldAccessRules = new StringBuilder();
        }

        public string EQLIPAddress
        {
            get { return mEQLIPAddress; }
            set { this.mEQLIPAddress = value; }
        }
        /// <summary>
        /// The getter returns the live builder, so appends through it change this record. The
        /// setter swaps the reference, and this holds for every bldr property below.
        /// </summary>
        public System.Text.StringBuilder bldrACLInfo
        {
            get { return mbldrACLInfo; }
            set { this.mbldrACLInfo = value; }
        }
        public System.Text.StringBuilder bldrConnInfo
        {
            get { return mbldrConnInfo; }
            set { this.mbldrConnInfo = value; }
        }
        public System.Text.StringBuilder bldrControllerInfo
        {
            get { return mbldrControllerInfo; }
            set { this.mbldrControllerInfo = value; }
        }
        public System.Text.StringBuilder bldrDriveInfo
        {
            get { return mbldrDriveInfo; }
            set { this.mbldrDriveInfo = value; }
        }
        public System.Text.StringBuilder bldrEnclosure
        {
            get { return mbldrEnclosure; }
            set { this.mbldrEnclosure = value; }
        }
        public System.Text.StringBuilder bldrGroup
        {
            get { return mbldrGroup; }
            set { this.mbldrGroup = value; }
        }
        public System.Text.StringBuilder bldrGroupParams
        {
            get { return mbldrGroupParams; }
            set { this.mbldrGroupParams = value; }
        }
        public System.Text.StringBuilder bldrManagementConnections
        {
            get { return mbldrManagementConnections; }
            set { this.mbldrManagementConnections = value; }
        }
        public System.Text.StringBuilder bldrMemberConnections
        {
            get { return mbldrMemberConnections; }
            set { this.mbldrMemberConnections = value; }
        }
        public System.Text.StringBuilder bldrMemberInfo
        {
            get { return mbldrMemberInfo; }
            set { this.mbldrMemberInfo = value; }
        }
        public System.Text.StringBuilder bldrNetworkInfo
        {
            get { return mbldrNetworkInfo; }
            set { this.mbldrNetworkInfo = value; }
        }
        public System.Text.StringBuilder bldrPool
        {
            get { return mbldrPool; }
            set { this.mbldrPool = value; }
        }
        public System.Text.StringBuilder bldrRaidInfo
        {
            get { return mbldrRaidInfo; }
            set { this.mbldrRaidInfo = value; }
        }
        public System.Text.StringBuilder bldrReplication
        {
            get { return mbldrReplication; }
            set { this.mbldrReplication = value; }
        }
        public System.Text.StringBuilder bldrVolume
        {
            get { return mbldrVolume; }
            set { this.mbldrVolume = value; }
        }
        public System.Text.StringBuilder bldrVolumeConnections
        {
            get { return mbldrVolumeConnections; }
            set { this.mbldrVolumeConnections = value; }
        }
        public System.Text.StringBuilder bldrVolumeInfo
        {
            get { return mbldrVolumeInfo; }
            set { this.mbldrVolumeInfo = value; }
        }

        public System.Text.StringBuilder bldrPingTest
        {
            get { return mbldrPingTest; }
            set { this.mbldrPingTest = value; }
        }

        public System.Text.StringBuilder bldrAppliance
        {
            get { return mbldrAppliance; }
            set { this.mbldrAppliance = value; }
        }

        public System.Text.StringBuilder bldrStorageContainers
        {
            get { return mbldStorageContainers; }
            set { this.mbldStorageContainers = value; }
        }

        public System.Text.StringBuilder bldrAccessRules
        {
            get { return mbldAccessRules; }
            set { this.mbldAccessRules = value; }
        }
        
        //CompareTo based on IP Address within ZipEQL
        public int Compare(object objEQL1, object objEQL2)
        {
            // The as casts give null for any argument that is not a ZipEQL. Both arguments must
            // therefore be ZipEQL instances before the next line reads their IP strings.
            ZipEQL oZipEQL1 = objEQL1 as ZipEQL;
            ZipEQL oZipEQL2 = objEQL2 as ZipEQL;
            // String.CompareTo compares using the current culture and returns a negative, zero or
            // positive number. Two records both left at "unknown" compare as 0.
            return oZipEQL1.EQLIPAddress.CompareTo(oZipEQL2.EQLIPAddress);
        } 
    }
}
