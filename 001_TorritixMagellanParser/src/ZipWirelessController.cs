using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// This class represent the Wireless controller filename with content
    /// </summary>
    public class ZipWirelessController
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ZipWirelessController()
        {
            // Uses "Unknown" rather than null so a missing address can still be shown or used as a
            // key.
            IPAddress = "Unknown";
            Content = new StringBuilder();
            SnmpOutputFileContent = new XmlDocument();
        }

        #endregion

        #region Properties
        /// <summary>
        /// controller ip address
        /// </summary>
        public string IPAddress
        {
            get;
            set;
        }

        /// <summary>
        /// controller file content
        /// </summary>
        public StringBuilder Content
        {
            get;
            set;
        }

        /// <summary>
        /// SNMP file content
        /// </summary>
        public XmlDocument SnmpOutputFileContent
        {
            get;
            set;
        }
        #endregion
    }
}
