/*
 * Holds one storage-array controller's identity, network settings and the collections of hardware
 * it reports, as a plain property bag that a parser fills and a serializer writes out. The
 * constructor gives every member a starting value: ints become -1, text becomes "unknown" and each
 * list is created empty, with the few exceptions noted on their fields. Each property just reads
 * or replaces its backing field, so collection getters hand out the controller's own list objects.
 * The class is marked Serializable and has a public parameterless constructor, which XmlSerializer
 * needs in order to rebuild it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a controller - Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2ControllerDTO:IMD3kV2ControllerDTO, IDTOObject
    {
              
        #region Private Members

        /// <summary>
        /// Starts at -1, the value a controller keeps until a caller assigns one.
        /// </summary>
        private int m_AutoID;
        /// <summary>
        /// Slot starts at -1, but m_iEnclosure below is not set in the constructor, so it starts at
        /// the int default of 0.
        /// </summary>
        private int m_iSlot;
        private int m_iEnclosure;
        /// <summary>
        /// Not given a value in the constructor, so Status stays null until a caller sets it,
        /// unlike the other text fields, which start as "unknown".
        /// </summary>
        private string m_strStatus;
        private string m_strFirmwareVersion;        
        private string m_strNVSRAMVersion; 
        private string m_strProductID;
        private string m_strMACAddress;
        private string m_strNetworkConfiguration;
        private string m_strIPAddress;
        private string m_strSubnetMask;
        private string m_strGateway;     
        /// <summary>
        /// These list fields are created empty in the constructor, so they are non-null until a
        /// setter is given null.
        /// </summary>
        private List<MD3kV2DataCacheDTO> m_oV2DataCache;
        private List<MD3kV2HostPortDTO> m_listHostPorts;
        private List<MD3kV2ProcessorCacheDTO> m_listProcessorCache;
        private List<MD3kV2CacheBackUpDeviceDTO> m_listCacheBackUpDevice;
        private List<MD3kV2ExpansionPortDTO> m_listExpansionPorts;
        private MD3kV2BatteryDTO m_oV2Battery;                
        private List<MD3kV2VirtualDiskDTO> m_listVirtualDisks;
        private List<MD3kV2ISCIHostInterfaceDTO> m_listiSCSIHostPorts;
        private MD3kV2SFPsInfoDTO m_oSFPsInfoList; 
        /// <summary>
        /// Not created in the constructor, so it stays null until HostInterfaceBoard is set.
        /// </summary>
        private MD3kV2HostInterfaceBoardDTO m_oHostInterfaceBoard;


        private List<MD3kV2HostFCInterfaceDTO> m_listHostFCInterfaces;
        private List<MD3kV2TemperatureSensors> m_listfEnclTemperatureSensorsInfo;
        private List<MD3kV2CumulativeErrorInfoDTO> m_listCumulativeErrorDetails;
        /// <summary>
        /// This is the field that SFPsInfo reads and writes. It is separate from m_oSFPsInfoList
        /// and is null until SFPsInfo is assigned.
        /// </summary>
        private MD3kV2SFPsInfoDTO m_oSFPsInfo;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2ControllerDTO()
        {
            // AutoID and Slot use -1 rather than 0, so 0 can be told apart as a real assigned
            // number.
            m_AutoID = -1;
            m_iSlot = -1;           
            m_strFirmwareVersion = "unknown";            
            m_strNVSRAMVersion = "unknown";
            m_strProductID = "unknown";
            m_strMACAddress = "unknown";
            m_strNetworkConfiguration = "unknown";
            m_strIPAddress = "unknown";
            m_strSubnetMask = "unknown";
            m_strGateway = "unknown";          
            // Creating every list here lets a parser call Add on DataCache, HostPorts and the
            // others without first checking for null.
            m_oV2DataCache = new List<MD3kV2DataCacheDTO>();
            m_listProcessorCache = new List<MD3kV2ProcessorCacheDTO>();
            m_listCacheBackUpDevice = new List<MD3kV2CacheBackUpDeviceDTO>();
            m_listHostPorts = new List<MD3kV2HostPortDTO>();
            m_listExpansionPorts = new List<MD3kV2ExpansionPortDTO>();
            // A default battery object is created, so V2Battery is non-null from the start, unlike
            // HostInterfaceBoard and SFPsInfo.
            m_oV2Battery = new MD3kV2BatteryDTO();           
            m_listVirtualDisks = new List<MD3kV2VirtualDiskDTO>();
            m_listiSCSIHostPorts = new List<MD3kV2ISCIHostInterfaceDTO>();
            m_listHostFCInterfaces = new List<MD3kV2HostFCInterfaceDTO>();
            m_listfEnclTemperatureSensorsInfo = new List<MD3kV2TemperatureSensors>();
            m_oSFPsInfoList = new MD3kV2SFPsInfoDTO();
            m_listCumulativeErrorDetails = new List<MD3kV2CumulativeErrorInfoDTO>(); 
        }

        #endregion

        #region IMD3kV2ControllerDTO implementation

        /// <summary>
        /// Gets/Sets  the Auto increment Id of the controller
        /// </summary>
        public int AutoID
        {
            get                
            {                    
                return m_AutoID;
            }
            set
            {
                m_AutoID = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Slot number of the controller
        /// </summary>
        public int Slot
        {
            get
            {
                return m_iSlot;
            }
            set
            {
                m_iSlot = value;
            }
        }        

        /// <summary>
        /// Gets/Sets  the Firmware version of the controller
        /// </summary>
        public string FirmwareVersion
        {
            get{
                return m_strFirmwareVersion;
            }
            set{
                m_strFirmwareVersion = value;
            }                
        }        
        
        /// <summary>
        /// Gets/Sets  the NVSRAM version of the controller
        /// </summary>
        public string NVSRAMVersion
        {
            get{
                return m_strNVSRAMVersion;
            }
            set{
                m_strNVSRAMVersion = value;
            }              
        }

        /// <summary>
        /// Gets/Sets  the Product id of the controller
        /// </summary>
        public string ProductID
        {
            get{
                return m_strProductID;
            }
            set{
                m_strProductID = value;
            }            
        }

        /// <summary>
        /// Gets/Sets  the MAC Address of the controller
        /// </summary> 
        public string MACAddress
        {
            get{
                return m_strMACAddress;
            }
            set{
                m_strMACAddress = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Network Configuration of the controller
        /// </summary> 
        public string NetworkConfiguration
        {
            get{
                return m_strNetworkConfiguration;
            }
            set{
                m_strNetworkConfiguration = value;
            }            
        }

        /// <summary>
        /// Gets/Sets  the IP address of the controller
        /// </summary>
        public string IPAddress
        {
            get{
                return m_strIPAddress;
            }
            set{
                m_strIPAddress = value;
            }            
        }
        
        /// <summary>
        /// Gets/Sets  the Subnet Mask of the controller
        /// </summary>
        public string SubnetMask
        {
            get{
                return m_strSubnetMask;
            }
            set{
                m_strSubnetMask = value;
            }             
        }

        /// <summary>
        /// Gets/Sets  the Gateway of the controller
        /// </summary>
        public string Gateway
        {
            get{
                return m_strGateway;
            }
            set{
                m_strGateway = value;
            }           
        }
              
        /// <summary>
        /// Gets/Sets  the V2Data Cache of the controller
        /// </summary>
        public List<MD3kV2DataCacheDTO> DataCache
        {
            // Returns the stored list itself, not a copy, so calling DataCache.Add(x) changes this
            // controller's data directly.
            get{
                return m_oV2DataCache;
            }
            // Replaces the reference outright without copying. Passing null makes later reads
            // return null instead of an empty list.
            set{
                m_oV2DataCache = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Processor Cache of the controller
        /// </summary>
        public List<MD3kV2ProcessorCacheDTO> ProcessorCache
        {
            get{
                return m_listProcessorCache;
            }
            set{
                m_listProcessorCache = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the list of Cache  devices
        /// </summary>
        public List<MD3kV2CacheBackUpDeviceDTO> CacheBackUpDevice
        {
            get{
                return m_listCacheBackUpDevice;
            }
            set{
                m_listCacheBackUpDevice = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the list of Host ports
        /// </summary>
        public List<MD3kV2HostPortDTO> HostPorts
        {
            // As with DataCache, HostPorts returns the live list, so items added through the
            // getter stay with this controller.
            get{
                return m_listHostPorts;
            }
            set{
                m_listHostPorts = value;
            }            
        }

        /// <summary>
        /// Gets/Sets  the list of expension ports
        /// </summary>
        public List<MD3kV2ExpansionPortDTO> ExpansionPorts
        {
            get{
                return m_listExpansionPorts;
            }
            set{
                m_listExpansionPorts = value;
            }           
        }                

        /// <summary>
        /// Gets/Sets  the V2 battery
        /// </summary>
        public MD3kV2BatteryDTO V2Battery
        {
            // Returns the same battery object held by the controller, so changing its properties
            // changes this controller's battery.
            get{
                return m_oV2Battery;
            }
            set{
                m_oV2Battery = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the list of virtual disks
        /// </summary>
        public List<MD3kV2VirtualDiskDTO> VirtualDisks
        {
            get{
                return m_listVirtualDisks;
            }
            set{
                m_listVirtualDisks = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Enclosure of the controller
        /// </summary>
        public int Enclosure
        {
            // Returns 0 for a controller whose enclosure was never set, because the constructor
            // does not initialize m_iEnclosure.
            get
            {
                return m_iEnclosure;
            }
            set
            {
                m_iEnclosure = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Status of the controller
        /// </summary>
        public string Status
        {
            // Returns null until set. Code that compares Status text should allow for null rather
            // than expecting "unknown".
            get
            {
                return m_strStatus;
            }
            set
            {
                m_strStatus = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the iscsi host ports
        /// </summary>
        public List<MD3kV2ISCIHostInterfaceDTO> iSCSIHostPorts
        {
            get
            {
                return m_listiSCSIHostPorts;
            }
            set
            {
                m_listiSCSIHostPorts = value;
            }
        }

        public MD3kV2HostInterfaceBoardDTO HostInterfaceBoard
        {
            // Returns null for a controller whose host interface board was never assigned, so
            // callers must check before reading its members.
            get { return m_oHostInterfaceBoard; }
            set { m_oHostInterfaceBoard = value; }
        }

        /// <summary>
        /// These attributes make XmlSerializer write the list as a HostFCInterfaces element with
        /// one HostFCInterface child per item. For example, two interfaces produce two
        /// HostFCInterface elements inside one wrapper.
        /// </summary>
        [XmlArray("HostFCInterfaces"), XmlArrayItem("HostFCInterface")]
        public List<MD3kV2HostFCInterfaceDTO> HostFCInterfaces
        {
            get { return m_listHostFCInterfaces; }
            set { m_listHostFCInterfaces = value; }
        }

        /// <summary>
        /// Has no XML attributes, so XmlSerializer names the wrapper TemperatureSensors after the
        /// property and names each child after the item type.
        /// </summary>
        public List<MD3kV2TemperatureSensors> TemperatureSensors
        {
            get { return m_listfEnclTemperatureSensorsInfo; }
            set { m_listfEnclTemperatureSensorsInfo = value; }
        }

        /// <summary>
        /// Renames the XML wrapper to CumulativeErrorDetails and each entry to
        /// CumulativeErrorDetail, in place of the item type name.
        /// </summary>
        [XmlArray("CumulativeErrorDetails"), XmlArrayItem("CumulativeErrorDetail")]
        public List<MD3kV2CumulativeErrorInfoDTO> CumulativeErrorDetails
        {
            get { return m_listCumulativeErrorDetails; }
            set { m_listCumulativeErrorDetails = value; }
        }

        /// <summary>
        /// Reads m_oSFPsInfo, which starts as null. The object created for m_oSFPsInfoList in the
        /// constructor is not what this property returns.
        /// </summary>
        public MD3kV2SFPsInfoDTO SFPsInfo
        {
            get { return m_oSFPsInfo; }
            set { m_oSFPsInfo = value; }
        }

        #endregion
    }
}
