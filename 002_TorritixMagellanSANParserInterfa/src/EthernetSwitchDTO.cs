/*
 * Describes one Ethernet switch, including its hardware health, VLANs, port channels, spanning
 * tree and neighbour discovery data, for transfer and for XML or runtime serialization. The
 * constructor creates every list empty and gives identity fields "unknown" or empty placeholders.
 * It leaves the description, name, make, model, serial number, status and version strings, several
 * others, and the iSCSI object null until a caller sets them. Each property is a plain get/set
 * over one field, and list setters store the caller's reference rather than copying. Most lists
 * serialize as a plural wrapper with singular items, while RootPort is written without a wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface;
/// <summary>
/// Data Transfer Object
/// </summary>
[Serializable]
public sealed class EthernetSwitchDTO : IEthernetSwitchDTO, IDTOObject
{
    /// <summary>
    /// XmlSerializer runs this constructor before it applies the document's elements, so absent
    /// elements keep these starting values.
    /// </summary>
    public EthernetSwitchDTO()
    {
        m_oVLANs = new List<PCEthernetVLANDTO>();
        m_oMembers = new List<string>();
        // UnitNo starts at -1 until a caller assigns a unit number. Because it is an int, it can
        // never be null.
        UnitNo = -1;
        m_oTS = new List<TemperatureSensorsDTO>();
        m_oFans = new List<FanDTO>();
        m_oPS = new List<PowerSupplyDTO>();
        m_strServiceTag = "unknown";
        m_strChassisTag = "unknown";
        m_strIPAddress = "unknown";
        m_strServiceNotes = "";
        m_strSwitchUpdateVersion = "";
        m_strHostname = "unknown";
        m_bUpdateSwitchVersion = false;
        m_portChannel = new List<PCEthernetPortChannelDTO>();
        m_slotInfo = new List<PowerConnectSlotDTO>();
        m_rootPort = new List<RootPortDTO>();
        m_oPortAggGroups = new List<PCEthernetAggregatorGroupDTO>();
        // Mode and standby status start with fixed text values rather than empty strings.
        m_mode = "Normal";
        m_standbyStatus = "No";
        m_oLldpTlvPorts = new List<PCEthernetLldpTlvDTO>();
        m_oLldpRemotePorts = new List<PCEthernetLldpRemoteDTO>();
        m_spanningTreeInfo = new List<PCEthernetSpanningTreeDTO>();
        // Spanning-tree mode, BPDU flooding, PortFast and flow control start empty. Unset values
        // here therefore read as empty, while unset identity fields read "unknown".
        m_BPDUFlooding=string.Empty;
        m_portFast =string.Empty;
        m_spanningMode = string.Empty;
        m_flowControl = string.Empty;

    }

    #region Private Fields

    /// <summary>
    /// These strings and m_iSCSI get no value in the constructor and stay null until set.
    /// XmlSerializer writes no element for a null string.
    /// </summary>
    private string m_strDescription;
    private string m_strName;
    private string m_strMake;
    private string m_strModel;
    /// <summary>
    /// This single string is separate from the m_spanningTreeInfo list, and nothing here keeps the
    /// two in step.
    /// </summary>
    private string m_strSpanningTree;
    private string m_strSerialNumber;
    private string m_strServiceTag;
    private string m_strChassisTag;
    private List<PCEthernetVLANDTO> m_oVLANs;
    private int m_iUnitNo;
    private string m_strManagementStatus;
    private string m_strSwitchStatus;
    private string m_strDetectedCodeVersion;
    private string m_strUpTime;
    private string m_strPreconfiguredModelIdentifier;
    private string m_strIPAddress;
    private string m_flowControl;
    private string m_strCPUVersion;
    private string m_strHWVersion;
    private List<string> m_oMembers;
    private List<TemperatureSensorsDTO> m_oTS;
    private List<FanDTO> m_oFans;
    private List<PowerSupplyDTO> m_oPS;
    private List<PCEthernetPortChannelDTO> m_portChannel;
    private List<PowerConnectSlotDTO> m_slotInfo;
    private List<RootPortDTO> m_rootPort;
    private string m_strServiceNotes;
    private string m_strSwitchUpdateVersion;
    private string m_strHostname;
    /// <summary>
    /// This flag and m_strSwitchUpdateVersion are independent, so setting one does not touch the
    /// other.
    /// </summary>
    private bool m_bUpdateSwitchVersion;
    private List<PCEthernetAggregatorGroupDTO> m_oPortAggGroups;
    private string m_mode;
    private string m_standbyStatus;
    private List<PCEthernetSpanningTreeDTO> m_spanningTreeInfo;
    private string m_spanningMode;
    private string m_BPDUFlooding;
    private string m_portFast;
    private List<PCEthernetLldpTlvDTO> m_oLldpTlvPorts;
    private List<PCEthernetLldpRemoteDTO> m_oLldpRemotePorts;
    private PCEthernetISCSI m_iSCSI;

    #endregion

    #region Public Fields
    public string Description
    {
        set { m_strDescription = value; }
        get { return m_strDescription; }
    }

    public string Name
    {
        set { m_strName = value; }
        get { return m_strName; }
    }

    public string Make
    {
        set { m_strMake = value; }
        get { return m_strMake; }
    }

    public string Model
    {
        set { m_strModel = value; }
        get { return m_strModel; }
    }

    public string SpanningTree
    {
        set { m_strSpanningTree = value; }
        get { return m_strSpanningTree; }
    }

    public string SerialNumber
    {
        set { m_strSerialNumber = value; }
        get { return m_strSerialNumber; }
    }


    public string ServiceTag
    {
        set { m_strServiceTag = value; }
        get { return m_strServiceTag; }
    }

    public string ChassisTag
    {
        set { m_strChassisTag = value; }
        get { return m_strChassisTag; }
    }


    /// <summary>
    /// VLAN entries are written as VLAN elements inside a VLANs wrapper. The empty list from the
    /// constructor yields a wrapper with no items.
    /// </summary>
    [XmlArray("VLANs")]
    [XmlArrayItem("VLAN")]
    public List<PCEthernetVLANDTO> VLANs
    {
        set { m_oVLANs = value; }
        get { return m_oVLANs; }
    }

    /// <summary>
    /// Attribute order has no effect: XmlArray names the wrapper and XmlArrayItem names each entry.
    /// </summary>
    [XmlArrayItem("PortAggregatorGroup")]
    [XmlArray("PortAggregatorGroups")]
    public List<PCEthernetAggregatorGroupDTO> PortAggregatorGroup
    {
        set { m_oPortAggGroups = value; }
        get { return m_oPortAggGroups; }
    }

    [XmlArrayItem("PortChannel")]
    [XmlArray("PortChannels")]
    public List<PCEthernetPortChannelDTO> PortChannel
    {
        set { m_portChannel = value; }
        get { return m_portChannel; }
    }

    /// <summary>
    /// XmlElement on a list writes each entry as a repeated RootPort element directly inside the
    /// switch element. Unlike the other lists, it has no wrapper.
    /// </summary>
    [XmlElement(ElementName = "RootPort")]
    public List<RootPortDTO> RootPort
    {
        set { m_rootPort = value; }
        get { return m_rootPort; }
    }

    public int UnitNo
    {
        set { m_iUnitNo = value; }
        get { return m_iUnitNo; }
    }

    public string ManagementStatus
    {
        set { m_strManagementStatus = value; }
        get { return m_strManagementStatus; }
    }

    public string SwitchStatus
    {
        set { m_strSwitchStatus = value; }
        get { return m_strSwitchStatus; }
    }

    public string DetectedCodeVersion
    {
        set { m_strDetectedCodeVersion = value; }
        get { return m_strDetectedCodeVersion; }
    }

    public string UpTime
    {
        set { m_strUpTime = value; }
        get { return m_strUpTime; }
    }

    public string PreconfiguredModelIdentifier
    {
        set { m_strPreconfiguredModelIdentifier = value; }
        get { return m_strPreconfiguredModelIdentifier; }
    }

    public string IPAddress
    {
        set { m_strIPAddress = value; }
        get { return m_strIPAddress; }
    }
    public string FlowControl
    {
        set { m_flowControl = value; }
        get { return m_flowControl; }
    }

    public string CPUVersion
    {
        set { m_strCPUVersion = value; }
        get { return m_strCPUVersion; }
    }

    public string HWVersion
    {
        set { m_strHWVersion = value; }
        get { return m_strHWVersion; }
    }

    /// <summary>
    /// Member strings serialize as a Members wrapper with one Member element each.
    /// </summary>
    [XmlArray("Members")]
    [XmlArrayItem("Member")]
    public List<string> Members
    {
        set { m_oMembers = value; }
        get { return m_oMembers; }
    }

    [XmlArrayItem("TemperatureSensor")]
    [XmlArray("TemperatureSensors")]
    public List<TemperatureSensorsDTO> TemperatureSensors
    {
        set { m_oTS = value; }
        get { return m_oTS; }
    }

    [XmlArray("Fans")]
    [XmlArrayItem("Fan")]
    public List<FanDTO> Fans
    {
        set { m_oFans = value; }
        get { return m_oFans; }
    }

    /// <summary>
    /// The power supply list is exposed as PS but is serialized under PowerSupplies, with
    /// PowerSupply items.
    /// </summary>
    [XmlArrayItem("PowerSupply")]
    [XmlArray("PowerSupplies")]
    public List<PowerSupplyDTO> PS
    {
        set { m_oPS = value; }
        get { return m_oPS; }
    }

    [XmlArray("SlotInformation")]
    [XmlArrayItem("Slot")]
    public List<PowerConnectSlotDTO> SlotInformation
    {
        set { m_slotInfo = value; }
        get { return m_slotInfo; }
    }

    /// <summary>
    /// Its items are named SpanningTree, like the SpanningTree string property. They sit inside a
    /// SpanningTrees wrapper, so the two do not collide at the same level.
    /// </summary>
    [XmlArray("SpanningTrees")]
    [XmlArrayItem("SpanningTree")]
    public List<PCEthernetSpanningTreeDTO> SpanningTreeInfo
    {
        set { m_spanningTreeInfo = value; }
        get { return m_spanningTreeInfo; }
    }

    public string SpanningMode
    {
        set { m_spanningMode = value; }
        get { return m_spanningMode; }
    }
    
    public string BPDUFlooding
    {
        set { m_BPDUFlooding = value; }
        get { return m_BPDUFlooding; }
    }

    public string PortFast
    {
        set { m_portFast = value; }
        get { return m_portFast; }
    }

    public string ServiceNotes
    {
        set { m_strServiceNotes = value; }
        get { return m_strServiceNotes; }
    }

    public string SwitchUpdateVersion
    {
        set { m_strSwitchUpdateVersion = value; }
        get { return m_strSwitchUpdateVersion; }
    }

    public bool UpdateSwitchVersion
    {
        set { m_bUpdateSwitchVersion = value; }
        get { return m_bUpdateSwitchVersion; }
    }

    /// <summary>
    /// SwitchName reads and writes m_strHostname, so its default is "unknown".
    /// </summary>
    public string SwitchName
    {
        set { m_strHostname = value; }
        get { return m_strHostname; }
    }

    public string Mode
    {
        set { m_mode = value; }
        get { return m_mode; }
    }

    public string StandByStatus
    {
        set { m_standbyStatus = value; }
        get { return m_standbyStatus; }
    }

    [XmlArrayItem("LldpTlvPort")]
    [XmlArray("LldpTlvPorts")]
    public List<PCEthernetLldpTlvDTO> LldpTlvPort
    {
        set { m_oLldpTlvPorts = value; }
        get { return m_oLldpTlvPorts; }
    }

    [XmlArrayItem("LldpRemotePort")]
    [XmlArray("LldpRemotePorts")]
    public List<PCEthernetLldpRemoteDTO> LldpRemotePort
    {
        set { m_oLldpRemotePorts = value; }
        get { return m_oLldpRemotePorts; }
    }

    /// <summary>
    /// The property name is lower case, so the XML element is iSCSI. The object is null until
    /// assigned.
    /// </summary>
    public PCEthernetISCSI iSCSI
    {
        set { m_iSCSI = value; }
        get { return m_iSCSI; }
    }
    #endregion
}
