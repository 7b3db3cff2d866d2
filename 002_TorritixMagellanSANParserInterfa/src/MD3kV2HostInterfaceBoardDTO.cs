using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents the data object for host interface boards
    /// </summary>
    [Serializable]
    public sealed class MD3kV2HostInterfaceBoardDTO : IDTOObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MD3kV2HostInterfaceBoardDTO"/> class.
        /// </summary>
        public MD3kV2HostInterfaceBoardDTO()
        {
            // Defaults use lowercase "unknown"; the transceiver and switch classes use "Unknown"
            // or empty text, so string checks must not assume one form.
            this.Status = "unknown";
            this.Location = "unknown";
            this.Type = "unknown";
            // Number of ports is held as text, so "unknown" can stand where a count would be, and
            // callers must parse it before any arithmetic.
            this.NumberOfPorts = "unknown";
            this.BoardId = "unknown";
            this.ReplacementPartNumber = "unknown";
            this.PartNumber = "unknown";
            this.SerialNumber = "unknown";
            this.Vendor = "unknown";
            // The date of manufacture stays text, so no date parsing or culture rules apply when
            // it is stored.
            this.DateOfManufacture = "unknown";
        }

        /// <summary>
        /// Holds the status of the component
        /// </summary>
        private string Fld_Status;

        /// <summary>
        /// Holds the location of the component
        /// </summary>
        private string Fld_Location;

        /// <summary>
        /// Holds the type of component
        /// </summary>
        private string Fld_Type;

        /// <summary>
        /// Holds the number of ports in the component
        /// </summary>
        private string Fld_NumberOfPorts;

        /// <summary>
        /// Holds the board id of the component
        /// </summary>
        private string Fld_BoardId;

        /// <summary>
        /// Holds the part number of the replacement board
        /// </summary>
        private string Fld_ReplacementPartNumber;

        /// <summary>
        /// Holds the part number of the component
        /// </summary>
        private string Fld_PartNumber;

        /// <summary>
        /// Holds the serial number of the component
        /// </summary>
        private string Fld_SerialNumber;

        /// <summary>
        /// Holds the vendor
        /// </summary>
        private string Fld_Vendor;

        /// <summary>
        /// Holds the date of manufacture
        /// </summary>
        private string Fld_DateOfManufacture;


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
                // Status is free text taken from the log and is not checked against any fixed set
                // of values.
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
        /// Gets and sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type
        {
            get
            {
                return Fld_Type;
            }
            set
            {
                Fld_Type = value;
            }
        }


        /// <summary>
        /// Gets and sets the number of ports.
        /// </summary>
        /// <value>The number of ports.</value>
        public string NumberOfPorts
        {
            get
            {
                return Fld_NumberOfPorts;
            }
            set
            {
                Fld_NumberOfPorts = value;
            }
        }


        /// <summary>
        /// Gets and sets the board id.
        /// </summary>
        /// <value>The board id.</value>
        public string BoardId
        {
            get
            {
                return Fld_BoardId;
            }
            set
            {
                // The board id is stored as given; nothing here makes it unique across boards.
                Fld_BoardId = value;
            }
        }


        /// <summary>
        /// Gets and sets the replacement part number.
        /// </summary>
        /// <value>The replacement part number.</value>
        public string ReplacementPartNumber
        {
            get
            {
                return Fld_ReplacementPartNumber;
            }
            set
            {
                // The replacement part number is kept apart from the part number of the installed
                // board.
                Fld_ReplacementPartNumber = value;
            }
        }


        /// <summary>
        /// Gets and sets the part number.
        /// </summary>
        /// <value>The part number.</value>
        public string PartNumber
        {
            get
            {
                return Fld_PartNumber;
            }
            set
            {
                Fld_PartNumber = value;
            }
        }


        /// <summary>
        /// Gets and sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber
        {
            get
            {
                return Fld_SerialNumber;
            }
            set
            {
                Fld_SerialNumber = value;
            }
        }


        /// <summary>
        /// Gets and sets the vendor.
        /// </summary>
        /// <value>The vendor.</value>
        public string Vendor
        {
            get
            {
                return Fld_Vendor;
            }
            set
            {
                Fld_Vendor = value;
            }
        }


        /// <summary>
        /// Gets and sets the date of manufacture.
        /// </summary>
        /// <value>The date of manufacture.</value>
        public string DateOfManufacture
        {
            get
            {
                return Fld_DateOfManufacture;
            }
            set
            {
                Fld_DateOfManufacture = value;
            }
        }

    }
}
