/*
 * Describes one port's part in a spanning-tree instance as eight text fields: name, port ID,
 * priority, cost, status, role, link type and edge. A single constant presets all eight, and each
 * property passes values through unchanged, so a field reads as null only if set to null. Lists of
 * these sit under the MST, PVST and RSTP DTOs.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SpanningTreeInterfaceDTO : IDTOObject
    {
        /// <summary>
        /// This is the only default in the class; unlike the card DTOs, there is no separate marker
        /// for an absent port.
        /// </summary>
        private const string NotAvailable = "Not Available";
        private string m_Name;
        private string m_PortId;
        private string m_Priority;
        private string m_Cost;
        private string m_Status;
        private string m_Role;
        private string m_LinkType;
        private string m_Edge;

        public Force10SpanningTreeInterfaceDTO()
        {
            m_Name = NotAvailable;
            m_PortId = NotAvailable;
            m_Priority = NotAvailable;
            m_Cost = NotAvailable;
            m_Status = NotAvailable;
            m_Role = NotAvailable;
            m_LinkType = NotAvailable;
            m_Edge = NotAvailable;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string PortId
        {
            get
            {
                return m_PortId;
            }
            set
            {
                m_PortId = value;
            }
        }
        /// <summary>
        /// The property is spelled Prioirity, and XmlSerializer uses that spelling as the element
        /// name. Renaming it changes the serialized output, and XML written under this name would
        /// no longer map to it.
        /// </summary>
        public string Prioirity
        {
            get
            {
                return m_Priority;
            }
            set
            {
                m_Priority = value;
            }
        }

        /// <summary>
        /// Cost is text, so a value such as "2000" is never checked or compared as a number here.
        /// </summary>
        public string Cost
        {
            get
            {
                return m_Cost;
            }
            set
            {
                m_Cost = value;
            }
        }

        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        public string Role
        {
            get
            {
                return m_Role;
            }
            set
            {
                m_Role = value;
            }
        }

        public string LinkType
        {
            get
            {
                return m_LinkType;
            }
            set
            {
                m_LinkType = value;
            }
        }

        public string Edge
        {
            get
            {
                return m_Edge;
            }
            set
            {
                m_Edge = value;
            }
        }

    }
}
