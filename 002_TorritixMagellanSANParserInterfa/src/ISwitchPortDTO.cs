/*
 * Declares one switch port as a flat record of an int ID, a wizard flag and twenty-one text
 * fields. The text fields cover the attached end, speeds, type, state, media and transceiver
 * details.
 */
#region Using directives

using System;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchPortDTO : IDTOObject
    {
        #region Properties

        string AttachedNode { get; set; }
        string AttachedPort { get; set; }
        string AttachedWWN { get; set; }
        string Beaconing { get; set; }
        string Blocked { get; set; }
        string CfgSpeed { get; set; }
        string CfgType { get; set; }
        string Device { get; set; }
        string Distance { get; set; }
        /// <summary>
        /// ID is the only numeric member. Speeds, distance and the other port values are strings
        /// whose format is set by the implementation, so they compare as text unless parsed.
        /// </summary>
        int ID { get; set; }
        string Media { get; set; }
        string Mode { get; set; }
        string Name { get; set; }
        string OpSpeed { get; set; }
        string Reason { get; set; }
        string RemoteSwitch { get; set; }
        string SpeedCap { get; set; }
        string State { get; set; }
        string TechnologyConnectr { get; set; }
        string Transcvr { get; set; }
        string Type { get; set; }
        bool Wizard { get; set; }
        string Wwn { get; set; }
        #endregion
    }
}
