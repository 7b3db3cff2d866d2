/*
 * Holds a Name and State pair for XML and runtime serialization, with a second constructor that
 * sets both at once.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    [XmlRoot]
    public sealed class SPSDTO : ISPSDTO, IDTOObject
    {
        #region Private field declaration
        private string m_Name;
        private string m_State;
        #endregion

        #region Constructor methods for SpsStatusDTO
        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it fills both values with lowercase
        /// "unknown".
        /// </summary>
        public SPSDTO()
        {
            m_Name = "unknown";
            m_State = "unknown";
        }

        /// <summary>
        /// Stores the arguments exactly as given, null included.
        /// </summary>
        public SPSDTO(string name, string state)
        {
            m_Name = name;
            m_State = state;
        }
        #endregion

        #region Property definition for SpsStatusDTO
        [XmlElement("Name")]
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        [XmlElement("State")]
        public string State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        #endregion
    }
}
