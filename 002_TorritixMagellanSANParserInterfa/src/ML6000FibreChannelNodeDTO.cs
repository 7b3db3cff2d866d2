/*
 * Holds four text values describing one fibre channel node, each starting as "unknown" until a
 * caller overwrites it, plus a Guid generated once per constructor call. The properties only store
 * and return their fields, with no validation and no derived values, so the object carries
 * whatever a filler assigns, null included.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ML6000FibreChannelNodeDTO : IML6000FibreChannelNodeDTO, IDTOObject
    {
        private string m_strLoopID;
        private string m_strNodeName;
        private string m_strPortName;
        private string m_strPortID;
        /// <summary>
        /// Assigned only in the constructor and exposed read-only, so any two instances built with
        /// new differ. Binary deserialization under [Serializable] restores the stored field, but
        /// XmlSerializer skips read-only properties, so an XML round trip yields a fresh value
        /// instead.
        /// </summary>
        private Guid m_oGuid;
        public ML6000FibreChannelNodeDTO()
        {
            this.m_strLoopID = "unknown";
            this.m_strNodeName = "unknown";
            this.m_strPortName = "unknown";
            this.m_strPortID = "unknown";
            this.m_oGuid = Guid.NewGuid();
        }

        #region IML6000FibreChannelNodeDTO Members

        public string LoopID
        {
            get
            {
                return this.m_strLoopID;
            }
            set
            {
                this.m_strLoopID = value;
            }
        }

        public string NodeName
        {
            get
            {
                return this.m_strNodeName;
            }
            set
            {
                this.m_strNodeName = value;
            }
        }

        public string PortName
        {
            get
            {
                return this.m_strPortName;
            }
            set
            {
                this.m_strPortName = value;
            }
        }

        public string PortID
        {
            get
            {
                return this.m_strPortID;
            }
            set
            {
                this.m_strPortID = value;
            }
        }

        #endregion

        /// <summary>
        /// Temporary unique guid for this object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Guid Guid
        {
            get { return this.m_oGuid; }
        }
    }
}
