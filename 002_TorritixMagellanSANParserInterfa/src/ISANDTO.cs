/*
 * Root contract for one collected SAN: lists of arrays, switches, fabrics, hosts, tape libraries
 * and other devices, collection date and time, version strings, client profile, service notes and
 * a SAN picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISANDTO : IDTOObject
    {
        List<ArrayDTO> Arrays { get; set; }
        List<CiscoDTO> CiscoCollection { get; set; }
        ClientProfileDTO ClientProfile { get; set; }
        string EstimatedMaintenanceWindow { get; set; }
        List<FabricDTO> Fabrics { get; set; }
        List<StackMemberDTO> StackMembers { get;set;}
        List<HostDTO> Hosts { get; set; }
        string ServiceNotes { get; set; }
        string SolutionID { get; set; }
        List<TapeLibraryDTO> TapeLibraries { get; set; }
        /// <summary>
        /// Date and time are two separate strings rather than one DateTime.
        /// </summary>
        string CollectionDate { get; set; }
        string CollectionTime { get; set; }
        string BuildVersion { get; set; }
        string Version { get; set; }
        string ParserVersion { get; set; }
        List<VSANDTO> VSANs { get; set; }
        string WebServiceEmail { get; set; }
        /// <summary>
        /// Three picture members coexist: this System.Drawing Bitmap, PictureByteArray and the
        /// SANBmpPath path; nothing here keeps them in step.
        /// </summary>
        Bitmap BmpSAN { get; set; }
        byte[] PictureByteArray { get; set; }
        string SANBmpPath { get; set; }
        string WranglerVersion { get; set; }
        bool ArrayRegistraion { get; set; }
        /// <summary>
        /// Shares the HostDTO element type with Hosts but is a separate list.
        /// </summary>
        List<HostDTO> ArrayInitiators { get; set; }
        HostsDTO EqlHosts { get; set; }
        List<TL2K4KDTO> TL2k4kCollection { get; set; }
        List<string> HostNames { get; set; }
        List<MD3kV2DTO> MD3kV2Collection { get; set; }
        HostsDTO MDSeriesHosts { get; set; }
        NASCollectionDTO NASCollection { get; set; }
        List<Force10StackMemberDTO> Force10StackMembers { get; set; }
        List<GalnorenDTO> GalnorenCollection { get; set; }
        List<TorritixM1000eChassisDTO> TorritixM1000eChassisCollection { get; set; }
        
    }
}
