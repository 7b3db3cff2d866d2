/*
 * Describes the iDRAC of one server in a chassis as text that starts empty: the server string, the
 * iDRAC version and generation, whether it is updatable, and its IP address. It only stores what
 * its setters are given.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class ChassisiDRACDTO : IDTOObject
    {
        private string _server;
        private string _iDRACVersion;
        private string _iDRACGeneration;
        private string _updatable;
        private string _iPAddress;

        public ChassisiDRACDTO()
        {
            Server = string.Empty;
            iDRACVersion = string.Empty;
            iDRACGeneration = string.Empty;
            Updatable = string.Empty;
            IPAddress = string.Empty;
        }
        public string Server
        {
            get 
            {
                return _server;
            }
            set 
            {
                _server = value;
            }
        }

        public string iDRACVersion
        {
            get
            {
                return _iDRACVersion;
            }
            set
            {
                _iDRACVersion = value;
            }
        }

        public string iDRACGeneration
        {
            get
            {
                return _iDRACGeneration;
            }
            set
            {
                _iDRACGeneration = value;
            }
        }

        /// <summary>
        /// Updatable is a string, not a bool. A value like "Yes" or "true" is kept exactly as
        /// reported, so callers must compare the text themselves.
        /// </summary>
        public string Updatable
        {
            get
            {
                return _updatable;
            }
            set
            {
                _updatable = value;
            }
        }

        /// <summary>
        /// An empty IPAddress is also what a new object holds, so empty cannot be told apart from
        /// an address that was never set.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return _iPAddress;
            }
            set
            {
                _iPAddress = value;
            }
        }
    }
}
