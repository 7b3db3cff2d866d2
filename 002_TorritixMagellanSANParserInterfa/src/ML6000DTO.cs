/*
 * Collects a device's top-level data: its fibre channel controllers and its targets, each held as
 * its own DTO in a list, plus a feature flag and an IP address. Both lists start empty, the flag
 * starts false and the address reads "unknown".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ML6000DTO : IML6000DTO, IDTOObject
    {
        #region Member Variables
        private bool m_boolVPSFeatureEnabled;
        private List<ML6000FibreChannelControllerDTO> m_oFibreChannelControllers;
        private List<ML6000TargetDTO> m_oTargets;
        private string m_strIPAddress;
        private Guid m_oGuid;
        #endregion

        #region Constructors
        public ML6000DTO()
            : base()
        {
            m_oTargets = new List<ML6000TargetDTO>();
            m_oFibreChannelControllers = new List<ML6000FibreChannelControllerDTO>();
            m_boolVPSFeatureEnabled = false;
            m_strIPAddress = "unknown";
            // A new Guid is made for each instance and has no setter, so XmlSerializer skips it
            // and a deserialized copy gets a fresh value from this constructor. Binary
            // deserialization skips constructors and restores the stored value instead.
            m_oGuid = System.Guid.NewGuid();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Written as an ML6000Targets element with one Target child per list entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Target")]
		[System.Xml.Serialization.XmlArray("ML6000Targets")]
        public List<ML6000TargetDTO> Targets
		{
			get { return m_oTargets; }
			set { m_oTargets = value; }
		}

		[System.Xml.Serialization.XmlArray("ML6000FibreChannelControllerCollection")]
		[System.Xml.Serialization.XmlArrayItem("FibreChannelController")]
		public List<ML6000FibreChannelControllerDTO> FibreChannelControllers
		{
			get { return m_oFibreChannelControllers; }
			set { m_oFibreChannelControllers = value; }
		}

		public bool VPSFeatureEnabled
		{
			get { return m_boolVPSFeatureEnabled; }
			set { m_boolVPSFeatureEnabled = value; }
        }

        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        [Browsable(false)]
        public Guid Guid
        {
            get { return m_oGuid; }
        }
        #endregion
    }
}
