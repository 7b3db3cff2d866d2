using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data object for temperature sensors
    /// </summary>
    public class MD3kV2TemperatureSensors: IDTOObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MD3kV2TemperatureSensors"/> class.
        /// </summary>
        public MD3kV2TemperatureSensors()
        {
            // Status and location default to "unknown" so a sensor missing from the log still
            // shows a value.
            this.Status = "unknown";
            this.Location = "unknown";
            // ParentLocation has a default but is not written to XML, so it exists only in memory.
            this.ParentLocation = "unknown";
        }

        /// <summary>
        /// Holds the status
        /// </summary>
        private string Fld_Status;

        /// <summary>
        /// Holds the location
        /// </summary>
        private string Fld_Location;

        /// <summary>
        /// Holds the parent location
        /// </summary>
        private string Fld_ParentLocation;


        /// <summary>
        /// Gets and sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status
        {
            get
            {
                return Fld_Status;
            }
            set
            {
                // Status is free text, not a fixed set of sensor states.
                Fld_Status = value;
            }
        }


        /// <summary>
        /// Gets and sets the location.
        /// </summary>
        /// <value>The location.</value>
        public string Location
        {
            get
            {
                return Fld_Location;
            }
            set
            {
                Fld_Location = value;
            }
        }


        /// <summary>
        /// Gets and sets the parent location.
        /// </summary>
        /// <value>The parent location.</value>
        [XmlIgnore]
        public string ParentLocation
        {
            get
            {
                return Fld_ParentLocation;
            }
            set
            {
                Fld_ParentLocation = value;
            }
        }
    }
}
