/*
 * Gathers what is collected about one NAS storage node into a single object graph. It covers
 * identity strings, bond, network, authentication, service, session, process, LUN, monitoring,
 * configuration, NTP and NAL data. The constructor creates an empty instance of every nested DTO
 * and list, so callers can add to lists or set nested properties without null checks. Each getter
 * returns the live field and each setter swaps the reference, so changes made through a getter
 * show up in the node directly. The XmlArray and XmlArrayItem attributes fix the wrapper and item
 * element names XmlSerializer uses for the lists.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASStorageNodeDTO : INASStorageNodeDTO, IDTOObject
    {
        string mServiceTag;
        string mNodeId;
        string mNodeUptime;
        /// <summary>
        /// Client and IC bond status are two separate NASBondStatus objects. Both are created in
        /// the constructor, so neither starts null.
        /// </summary>
        NASBondStatus mClientBondStatus;
        NASBondStatus mICBondStatus;
        NASNetworkConfigurationDTO mNetworkConfiguration;
        List<NASNetworkInterfaceDTO> mNetworkInterfacesList;
        List<NASNetworkInterfaceStatusDTO> mNetworkInterfacesStatusList;
        List<NASActiveDirAuthenticationProviderDTO> mActiveDirAuthProviderList;
        List<NASArperClientAssignmentsDTO> mAsperClientAssignmentList;
        /// <summary>
        /// A single NASNetworkServicesDTO, not a list. NetworkServices exposes it, and its own
        /// constructor supplies the "Not Available" and empty defaults.
        /// </summary>
        NASNetworkServicesDTO mNetworkServicesList;
        List<NASSCSISessionsDTO> miSCSISessions;
        NASOMSystemReportDTO mOMSystemReport;
        NASProcessesDTO mProcesses;
        List<NASControllerLunStatusDTO> mControllerLUNStatus;
        List<NASIBMonitorStatusDTO> mIBMonitorStatus;
        NASFMSRunLevelsDTO mFMSRunLevels;
        NASProblematicServicesDTO mProblematicServices;
        NASCDBConfDTO mCDBConf;
        List<NASNTPInfoDTO> mNtpInfo;
        /// <summary>
        /// The NTP host is kept as one string beside the NTPInfo list and starts as string.Empty.
        /// </summary>
        string m_NTPHost;
        List<NASNalNICDTO> mNalNICInfo;
        List<NASNALStateDTO> mNalState;


        /// <summary>
        /// Every reference field gets a fresh object here, and the three identity strings and
        /// NTPHost start as string.Empty. Because each node builds its own instances, two nodes
        /// share a list only if a caller assigns the same one to both through a setter.
        /// </summary>
        public NASStorageNodeDTO()
        {
            mServiceTag = string.Empty;
            mNodeId = string.Empty;
            mNodeUptime = string.Empty;
            mClientBondStatus = new NASBondStatus();
            mICBondStatus = new NASBondStatus();
            mNetworkConfiguration = new NASNetworkConfigurationDTO();
            mNetworkInterfacesList = new List<NASNetworkInterfaceDTO>();
            mNetworkInterfacesStatusList = new List<NASNetworkInterfaceStatusDTO>();
            mActiveDirAuthProviderList = new List<NASActiveDirAuthenticationProviderDTO>();
            mAsperClientAssignmentList = new List<NASArperClientAssignmentsDTO>();
            mNetworkServicesList = new NASNetworkServicesDTO();
            miSCSISessions = new List<NASSCSISessionsDTO>();
            mOMSystemReport = new NASOMSystemReportDTO();
            mProcesses = new NASProcessesDTO();
            mControllerLUNStatus = new List<NASControllerLunStatusDTO>();
            mIBMonitorStatus = new List<NASIBMonitorStatusDTO>();
            mFMSRunLevels = new NASFMSRunLevelsDTO();
            mProblematicServices = new NASProblematicServicesDTO();
            mCDBConf = new NASCDBConfDTO();
            mNtpInfo = new List<NASNTPInfoDTO>();
            m_NTPHost = string.Empty;
            mNalNICInfo = new List<NASNalNICDTO>();
            mNalState = new List<NASNALStateDTO>();
        }
        
        public string ServiceTag
        {
            get 
            {
                return(mServiceTag);
            }
            set 
            {
                mServiceTag = value;
            }
        }

        public string NodeId
        {
            get 
            {
                return(mNodeId);
            }
            set 
            {
                mNodeId = value;
            }
        }

        public string NodeUptime
        {
            get 
            {
                return(mNodeUptime);
            }
            set 
            {
                mNodeUptime = value;
            }
        }

        public NASBondStatus ClientBondStatus
        {
            get 
            {
                return(mClientBondStatus);
            }
            set 
            {
                mClientBondStatus = value;
            }
        }

        public NASBondStatus ICBondStatus
        {
            get 
            {
                return(mICBondStatus);
            }
            set 
            {
                mICBondStatus = value;
            }
        }

        public NASNetworkConfigurationDTO NetworkConfiguration
        {
            get 
            {
                return (mNetworkConfiguration);
            }
            set 
            {
                mNetworkConfiguration = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes this list as a NetworkInterfaces element with one NetworkInterface
        /// child per item. The order in which the two attributes appear does not matter.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("NetworkInterface")]
        [System.Xml.Serialization.XmlArray("NetworkInterfaces")]
        public List<NASNetworkInterfaceDTO> NetworkInterfaces
        {
            get 
            {
                return (mNetworkInterfacesList);
            }
            set 
            {
                mNetworkInterfacesList = value;
            }
        }

        /// <summary>
        /// Kept apart from NetworkInterfaces: status entries go under NetworkInterfacesStatus as
        /// NetworkInterfaceStatus elements. Nothing links a status entry to its interface entry
        /// except the InterfaceName string a caller stores.
        /// </summary>
        [System.Xml.Serialization.XmlArray("NetworkInterfacesStatus")]
        [System.Xml.Serialization.XmlArrayItem("NetworkInterfaceStatus")]
        public List<NASNetworkInterfaceStatusDTO> NetworkInterfacesStatus
        {
            get 
            {
                return (mNetworkInterfacesStatusList);
            }
            set 
            {
                mNetworkInterfacesStatusList = value;
            }
        }

        [System.Xml.Serialization.XmlArray("AuthenticationProviders")]
        [System.Xml.Serialization.XmlArrayItem("AuthenticationProvider")]
        public List<NASActiveDirAuthenticationProviderDTO> AuthenticationProviders
        {
            get 
            {
                return(mActiveDirAuthProviderList);
            }
            set 
            {
                mActiveDirAuthProviderList = value;
            }
        }

        /// <summary>
        /// Serialized as an ArperClientAssignments element with one ArperClientAssignment child per
        /// entry, taken from mAsperClientAssignmentList.
        /// </summary>
        [System.Xml.Serialization.XmlArray("ArperClientAssignments")]
        [System.Xml.Serialization.XmlArrayItem("ArperClientAssignment")]
        public List<NASArperClientAssignmentsDTO> ArperClientAssignments
        {
            get 
            {
                return mAsperClientAssignmentList;
            }
            set 
            {
                mAsperClientAssignmentList = value;
            }
        }

        /// <summary>
        /// With no XmlElement attribute, the nested object is written under the property name
        /// NetworkServices.
        /// </summary>
        public NASNetworkServicesDTO NetworkServices
        {
            get 
            {
                return mNetworkServicesList;
            }
            set 
            {
                mNetworkServicesList = value;
            }
        }

        /// <summary>
        /// Element names come from the attributes, with iSCSISessions wrapping iSCSISession items.
        /// </summary>
        [System.Xml.Serialization.XmlArray("iSCSISessions")]
        [System.Xml.Serialization.XmlArrayItem("iSCSISession")]
        public List<NASSCSISessionsDTO> iSCSISessions
        {
            get 
            {
                return miSCSISessions;
            }
            set 
            {
                miSCSISessions = value;
            }
        }

        public NASOMSystemReportDTO OMSystemReport
        {
            get 
            {
                return(mOMSystemReport);
            }
            set 
            {
                mOMSystemReport = value;
            }
        }

        public NASProcessesDTO Processes
        {
            get 
            {
                return mProcesses;
            }
            set 
            {
                mProcesses = value;
            }
        }

        /// <summary>
        /// Items are written as generic Status elements inside ControllerLUNStatus, so in the XML
        /// only the wrapper tells them apart from other lists.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Status")]
        [System.Xml.Serialization.XmlArray("ControllerLUNStatus")]
        public List<NASControllerLunStatusDTO> ControllerLUNStatus
        {
            get 
            {
                return(mControllerLUNStatus);
            }
            set 
            {
                mControllerLUNStatus = value;
            }
        }

        /// <summary>
        /// Items appear as MonitorStatus elements inside an IBMonitorStatus wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("MonitorStatus")]
        [System.Xml.Serialization.XmlArray("IBMonitorStatus")]
        public List<NASIBMonitorStatusDTO> IBMonitorStatus
        {
            get 
            {
                return(mIBMonitorStatus);
            }
            set 
            {
                mIBMonitorStatus = value;
            }
        }

        public NASFMSRunLevelsDTO FMSRunLevels
        {
            get 
            {
                return(mFMSRunLevels);
            }
            set 
            {
                mFMSRunLevels = value;
            }
        }

        public NASProblematicServicesDTO ProblematicServices
        {
            get 
            {
                return(mProblematicServices);
            }
            set 
            {
                mProblematicServices = value;
            }
        }

        /// <summary>
        /// The property name CDBconfStatus differs from the field mCDBConf. With no attribute,
        /// XmlSerializer uses CDBconfStatus as the element name, so renaming the property changes
        /// the output.
        /// </summary>
        public NASCDBConfDTO CDBconfStatus
        {
            get 
            {
                return(mCDBConf);
            }
            set 
            {
                mCDBConf = value;
            }
        }

        /// <summary>
        /// Written as NTPNodes, with one NTPNode per NASNTPInfoDTO entry.
        /// </summary>
        [System.Xml.Serialization.XmlArray("NTPNodes")]
        [System.Xml.Serialization.XmlArrayItem("NTPNode")]
        public List<NASNTPInfoDTO> NTPInfo
        {
            get { return mNtpInfo; }
            set { mNtpInfo = value; }
        }

        public string NTPHost
        {
            get { return m_NTPHost; }
            set { m_NTPHost = value; }
        }

        /// <summary>
        /// The property is named NALInfo, but the XML names come from the attributes: NALNICNodes
        /// wrapping NALNICNode items from mNalNICInfo.
        /// </summary>
        [System.Xml.Serialization.XmlArray("NALNICNodes")]
        [System.Xml.Serialization.XmlArrayItem("NALNICNode")]
        public List<NASNalNICDTO> NALInfo
        {
            get { return mNalNICInfo; }
            set { mNalNICInfo = value; }
        }

        /// <summary>
        /// Serialized as NALStateNodes, holding one NALStateNode per entry. Like every list here,
        /// it starts empty rather than null unless a caller assigns null.
        /// </summary>
        [System.Xml.Serialization.XmlArray("NALStateNodes")]
        [System.Xml.Serialization.XmlArrayItem("NALStateNode")]
        public List<NASNALStateDTO> NALState
        {
            get { return mNalState; }
            set { mNalState = value; }
        }
    }
}
