/*
 * Records one switch blade port's ID, admin state, port type and link speed, each as text that
 * stays "unknown" until a parser sets it.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SwitchBladePortDTO : ISwitchBladePortDTO, IDTOObject
    {
        private string m_iPortID;
        private string m_strAdminState;
        private string m_strPortType;
        /// <summary>
        /// Link speed is text, not a number, so sorting or arithmetic on it needs parsing first. An
        /// unset port still holds "unknown", which any parse must allow for.
        /// </summary>
        private string m_strLinkSpeed;

        #region ISwitchBladePortDTO Members
        public SwitchBladePortDTO()
        {
            m_iPortID = "unknown";
            m_strAdminState = "unknown";
            m_strLinkSpeed = "unknown";
            m_strPortType = "unknown";
        }

        public string PortID
        {
            get { return m_iPortID; }
            set { m_iPortID = value; }
        }

        public string AdminState
        {
            get { return m_strAdminState; }
            set { m_strAdminState = value; }
        }

        public string LinkSpeed
        {
            get { return m_strLinkSpeed; }
            set { m_strLinkSpeed = value; }
        }

        public string PortType
        {
            get { return m_strPortType; }
            set { m_strPortType = value; }
        }
        #endregion
    }
}
