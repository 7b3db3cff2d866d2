/*
 * Pairs a vCenter IP address with its XML content. The constructor gives defaults, "Unknown" and
 * an empty, unloaded XmlDocument, so reading either property on an unset instance returns a
 * non-null value.
 */
using System.Xml;

namespace Torritix.Magellan.Parser
{

    public class ZipvCenter
    {
        /// <summary>
        /// To store the vCenter Ip Address
        /// </summary>
        private string m_strIPAddress;

        /// <summary>
        /// To store the vCenter Content
        /// </summary>
        private XmlDocument m_xmlContent;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ZipvCenter()
        {
            m_strIPAddress = "Unknown";
            m_xmlContent = new XmlDocument();

        }


        #endregion

        #region Properties

        public string IPAddress
        {
            get
            {
                return m_strIPAddress;
            }
            set
            {
                m_strIPAddress = value;
            }
        }

        /// <summary>
        /// The setter accepts any document, including null, which replaces the empty default
        /// created by the constructor.
        /// </summary>
        public XmlDocument Content
        {
            get
            {
                return m_xmlContent;
            }
            set
            {
                m_xmlContent = value;
            }
        }
        #endregion
    }
}
