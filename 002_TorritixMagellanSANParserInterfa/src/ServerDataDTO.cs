/*
 * Collects what is known about one server entry: identity and naming text, three integer settings,
 * status and version strings, two flags, and nine typed lists of related DTOs for mounts, exports,
 * resumes, NICs, CIFS servers and iSCSI items. The constructor gives every string the lowercase
 * placeholder "unknown", every int -1, both bools false, and every list a new empty instance, so a
 * freshly built object has no null members. Properties are plain field access with no validation.
 * No value is derived from another, so status fields and list contents are only as consistent as
 * the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Sealed and Serializable. Runtime serialization walks every field here, including each
	/// element in the lists, so the list element types must also be serializable for it to succeed.
	/// </summary>
	[Serializable]
    public sealed class ServerDataDTO : IServerDataDTO, IDTOObject
    {
        #region Private field declaration
        private string mstr_ServerID;
        private string mstr_ServerName;
        /// <summary>
        /// Slot, RDFSlot and ACL share -1 as the never-set marker, and a caller testing for a real
        /// value has to compare against it.
        /// </summary>
        private int mi_Slot;
        private int mi_RDFSlot;
        private int mi_ACL;
        private string mstr_Type;
        /// <summary>
        /// Status and StatusActual are two independent strings; setting one never changes the
        /// other.
        /// </summary>
        private string mstr_Status;
        private string mstr_StatusActual;
        private string mstr_StandbyServers;
        private string mstr_StandbyPolicy;
        private string mstr_PhysicalHost;
        /// <summary>
        /// IsFaulted is a stored flag, not computed from Status, so it can disagree with the status
        /// text.
        /// </summary>
        private bool mb_IsFaulted;
        private string mstr_Model;
        private string mstr_Uptime;
        private string mstr_BiosVersion;
        private string mstr_PostVersion;
        private string mstr_ServerSoftwareVersion;
        private string mstr_RDFStandbyState;
        private string mstr_ReplicationState;
        /// <summary>
        /// Date is text, not DateTime, so any format is accepted and nothing here parses it.
        /// </summary>
        private string mstr_Date;
        private bool mb_IsLocal;
        private List<MountDataDTO> mList_ServerMounts;
        private List<ServerExportsDTO> mList_Exports;
        private List<ResumeDTO> mList_DataMoverResumes;
        private List<NX4NICDTO> mList_NX4NICS;
        private List<CIFSServerDTO> mList_CIFSServers;
        /// <summary>
        /// iSCSITargets holds NX4iSCSITargets while iSCSITarget holds iSCSITargetDataDTO. The names
        /// differ by one letter, so choose the list by its element type.
        /// </summary>
        private List<NX4iSCSITargets> mList_iSCSITargets;
        private List<iSCSITargetDataDTO> mList_iSCSITarget;
        private List<iSCSILunDTO> mList_iSCSILUN;
        private List<iSCSILunOwnerServerDTO> mList_iSCSILunOwnerServer;
        #endregion

        #region Constructor methods for ServerDataDTO

        public ServerDataDTO()
        {
            #region Initialize Private Fields
            // Lowercase "unknown" differs from the "Unknown" used by the RAID group and reserved
            // pool DTOs, so an ordinal, case-sensitive comparison against one spelling will not
            // match the other.
            mstr_ServerID = "unknown";
            mstr_ServerName = "unknown";
            mi_Slot = -1;
            mi_RDFSlot = -1;
            mi_ACL = -1;
            mstr_Type = "unknown";
            mstr_Status = "unknown";
            mstr_StatusActual = "unknown";
            mstr_StandbyServers = "unknown";
            mstr_StandbyPolicy = "unknown";
            mstr_PhysicalHost = "unknown";
            mb_IsFaulted = false;
            mstr_Model = "unknown";
            mstr_Uptime = "unknown";
            mstr_BiosVersion = "unknown";
            mstr_PostVersion = "unknown";
            mstr_ServerSoftwareVersion = "unknown";
            mstr_RDFStandbyState = "unknown";
            mstr_ReplicationState = "unknown";
            mstr_Date = "unknown";
            mb_IsLocal = false;
            // Each list is created here so that fill code can call Add right away without a null
            // check.
            mList_ServerMounts = new List<MountDataDTO>();
            mList_Exports = new List<ServerExportsDTO>();
            mList_DataMoverResumes = new List<ResumeDTO>();
            mList_NX4NICS = new List<NX4NICDTO>();
            mList_CIFSServers = new List<CIFSServerDTO>();
            mList_iSCSITargets = new List<NX4iSCSITargets>();
            mList_iSCSITarget = new List<iSCSITargetDataDTO>();
            mList_iSCSILUN = new List<iSCSILunDTO>();
            mList_iSCSILunOwnerServer = new List<iSCSILunOwnerServerDTO>();
            #endregion
        }

        #endregion

        #region Property definition for ServerDataDTO
        public string ServerID
        {
            get { return mstr_ServerID; }
            set { mstr_ServerID = value; }
        }

        public string ServerName
        {
            get { return mstr_ServerName; }
            set { mstr_ServerName = value; }
        }

        public int Slot
        {
            get { return mi_Slot; }
            set { mi_Slot = value; }
        }

        public int RDFSlot
        {
            get { return mi_RDFSlot; }
            set { mi_RDFSlot = value; }
        }

        public int ACL
        {
            get { return mi_ACL; }
            set { mi_ACL = value; }
        }

        public string Type
        {
            get { return mstr_Type; }
            set { mstr_Type = value; }
        }

        public string Status
        {
            get { return mstr_Status; }
            set { mstr_Status = value; }
        }

        public string StatusActual
        {
            get { return mstr_StatusActual; }
            set { mstr_StatusActual = value; }
        }

        public string StandbyServers
        {
            get { return mstr_StandbyServers; }
            set { mstr_StandbyServers = value; }
        }

        public string StandbyPolicy
        {
            get { return mstr_StandbyPolicy; }
            set { mstr_StandbyPolicy = value; }
        }

        public string PhysicalHost
        {
            get { return mstr_PhysicalHost; }
            set { mstr_PhysicalHost = value; }
        }

        public bool IsFaulted
        {
            get { return mb_IsFaulted; }
            set { mb_IsFaulted = value; }
        }

        public string Model
        {
            get { return mstr_Model; }
            set { mstr_Model = value; }
        }

        public string Uptime
        {
            get { return mstr_Uptime; }
            set { mstr_Uptime = value; }
        }

        public string BiosVersion
        {
            get { return mstr_BiosVersion; }
            set { mstr_BiosVersion = value; }
        }

        public string PostVersion
        {
            get { return mstr_PostVersion; }
            set { mstr_PostVersion = value; }
        }

        public string ServerSoftwareVersion
        {
            get { return mstr_ServerSoftwareVersion; }
            set { mstr_ServerSoftwareVersion = value; }
        }

        public string RDFStandbyState
        {
            get { return mstr_RDFStandbyState; }
            set { mstr_RDFStandbyState = value; }
        }

        public string ReplicationState
        {
            get { return mstr_ReplicationState; }
            set { mstr_ReplicationState = value; }
        }

        public string Date
        {
            get { return mstr_Date; }
            set { mstr_Date = value; }
        }

        public bool IsLocal
        {
            get { return mb_IsLocal; }
            set { mb_IsLocal = value; }
        }

        /// <summary>
        /// The getter hands out the live list, so adding through it changes this object. The setter
        /// replaces the list and accepts null, after which an Add through the getter throws
        /// NullReferenceException.
        /// </summary>
        public List<MountDataDTO> ServerMounts
        {
            get { return mList_ServerMounts; }
            set { mList_ServerMounts = value; }
        }

        public List<ServerExportsDTO> Exports
        {
            get { return mList_Exports; }
            set { mList_Exports = value; }
        }

        public List<ResumeDTO> DataMoverResumes
        {
            get { return mList_DataMoverResumes; }
            set { mList_DataMoverResumes = value; }
        }

        public List<NX4NICDTO> NX4NICS
        {
            get { return mList_NX4NICS; }
            set { mList_NX4NICS = value; }
        }

        public List<CIFSServerDTO> CIFSServers
        {
            get { return mList_CIFSServers; }
            set { mList_CIFSServers = value; }
        }

        public List<NX4iSCSITargets> iSCSITargets
        {
            get { return mList_iSCSITargets; }
            set { mList_iSCSITargets = value; }
        }

        public List<iSCSITargetDataDTO> iSCSITarget
        {
            get { return mList_iSCSITarget; }
            set { mList_iSCSITarget = value; }
        }

        /// <summary>
        /// The property iSCSILun and its field mList_iSCSILUN differ only in case; both refer to
        /// the same list.
        /// </summary>
        public List<iSCSILunDTO> iSCSILun
        {
            get { return mList_iSCSILUN; }
            set { mList_iSCSILUN = value; }
        }

        /// <summary>
        /// Owner-server entries sit in their own list, and nothing here links them to entries in
        /// iSCSILun, so any matching is left to the code that reads both.
        /// </summary>
        public List<iSCSILunOwnerServerDTO> iSCSILunOwnerServer
        {
            get { return mList_iSCSILunOwnerServer; }
            set { mList_iSCSILunOwnerServer = value; }
        }
        #endregion

    }
}
