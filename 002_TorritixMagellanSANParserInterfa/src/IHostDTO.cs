namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// One host from a collection, with its adapters, network cards, LUNs and update targets. Guid
    /// is read-only and serves as the key wherever it is used.
    /// </summary>
    public interface IHostDTO : IDTOObject
    {
        string ADMSNAPVersion { get; set; } 
        
        string Architecture { get; set; }

        /// <summary>
        /// ArrayLuns, LUNs and VirtualServers are untyped ArrayLists, so element types are only
        /// checked when read.
        /// </summary>
        ArrayList ArrayLuns { get; set; }

        string ArrayName { get; set; }

        int AutoID { get; set; }

        string BIOS { get; set;}

        ClusterInfoDTO ClusterInfo { get; set; }

        string ClusterReverseDNS { get; set; }

        List<HBADTO> HBAs { get; set; }

        string HostBasedInfo { get; set; }
        
        /// <summary>
        /// IsModified is an int rather than a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        int IsModified { get; set; }

        string JavaVersion { get; set; }

        List<VMWareLicenseDTO> Licenses { get; set; }       
           
        ArrayList LUNs { get; set; }       

        /// <summary>
        /// Update targets and flags for host software.
        /// </summary>
        HostMaintenanceDTO MaintenanceService { get; set; }

        string Manufacturer { get; set; }

        string Model { get; set; }

        string NaviCLIVersion { get; set; }
        
        string NavisphereAgent { get; set; }

        List<NetworkCardDTO> NetworkCards { get; set; }
                
        string OS { get; set; }

        string OSVersion { get; set; }
           
        PowerPathDTO PwrPath { get; set; }

        string ServerIPAddress { get; set; }

        string ServerName { get; set; }
        
        String ArrayType { get; set; }       
        
        string ServiceTag { get; set; }
        
        string SYMAPI { get; set; }

        ArrayList VirtualServers { get; set; }

        List<VMWareDiskInfoDTO> VMWareDisks { get; set; }

        List<WinmsdDriveDTO> WinmsdDrives { get; set; }

        bool Wizard { get; set; }

        /// <summary>
        /// Path of the collection this host was read from.
        /// </summary>
        string HostCollectionPath { get; set; }

        Guid Guid
        {
           get;
        }
                
        // Used for checking Inventory/Clustering of a system.
        bool boolShowClusterInfoInDWB { get; set; }
        
        // Used for getting the file name from the collector.
        string HostFileNameFromCollection { get; set; }
        
        /// <summary>
        /// this property is used to hold SystemUUID, used to identify the VM in
        /// DWB summary tab: server(>>)ServiceTag details
        /// use of this property is only limited to IF blade, & wherever GUID isn't used as a key identifier. 
        /// </summary>
        string SystemUUID { get; set; }

    }
}
