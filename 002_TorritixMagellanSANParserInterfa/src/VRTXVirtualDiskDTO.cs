/*
 * Describes one virtual disk as seventeen strings with plain get/set pairs over private fields.
 * The constructor sets every property to "unknown" through its setter, unlike VRTXPhysicalDiskDTO,
 * which starts at empty text, so code that reports both must recognise both defaults. Nothing
 * links the values: layout, size, policies and the four adapter access policies are stored exactly
 * as given.
 */
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Holds data only; no member checks or converts what the setters receive, so null or empty
    /// text replaces the "unknown" default without error.
    /// </summary>
    public class VRTXVirtualDiskDTO : IDTOObject
    {
        private string _FQDD;
        public string FQDD
        {
            get
            {
                return _FQDD;
            }
            set
            {
                _FQDD = value;
            }
        }

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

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

        private string _Layout;
        public string Layout
        {
            get
            {
                return _Layout;
            }
            set
            {
                _Layout = value;
            }
        }

        /// <summary>
        /// Size is text, so a unit reported with it stays in the string; double.TryParse on the
        /// "unknown" default returns false, so arithmetic needs a separate branch for unfilled
        /// disks.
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
        /// AvailableProtocols holds the protocols in one string; any list inside it is not split
        /// here.
        /// </summary>
        private string _AvailableProtocols;
        public string AvailableProtocols
        {
            get
            {
                return _AvailableProtocols;
            }
            set
            {
                _AvailableProtocols = value;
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
        /// Read and write policy are separate strings with no relation enforced between them.
        /// </summary>
        private string _ReadPolicy;
        public string ReadPolicy
        {
            get
            {
                return _ReadPolicy;
            }
            set
            {
                _ReadPolicy = value;
            }
        }

        private string _WritePolicy;
        public string WritePolicy
        {
            get
            {
                return _WritePolicy;
            }
            set
            {
                _WritePolicy = value;
            }
        }

        /// <summary>
        /// The bad-block and secured values are text, not bool or integer, so a count or yes/no
        /// reading must be parsed; the default "unknown" parses as neither.
        /// </summary>
        private string _BadBlocksFound;
        public string BadBlocksFound
        {
            get
            {
                return _BadBlocksFound;
            }
            set
            {
                _BadBlocksFound = value;
            }
        }


        private string _Secured;
        public string Secured
        {
            get
            {
                return _Secured;
            }
            set
            {
                _Secured = value;
            }
        }

        /// <summary>
        /// The enhanced cache state is text like the policies above it.
        /// </summary>
        private string _EnhancedCache;
        public string EnhancedCache
        {
            get
            {
                return _EnhancedCache;
            }
            set
            {
                _EnhancedCache = value;
            }
        }

        /// <summary>
        /// One fixed property per adapter, numbered 1 to 4, rather than a collection; supporting a
        /// fifth adapter means adding a property and its constructor default, and a loop over
        /// adapters must name each one.
        /// </summary>
        private string _VirtualAdapter1AccessPolicy;
        public string VirtualAdapter1AccessPolicy
        {
            get
            {
                return _VirtualAdapter1AccessPolicy;
            }
            set
            {
                _VirtualAdapter1AccessPolicy = value;
            }
        }

        private string _VirtualAdapter2AccessPolicy;
        public string VirtualAdapter2AccessPolicy
        {
            get
            {
                return _VirtualAdapter2AccessPolicy;
            }
            set
            {
                _VirtualAdapter2AccessPolicy = value;
            }
        }

        private string _VirtualAdapter3AccessPolicy;
        public string VirtualAdapter3AccessPolicy
        {
            get
            {
                return _VirtualAdapter3AccessPolicy;
            }
            set
            {
                _VirtualAdapter3AccessPolicy = value;
            }
        }

        private string _VirtualAdapter4AccessPolicy;
        public string VirtualAdapter4AccessPolicy
        {
            get
            {
                return _VirtualAdapter4AccessPolicy;
            }
            set
            {
                _VirtualAdapter4AccessPolicy = value;
            }
        }


        /// <summary>
        /// Assigns through the setters in declaration order; all seventeen start as "unknown", so a
        /// property the parser never touches still reads that text.
        /// </summary>
        public VRTXVirtualDiskDTO()
        {
            FQDD = "unknown";
            Name = "unknown";
            Status = "unknown";
            State = "unknown";
            Layout = "unknown";
            Size = "unknown";
            AvailableProtocols = "unknown";
            MediaType = "unknown";
            ReadPolicy = "unknown";
            WritePolicy = "unknown";
            BadBlocksFound = "unknown";
            Secured = "unknown";
            EnhancedCache = "unknown";
            VirtualAdapter1AccessPolicy = "unknown";
            VirtualAdapter2AccessPolicy = "unknown";
            VirtualAdapter3AccessPolicy = "unknown";
            VirtualAdapter4AccessPolicy = "unknown";
        }
    }
}
