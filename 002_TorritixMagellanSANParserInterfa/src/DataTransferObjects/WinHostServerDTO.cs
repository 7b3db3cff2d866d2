/*
 * Carries one Windows host server's identity, operating system, cluster and patch details as
 * strings for XML or runtime serialization. The constructor sets every string to empty and the
 * patch list to an empty list, so none of them start null. Each property is an unchecked get/set
 * over its field.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects;

/// <summary>
///  Windows Server specific data object holding host information
/// </summary>
/// 
[System.Serializable]
public sealed class WinHostServerDTO : IWinHostServerDTO, IDTOObject
{
    #region Class Members
    string m_sMake;
    string m_sModel;
    string m_sServerType;
    string m_sHostName;
    string m_sOSArchitecture;
    string m_sOperatingSystem;
    string m_sOSVersion;
    string m_sSPLevel;

    /// <summary>
    /// Cluster membership is stored as text, not a bool, so callers compare strings.
    /// </summary>
    string m_sIsClusterMember;
    string m_sClusterName;
    /// <summary>
    /// Despite the m_s prefix, this is a list of patch records, not a string. The setter stores the
    /// caller's list reference.
    /// </summary>
    List<WinAppliedKBDTO> m_sAppliedPatches;
    string m_sServiceTag;
    string m_sPhysicalHostName;
    string m_sHyperV;
    #endregion
    #region Properties
    public WinHostServerDTO()
    {
        m_sMake = "";
        m_sModel = "";
        m_sOperatingSystem = "";
        m_sOSArchitecture = "";
        m_sOSVersion = "";
        m_sServerType = "";
        m_sSPLevel = "";
        m_sAppliedPatches = new List<WinAppliedKBDTO>();
        m_sIsClusterMember = "";
        m_sClusterName = "";
        m_sHostName = "";
        m_sServiceTag = "";
        m_sPhysicalHostName = "";
        m_sHyperV = "";
    }
    public string Make
    {
        set { m_sMake = value; }
        get { return m_sMake; }
    }

    public string Model
    {
        set { m_sModel = value; }
        get { return m_sModel; }
    }

    public string ServerType
    {
        set { m_sServerType = value; }
        get { return m_sServerType; }
    }

    public string HostName
    {
        set { m_sHostName = value; }
        get { return m_sHostName; }
    }

    public string OSArchitecture
    {
        set { m_sOSArchitecture = value; }
        get { return m_sOSArchitecture; }
    }

    public string OperatingSystem
    {
        set { m_sOperatingSystem = value; }
        get { return m_sOperatingSystem; }
    }

    public string OSVersion
    {
        set { m_sOSVersion = value; }
        get { return m_sOSVersion; }
    }

    /// <summary>
    /// Exposed as ServicePackLevel over m_sSPLevel, and XML uses the property name.
    /// </summary>
    public string ServicePackLevel
    {
        set { m_sSPLevel = value; }
        get { return m_sSPLevel; }
    }

    /// <summary>
    /// Written as an AppliedKBs wrapper with one AppliedKB element per entry, in list order.
    /// </summary>
    [XmlArray("AppliedKBs")]
    [XmlArrayItem("AppliedKB")]
    public List<WinAppliedKBDTO> AppliedKBs
    {
        set { m_sAppliedPatches = value; }
        get { return m_sAppliedPatches; }
    }

    public string IsClusterMember
    {
        set { m_sIsClusterMember = value; }
        get { return m_sIsClusterMember; }
    }

    public string ClusterName
    {
        set { m_sClusterName = value; }
        get { return m_sClusterName; }
    }

     public string ServiceTag
    {
        set { m_sServiceTag = value; }
        get { return m_sServiceTag; }
    }

   /// <summary>
   /// XmlIgnore keeps this out of XML, so it reads as empty after the object is rebuilt from XML.
   /// </summary>
   [XmlIgnore]
    public string PhysicalHostName
    {
        set { m_sPhysicalHostName = value; }
        get { return m_sPhysicalHostName; }
    }
   
    public string HyperV
    {
        set { m_sHyperV = value; }
        get { return m_sHyperV; }
    }
     #endregion
}
