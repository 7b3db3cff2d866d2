using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents the data object for host interfaces
    /// </summary>
    [Serializable]
    public sealed class MD3kV2HostFCInterfaceDTO : IDTOObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MD3kV2HostFCInterfaceDTO"/> class.
        /// </summary>
        public MD3kV2HostFCInterfaceDTO()
        {
            // Every field starts as the lowercase text "unknown" so a port the log never describes
            // still reports a value instead of null.
            this.Channel = "unknown";
            // Fields not overwritten by the reader keep this default, so "unknown" in a report
            // means the log had no such value.
            this.CurrentID = "unknown";
            this.PreferredID = "unknown";
            this.NLPortID = "unknown";
            this.MaximumDataRate = "unknown";
            this.CurrentDataRate = "unknown";
            this.DataRateControl = "unknown";
            this.LinkStatus = "unknown";
            this.Topology = "unknown";
            // The world wide port and node identifiers are kept as text exactly as read, with no
            // format check here.
            this.WorldWidePortIdentifier = "unknown";
            this.WorldWideNodeIdentifier = "unknown";
            this.PartType = "unknown";
        }

        /// <summary>
        /// Holds channel value
        /// </summary>
        private string Fld_Channel;

        /// <summary>
        /// Holds CurrentID value
        /// </summary>
        private string Fld_CurrentID;

        /// <summary>
        /// Holds PreferenceID value
        /// </summary>
        private string Fld_PreferenceID;

        /// <summary>
        /// Holds NL Port Id value
        /// </summary>
        private string Fld_NLPortID;

        /// <summary>
        /// Holds maximum data rate
        /// </summary>
        private string Fld_MaximumDataRate;

        /// <summary>
        /// Holds current data rate
        /// </summary>
        private string Fld_CurrentDataRate;

        /// <summary>
        /// Holds data rate control
        /// </summary>
        private string Fld_DataRateControl;

        /// <summary>
        /// Holds link status value
        /// </summary>
        private string Fld_LinkStatus;

        /// <summary>
        /// Holds topology information
        /// </summary>
        private string Fld_Topology;

        /// <summary>
        /// Holds WWPN
        /// </summary>
        private string Fld_WWPN;

        /// <summary>
        /// Holds WWNN
        /// </summary>
        private string Fld_WWNN;

        /// <summary>
        /// Holds part type
        /// </summary>
        private string Fld_PartType;


        /// <summary>
        /// Gets and sets the channel.
        /// </summary>
        /// <value>The channel.</value>
        public string Channel
        {
            get
            {
                // Returns null only if a caller has set null, since the constructor always fills
                // this field.
                return Fld_Channel;
            }
            set
            {
                Fld_Channel = value;
            }
        }


        /// <summary>
        /// Gets and sets the current ID.
        /// </summary>
        /// <value>The current ID.</value>
        public string CurrentID
        {
            get
            {
                return Fld_CurrentID;
            }
            set
            {
                Fld_CurrentID = value;
            }
        }


        /// <summary>
        /// Gets and sets the preferred ID.
        /// </summary>
        /// <value>The preferred ID.</value>
        public string PreferredID
        {
            get
            {
                // PreferredID is backed by a field with a different name, so a rename must change
                // both sides together.
                return Fld_PreferenceID;
            }
            set
            {
                Fld_PreferenceID = value;
            }
        }


        /// <summary>
        /// Gets and sets the NL port ID.
        /// </summary>
        /// <value>The NL port ID.</value>
        public string NLPortID
        {
            get
            {
                return Fld_NLPortID;
            }
            // Any string is accepted, including null or empty; nothing here checks the NL port ID.
            set
            {
                Fld_NLPortID = value;
            }
        }


        /// <summary>
        /// Gets and sets the maximum data rate.
        /// </summary>
        /// <value>The maximum data rate.</value>
        public string MaximumDataRate
        {
            get
            {
                return Fld_MaximumDataRate;
            }
            // The data rates are text rather than numbers, so units and wording stay as the log
            // gives them.
            set
            {
                Fld_MaximumDataRate = value;
            }
        }


        /// <summary>
        /// Gets and sets the current data rate.
        /// </summary>
        /// <value>The current data rate.</value>
        public string CurrentDataRate
        {
            get
            {
                return Fld_CurrentDataRate;
            }
            set
            {
                Fld_CurrentDataRate = value;
            }
        }


        /// <summary>
        /// Gets and sets the data rate control.
        /// </summary>
        /// <value>The data rate control.</value>
        public string DataRateControl
        {
            get
            {
                return Fld_DataRateControl;
            }
            set
            {
                Fld_DataRateControl = value;
            }
        }


        /// <summary>
        /// Gets and sets the link status.
        /// </summary>
        /// <value>The link status.</value>
        public string LinkStatus
        {
            get
            {
                return Fld_LinkStatus;
            }
            // Link status is free text; comparisons elsewhere must match the log's exact wording.
            set
            {
                Fld_LinkStatus = value;
            }
        }


        /// <summary>
        /// Gets and sets the topology.
        /// </summary>
        /// <value>The topology.</value>
        public string Topology
        {
            get
            {
                return Fld_Topology;
            }
            set
            {
                Fld_Topology = value;
            }
        }


        /// <summary>
        /// Gets and sets the world wide port identifier.
        /// </summary>
        /// <value>The world wide port identifier.</value>
        public string WorldWidePortIdentifier
        {
            get
            {
                return Fld_WWPN;
            }
            set
            {
                Fld_WWPN = value;
            }
        }


        /// <summary>
        /// Gets and sets the world wide node identifier.
        /// </summary>
        /// <value>The world wide node identifier.</value>
        public string WorldWideNodeIdentifier
        {
            get
            {
                return Fld_WWNN;
            }
            set
            {
                Fld_WWNN = value;
            }
        }


        /// <summary>
        /// Gets and sets the type of the part.
        /// </summary>
        /// <value>The type of the part.</value>
        public string PartType
        {
            get
            {
                return Fld_PartType;
            }
            // Setting null here replaces the "unknown" default and drops the marker that the value
            // was never read.
            set
            {
                Fld_PartType = value;
            }
        }


    }
}
