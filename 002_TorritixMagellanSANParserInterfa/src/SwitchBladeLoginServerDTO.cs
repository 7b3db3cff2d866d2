/*
 * Records one login server entry on a switch blade: a port ID, a WWN and a remote node WWN, all
 * text that starts as "unknown".
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SwitchBladeLoginServerDTO : ISwitchBladeLoginServerDTO, IDTOObject
    {
        /// <summary>
        /// The port ID is kept as text, so values compare as strings: "10" sorts before "9".
        /// </summary>
        private string m_iPortID;
        private string m_strWWN;
        private string m_strRemoteNodeWWN;

        #region ISwitchBladeLoginServerDTO Members
        public SwitchBladeLoginServerDTO()
        {
            m_iPortID = "unknown";
            m_strRemoteNodeWWN = "unknown";
            m_strWWN = "unknown";
        }

        public string PortID
        {
            get { return m_iPortID; }
            set { m_iPortID = value; }
        }       

        public string RemoteNodeWWN
        {
            get { return m_strRemoteNodeWWN; }
            set { m_strRemoteNodeWWN = value; }
        }

        public string WWN
        {
            get { return m_strWWN; }
            set { m_strWWN = value; }
        }
        #endregion ISwitchBladeLoginServerDTO Members
    }
}
