/*
 * Describes one fibre channel controller: its attached node list, a link statistics object and its
 * port settings. The constructor fills every member, so Nodes and LinkStats are non-null on a new
 * instance and the text fields read "unknown".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ML6000FibreChannelControllerDTO : IML6000FibreChannelControllerDTO, IDTOObject
    {
        #region Member Variables
        private bool m_boolFabircAttached;
        private List<ML6000FibreChannelNodeDTO> m_oNodes;
        private ML6000FibreChannelControllerLinkStatsDTO m_oLinkStats;
        private int m_iLUNID;
        private string m_strLoopID;
        private string m_strPortMode;
        private string m_strLinkSpeed;
        private Guid m_oGuid;
        #endregion

        #region Constructors
        public ML6000FibreChannelControllerDTO()
            : base()
        {
            m_oNodes = new List<ML6000FibreChannelNodeDTO>();
            // LinkStats starts as its own fresh statistics object whose counters all read
            // "unknown", rather than as null.
            m_oLinkStats = new ML6000FibreChannelControllerLinkStatsDTO();
            // The LUN number is an int, so -1 marks it as not yet set. Any code treating it as a
            // real LUN should check for a negative value first.
            m_iLUNID = -1;
            m_strLoopID = "unknown";
            m_boolFabircAttached = false;
            m_strPortMode = "unknown";
            m_strLinkSpeed = "unknown";

            // Each controller gets its own Guid at construction. Because it is read-only,
            // XmlSerializer does not write it, so an XML round trip yields a different value.
            m_oGuid = System.Guid.NewGuid();
        }
        #endregion

        #region Properties
        [System.Xml.Serialization.XmlArrayItem("Node")]
		[System.Xml.Serialization.XmlArray("ML6000FibreChannelNodes")]
		public List<ML6000FibreChannelNodeDTO> Nodes
		{
			get { return m_oNodes; }
			set { m_oNodes = value; }
        }

        public ML6000FibreChannelControllerLinkStatsDTO LinkStats
        {
            get { return m_oLinkStats; }
            set { m_oLinkStats = value; }
        }

        public int LUNID
        {
            get { return m_iLUNID; }
            set { m_iLUNID = value; }
        }

        public string LoopID
        {
            get { return m_strLoopID; }
            set { m_strLoopID = value; }
        }

        public bool FabircAttached
        {
            get { return m_boolFabircAttached; }
            set { m_boolFabircAttached = value; }
        }

        public string PortMode
        {
            get { return m_strPortMode; }
            set { m_strPortMode = value; }
        }

        public string LinkSpeed
        {
            get { return m_strLinkSpeed; }
            set { m_strLinkSpeed = value; }
        }

        [Browsable(false)]
        public Guid Guid
        {
            get { return m_oGuid; }
        }
        #endregion
    }
}
