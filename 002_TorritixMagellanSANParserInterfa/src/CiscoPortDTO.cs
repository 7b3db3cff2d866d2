using System;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// One port login entry. ID and VSANID are strings despite their integer-style prefixes.
    /// </summary>
    [Serializable]
    public sealed class CiscoPortDTO : ICiscoPortDTO
    {
        #region Intialization

        /// <summary>
        /// Instantiates the instance
        /// </summary>
        public CiscoPortDTO()
        {
            m_iID = String.Empty;
            m_iVSANID = String.Empty;
            m_strPortName = String.Empty;
            m_strNodeName = String.Empty;
            // A fresh Guid is made per instance and has no setter, so it identifies this object
            // only within one run. XmlSerializer skips get-only properties, so the Guid is not
            // kept across serialization.
            m_oGuid = System.Guid.NewGuid();
        }

        #endregion

        #region Interface Properties
        private string m_iID;
        /// <summary>
        /// gets or sets the ID of the port
        /// </summary>
        public string ID 
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        private string m_strNodeName;
        /// <summary>
        /// gets or sets the node name of the port
        /// </summary>
        public string NodeName 
        {
            get { return m_strNodeName; }
            set { m_strNodeName = value; }
        }

        private string m_strPortName;
        /// <summary>
        /// gets or sets the port name of the port
        /// </summary>
        public string PortName 
        {
            get { return m_strPortName; }
            set { m_strPortName = value; }
        }

        private string m_iVSANID;
        /// <summary>
        /// gets or sets the vsan id of the port
        /// </summary>
        public string VSANID 
        {
            get { return m_iVSANID; }
            set { m_iVSANID = value; }
        }

        private System.Guid m_oGuid;
        /// <summary>
        /// Gets the guid of the object
        /// </summary>
        [Browsable(false)]
        public System.Guid Guid
        {
            get
            {
                return m_oGuid;
            }
        }

        #endregion
    }
}
