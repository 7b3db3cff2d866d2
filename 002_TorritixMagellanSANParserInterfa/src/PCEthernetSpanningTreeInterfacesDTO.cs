/*
 * Holds one port's spanning-tree row as strings: name, state, priority, cost, Sts, role and two
 * port flags. It is [Serializable] and an IDTOObject, so it can be stored in
 * PCEthernetSpanningTreeDTO's port list.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class PCEthernetSpanningTreeInterfacesDTO : IDTOObject
    {
        #region Private variables
        
        String m_Name;
        String m_State;
        String m_Priority;
        String m_Cost;
        String m_Sts;
        String m_Role;
        String m_RestrictedPort;
        String m_PortFast;
        #endregion
        #region Constructor
        /// <summary>
        /// Six strings start empty, but RestrictedPort and PortFast start null. XmlSerializer
        /// writes no element for a null string, so those two appear in the XML only once a value is
        /// set. The other six always appear, even when empty.
        /// </summary>
        public PCEthernetSpanningTreeInterfacesDTO()
        {
            m_Name = string.Empty;
            m_State = string.Empty;
            m_Priority = string.Empty;
            m_Cost = string.Empty;
            m_Sts = string.Empty;
            m_Role = string.Empty;
            m_RestrictedPort = null;
            m_PortFast = null;
        }
        #endregion
        #region Public Variables
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        
        public string Priority
        {
            get { return m_Priority; }
            set { m_Priority = value; }
        }

        public string Cost
        {
            get { return m_Cost; }
            set { m_Cost = value; }
        }
        
        public string Sts
        {
            get { return m_Sts; }
            set { m_Sts = value; }
        }

        public string Role
        {
            get { return m_Role; }
            set { m_Role = value; }
        }
        
        /// <summary>
        /// RestrictedPort and PortFast can be null, so code that reads them must handle null as
        /// well as empty text.
        /// </summary>
        public string RestrictedPort
        {
            get { return m_RestrictedPort; }
            set { m_RestrictedPort = value; }
        }

        public string PortFast
        {
            get { return m_PortFast; }
            set { m_PortFast = value; }
        }

        #endregion
    }
}
