/*
 * Describes one physical disk as nineteen strings, each a plain get/set pair over a private field
 * with no checks. The constructor sets every property to empty text through its setter, so a fresh
 * instance never returns null, while VRTXVirtualDiskDTO starts its fields at "unknown"; code
 * handling both must test for both defaults.
 */
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Adds only storage; any formatting, units or parsing of the values is left to the code that
    /// fills and reads it.
    /// </summary>
    public class VRTXPhysicalDiskDTO : IDTOObject
    {
        /// <summary>
        /// FQDD is stored as given; nothing here enforces uniqueness across disks.
        /// </summary>
        private string _FQDD;
        public string FQDD
        {
            get { return _FQDD; }
            set { _FQDD = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Status and State are separate fields with no link between them; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _Status;
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        private string _State;
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
            }
        }

        private string _PowerStatus;
        public string PowerStatus
        {
            get
            {
                return _PowerStatus;
            }
            set
            {
                _PowerStatus = value;
            }
        }

        /// <summary>
        /// Size is text, so any unit the source reports stays inside the string; adding sizes
        /// requires parsing, and double.TryParse on the empty default returns false.
        /// </summary>
        private string _Size;
        public string Size
        {
            get
            {
                return _Size;
            }
            set
            {
                _Size = value;
            }
        }

        /// <summary>
        /// Failure prediction is a string, not a bool, so checks must compare text; bool.TryParse
        /// on the empty default returns false, so the unfilled case needs its own branch.
        /// </summary>
        private string _FailurePredicted;
        public string FailurePredicted
        {
            get
            {
                return _FailurePredicted;
            }
            set
            {
                _FailurePredicted = value;
            }
        }

        private string _BusProtocol;
        public string BusProtocol
        {
            get
            {
                return _BusProtocol;
            }
            set
            {
                _BusProtocol = value;
            }
        }

        private string _MediaType;
        public string MediaType
        {
            get
            {
                return _MediaType;
            }
            set
            {
                _MediaType = value;
            }
        }

        /// <summary>
        /// Used and available RAID space are two independent strings; nothing here keeps their sum
        /// equal to Size, so callers cannot assume the three agree.
        /// </summary>
        private string _UsedRaidDiskSpace;
        public string UsedRaidDiskSpace
        {
            get
            {
                return _UsedRaidDiskSpace;
            }
            set
            {
                _UsedRaidDiskSpace = value;
            }
        }

        private string _AvailableRaidDiskSpace;
        public string AvailableRaidDiskSpace
        {
            get
            {
                return _AvailableRaidDiskSpace;
            }
            set
            {
                _AvailableRaidDiskSpace = value;
            }
        }

        /// <summary>
        /// Hotspare is also text rather than a bool, with the same empty default as the other
        /// fields.
        /// </summary>
        private string _Hotspare;
        public string Hotspare
        {
            get
            {
                return _Hotspare;
            }
            set
            {
                _Hotspare = value;
            }
        }

        private string _Manufacturer;
        public string Manufacturer
        {
            get
            {
                return _Manufacturer;
            }
            set
            {
                _Manufacturer = value;
            }
        }

        private string _ProductId;
        public string ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }

        private string _Revision;
        public string Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
            }
        }

        private string _SerialNumber;
        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                _SerialNumber = value;
            }
        }

        private string _PartNumber;
        public string PartNumber
        {
            get
            {
                return _PartNumber;
            }
            set
            {
                _PartNumber = value;
            }
        }

        /// <summary>
        /// Negotiated speed is stored as reported, with no unit split out, like Size.
        /// </summary>
        private string _NegotiatedSpeed;
        public string NegotiatedSpeed
        {
            get
            {
                return _NegotiatedSpeed;
            }
            set
            {
                _NegotiatedSpeed = value;
            }
        }

        private string _FormFactor;
        public string FormFactor
        {
            get { return _FormFactor; }
            set { _FormFactor = value; }
        }


        /// <summary>
        /// Sets all nineteen properties through the setters; keeping every one non-null lets
        /// callers use string members such as Trim or Length without a null check right after
        /// construction.
        /// </summary>
        public VRTXPhysicalDiskDTO()
        {
           FQDD = string.Empty;
           Name = string.Empty;
            Status =  string.Empty;
            State = string.Empty;
            PowerStatus = string.Empty;
            Size = string.Empty;
            FailurePredicted = string.Empty;
            BusProtocol = string.Empty;
            MediaType = string.Empty;
            UsedRaidDiskSpace = string.Empty;
            AvailableRaidDiskSpace = string.Empty;
            Hotspare = string.Empty;
            Manufacturer = string.Empty;
            ProductId = string.Empty;
            Revision = string.Empty;
            SerialNumber = string.Empty;
            PartNumber = string.Empty;
            NegotiatedSpeed = string.Empty;
            FormFactor = string.Empty;
        }
    }
}
