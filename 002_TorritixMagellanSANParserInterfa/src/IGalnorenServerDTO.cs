/*
 * Describes one server by name, index, type, cluster, operating system and PhyVirtual, with its
 * HBAs and mapped volumes in two lists.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenServerDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Index
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string Cluster
        {
            get;
            set;
        }

        string OperatingSystem
        {
            get;
            set;
        }

        /// <summary>
        /// Connectivity is one string on the server and another on each HBA, and the interface does
        /// not keep them consistent.
        /// </summary>
        string Connectivity
        {
            get;
            set;
        }

        string PhyVirtual
        {
            get;
            set;
        }

        List<GalnorenServerHBADTO> ServerHBAs
        {
            get;
            set;
        }

        List<GalnorenMappedVolumes> MappedVolumes
        {
            get;
            set;
        }
    }
}
