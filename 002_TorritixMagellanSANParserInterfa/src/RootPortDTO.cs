/*
 * Holds the status values for a single port as nine strings, with a plain get/set for each and no
 * parsing. It implements only IRootPortDTO and not IDTOObject, so code that filters objects by
 * IDTOObject will not pick it up.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary> 
    /// This class is for MSTP Status for sigle port
    /// </summary>
    [Serializable]
    public sealed class RootPortDTO : Torritix.Magellan.SANParserInterface.Interfaces.IRootPortDTO
    {
        string state;
        String prio_nbr;
        string cost;
        String sts;
        string role;
        string portFast;
        string restricted;
        string name;
        string type;

        /// <summary>
        /// Every field starts as lowercase "unknown", unlike the capitalized "Unknown" in the NIC
        /// DTOs, so a case-sensitive check for an unset value must use this spelling.
        /// </summary>
        public RootPortDTO()
        {
            state = "unknown";
            prio_nbr = "unknown";
            cost = "unknown";
            sts = "unknown";
            role = "unknown";
            portFast = "unknown";
            restricted = "unknown";
            name = "unknown";
            type = "unknown";
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        public string Prio_Nbr
        {
            get { return prio_nbr; }
            set { prio_nbr = value; }
        }
        /// <summary>
        /// Cost and Prio_Nbr stay strings, so sorting ports by them compares text and places "10"
        /// before "9".
        /// </summary>
        public string Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        public string Sts
        {
            get { return sts; }
            set { sts = value; }
        }
        /// <summary>
        /// operational role of the port. PP and PD
        /// </summary>
        public string Role
        {
            get { return role; }
            set { role = value; }
        }
        public string PortFast
        {
            get { return portFast; }
            set { portFast = value; }
        }
        /// <summary>
        /// specifies if the port is restricted Tcn.
        /// </summary>
        public string Restricted
        {
            get { return restricted; }
            set { restricted = value; }
        }
        /// <summary>
        /// role type. ex.network
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
