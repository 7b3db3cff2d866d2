/*
 * Storage system contract: type, serial, model, API version, disk and device counts, captive,
 * local and authorization fields, user, and a list of SP records.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IStorageClariionDTO :IDTOObject
    {
        string Type { get; set; }
        string SerialNumber  { get; set; }
        bool IsCaptive{ get; set; }
        string APIVersion{ get; set; }
        int NumberOfDisks{ get; set; }
        int NumberOfDevices{ get; set; }
        string ModelNumber { get; set; }
        string ModelType { get; set; }
        /// <summary>
        /// A string, while IsCaptive and IsLocal are bools.
        /// </summary>
        string Authorized { get; set; }
        string User { get; set; }
        bool IsLocal { get; set; }
        List<ClariionSPDTO> SPs { get; set; }
    }
}
