namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    /// <summary>
    /// iSCSI initiator software on a host: installed versions, update targets and flags, package
    /// lists, process and session data. Each Update flag pairs with its UpdateVersion string.
    /// </summary>
    public interface IIscsiInitiatorDTO : IDTOObject
    {

        /// <summary>
        /// iSCSI Initiator update version
        /// </summary>
        string IscsiInitiatorUpdateVersion { get; set; }

        /// <summary>
        /// DSM update version
        /// </summary>
        string DSMUpdateVersion { get; set; }
 
        /// <summary>
        /// Host it kit update version
        /// </summary>
        string HitKitUpdateVersion { get; set; }

        /// <summary>
        /// bool to determine whether iSCSI Initiator has to be updated
        /// </summary>
        bool UpdateIscsiInitiator { get; set; }

        /// <summary>
        /// bool to determine whether DSM has to be updated
        /// </summary>
        bool UpdateDSM { get; set; }

        /// <summary>
        /// bool to determine whether host kit has to be updated
        /// </summary>
        bool UpdateHitKit { get; set; }

        /// <summary>
        /// iSCSI Initiator version
        /// </summary>
        string IntiatorVersion { get; set; }

         
        /// <summary>
        /// DSM version
        /// </summary>
        string DSMVersion { get; set; }

        
        /// <summary>
        /// Host kit version
        /// </summary>
        string HitKitVersion { get; set; }

        /// <summary>
        /// iSCSI Rpms list
        /// </summary>
        string iSCSIRpms { get; set; }

        /// <summary>
        /// multipath rpms list
        /// </summary>
        string MultipathRpms { get; set; }

        /// <summary>
        /// iscsi initiator utils list
        /// </summary>
        List<string> IscsiIntiatorUtils { get; set; }

        /// <summary>
        /// open ssl rpm
        /// </summary>
        List<string> OpenSSLRpm { get; set; }

        /// <summary>
        /// libpcap rpm
        /// </summary>
        List<string> LibPCapRpm { get; set; }

        /// <summary>
        /// device-mapper-multipath rpms list
        /// </summary>
        List<string> DeviceMappermultipath { get; set; }

        /// <summary>
        /// Python rpm
        /// </summary>
        List<string> PythonRpm { get; set; }

        /// <summary>
        /// dkms rpm
        /// </summary>
        List<string> DkmsRpm { get; set; }
 
        /// <summary>
        /// ehcm process collection
        /// </summary>
        List<EhcmProcessDTO> EhcmProcess { get; set; }

        /// <summary>
        /// iscsiadm command output
        /// </summary>
        List<iSCSIAdmDTO> iSCSIAdmDTO { get; set; }


        /// <summary>
        /// multipath status
        /// </summary>
        List<MultipathInfoDTO> iSCSIMultipath { get; set; }

        /// <summary>
        /// iscisi node information
        /// </summary>
        List<iSCSINodeDTO> iSCSINode { get; set; }
      }
}
