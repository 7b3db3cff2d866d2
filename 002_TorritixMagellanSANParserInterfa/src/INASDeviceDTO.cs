/*
 * Internal contract that groups product, install and cluster details and health strings with one
 * active directory object and lists of CIFS shares and storage nodes. Its nested members are typed
 * as the concrete classes NASActiveDirDTO, NASCIFSShareDTO and NASStorageNodeDTO, not as the
 * interfaces declared alongside.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASDeviceDTO : IDTOObject
    {
        String ProductName
        {
            get;
            set;
        }
        String InstallVersion
        {
            get;
            set;
        }
        String InstallDate
        {
            get;
            set;
        }
        String ClusterName
        {
            get;
            set;
        }
        String ClusterSerialNumber
        {
            get;
            set;
        }
        /// <summary>
        /// NumberOfStorageNodes is a string kept apart from StorageNodes, so it need not equal that
        /// list's Count.
        /// </summary>
        String NumberOfStorageNodes
        {
            get;
            set;
        }
        String ExpectedSystemStatus
        {
            get;
            set;
        }
        String FileSystemStatus
        {
            get;
            set;
        }
        String SystemHealth
        {
            get;
            set;
        }
        NASActiveDirDTO ActiveDirctory 
        {
            set;
            get;
        }
        List<NASCIFSShareDTO> CIFSShare
        {
            set;
            get;
        }
        List<NASStorageNodeDTO> StorageNodes
        {
            set;
            get;
        }
    }

}
