/*
 * Assembly-internal contract for one server entry: identity, slots, status, standby and
 * replication settings, versions, plus lists of mounts, exports, resumes, iSCSI targets, iSCSI
 * LUNs and LUN owners.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    internal interface IServerDataDTO : IDTOObject
    {
        string ServerID { get; set; }
        string ServerName { get; set; }
        int Slot { get; set; }
        int RDFSlot { get; set; }
        int ACL { get; set; }
        string Type { get; set; }
        string Status { get; set; }
        /// <summary>
        /// Kept apart from Status; nothing here relates the two strings.
        /// </summary>
        string StatusActual { get; set; }
        string StandbyServers { get; set; }
        string StandbyPolicy { get; set; }
        string PhysicalHost { get; set; }
        /// <summary>
        /// Stored apart from Status, so the two can disagree unless producers keep them aligned.
        /// </summary>
        bool IsFaulted { get; set; }
        string Model { get; set; }
        string Uptime { get; set; }
        string BiosVersion { get; set; }
        string PostVersion { get; set; }
        string ServerSoftwareVersion { get; set; }
        string RDFStandbyState { get; set; }
        string ReplicationState { get; set; }
        /// <summary>
        /// A string, not a DateTime.
        /// </summary>
        string Date { get; set; }
        bool IsLocal { get; set; }
        List<MountDataDTO> ServerMounts { get; set; }
        List<ServerExportsDTO> Exports { get; set; }
        List<ResumeDTO> DataMoverResumes { get; set; }
        List<iSCSITargetDataDTO> iSCSITarget { get; set; }
        List<iSCSILunDTO> iSCSILun{ get; set; }
        List<iSCSILunOwnerServerDTO> iSCSILunOwnerServer { get; set; }


    }
}
