/*
 * Groups the switches, switch configurations and switch blades of one fabric under a numeric
 * fabric ID, for transfer and for XML or runtime serialization. The constructor starts FabricID at
 * -1 and all three lists empty. The properties are plain get/set, and the setters store the
 * caller's list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface;
/// <summary>
/// Data Transfer Object
/// </summary>
[Serializable]
public sealed class FabricDTO : IFabricDTO, IDTOObject
{
    public FabricDTO()
    {
        this.m_oSwitches = null;
        m_iFabricID = -1;
        m_oSwitches = new List<SwitchDTO>();
        m_objCfgs = new List<SwitchCfgDTO>();
        m_oSwitchBlades = new List<SwitchBladeDTO>();

    }
    #region Private Fields
    private int m_iFabricID;
    private List<SwitchDTO> m_oSwitches;
    private List<SwitchCfgDTO> m_objCfgs;
    private List<SwitchBladeDTO> m_oSwitchBlades;
    #endregion

    #region Public Fields
    public int FabricID
    {
        set { m_iFabricID = value; }
        get { return m_iFabricID; }
    }

    /// <summary>
    /// Switches are written in upper case, as a SWITCHES wrapper with one SWITCH element each,
    /// unlike the mixed-case Cfgs and SwitchBlades.
    /// </summary>
    [XmlArray("SWITCHES")]
    [XmlArrayItem("SWITCH")]
    public List<SwitchDTO> Switches
    {
        set { m_oSwitches = value; }
        get { return m_oSwitches; }
    }

    [XmlArrayItem("SwitchCfg")]
    [XmlArray("Cfgs")]
    public List<SwitchCfgDTO> Cfgs
    {
        set { m_objCfgs = value; }
        get { return m_objCfgs; }
    }

    [XmlArray("SwitchBlades")]
    [XmlArrayItem("SwitchBlade")]
    public List<SwitchBladeDTO> SwitchBlades
    {
        set { m_oSwitchBlades = value; }
        get { return m_oSwitchBlades; }
    }
    #endregion
}
