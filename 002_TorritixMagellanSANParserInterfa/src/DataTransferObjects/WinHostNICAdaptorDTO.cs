/*
 * Holds one Windows host network adapter's settings as strings so they can be passed between
 * components and written out with XML or runtime serialization. The constructor gives every field
 * a non-null starting value, mostly "Not Configured" or "Not Available", so a setting that is
 * never filled in still reads and serializes as text. Each property is a plain get/set over one
 * field with no checks, so a caller may overwrite a placeholder with any string, including null.
 * Six properties carry XmlIgnore, so they never appear in XML output and keep their constructor
 * defaults after XML deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects;

/// <summary>
/// Windows Server specific data object holding card related information
/// </summary>
/// 
[System.Serializable]
public sealed class WinHostNICAdaptorDTO : IWinHostNICAdaptorDTO, IDTOObject
{
    #region Class Members

    /// <summary>
    /// Most adapter settings are kept as text, even numeric ones such as sizes, buffers and counts,
    /// so callers must parse them before doing arithmetic.
    /// </summary>
    string m_sManufacturer;
    string m_sModel;
    string m_sIPAddress;
    string m_sMACAddress;
    string m_sSpeed;
    string m_sNICSize;
    string m_sLinkStatus;
    string m_sPartitioningStatus;
    string m_sIPSubnetUtilizedByPort;
    string m_sInterfaceMetric;
    string m_sTOEEnabled;
    string m_sNetConnectedID;
    string m_siSOEEnabled;
    string m_sIPv4ChecksumOffload;
    string m_sIPv4TCPChecksumOffload;
    string m_sIPv4UDPChecksumOffload;
    string m_sTCPConnectionOffloadIPv4;
    /// <summary>
    /// Unlike its neighbours, this field lacks the m_s prefix. It backs IPv4TCPUDPChecksumOffload,
    /// so the XML element takes that property name, not this field name.
    /// </summary>
    string m_TCPUDPChecksumOffloadIPv4;
    string m_sLSOv1IPv4;
    string m_sFlowControl;
    string m_sReceiveSideScalingState;
    string m_sMTUSize;
    string m_sDriverVersion;
    string m_sFirmwareVersion;
    string m_sLSOv2IPv6;
    string m_sLSOv2IPv4;
    string m_sPriorityVLANTag;
    string m_sReceiveBuffers;
    string m_sIPv6TCPConnectionOffload;
    string m_sIPv6TCPUDPChecksumOffload;
    string m_sIPv6TCPChecksumOffload;
    string m_sIPv6UDPChecksumOffload;
    string m_sTransmitBuffers;
    string m_sVMQ;
    string m_sVlanID;
    string m_sDriverDate;
    string m_sPortId;
    string m_sSpeedDuplex;
    string m_sITR;
    string m_sIntelDCBxInstalled;
    string m_sPerformanceProfile;
    string m_sOffLoadCapabilities;
    string m_sIPv6Address;
    /// <summary>
    /// The constructor creates this nested object, so it is non-null until a caller replaces it.
    /// </summary>
    CardManufacturerDTO m_cardManufacturer;
    /// <summary>
    /// Each update flag is independent of its matching version string, so setting one leaves the
    /// other unchanged. The starting state is the flag false with an empty version.
    /// </summary>
    bool m_bUpdateDriverVersion;
    string m_sDriverUpdateVersion;
    bool m_bUpdateFirmwareVersion;
    string m_sFirmwareUpdateVersion;
    string m_sNumberOfPortsUsedForISCSI;
    /// <summary>
    /// Holds one string per port. The setter swaps in the caller's list reference rather than
    /// copying its entries.
    /// </summary>
    List<string> m_lInitiatorAddressByEachPort;
    string m_sSettingID;
    string m_sGuid;
    string m_sRegistryIndex;
    string m_sTCPAckFrequency;

    #endregion 

    #region  Constructors
    /// <summary>
    /// XmlSerializer runs this constructor before it applies the elements found in the document, so
    /// any element missing from the XML leaves the placeholder set here in place.
    /// </summary>
    public WinHostNICAdaptorDTO()
    {
        m_cardManufacturer = new CardManufacturerDTO();

        m_sManufacturer = "Not Available";
        m_sModel = "Not Available";
        m_sIPAddress = "Not Configured";
        m_sMACAddress = "Not Configured";
        m_sSpeed = "Not Configured";
        m_sNICSize = "Not Configured";
        m_sLinkStatus = "Not Configured";
        m_sPartitioningStatus = "Not Configured";
        m_sIPSubnetUtilizedByPort = "Not Configured";
        m_sInterfaceMetric = "Not Configured";
        m_sMTUSize = "Not Configured";
        m_sTOEEnabled = "Not Configured";
        m_sNetConnectedID = "Not Configured";
        m_siSOEEnabled = "Not Configured";
        m_sIPv4ChecksumOffload = "Not Configured";
        m_sIPv4TCPChecksumOffload = "Not Configured";
        m_sIPv4UDPChecksumOffload = "Not Configured";
        m_sLSOv1IPv4 = "Not Configured";
        m_sFlowControl = "Not Configured";
        m_sReceiveSideScalingState = "Not Configured";
        m_sDriverVersion = "Not Available";
        m_sFirmwareVersion = "Not Available";
        m_sTCPConnectionOffloadIPv4 = "Not Configured";
        m_TCPUDPChecksumOffloadIPv4 = "Not Configured";
        
        // The port count starts as a phrase, not a digit, so code that parses it as a number must
        // handle this default.
        m_sNumberOfPortsUsedForISCSI = "No Ports Configured";
        // The list starts empty rather than null, so callers can add entries at once without a
        // null check.
        m_lInitiatorAddressByEachPort = new List<string>();
        m_sSettingID = "Unknown";
        m_sGuid = "Unknown";
        // This starts as the string "0000" rather than a word placeholder. Because it is excluded
        // from XML, a value set here does not survive an XML round trip.
        m_sRegistryIndex = "0000";
        m_bUpdateDriverVersion = false;
        m_bUpdateFirmwareVersion = false;
        // Empty strings, not placeholders, mark the absence of a target version.
        m_sDriverUpdateVersion = "";
        m_sFirmwareUpdateVersion = "";

        m_sLSOv2IPv6 = "Not Configured";
        m_sLSOv2IPv4 = "Not Configured";
        m_sPriorityVLANTag = "Not Configured";
        m_sReceiveBuffers = "Not Configured";
        m_sIPv6TCPConnectionOffload = "Not Configured";
        m_sIPv6TCPUDPChecksumOffload = "Not Configured";
        m_sIPv6TCPChecksumOffload = "Not Configured";
        m_sIPv6UDPChecksumOffload = "Not Configured";
        m_sTransmitBuffers = "Not Configured";
        m_sVMQ = "Not Configured";
        m_sVlanID = "Not Configured";
        m_sDriverDate = "Not Configured";
        m_sPortId = "Not Configured";
        m_sSpeedDuplex = "Not Configured";
        m_sITR = "Not Configured";
        m_sIntelDCBxInstalled = "Not Configured";
        m_sPerformanceProfile = "Not Configured";
        // Unlike the other defaults, this one describes a setting state rather than a placeholder,
        // so a check for "Not Configured" sees it as already set.
        m_sTCPAckFrequency = "Enabled – delayed acknowledgements enforced";
        m_sOffLoadCapabilities = "Not Available";
        m_sIPv6Address = "Not Available";
    }
    #endregion

    #region Properties

    /// <summary>
    /// Manufacturer and Model start as "Not Available", while most other settings start as "Not
    /// Configured".
    /// </summary>
    public string Manufacturer
    {
        set { m_sManufacturer = value; }
        get { return m_sManufacturer; }
    }

    public string Model
    {
        set { m_sModel = value; }
        get { return m_sModel; }
    }

    public string IPAddress
    {
        set { m_sIPAddress = value; }
        get { return m_sIPAddress; }
    }

    public string MACAddress
    {
        set { m_sMACAddress = value; }
        get { return m_sMACAddress; }
    }


    public string Speed
    {
        set { m_sSpeed = value; }
        get { return m_sSpeed; }
    }


    /// <summary>
    /// This is exposed as NetConnectionID while its field is m_sNetConnectedID, and the XML element
    /// uses the property name.
    /// </summary>
    public string NetConnectionID
    {
        set { m_sNetConnectedID = value; }
        get { return m_sNetConnectedID; }
    }

    /// <summary>
    /// XmlIgnore leaves this out of XML, so after an XML round trip it returns to the "Not
    /// Configured" default.
    /// </summary>
    [XmlIgnore]
    public string NICSize
    {
        set { m_sNICSize = value; }
        get { return m_sNICSize; }
    }

    public string LinkStatus
    {
        set { m_sLinkStatus = value; }
        get { return m_sLinkStatus; }
    }

    /// <summary>
    /// This is also omitted from XML, so a value set here is lost when the object is rebuilt from
    /// XML.
    /// </summary>
    [XmlIgnore]
    public string PartitioningStatus
    {
        set { m_sPartitioningStatus = value; }
        get { return m_sPartitioningStatus; }
    }

    public string IPSubnetUtilizedByPort
    {
        set { m_sIPSubnetUtilizedByPort = value; }
        get { return m_sIPSubnetUtilizedByPort; }
    }

    /// <summary>
    /// This is omitted from XML, like NICSize and PartitioningStatus.
    /// </summary>
    [XmlIgnore]
    public string InterfaceMetric
    {
        set { m_sInterfaceMetric = value; }
        get { return m_sInterfaceMetric; }
    }

    public string MTUSize
    {
        set { m_sMTUSize = value; }
        get { return m_sMTUSize; }
    }

    public string TOEEnabled
    {
        set { m_sTOEEnabled = value; }
        get { return m_sTOEEnabled; }
    }

    /// <summary>
    /// The property name starts in lower case, so the XML element is also iSOEEnabled.
    /// </summary>
    public string iSOEEnabled
    {
        set { m_siSOEEnabled = value; }
        get { return m_siSOEEnabled; }
    }

    public string IPv4ChecksumOffload
    {
        set { m_sIPv4ChecksumOffload = value; }
        get { return m_sIPv4ChecksumOffload; }
    }

    public string IPv4TCPChecksumOffload
    {
        set { m_sIPv4TCPChecksumOffload = value; }
        get { return m_sIPv4TCPChecksumOffload; }
    }

    public string IPv4UDPChecksumOffload
    {
        set { m_sIPv4UDPChecksumOffload = value; }
        get { return m_sIPv4UDPChecksumOffload; }
    }

    /// <summary>
    /// The property name and the field name list their parts in different orders. Serialized XML
    /// uses IPv4TCPUDPChecksumOffload.
    /// </summary>
    public string IPv4TCPUDPChecksumOffload
    {
        set { m_TCPUDPChecksumOffloadIPv4 = value; }
        get { return m_TCPUDPChecksumOffloadIPv4; }
    }

    /// <summary>
    /// Backed by m_sTCPConnectionOffloadIPv4, whose field name puts the protocol at the end.
    /// </summary>
    public string IPv4TCPConnectionOffload
    {
        set { m_sTCPConnectionOffloadIPv4 = value; }
        get { return m_sTCPConnectionOffloadIPv4; }
    }

    public string LSOv1IPv4
    {
        set { m_sLSOv1IPv4 = value; }
        get { return m_sLSOv1IPv4; }
    }

    public string FlowControl
    {
        set { m_sFlowControl = value; }
        get { return m_sFlowControl; }
    }

    public string ReceiveSideScalingState
    {
        set { m_sReceiveSideScalingState = value; }
        get { return m_sReceiveSideScalingState; }
    }

    public string DriverVersion
    {
        set { m_sDriverVersion = value; }
        get { return m_sDriverVersion; }
    }

    public string FirmwareVersion
    {
        set { m_sFirmwareVersion = value; }
        get { return m_sFirmwareVersion; }
    }

    public string NumberOfPortsUsedForISCSI
    {
        set { m_sNumberOfPortsUsedForISCSI = value; }
        get { return m_sNumberOfPortsUsedForISCSI; }
    }

    /// <summary>
    /// Serialized as a wrapper element named InitiatorAddressByEachPort with one
    /// InitiatorPortalAddress child per entry. For example, a list of three strings yields three
    /// children, in list order.
    /// </summary>
    [XmlArray("InitiatorAddressByEachPort")]
    [XmlArrayItem("InitiatorPortalAddress")]
    public List<string> InitiatorAddressByEachPort
    {
        set { m_lInitiatorAddressByEachPort = value; }
        get { return m_lInitiatorAddressByEachPort; }
    }


    /// <summary>
    /// SettingID, Guid and RegistryIndex are all ignored by XML, so after XML deserialization they
    /// keep "Unknown", "Unknown" and "0000".
    /// </summary>
    [XmlIgnore]
    public string SettingID
    {
        set { m_sSettingID = value; }
        get { return m_sSettingID; }
    }


    [XmlIgnore]
    public string Guid
    {
        set { m_sGuid = value; }
        get { return m_sGuid; }
    }

    [XmlIgnore]
    public string RegistryIndex
    {
        set { m_sRegistryIndex = value; }
        get { return m_sRegistryIndex; }
    }

    public bool UpdateDriverVersion
    {
        get { return m_bUpdateDriverVersion; }
        set { m_bUpdateDriverVersion = value; }
    }

    public bool UpdateFirmwareVersion
    {
        get { return m_bUpdateFirmwareVersion; }
        set { m_bUpdateFirmwareVersion = value; }
    }


    public string DriverUpdateVersion
    {
        get { return m_sDriverUpdateVersion; }
        set { m_sDriverUpdateVersion = value; }
    }

    public string FirmwareUpdateVersion
    {
        get { return m_sFirmwareUpdateVersion; }
        set { m_sFirmwareUpdateVersion = value; }
    }


    public string LSOv2IPv6
    {
        get { return m_sLSOv2IPv6; }
        set { m_sLSOv2IPv6 = value; }
    }

    public string LSOv2IPv4
    {
        get { return m_sLSOv2IPv4; }
        set { m_sLSOv2IPv4 = value; }
    }

    public string PriorityVLANTag
    {
        get { return m_sPriorityVLANTag; }
        set { m_sPriorityVLANTag = value; }
    }

    public string ReceiveBuffers
    {
        get { return m_sReceiveBuffers; }
        set { m_sReceiveBuffers = value; }
    }

    public string IPv6TCPConnectionOffload
    {
        get { return m_sIPv6TCPConnectionOffload; }
        set { m_sIPv6TCPConnectionOffload = value; }
    }

    public string IPv6TCPUDPChecksumOffload
    {

        get { return m_sIPv6TCPUDPChecksumOffload; }
        set { m_sIPv6TCPUDPChecksumOffload = value; }
    }

    public string IPv6TCPChecksumOffload
    {
        get { return m_sIPv6TCPChecksumOffload; }
        set { m_sIPv6TCPChecksumOffload = value; }
    }

    public string IPv6UDPChecksumOffload
    {
        get { return m_sIPv6UDPChecksumOffload; }
        set { m_sIPv6UDPChecksumOffload = value; }
    }

    public string TransmitBuffers
    {
        get { return m_sTransmitBuffers; }
        set { m_sTransmitBuffers = value; }
    }

    public string VMQ
    {
        get { return m_sVMQ; }
        set { m_sVMQ = value; }
    }

    public string VlanID
    {
        get { return m_sVlanID; }
        set { m_sVlanID = value; }
    }

    public string DriverDate
    {
        get { return m_sDriverDate; }
        set { m_sDriverDate = value; }
    }

    public string PortId
    {
        get { return m_sPortId; }
        set { m_sPortId = value; }
    }

    public string SpeedDuplex
    {
        get { return m_sSpeedDuplex; }
        set { m_sSpeedDuplex = value; }
    }

    public string ITR
    {
        get { return m_sITR; }
        set { m_sITR = value; }
    }

    public string IntelDCBxInstalled
    {
        get { return m_sIntelDCBxInstalled; }
        set { m_sIntelDCBxInstalled = value; }
    }

    public string PerformanceProfile
    {
        get { return m_sPerformanceProfile; }
        set { m_sPerformanceProfile = value; }
    }

    public string TCPAckFrequency
    {
        get { return m_sTCPAckFrequency; }
        set { m_sTCPAckFrequency = value; }
    }

    /// <summary>
    /// This defaults to "Not Available", like the version fields, rather than "Not Configured".
    /// </summary>
    public string OffLoadCapabilities
    {
        set { m_sOffLoadCapabilities = value; }
        get { return m_sOffLoadCapabilities; }
    }

    public string IPv6Address
    {
        set { m_sIPv6Address = value; }
        get { return m_sIPv6Address; }
    }

    /// <summary>
    /// The setter replaces the constructor-created instance by reference, and assigning null makes
    /// later reads return null.
    /// </summary>
    public CardManufacturerDTO CardManufacturer
    {
        set { m_cardManufacturer = value; }
        get { return m_cardManufacturer; }
    }

    #endregion
}
